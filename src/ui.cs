/*
 * Handles main-menu button actions. Most open actions play a numbered state on the shared all
 * animator, show the sedaie object and start a matching panel animation. The back methods hide
 * sedaie, play the click2 sound and play the closing animations. Starting or continuing a game
 * plays the out animation on tarik, activates one after half a second, then loads a scene half a
 * second later. Continue picks that scene from the saveit value stored in PlayerPrefs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class ui : MonoBehaviour
{
  public GameObject coont;

  public Animator all;
 public Animator cumpuit;
 public Animator telphone;
  public GameObject one;


    AudioSource seda;
    public Animator tizer;
    public  GameObject sedaie;

    public AudioClip click;
    public AudioClip click2;

    public Animator insta;
    public Animator tel;
    public Animator site;
    public Animator tarik;

    public string Namelevel;

        // Start is called before the first frame update
        void Start()
    {
      // The back methods play click2 through seda, which is looked up only here.
      seda = GetComponent<AudioSource>();
    }

    public void OpenUrl( string Url)
    {
      sedaie.SetActive(true);

      Application.OpenURL(Url);

    }

    public void shroo()
    {
      all.Play("1");
      sedaie.SetActive(true);

      cumpuit.Play("COMPIUT1");
    }

    public void exit()
    {

      all.Play("4");

      sedaie.SetActive(true);
    }

    public void EL()
    {
      all.Play("2");  
      sedaie.SetActive(true);
      telphone.Play("tel1");
    }

    public void developers()
    {
      all.Play("3");
      sedaie.SetActive(true);
      tizer.Play("lamp2");



    }

        /// <summary>
        /// Undoes shroo, pairing COMPIUT2 with the COMPIUT1 that shroo started.
        /// </summary>
        public void back()
    {
      sedaie.SetActive(false);

      all.Play("black");         
      seda.PlayOneShot(click2);
      cumpuit.Play("COMPIUT2");



    }
    public void back2()
    {
      seda.PlayOneShot(click2);
sedaie.SetActive(false);
    all.Play("back2");     
    telphone.Play("null");
    insta.Play("INSTA2");
    tel.Play("TELEGRAM2");
    site.Play("SITE2");
    }

    public void back3()
    {
      seda.PlayOneShot(click2);
sedaie.SetActive(false);
    all.Play("back3");     
    tizer.Play("laamp");
    }

   public void back4()
    {
      seda.PlayOneShot(click2);
sedaie.SetActive(false);
    all.Play("back4");     
    
    }



    public void STARTGAME()
    {
    
       
        // The coroutine is started by its name as a string, so renaming SHOROEE breaks this call
        // without a compile error.
        StartCoroutine("SHOROEE");

    }
    public void Continue()
    {
        StartCoroutine("SHOROEE2");
    }

    public IEnumerator SHOROEE()
    {
      tarik.Play("out");

      // The two half-second waits put about one second between the out animation and the scene
      // load.
      yield return new WaitForSeconds(0.5f);
    one.SetActive(true);
      
        yield return new WaitForSeconds(0.5f);
        SceneManager.LoadScene(Namelevel);
    }

        public IEnumerator SHOROEE2()
    {
      sedaie.SetActive(true);
      tarik.Play("out");

      yield return new WaitForSeconds(0.5f);
    one.SetActive(true);
      
        yield return new WaitForSeconds(0.5f);

       // A missing saveit key reads as 0, so a new player gets Level-1, the same scene as value 1.
       // Higher values map by branch, so 11 loads Level-13. Values above 12 match no branch and
       // load nothing.
       if (PlayerPrefs.GetInt("saveit")< 1)
        {
            SceneManager.LoadScene("Level-1");
        }
        else if (PlayerPrefs.GetInt("saveit") == 1)

        {
            SceneManager.LoadScene("Level-1");
        }
        else if (PlayerPrefs.GetInt("saveit") == 2)
        {
            SceneManager.LoadScene("Level-3");

        }
        else if (PlayerPrefs.GetInt("saveit") == 3)
        {
            SceneManager.LoadScene("Level-3-2");

        }
        else if (PlayerPrefs.GetInt("saveit") == 4)
        {
            SceneManager.LoadScene("Level-4");


        }
        else if (PlayerPrefs.GetInt("saveit") == 5)
        {
            SceneManager.LoadScene("Level-4-2");


        }
        else if (PlayerPrefs.GetInt("saveit") == 6)
        {
            SceneManager.LoadScene("Level-6");


        }
        else if (PlayerPrefs.GetInt("saveit") == 7)
        {
            SceneManager.LoadScene("Level-7");
        }
        else if (PlayerPrefs.GetInt("saveit") == 8)
        {
            SceneManager.LoadScene("Level-8");

        }
        else if (PlayerPrefs.GetInt("saveit") == 9)

        {
            SceneManager.LoadScene("Level-9");
        }
        else if (PlayerPrefs.GetInt("saveit") == 10)
        {
            SceneManager.LoadScene("Level-10");

        }
        else if (PlayerPrefs.GetInt("saveit") == 11)
        {
            SceneManager.LoadScene("Level-13");

        }
        else if (PlayerPrefs.GetInt("saveit") == 12)
        {
            SceneManager.LoadScene("Level-14");


        }
    }


    /// <summary>
    /// Unlike exit, which only animates, this quits the application, and Application.Quit has no
    /// effect in the editor.
    /// </summary>
    public void Exit()
    {
sedaie.SetActive(true);
        Application.Quit();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
