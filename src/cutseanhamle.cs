/*
 * Starts an attack cutscene when an "Ixravia"-tagged collider enters the trigger. The coroutine
 * plays "2" on cut and "1" on All, and sets InCutsean. It hides the live player, camera, Hedayat
 * and cavans, and shows Mahdif, naserf, cameraf and Cavansf in their place. After one second it
 * deactivates this object and leaves the rest of the scene as set.
 */
using System.Collections;
using UnityEngine;

public class cutseanhamle : MonoBehaviour
{
    public Animator All;
    public GameObject Ixravia;
    public GameObject Mahdif;
    public GameObject cavans;
    public GameObject Cavansf;
    public GameObject naserf;
    public GameObject Camera;
    public GameObject cameraf;
    public Animator cut;
    public GameObject Hedayat;
    private GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }

    // Update is called once per frame
    void Update()
    {

    }
    public IEnumerator CutSeanhamle()
    {
        // cut starts before the state changes. Both calls happen in the same frame, so their order
        // does not affect what is seen.
        cut.Play("2");
        _GameManager.GetState(GameState.InCutsean);
        All.Play("1");
        Ixravia.SetActive(false);
        Mahdif.SetActive(true);
        naserf.SetActive(true);
        Camera.SetActive(false);
        cameraf.SetActive(true);
        Hedayat.SetActive(false);
        Cavansf.SetActive(true);
        cavans.SetActive(false);
        yield return new WaitForSeconds(1f);
        // Only the trigger object is turned off here. The swapped-in objects stay active for the
        // animations to carry on.
        gameObject.SetActive(false);

    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            StartCoroutine("CutSeanhamle");
        }
    }
}
