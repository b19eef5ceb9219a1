/*
 * Runs a short cutscene when an "Ixravia"-tagged collider enters the trigger. The coroutine shows
 * Mahdif, hides the player and ff, and swaps cavans for cavansf and dorbin for dorbinf. It then
 * plays state "1" on CutSean5Anim and, two seconds later, deactivates this object. Unlike several
 * sibling cutscenes, it does not change the GameManager state.
 */
using System.Collections;
using UnityEngine;

public class CutSeanOtag2 : MonoBehaviour
{
    public GameObject cavans;
    public GameObject cavansf;
    public GameObject dorbin;
    public GameObject dorbinf;
    public GameObject Ixravia;
    public GameObject Mahdif;
    public GameObject ff;
    public Animator CutSean5Anim;
    public IEnumerator CutSean1L6()
    {
        Mahdif.SetActive(true);
        Ixravia.SetActive(false);
        ff.SetActive(false);
        cavansf.SetActive(true);
        cavans.SetActive(false);
        dorbinf.SetActive(true);
        dorbin.SetActive(false);
        CutSean5Anim.Play("1");
        yield return new WaitForSeconds(2f);
        // Deactivating the object stops its coroutines and its trigger events, so this trigger
        // cannot fire the cutscene again.
        gameObject.SetActive(false);

    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            StartCoroutine("CutSean1L6");
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
