/*
 * When an "Ixravia"-tagged collider enters, sets InCutsean and plays "Level 6 otag 0" on the
 * camera and "oyag" on Mahdianim. Safhe is shown after 6 seconds. After 16 more, the coroutine
 * returns to InGame, hides Black, sets Mahdianim to "Ist", deactivates this object and hides
 * Safhe.
 */
using System.Collections;
using UnityEngine;

public class cutSeanLotag : MonoBehaviour
{
    public GameObject Black;
    public GameObject Safhe;
    public Animator CameraAnim;
    public Animator Mahdianim;
    private GameManager _GameManager;
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }

    public IEnumerator CutSeanLotag()
    {
        _GameManager.GetState(GameState.InCutsean);
        CameraAnim.Play("Level 6 otag 0");
        Mahdianim.Play("oyag");
        yield return new WaitForSeconds(6f);
        Safhe.SetActive(true);
        yield return new WaitForSeconds(16f);
        _GameManager.GetState(GameState.InGame);
        Black.SetActive(false);
        Mahdianim.Play("Ist");
        gameObject.SetActive(false);
        // This line still runs after the object was deactivated above, because the current
        // coroutine step continues until its next yield or its end.
        Safhe.SetActive(false);
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            StartCoroutine("CutSeanLotag");
        }
    }
}
