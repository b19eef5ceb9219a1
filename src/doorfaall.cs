using UnityEngine;

/// <summary>
/// Keeps Wall and door mirrored to Card's active state, checked every frame.
/// </summary>
public class doorfaall : MonoBehaviour
{
    public GameObject Wall;
    public GameObject door,Card;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Card.activeSelf == true)
        {
            Wall.SetActive(false);
            door.SetActive(true);
        }
        // Checked after the first branch, so exactly one of the two pairs applies each frame.
        if (Card.activeSelf == false)
        {
            Wall.SetActive(true);
            door.SetActive(false);
        }
    }
}
