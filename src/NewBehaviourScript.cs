using UnityEngine;

/// <summary>
/// Puts the game into the cutscene state when this object starts, which blocks clicks and Escape
/// pausing.
/// </summary>
public class NewBehaviourScript : MonoBehaviour
{
    private GameManager _GameManager;
    // Start is called before the first frame update
    void Start()
    {
        _GameManager = FindObjectOfType<GameManager>();
        _GameManager.GetState(GameState.InCutsean);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
