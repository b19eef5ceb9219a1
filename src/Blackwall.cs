using UnityEngine;

/// <summary>
/// Drives this wall's Animator bool "Enter" from whether the player is inside the trigger.
/// </summary>
public class Blackwall : MonoBehaviour
{
    private Animator _Animator;
    // Start is called before the first frame update
    void Start()
    {
        _Animator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            // The controller must have a bool parameter named "Enter".
            _Animator.SetBool("Enter", true);
        }
    }

    /// <summary>
    /// Only the "Ixravia" tag clears the bool; a player retagged "5" by Collider2 leaves it set.
    /// </summary>
    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            _Animator.SetBool("Enter", false);
        }
    }
}
