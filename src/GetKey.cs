/*
 * Holds shared key objects; card and card2 reveal a key image and set KeyFaal.
 */
using UnityEngine;

public class GetKey : MonoBehaviour
{
    public GameObject Key1,Cherag,Key2;
    public GameObject ImgKey1,ImgKey2;
        public bool KeyFaal;

    public void card()
    {
        ImgKey1.SetActive(true);
        KeyFaal=true;
    }
    public void card2()
    {
        ImgKey2.SetActive(true);
        KeyFaal=true;
    }
}
