using UnityEngine;

/// <summary>
/// Drives the Animator bool "Open" from whether an object tagged "Ixravia" is inside the trigger.
/// </summary>
public class DoorRoom : MonoBehaviour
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
        if(other.tag == "Ixravia")
        {
            // Set on enter and cleared on exit, so the door follows presence rather than latching
            // open.
            _Animator.SetBool("Open", true);
        }
    }
    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            _Animator.SetBool("Open", false);
        }
    }
}
