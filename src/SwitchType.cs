/// <summary>
/// OneSide is zero, the default for an unassigned field.
/// </summary>
public enum SwitchType {
    OneSide,
    BothSides,
}
