/*
 * Runs a level cutscene when an "Ixravia"-tagged collider enters the trigger. CutSean1L6 sets
 * InCutsean, hides kelid2, swaps the live player, camera and canvas for their underscore-prefixed
 * copies, and plays "null" on FanoosAnim and "1" on the cutscene animator. After 33 seconds
 * (5+6+8+6+8), it plays "fanoos", shows kelid and flash, hides black, and puts IXRAVIA in "Ist".
 * It then returns to InGame, reverses every swap and deactivates itself.
 */
using System.Collections;
using UnityEngine;

public class cutSeanL6 : MonoBehaviour
{
    public Animator CutSean1Anim;
    public GameObject black;
    public GameObject flash;
    public GameObject Ixravia;
    public GameObject Camera;
    public GameObject _Ixravia;
    public GameObject _Camera;
    public GameObject Cavans;
    public GameObject _Cavans;
    public GameObject kelid;
    public GameObject kelid2;
    public Animator IXRAVIA;
    public Animator FanoosAnim;
    private GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator CutSean1L6()
    {
        _GameManager.GetState(GameState.InCutsean);
        kelid2.SetActive(false);
        _Ixravia.SetActive(true);
        Ixravia.SetActive(false);
        _Camera.SetActive(true);
        Camera.SetActive(false);
        Cavans.SetActive(false);
        _Cavans.SetActive(true);
        // "null" is played before the cutscene starts, and "fanoos" replaces it when the cutscene
        // ends.
        FanoosAnim.Play("null");
        CutSean1Anim.Play("1");
        yield return new WaitForSeconds(5f);
        yield return new WaitForSeconds(6f);
        yield return new WaitForSeconds(8f);
        yield return new WaitForSeconds(6f);
        yield return new WaitForSeconds(8f);
        FanoosAnim.Play("fanoos");
        kelid.SetActive(true);
        black.SetActive(false);
        IXRAVIA.Play("Ist");
        // This file switches back to InGame itself, unlike several sibling cutscenes that leave
        // InCutsean set.
        _GameManager.GetState(GameState.InGame);
        // Each pair from the opening swap is set the opposite way here, restoring the live player,
        // camera and canvas.
        _Ixravia.SetActive(false);
        Ixravia.SetActive(true);
        flash.SetActive(true);
        _Camera.SetActive(false);
        Camera.SetActive(true);
        Cavans.SetActive(true);
        _Cavans.SetActive(false);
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
