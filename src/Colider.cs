/*
 * Handles 2D trigger entries by the other collider's tag: tag "6" destroys that object, and tags
 * "1", "2" and "3" play "signal3", "signal2" and "signal1" on the signal Animator.
 */
using UnityEngine;

public class Colider : MonoBehaviour
{
    public Animator signal;
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "6")
        {
            Destroy(other.gameObject);
        }
        if (other.tag == "1")
        {
            signal.Play("signal3");
        }
        if (other.tag == "2")
        {
            signal.Play("signal2");
        }
        if (other.tag == "3")
        {
            signal.Play("signal1");
        }
    }
}
