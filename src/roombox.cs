using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Loads Namelevel on its first frame; it needs a scene name that is in the build settings.
/// </summary>
public class roombox : MonoBehaviour
{

    public string Namelevel;
    // Start is called before the first frame update
    void Start()
    {
        SceneManager.LoadScene(Namelevel);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
