using UnityEngine;

/// <summary>
/// On start, hides all and shows cav, swapping one group for the other.
/// </summary>
public class ENDCUT : MonoBehaviour
{
    public GameObject all, cav;
    // Start is called before the first frame update
    void Start()
    {
        all.SetActive(false);
        cav.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
