/*
 * Every coroutine except Get4 begins with GetState(InCutsean), which stops Ixravia's click
 * handling, plays an Ixravia animation and waits. It then changes scene objects, waits again and
 * returns to InGame. Get, Get2 and Get5 then deactivate this object, which also stops its
 * coroutines, so that step stays last. Door instead hides Key and Dar after returning control.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Interaction coroutines for keys, doors and switches, started by name from Ixravia.
/// </summary>
public class Sendkey : MonoBehaviour
{
    public Animator Ixravia;
    public GameObject ImagKlid;
    public GameObject toch,Wall,Dar;
    private GetKey _GetKey;
    public Animator Darb;
    public GameObject Key;
    public GameObject Cutsen,faal,girfaal;
    private GameManager _GameManager;
    

    // Start is called before the first frame update
    void Start()
    {
        _GetKey = FindObjectOfType<GetKey>();
        _GameManager = FindObjectOfType<GameManager>();
    }
    public IEnumerator Get()
    {
        // Ixravia starts these coroutines on this component when a second click lands on the
        // touched object.
        _GameManager.GetState(GameState.InCutsean);
        Ixravia.Play("Touh");
        yield return new WaitForSeconds(2);
        _GetKey.Key1.SetActive(true);
        toch.SetActive(false);
        yield return new WaitForSeconds(1.5f);
        // Control returns 3.5 seconds after the click: 2 seconds for "Touh", then 1.5 seconds
        // more.
        _GameManager.GetState(GameState.InGame);
        gameObject.SetActive(false);
    }
    public IEnumerator sabz1()
    {
        _GameManager.GetState(GameState.InCutsean);
        Ixravia.Play("Touh");
        yield return new WaitForSeconds(2);
        faal.SetActive(true);
        girfaal.SetActive(false);
        // sabz1 returns to InGame straight after the switch and never disables this object, so it
        // can run again.
        _GameManager.GetState(GameState.InGame);

    }
    public IEnumerator Get2()
    {
        _GameManager.GetState(GameState.InCutsean);
        Ixravia.Play("Touh");
        yield return new WaitForSeconds(2);
        _GetKey.Key2.SetActive(true);
        Dar.SetActive(true);
        Wall.SetActive(false);
        yield return new WaitForSeconds(1.5f);
        _GameManager.GetState(GameState.InGame);
        gameObject.SetActive(false);
    }
    public IEnumerator Get3()
    {
        _GameManager.GetState(GameState.InCutsean);
        Ixravia.Play("Touh");
        yield return new WaitForSeconds(2);
        // Each run flips Cherag, so two interactions restore it.
        if (_GetKey.Cherag.activeSelf==false)
        {
            _GetKey.Cherag.SetActive(true);
        }
        else if (_GetKey.Cherag.activeSelf == true)
        {
            _GetKey.Cherag.SetActive(false);
        }
        yield return new WaitForSeconds(1.5f);
        _GameManager.GetState(GameState.InGame);
    }
    public IEnumerator Get4()
    {

        // When ImagKlid is inactive, nothing happens and the game state never changes.
        if(ImagKlid.activeSelf)
        {
            Cutsen.SetActive(true);
            yield return new WaitForSeconds(1f);
            gameObject.SetActive(false);

        }
    }
    public IEnumerator Get5()
    {
        _GameManager.GetState(GameState.InCutsean);
        Ixravia.Play("Touh");
        yield return new WaitForSeconds(2);
        // Get5 takes back the Key2 object that Get2 showed.
        _GetKey.Key2.SetActive(false);
        faal.SetActive(true);
        girfaal.SetActive(false);
        yield return new WaitForSeconds(1.5f);
        _GameManager.GetState(GameState.InGame);
        gameObject.SetActive(false);
    }
    public IEnumerator Door()
    {
        _GameManager.GetState(GameState.InCutsean);
        Ixravia.Play("key");
        // Door waits 3.5 seconds so the "key" animation can play before the wall opens.
        yield return new WaitForSeconds(3.5f);
        Wall.SetActive(false);
        Darb.Play("Darb");
        girfaal.SetActive(false);
        yield return new WaitForSeconds(1.5f);
        _GameManager.GetState(GameState.InGame);
        Key.SetActive(false);
        Dar.SetActive(false);
        girfaal.SetActive(false);


    }
}
