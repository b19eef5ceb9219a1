using UnityEngine;

/// <summary>
/// Moves this object right every frame, because subtracting Vector3.left adds +x.
/// </summary>
public class Right : MonoBehaviour
{
    public float Speed;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Speed is in units per second; a negative Speed moves it left.
        transform.position -= Vector3.left * Speed * Time.deltaTime;
    }
}
