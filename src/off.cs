using UnityEngine;

/// <summary>
/// Destroys the three assigned objects as soon as this component starts.
/// </summary>
public class off : MonoBehaviour
{
    public GameObject g1, g2, g3;
    // Start is called before the first frame update
    void Start()
    {
        Destroy(g1);
        Destroy(g2);
        Destroy(g3);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
