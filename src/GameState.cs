/// <summary>
/// Lists the five phases a running game can be in.
/// </summary>
public enum GameState
{
    InGame,
    InCutsean,
    GameOver,
    StopGame,
    SlowGame
}
