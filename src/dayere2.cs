using UnityEngine;

/// <summary>
/// On an "Eye" entering, plays "Scan2" and hides D1 and D2; nothing here re-enables them.
/// </summary>
public class dayere2 : MonoBehaviour
{
    public GameObject D1,D2;
    public Animator Dayere;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Eye")
        {
            Dayere.Play("Scan2");
            D1.SetActive(false);
            D2.SetActive(false);
        }
    }
}
