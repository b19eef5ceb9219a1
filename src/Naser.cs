/*
 * Move is one fixed sequence: it enables Hack and Hack2, then switches naser and Hedayat between
 * Animator states with scaled waits. It enables mard1 at 30 seconds and zan1 at 39 seconds. The
 * last naser state starts 55 seconds in.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Naser : MonoBehaviour
{
    public Animator naser,Hedayat;
    public GameObject zan1, mard1,Hack,Hack2;


    // Start is called before the first frame update
    void Start()
    {
    }
    public IEnumerator Move()
    {

        Hack.SetActive(true);
        Hack2.SetActive(true);
        naser.Play("Naserist");
        yield return new WaitForSeconds(5);
        naser.Play("Naser1");
        Hedayat.Play("rast");
        yield return new WaitForSeconds(7.5f);
        naser.Play("Naserist");
        yield return new WaitForSeconds(3);
        naser.Play("Nasertern");
        yield return new WaitForSeconds(2);
        naser.Play("Naserist2");
        yield return new WaitForSeconds(5);
        Hedayat.Play("rast 2");
        naser.Play("Naser1");
        yield return new WaitForSeconds(7.5f);
        mard1.SetActive(true);
        naser.Play("Naserist");
        yield return new WaitForSeconds(2);
        naser.Play("Nasertern");
        yield return new WaitForSeconds(2);
        naser.Play("Naserist2");
        yield return new WaitForSeconds(5);
        Hedayat.Play("rast 3");
        zan1.SetActive(true);
        naser.Play("Naser1");
        // This 12-second wait is the longest. It follows zan1 appearing and Hedayat playing "rast
        // 3".
        yield return new WaitForSeconds(12);
        naser.Play("Naserist");
        yield return new WaitForSeconds(2);
        naser.Play("Nasertern");
        yield return new WaitForSeconds(2);
        naser.Play("Naserist2");

    }
}
