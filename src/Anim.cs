/*
 * When a collider tagged "Ixravia" enters this object's 2D trigger, hides the assigned camera,
 * player and canvas objects and plays state "1" on this object's own Animator.
 */
using UnityEngine;

public class Anim : MonoBehaviour
{
    public GameObject Camera;
    public GameObject Ixravia;
    public GameObject canvans;
    private Animator _Animator;
    // Start is called before the first frame update
    void Start()
    {
        _Animator = GetComponent<Animator>();
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            Camera.SetActive(false);
            Ixravia.SetActive(false);
            canvans.SetActive(false);
            _Animator.Play("1");
        }
    }
}
