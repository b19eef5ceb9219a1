/*
 * ShowDialog shows DialogeBox for two seconds of scaled time; SendDialoge restarts it by name.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Getdialog : MonoBehaviour
{
    public Text TxtBox;
    public GameObject DialogeBox;

    public IEnumerator ShowDialog()
    {
        DialogeBox.SetActive(true);
        yield return new WaitForSeconds(2f);
        DialogeBox.SetActive(false);
    }
}
