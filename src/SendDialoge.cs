/*
 * Each SND call writes the next MyDialoge line into the shared Getdialog text and restarts its
 * two-second display.
 */
using UnityEngine;

public class SendDialoge : MonoBehaviour
{
    public string[] MyDialoge;
    private int Namber;
    private Getdialog _Getdialog;
    // Start is called before the first frame update
    void Start()
    {
        _Getdialog = FindObjectOfType<Getdialog>();
    }

    public void SND()
    {
        // With three lines, calls show 0, 1, 2, 0. An empty array leaves the text unchanged, but
        // the box still shows.
        if(Namber < MyDialoge.Length)
        {
            _Getdialog.TxtBox.text = MyDialoge[Namber];
            Namber++;
            if (Namber >= MyDialoge.Length)
            {
                Namber = 0;
            }
        }
        _Getdialog.StopCoroutine("ShowDialog");
        _Getdialog.StartCoroutine("ShowDialog");
    }
}
