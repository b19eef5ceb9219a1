using UnityEngine;

/// <summary>
/// Enables slow and sloww when this object starts.
/// </summary>
public class btn : MonoBehaviour
{
    public GameObject slow, sloww;
    // Start is called before the first frame update
    void Start()
    {
        slow.SetActive(true);
        sloww.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
