/*
 * Start runs Train once. After 5 seconds dayera appears, 15 seconds later "Train" plays, and 20
 * seconds after that either Naser1 or Naser2 is enabled.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TrainManager : MonoBehaviour
{
    public Animator gatar;
    public GameObject Naser1, Naser2,dayera;
    private int RandoomNamber;

    public IEnumerator Train()
    {
        yield return new WaitForSeconds(5);
        dayera.SetActive(true);
        yield return new WaitForSeconds(15);
        gatar.Play("Train");
        yield return new WaitForSeconds(20);
        // The integer Random.Range excludes its maximum, so this yields only 1 or 2, which are the
        // two cases.
        RandoomNamber = Random.Range(1, 3);
        switch(RandoomNamber)
        {
            case 1:
                Naser1.SetActive(true);
                break;
            case 2:
                Naser2.SetActive(true);
                break;
        }


    }
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine("Train");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
