/*
 * Runs a short cutscene when an "Ixravia"-tagged collider enters the trigger. The coroutine swaps
 * the player for _Ixravia, cavans for cavansf and dorbin for dorbinf, plays state "1" on
 * CutSean5Anim, and deactivates this object two seconds later. It leaves the GameManager state
 * unchanged.
 */
using System.Collections;
using UnityEngine;

public class cutseanL5 : MonoBehaviour
{
    public GameObject cavans;
    public GameObject cavansf;
    public GameObject dorbin;
    public GameObject dorbinf;
    public GameObject Ixravia;
    public GameObject _Ixravia;
    public Animator CutSean5Anim;
    public IEnumerator CutSean1L5()
    {
        _Ixravia.SetActive(true);
        Ixravia.SetActive(false);
        cavansf.SetActive(true);
        cavans.SetActive(false);
        dorbinf.SetActive(true);
        dorbin.SetActive(false);
        CutSean5Anim.Play("1");
        yield return new WaitForSeconds(2f);
        // Once the object is inactive, the trigger no longer fires, so the cutscene plays at most
        // once per activation.
        gameObject.SetActive(false);

    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            StartCoroutine("CutSean1L5");
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
