using UnityEngine;

/// <summary>
/// Every frame, the three lights are kept the opposite of the door: off while Door is active, on
/// while it is not.
/// </summary>
public class Door2 : MonoBehaviour
{
    public GameObject noor1;
    public GameObject noor2;
    public GameObject noor3;
    public GameObject Door;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // The check uses activeSelf, so a Door hidden only because its parent is inactive still
        // counts as active.
        if (Door.activeSelf)
        {
            noor1.SetActive(false);
            noor2.SetActive(false);
            noor3.SetActive(false);
        }
        if (!Door.activeSelf)
        {
            noor1.SetActive(true);
            noor2.SetActive(true);
            noor3.SetActive(true);
        }
    }
}
