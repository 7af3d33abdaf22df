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
