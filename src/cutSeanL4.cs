/*
 * Plays a long dialogue cutscene when an "Ixravia"-tagged collider enters the trigger. CutSean1L3
 * sets InCutsean, swaps the live player, camera and canvas for their underscore-prefixed
 * counterparts, and plays state "1". It then steps through AllText with ShowTxt while toggling the
 * two portrait images line by line. ShowTxt keeps its place in Namber, so the value set in the
 * Inspector chooses the first text shown. After 176 seconds of waits, the object deactivates
 * itself.
 */
using System.Collections;
using UnityEngine;

public class cutSeanL4 : MonoBehaviour
{
    public Animator CutSean1Anim;
    public GameObject mahdiimage;
    public GameObject ostovarimage;
    public GameObject Ixravia;
    public GameObject Camera;
    public GameObject _Ixravia;
    public GameObject _Camera;
    public GameObject Cavans;
    public GameObject _Cavans;
    public int Namber;
    private GameManager _GameManager;
    public GameObject CutSeanDialogGM;
    /// <summary>
    /// Dialogue lines, in order. Only one of them is active at a time once ShowTxt has started.
    /// </summary>
    public GameObject[] AllText;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator CutSean1L3()
    {
        // Each swap pairs a live object with its cutscene copy: the plain name is hidden and the
        // underscore-prefixed one is shown.
        _GameManager.GetState(GameState.InCutsean);
        _Ixravia.SetActive(true);
        Ixravia.SetActive(false);
        _Camera.SetActive(true);
        Camera.SetActive(false);
        Cavans.SetActive(false);
        _Cavans.SetActive(true);
        CutSean1Anim.Play("1");
        // The first text appears two seconds after the animation starts.
        yield return new WaitForSeconds(2f);
        // The coroutine makes 33 ShowTxt calls. With Namber starting at 0, AllText needs 33
        // entries to show a distinct line on every call; with fewer, the last line simply stays
        // up.
        ShowTxt();
        mahdiimage.SetActive(true);
        yield return new WaitForSeconds(3f);
        mahdiimage.SetActive(false);
        ShowTxt();
        ostovarimage.SetActive(true);
        yield return new WaitForSeconds(3f);
        ostovarimage.SetActive(false);
        ShowTxt();
        // At 15 seconds, this is the longest hold on a single line in the sequence.
        yield return new WaitForSeconds(15f);
        ShowTxt();
        mahdiimage.SetActive(true);
        yield return new WaitForSeconds(3f);
        mahdiimage.SetActive(false);
        ShowTxt();
        ostovarimage.SetActive(false);
        yield return new WaitForSeconds(3f);
        ShowTxt();
        ostovarimage.SetActive(true);
        yield return new WaitForSeconds(6f);
        ShowTxt();
        yield return new WaitForSeconds(6f);
        ShowTxt();
        yield return new WaitForSeconds(6f);
        ShowTxt();
        ostovarimage.SetActive(true);
        yield return new WaitForSeconds(5f);
        ostovarimage.SetActive(false);
        ShowTxt();
        yield return new WaitForSeconds(3f);
        ShowTxt();
        mahdiimage.SetActive(true);
        yield return new WaitForSeconds(4f);
        ShowTxt();
        ostovarimage.SetActive(true);
        mahdiimage.SetActive(false);
        yield return new WaitForSeconds(8f);
        ShowTxt();
        ostovarimage.SetActive(true);
        yield return new WaitForSeconds(5f);
        ShowTxt();
        ostovarimage.SetActive(true);
        yield return new WaitForSeconds(4f);
        ostovarimage.SetActive(false);
        ShowTxt();
        yield return new WaitForSeconds(3f);
        ShowTxt();
        mahdiimage.SetActive(true);
        yield return new WaitForSeconds(5f);
        ShowTxt();
        mahdiimage.SetActive(false);
        ostovarimage.SetActive(true);
        yield return new WaitForSeconds(3f);
        ShowTxt();
        ostovarimage.SetActive(true);
        yield return new WaitForSeconds(5f);
        ostovarimage.SetActive(false);
        ShowTxt();
        mahdiimage.SetActive(true);
        yield return new WaitForSeconds(6f);
        ShowTxt();
        mahdiimage.SetActive(false);
        yield return new WaitForSeconds(10f);
        ShowTxt();
        mahdiimage.SetActive(false);
        ostovarimage.SetActive(true);
        yield return new WaitForSeconds(5f);
        ShowTxt();
        mahdiimage.SetActive(false);
        ostovarimage.SetActive(true);
        yield return new WaitForSeconds(8f);
        ShowTxt();
        mahdiimage.SetActive(true);
        ostovarimage.SetActive(false);
        yield return new WaitForSeconds(5f);
        ShowTxt();
        mahdiimage.SetActive(false);
        ostovarimage.SetActive(true);
        yield return new WaitForSeconds(8f);
        ShowTxt();
        mahdiimage.SetActive(true);
        ostovarimage.SetActive(false);
        yield return new WaitForSeconds(5f);
        ShowTxt();
        mahdiimage.SetActive(false);
        ostovarimage.SetActive(true);
        yield return new WaitForSeconds(3f);
        ShowTxt();
        mahdiimage.SetActive(true);
        ostovarimage.SetActive(false);
        yield return new WaitForSeconds(4f);
        ShowTxt();
        mahdiimage.SetActive(false);
        ostovarimage.SetActive(true);
        yield return new WaitForSeconds(4f);
        ShowTxt();
        mahdiimage.SetActive(false);
        ostovarimage.SetActive(true);
        yield return new WaitForSeconds(5f);
        ShowTxt();
        mahdiimage.SetActive(false);
        ostovarimage.SetActive(false);
        yield return new WaitForSeconds(3f);
        ShowTxt();
        mahdiimage.SetActive(true);
        ostovarimage.SetActive(false);
        yield return new WaitForSeconds(5f);
        ShowTxt();
        mahdiimage.SetActive(false);
        ostovarimage.SetActive(true);
        yield return new WaitForSeconds(7f);
        ShowTxt();
        mahdiimage.SetActive(false);
        ostovarimage.SetActive(false);
        yield return new WaitForSeconds(6f);
        // The wait totals add up as
        // 2+3+3+15+3+3+6+6+6+5+3+4+8+5+4+3+5+3+5+6+10+5+8+5+8+5+3+4+4+5+3+5+7+6 = 176 seconds. Any
        // change moves the point where the object switches off.
        gameObject.SetActive(false);

    }
    /// <summary>
    /// Hides the previous text, shows the one at Namber, then advances Namber. Example with three
    /// texts and Namber 0: the first call shows [0]. The second hides [0] and shows [1]. The third
    /// hides [1] and shows [2]. Later calls do nothing.
    /// </summary>
    public void ShowTxt()
    {
        // Once Namber reaches AllText.Length, calls return without change, so the last shown text
        // stays active.
        if (Namber < AllText.Length)
        {
            // At index 0 there is no previous text to hide. A negative Namber would index outside
            // the array.
            if (Namber != 0)
            {
                AllText[Namber - 1].SetActive(false);
            }
            AllText[Namber].SetActive(true);
            Namber++;
        }
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            StartCoroutine("CutSean1L3");
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
