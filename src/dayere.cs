using UnityEngine;

/// <summary>
/// Plays "scan" when an object tagged "Eye" enters.
/// </summary>
public class dayere : MonoBehaviour
{
    public Animator Dayere;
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
        if(other.tag == "Eye")
        {
            Dayere.Play("scan");
        }
    }
}
