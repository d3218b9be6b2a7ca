/// <summary>
/// Four named values, LevelList to RateUs, with integers 0 to 3.
/// </summary>
public enum PlayerPrefsCollection {
    LevelList,
    LastCompletedLevel,
    SoundVolume,
    RateUs,
}
