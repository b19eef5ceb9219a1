using UnityEngine;

/// <summary>
/// Button handlers that set the cutscene Animator bools "rad" or "ok".
/// </summary>
public class mision : MonoBehaviour
{
    public Animator cutsean;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void rad()
    {
        cutsean.SetBool("rad",true);
    }
    public void gabool()
    {
        cutsean.SetBool("ok", true);
    }
    
}
