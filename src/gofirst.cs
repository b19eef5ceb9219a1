using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Loads the scene named by Namelevel shortly after this object starts.
/// </summary>
public class gofirst : MonoBehaviour
{
    public string Namelevel;
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine("gotoo");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public IEnumerator gotoo()
    {
        
        // This wait uses scaled time, so it never finishes while timeScale is 0.
        yield return new WaitForSeconds(0.02f);
        // Resets the time scale first so the loaded scene does not inherit a slow or stopped
        // clock.
        Time.timeScale = 1;
        SceneManager.LoadScene(Namelevel);
    }
}
