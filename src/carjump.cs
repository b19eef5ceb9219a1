using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs a one-shot sequence on start: play "Run", wait five seconds, enable Slow, then play
/// "Jump1".
/// </summary>
public class carjump : MonoBehaviour
{
    public Animator Ixravia;
    public GameObject Slow;

    public IEnumerator Jump()
    {
        Ixravia.Play("Run");
        // Scaled time, so a changed Time.timeScale stretches or shortens this five-second wait.
        yield return new WaitForSeconds(5);
        Slow.SetActive(true);
        Ixravia.Play("Jump1");

    }

    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine("Jump");
    }

    // Update is called once per frame
    void Update()
    {

    }
}
