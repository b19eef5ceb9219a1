using UnityEngine;

/// <summary>
/// Animation hooks for putting the glasses on and taking them off, which can be called from events
/// or buttons.
/// </summary>
public class G35 : MonoBehaviour
{
    public Animator sabz;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void glasseson()
    {
        // The state names must exist on the sabz controller.
        sabz.Play("SABZE");
    }
    public void glassesOUT()
    {
        sabz.Play("SABZE1");
    }
    public void MISION()
    {
    }
}
