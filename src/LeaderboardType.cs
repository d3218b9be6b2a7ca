/// <summary>
/// Two values, Numeric and Timer, with default integers 0 and 1.
/// </summary>
public enum LeaderboardType
{
    Numeric,

    Timer
}
