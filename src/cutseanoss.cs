/*
 * Runs a short cutscene when an "Ixravia"-tagged collider enters the trigger. The coroutine hides
 * FF and the player, shows Mahdif, swaps cavans for cavansf and dorbin for dorbinf, plays state
 * "one" on CutSean5Anim, and deactivates this object after two seconds.
 */
using System.Collections;
using UnityEngine;

public class cutseanoss : MonoBehaviour
{
    public GameObject cavans;
    public GameObject cavansf;
    public GameObject dorbin;
    public GameObject dorbinf;
    public GameObject Ixravia;
    public GameObject Mahdif;
    public GameObject FF;
    public Animator CutSean5Anim;
    public IEnumerator CutSean1L7()
    {
        FF.SetActive(false);
        Mahdif.SetActive(true);
        Ixravia.SetActive(false);
        cavansf.SetActive(true);
        cavans.SetActive(false);
        dorbinf.SetActive(true);
        dorbin.SetActive(false);
        CutSean5Anim.Play("one");
        yield return new WaitForSeconds(2f);
        gameObject.SetActive(false);

    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            // StartCoroutine with a string finds the method by name on this component. Renaming
            // CutSean1L7 without updating this string means no coroutine runs.
            StartCoroutine("CutSean1L7");
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
