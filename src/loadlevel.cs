using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Clicking this object loads Namelevel, but only while an object tagged "Ixravia" is in its trigger.
/// </summary>
public class loadlevel : MonoBehaviour
{
    public bool playerinreng;
    public Animator dark;
    public string Namelevel;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// OnMouseDown needs a collider on this object; the range flag stops clicks from far away.
    /// </summary>
    private void OnMouseDown()
    {
        if(playerinreng == true)
        {
            StartCoroutine("lood");
        }
    }
    public IEnumerator lood()
    {
        dark.Play("out");
        // Gives the "out" fade one scaled second before the scene loads.
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene(Namelevel);
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            playerinreng = true;
        }
    }
    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            playerinreng = false;
        }
    }
}
