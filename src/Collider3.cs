using System.Collections;
using UnityEngine;

/// <summary>
/// When the player is caught, this plays the capture sequence and then shows the game-over screen
/// and the pause UI.
/// </summary>
public class Collider3 : MonoBehaviour
{
    public GameObject screen;
    public GameObject peyman;
    public Animator Camera;
    public Animator Ixravia;
    public GameObject g35;
    public GameObject puse;
    private GameManager _GameManager;
    // Set once the catch has begun, so the player staying in the zone does not start it again.
    private bool _caught;

    /// <summary>
    /// Catches the player in the zone, including while they carry the tag "5".
    /// </summary>
    public IEnumerator did()
    {
        _caught = true;
        Ixravia.Play("did");
        // Speed 0 holds the "did" animation on its first frame for 0.5 seconds before it is
        // released.
        Ixravia.speed = 0;
        _GameManager.GetState(GameState.InCutsean);
        g35.SetActive(false);
        peyman.SetActive(true);
        yield return new WaitForSeconds(0.5f);
        Ixravia.speed = 1;
        Camera.Play("1");
        // Replaying "did" here restarts it from the beginning now that it is unfrozen.
        Ixravia.Play("did");
        yield return new WaitForSeconds(5f);
        peyman.SetActive(false);
        yield return new WaitForSeconds(1f);
        _GameManager.GetState(GameState.GameOver);
        // timeScale is set back to 1, so the game-over UI is not left slowed or frozen.
        Time.timeScale = 1;
        screen.SetActive(true);
        puse.SetActive(true);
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
            // Started by name, so the string must match the method name did.
            StartCoroutine("did");
        }
    }
    private void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Ixravia" && !_caught)
        {
            StartCoroutine("did");
        }
        // The "5" check means the retag done by Collider2 does not let the player escape being
        // caught here.
        if (other.tag == "5" && !_caught)
        {
            StartCoroutine("did");
        }
    }
}
