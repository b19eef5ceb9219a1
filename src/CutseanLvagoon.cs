/*
 * Starts a long cutscene when an "Ixravia"-tagged collider enters the trigger. The coroutine puts
 * the GameManager into InCutsean, shows Mahdif and hides the player, and swaps cavans for cavansf
 * and dorbin for dorbinf. It then plays state "1" on CutSean7Anim and waits through a chain of
 * fixed delays before deactivating this object. Timing comes only from those waits, so they must
 * line up with the animation's length.
 */
using System.Collections;
using UnityEngine;

public class CutseanLvagoon : MonoBehaviour
{
    public GameObject cavans;
    public GameObject cavansf;
    public GameObject dorbin;
    public GameObject dorbinf;
    public GameObject Ixravia;
    public GameObject Mahdif;
    public int Namber;
    public Animator CutSean7Anim;
    private GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator CutSean1L7()
    {
        // The state is set before any object swap, and nothing in this class sets it back.
        _GameManager.GetState(GameState.InCutsean);
        Mahdif.SetActive(true);
        Ixravia.SetActive(false);
        cavansf.SetActive(true);
        cavans.SetActive(false);
        dorbinf.SetActive(true);
        dorbin.SetActive(false);
        CutSean7Anim.Play("1");
        // The waits from here to the end total 138 seconds of scaled game time
        // (2+5+5+6+8+3+3+3+7+3+6+5+7+7+7+6+6+6+6+6+5+6+5+6+6+3). Changing any one of them shifts
        // when the object switches off.
        yield return new WaitForSeconds(2f);
        yield return new WaitForSeconds(5f);
        yield return new WaitForSeconds(5f);
        yield return new WaitForSeconds(6f);
        yield return new WaitForSeconds(8f);
        yield return new WaitForSeconds(3f);
        yield return new WaitForSeconds(3f);
        yield return new WaitForSeconds(3f);
        yield return new WaitForSeconds(7f);
        yield return new WaitForSeconds(3f);
        yield return new WaitForSeconds(6f);
        yield return new WaitForSeconds(5f);
        yield return new WaitForSeconds(7f);
        yield return new WaitForSeconds(7f);
        yield return new WaitForSeconds(7f);
        yield return new WaitForSeconds(6f);
        yield return new WaitForSeconds(6f);
        yield return new WaitForSeconds(6f);
        yield return new WaitForSeconds(6f);
        yield return new WaitForSeconds(6f);
        yield return new WaitForSeconds(5f);
        yield return new WaitForSeconds(6f);
        yield return new WaitForSeconds(5f);
        yield return new WaitForSeconds(6f);
        yield return new WaitForSeconds(6f);
        yield return new WaitForSeconds(3f);
        // Only this object is switched off here. The state and the swapped objects stay as the
        // sequence left them.
        gameObject.SetActive(false);

    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            StartCoroutine("CutSean1L7");
        }
    }
}
