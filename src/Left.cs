using UnityEngine;

/// <summary>
/// Moves this object left every frame.
/// </summary>
public class Left : MonoBehaviour
{
    public float Speed;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Speed is in units per second, because it is scaled by deltaTime; a negative Speed moves
        // it right.
        transform.position += Vector3.left * Speed * Time.deltaTime;
    }
}
