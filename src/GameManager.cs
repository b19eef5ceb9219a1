/*
 * Keeps the current GameState in VazBazi and applies it to the whole game. Every change goes
 * through GetState, which stores the state and runs Refresh to set audio volume, Time.timeScale
 * and the seda and menuue objects. Escape pauses only from InGame. btn_continue resumes play, and
 * btn_Exit runs menuu, which fades out and loads Namelevel after 1.5 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour
{
    

    public GameState VazBazi;
    public Animator tarik;
    public GameObject seda;
    public GameObject menuue;
    public string Namelevel;

    /// <summary>
    /// Other scripts read VazBazi, but they should change it only through here, because writing the
    /// field directly skips Refresh.
    /// </summary>
    public void GetState(GameState State)
    {
        VazBazi = State;
        Refresh();
    }
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

        // Checking the state first means Escape does nothing during cutscenes, game over or slow
        // motion.
        if(VazBazi == GameState.InGame)
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                GetState(GameState.StopGame);
            }
        }
        
    }
    public void btn_continue()
    {
        GetState(GameState.InGame);
    }
    public void btn_Exit()
    {
        // The coroutine is started by its string name, so this must match the method name menuu
        // exactly.
        StartCoroutine("menuu");
    }

    public IEnumerator menuu()
    {
        // InCutsean stops Ixravia from taking clicks during the fade, and it sets timeScale to 1
        // so the scaled waits below last 0.5 and 1 real seconds.
        GetState(GameState.InCutsean);
        tarik.Play("out");
        yield return new WaitForSeconds(0.5f);
        menuue.SetActive(false);
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene(Namelevel);
    }

    private void Refresh()
    {
        switch (VazBazi)
        {
            case GameState.InGame:
                AudioListener.volume = 1;
                Time.timeScale = 1;
                seda.SetActive(true);
                menuue.SetActive(false);

                break;
            case GameState.StopGame:
                AudioListener.volume = 0;
                // At scale 0, scaled time and physics stop, but UI button events still arrive, so
                // btn_continue can resume.
                Time.timeScale = 0;
                menuue.SetActive(true);
                seda.SetActive(false);
                break;
            case GameState.InCutsean:
                AudioListener.volume = 1;
                Time.timeScale = 1;
                break;
            case GameState.GameOver:
                AudioListener.volume = 1;
                // At 0.01, a one-second WaitForSeconds takes about 100 real seconds.
                Time.timeScale = 0.01f;
                seda.SetActive(false);
                //gameover
                break;
            case GameState.SlowGame:
                AudioListener.volume = 1;
                Time.timeScale = 0.2f;
                //slow
                break;
        }
    }
}
