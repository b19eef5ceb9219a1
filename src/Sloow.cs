/*
 * On start, puts the GameManager into SlowGame, then after 0.53 seconds sets GameOver and shows
 * the pause object.
 */
using System.Collections;
using UnityEngine;

public class Sloow : MonoBehaviour
{
    private GameManager _GameManager;
    public GameObject puse;
    public IEnumerator Slow()
    {
        _GameManager.GetState(GameState.SlowGame);
        yield return new WaitForSeconds(0.53f);
        // Destroy takes effect after the current frame, so the two lines below still run.
        Destroy(gameObject);
        _GameManager.GetState(GameState.GameOver);
        puse.SetActive(true);
    }
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
        StartCoroutine("Slow");
    }
}
