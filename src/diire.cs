using UnityEngine;

/// <summary>
/// On start, hides pak and shows loodsean.
/// </summary>
public class diire : MonoBehaviour
{
    public GameObject pak;
    public GameObject loodsean;
    // Start is called before the first frame update
    void Start()
    {
        pak.SetActive(false);
        loodsean.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
