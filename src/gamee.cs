using UnityEngine;

/// <summary>
/// Plays clip p once through the AudioSource on this object.
/// </summary>
public class gamee : MonoBehaviour
{
    AudioSource pey;
    public AudioClip p;
    // Start is called before the first frame update
    void Start()
    {
        pey = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void mision2()
    {
        // PlayOneShot lets repeated calls overlap instead of cutting each other off.
        pey.PlayOneShot(p);
    }
}
