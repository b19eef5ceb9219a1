using UnityEngine;

/// <summary>
/// Forces lood to be active when this object starts, whatever state it was saved in.
/// </summary>
public class keey : MonoBehaviour
{
    public GameObject lood;
    // Start is called before the first frame update
    void Start()
    {
        lood.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
    }
}
