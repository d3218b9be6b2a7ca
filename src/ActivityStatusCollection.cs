/// <summary>
/// Three values, Idle, Move and Push, numbered 0 to 2 by default.
/// </summary>
public enum ActivityStatusCollection {
    Idle,
    Move,
    Push,

}
