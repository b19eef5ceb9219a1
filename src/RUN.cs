using UnityEngine;

/// <summary>
/// Replays "Run" on every frame, forcing the animator back onto that state.
/// </summary>
public class RUN : MonoBehaviour
{
    public Animator Ixravia;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        Ixravia.Play("Run");
    }
}
