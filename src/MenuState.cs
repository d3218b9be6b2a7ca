/// <summary>
/// Seven states; None is 0, the default for an unassigned field.
/// </summary>
public enum MenuState {
    None,
    Game,
    MainMenu,
    PauseGame,
    WinMenu,
    LooseMenu,
    LevelSelect,
}
