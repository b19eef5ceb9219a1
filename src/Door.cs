using UnityEngine;

/// <summary>
/// Entering turns on Kelidan and NextLevel and hides NextLevel2.
/// </summary>
public class Door : MonoBehaviour
{
    public GameObject Kelidan;
    public GameObject NextLevel;
    public GameObject NextLevel2;
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Ixravia")
        {
            // These are only switched on or off and never restored, so entering again changes
            // nothing.
            Kelidan.SetActive(true);
            NextLevel.SetActive(true);
            NextLevel2.SetActive(false);
        }
    }
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
