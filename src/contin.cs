using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Hides the Continue button (self) while no checkpoint is saved: the "saveit" int, read every
/// frame, is below 1, and a missing key counts as 0.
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
        if (PlayerPrefs.GetInt("saveit") < 1)
        {
            self.SetActive(false);
        }
    }
}
