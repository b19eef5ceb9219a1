using UnityEngine;

/// <summary>
/// Clicking anywhere hides this object and the one in slow, and passes InCutsean to the
/// GameManager.
/// </summary>
public class BTN : MonoBehaviour
{
    private GameManager _GameManager;
    public GameObject slow;
    // Start is called before the first frame update
    void Start()
    {
        // The lookup runs once, so exactly one GameManager is expected in the scene.
        _GameManager = FindObjectOfType<GameManager>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // This object deactivates itself last, so Update stops polling after the first click.
            slow.SetActive(false);
            _GameManager.GetState(GameState.InCutsean);
            gameObject.SetActive(false);
        }
    }
}
