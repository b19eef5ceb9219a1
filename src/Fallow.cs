using UnityEngine;

/// <summary>
/// Moves toward Target in x and y each frame, keeping its own z.
/// </summary>
public class Fallow : MonoBehaviour
{

    public Transform Target;
    public float Speed;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Speed is a per-frame fraction in 0..1: at 0.1 the remaining gap shrinks by 10% each
        // frame, so the pace depends on frame rate.
        transform.position = new Vector3(Mathf.Lerp(transform.position.x, Target.position.x, Speed), Mathf.Lerp(transform.position.y , Target.position.y , Speed), transform.position.z);
    }
}
