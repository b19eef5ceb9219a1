using UnityEngine;

/// <summary>
/// While an object tagged "Ixravia" is inside, sets "Enter" and shows one and two; exiting reverses
/// both.
/// </summary>
public class blackwall2 : MonoBehaviour
{
    private Animator _Animator;
    public GameObject one, two;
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
            _Animator.SetBool("Enter", true);
            one.SetActive(true);
            two.SetActive(true);
        }
    }
    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            _Animator.SetBool("Enter",false);
            one.SetActive(false);
            two.SetActive(false);
        }
    }
}
