/*
 * Starts an intro sequence when an "Ixravia"-tagged collider enters the trigger. Move plays state
 * "1" on g35 and "start" on Starrt, shows an image and text, then reveals both Hack objects. After
 * that, it drives naser and Hedayat through three rounds of animation states, bringing in mard1
 * and then zan1 along the way.
 */
using System.Collections;
using UnityEngine;

public class Staart : MonoBehaviour
{
    private Naser _Naser;
    public GameObject Image;
    public GameObject text1;
    public Animator naser;
    public Animator Hedayat;
    public GameObject zan1;
    public GameObject mard1;
    public GameObject Hack;
    public GameObject Hack2;
    public Animator Starrt;
    public Animator g35;
    // Start is called before the first frame update
    void Start()
    {

    }
    /// <summary>
    /// Nothing guards this call, so each new entry starts another Move alongside any that is still
    /// running.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            StartCoroutine("Move");
        }
    }
    /// <summary>
    /// The timings add up to 56 seconds and must match the animation lengths; the sequence ends on
    /// "Naserist2" with nothing reset.
    /// </summary>
    public IEnumerator Move()
    {
        g35.Play("1");
        Starrt.Play("start");
        Image.SetActive(true);
        yield return new WaitForSeconds(1f);
        text1.SetActive(true);
        naser.Play("Naserist");
        yield return new WaitForSeconds(5f);
        // Reached 6 seconds in (1+5): the intro image and text give way to the Hack objects.
        Hack.SetActive(true);
        Hack2.SetActive(true);
        Image.SetActive(false);
        text1.SetActive(false);
        // Each round runs the same way: naser plays "Naser1" while Hedayat plays a "rast" state,
        // then naser goes through "Naserist", "Nasertern" and "Naserist2".
        naser.Play("Naser1");
        Hedayat.Play("rast");
        yield return new WaitForSeconds(7.5f);
        naser.Play("Naserist");
        yield return new WaitForSeconds(3f);
        naser.Play("Nasertern");
        yield return new WaitForSeconds(2f);
        naser.Play("Naserist2");
        yield return new WaitForSeconds(5f);
        Hedayat.Play("rast 2");
        naser.Play("Naser1");
        yield return new WaitForSeconds(7.5f);
        // mard1 appears 31 seconds in, at the start of the second round's "Naserist".
        mard1.SetActive(true);
        naser.Play("Naserist");
        yield return new WaitForSeconds(2f);
        naser.Play("Nasertern");
        yield return new WaitForSeconds(2f);
        naser.Play("Naserist2");
        yield return new WaitForSeconds(5f);
        Hedayat.Play("rast 3");
        // zan1 appears 40 seconds in, together with Hedayat's third state, "rast 3".
        zan1.SetActive(true);
        naser.Play("Naser1");
        yield return new WaitForSeconds(12f);
        naser.Play("Naserist");
        yield return new WaitForSeconds(2f);
        naser.Play("Nasertern");
        yield return new WaitForSeconds(2f);
        naser.Play("Naserist2");
    }
}
