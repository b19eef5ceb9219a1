using UnityEngine;

/// <summary>
/// Checkpoint trigger: stores savenaber under the PlayerPrefs key "saveit" when an object tagged
/// "Ixravia" enters.
/// </summary>
public class saveit : MonoBehaviour
{
    public Animator goye;
    public int savenaber;
    void Awake()
    {
        
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if(other.tag == "Ixravia")
        {
            goye.Play("1");
            PlayerPrefs.SetInt("saveit", savenaber);
            // Disabling the checkpoint makes it fire only once, until it is enabled again.
            gameObject.SetActive(false);
        }
    }
    void Start()
    {
        
    }
    void Update()
    {
        
    }
}
