/*
 * On a non-trigger 2D collision with an object tagged "n", deactivates the assigned Self object.
 */
using UnityEngine;

public class Destroyer : MonoBehaviour
{
    public GameObject Self;
    private void OnCollisionEnter2D(Collision2D other)
    {
        if (other.gameObject.tag == "n")
        {
            Self.SetActive(false);
        }
    }
}
