/*
 * Hides the lens object while an "Ixravia"-tagged collider is inside this trigger, and shows it
 * again when it leaves.
 */
using UnityEngine;

public class Lens : MonoBehaviour
{
    public GameObject lens;
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            lens.SetActive(false);
        }
    }
    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            lens.SetActive(true);
        }
    }
}
