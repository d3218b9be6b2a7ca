/*
 * Declares shared UI enums: music playback mode and menu kind at global scope, plus four in
 * AnimationOrTween for trigger events and for play, enable and disable rules.
 */
using UnityEngine;
using AnimationOrTween;

public enum MusicPlayerMode {
    RandomPlay,
    NormalPlay,
}

public enum MenuType {
    MainMenu,
    GameMenu,
}

namespace AnimationOrTween {
    public enum Trigger {
        OnClick,
        OnHover,
        OnPress,
        OnHoverTrue,
        OnHoverFalse,
        OnPressTrue,
        OnPressFalse,
        OnActivate,
        OnActivateTrue,
        OnActivateFalse,
        OnDoubleClick,
        OnSelect,
        OnSelectTrue,
        OnSelectFalse
    }

    /// <summary>
    /// Explicit values give Reverse and Forward opposite signs, with Toggle at zero.
    /// </summary>
    public enum Direction {
        Reverse = -1,
        Toggle = 0,
        Forward = 1,
    }

    public enum EnableCondition {
        DoNothing = 0,
        EnableThenPlay = 1,
    }

    /// <summary>
    /// Each disable rule's value matches the sign of the Direction it follows, and DoNotDisable is
    /// zero.
    /// </summary>
    public enum DisableCondition {
        DisableAfterReverse = -1,
        DoNotDisable = 0,
        DisableAfterForward = 1,
    }
}
