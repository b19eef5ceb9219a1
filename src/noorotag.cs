using UnityEngine;

/// <summary>
/// Enables Noor once an object tagged "Ixravia" enters this trigger; nothing here disables it again.
/// </summary>
public class noorotag : MonoBehaviour
{
    public GameObject Noor;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            Noor.SetActive(true);
        }
    }
}
