/*
 * Drives the Animator's dast flag from 2D trigger contacts: it is true while an object tagged
 * PlayerOne is inside the trigger and false once it leaves.
 */
using UnityEngine;
using UnityEngine.UI;

public class tochsabz : MonoBehaviour
{


    private Animator _Animator = null;


    void Start()
    {

        // Both trigger handlers rely on this Animator being found on the same object.
        _Animator = GetComponent<Animator>();


    }

    // Update is called once per frame
    void Update()
    {
    }



    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "PlayerOne")
        {
            _Animator.SetBool("dast", true);
        }



    }

    void OnTriggerExit2D(Collider2D other)
    {
        if (other.tag == "PlayerOne")
        {

            _Animator.SetBool("dast", false);


        }
    }



}
