/*
 * Keeps the menu's state, reachable through the last-awakened instance.
 */
using UnityEngine;

public class Menu : MonoBehaviour {
    public static Menu Instance;

    public MenuState state;

    void Awake() {
        Instance = this;
    }
}
