using UnityEngine;

/// <summary>
/// While the player is inside, it carries the tag "5" instead of "Ixravia", so checks for "Ixravia"
/// elsewhere skip it.
/// </summary>
public class Collider2 : MonoBehaviour
{
    public GameObject Noori;

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            Noori.SetActive(true);
            other.transform.tag = "5";
        }
    }
    private void OnTriggerExit2D(Collider2D other)
    {
        // This restores the tag only for an object that was retagged to "5".
        if (other.tag == "5")
        {
            Noori.SetActive(false);
            other.transform.tag = "Ixravia";
        }
    }

}
