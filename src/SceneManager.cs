using UnityEngine;

/// <summary>
/// Pause and PauseResume are separate states, so resuming can be told apart from a fresh Play.
/// </summary>
public enum GameState
{
  Initial,
  Play,
  Pause,
  PauseResume,
  GameOver
}

public enum GameType
{
  ClassicWide,
  ClassicSmall,
  ChaosWide,
  ChaosSmall
}

/// <summary>
/// Scene script that holds the scene's GameType; current is the loaded one.
/// </summary>
class SceneManager : MonoBehaviour
{
  public static SceneManager current;
  public GameType gameType;

  void Awake()
  {
    current = this;
  }

  public bool isWide()
  {
    return gameType == GameType.ClassicWide || gameType == GameType.ChaosWide;
  }
}
