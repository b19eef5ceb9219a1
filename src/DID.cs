/*
 * Plays a "caught" sequence when an "Ixravia"-tagged collider enters or stays in the trigger. The
 * sequence freezes the player and hedayat animators, plays Naser's reaction, switches to InCutsean
 * and hides Hack1. It then shows an image and text and restarts the player's "did" animation
 * alongside the camera's state "1". About nine seconds in (1+1+5+2), it sets GameOver, resets
 * Time.timeScale to 1, and shows the pause and screen objects.
 */
using System.Collections;
using UnityEngine;

public class DID : MonoBehaviour
{
    public GameObject Image;
    public GameObject text2;
    public Animator Camera;
    public Animator Ixravia;
    public GameObject Hack1;
    public GameObject puse;
    public GameObject screen;
    public Animator Naser;
    public Animator hedayat;
    private GameManager _GameManager;
    // Set once the catch has begun, so the player staying in the zone does not start it again.
    private bool _caught;

    public IEnumerator did()
    {
        // Setting the flag first means the next OnTriggerStay2D callback sees it and does not
        // start another copy while this one runs.
        _caught = true;
        Ixravia.Play("did");
        // Speed 0 holds the player on the start of "did" until it is set back to 1 two seconds
        // later.
        Ixravia.speed = 0;
        hedayat.speed = 0;
        Naser.Play("naserY");
        _GameManager.GetState(GameState.InCutsean);
        Hack1.SetActive(false);
        yield return new WaitForSeconds(1f);
        Image.SetActive(true);
        yield return new WaitForSeconds(1f);
        text2.SetActive(true);
        Naser.Play("NaserRun");
        Ixravia.speed = 1;
        Camera.Play("1");
        Ixravia.Play("did");
        yield return new WaitForSeconds(5f);
        Image.SetActive(false);
        text2.SetActive(false);
        yield return new WaitForSeconds(2f);
        _GameManager.GetState(GameState.GameOver);
        // Time.timeScale is set back to normal speed just before the end screens appear.
        Time.timeScale = 1;
        puse.SetActive(true);
        screen.SetActive(true);
    }
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }

    // Update is called once per frame
    void Update()
    {
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            StartCoroutine("did");
        }
    }
    /// <summary>
    /// Stay also catches a player already inside the zone, as long as no catch has started yet.
    /// </summary>
    private void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Ixravia" && !_caught)
        {
            StartCoroutine("did");
        }
    }
}
