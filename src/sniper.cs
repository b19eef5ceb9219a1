using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Enables Slow five scaled seconds after start.
/// </summary>
public class sniper : MonoBehaviour
{
    public GameObject Slow;
    public IEnumerator snip()
    {
        yield return new WaitForSeconds(5);
        Slow.SetActive(true);    
    }
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine("snip");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
