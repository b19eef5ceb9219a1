using UnityEngine;

/// <summary>
/// Swaps to camera1 while the object named "Ixravia" is inside and back to cameraassli on exit.
/// </summary>
public class cameramohit3 : MonoBehaviour
{
    public Animator _animator;
    public GameObject cameraassli, camera1;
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
        // Matches by object name, not tag as the other triggers do.
        if(other.gameObject.name == "Ixravia")
        {
            cameraassli.SetActive(false);
            camera1.SetActive(true);
        }
    }
    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.gameObject.name == "Ixravia")
        {
            cameraassli.SetActive(true);
            // Playing "camera2" happens after cameraassli is re-enabled, so its Animator is active
            // to run it.
            _animator.Play("camera2");
            camera1.SetActive(false);
        }
    }
}
