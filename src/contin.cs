using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Reads the "saveit" int every frame; a missing key counts as 0.
/// </summary>
public class contin : MonoBehaviour
{
    public GameObject self;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // This branch is empty, so the check currently has no effect.
        if (PlayerPrefs.GetInt("saveit") < 1)
        {
        }
    }
}
