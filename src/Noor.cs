using UnityEngine;

/// <summary>
/// Shows noor only while the player is inside the trigger.
/// </summary>
public class Noor : MonoBehaviour
{
    public GameObject noor;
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
            noor.SetActive(true);
        }
    }
    private void OnTriggerExit2D(Collider2D other)
    {
        // A player retagged "5" by Collider2 will not switch noor off here.
        if (other.tag == "Ixravia")
        {
            noor.SetActive(false);
        }
    }

}
