/*
 * A collider tagged pak entering starts bakht. It locks input with InCutsean, plays cam and then
 * ixravia a second apart, shows puse, halves time and then enables Gofirst.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class nabodgar : MonoBehaviour
{
    public Animator ixravia;
    public Animator cam;
    public GameObject puse;
    public GameObject Gofirst;
    private GameManager _GameManager;

    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if(other.tag == "pak")
        {
            StartCoroutine("bakht");
        }
    }

    public IEnumerator bakht()
    {
        _GameManager.GetState(GameState.InCutsean);
        cam.Play("cam");
        yield return new WaitForSeconds(1f);
        ixravia.Play("did");
        yield return new WaitForSeconds(1f);
        puse.SetActive(true);
        // This is set after GetState, so Refresh does not reset it. At 0.5, the next four-second
        // wait lasts about eight real seconds.
        Time.timeScale = 0.5f;
        yield return new WaitForSeconds(4);
        Gofirst.SetActive(true);

    }
}
