/*
 * Drives a level picker that keeps an array of level objects and shows one at a time, cycles
 * through them with wrap-around, and on load switches the menu state to Game, swaps the containers
 * and passes a level index to Main. Awake sets the static Instance, and Start opens the picker at
 * once.
 */
using UnityEngine;

public class SelectLevel : MonoBehaviour {
    public static SelectLevel Instance;

    public GameObject mainMenuContainer;
    public GameObject levelSelectContainer;
    public GameObject gameContainer;

    public GameObject[] levels;

    public int levelIndex;
    public int maxLevelIndex;
    public int prevLevelIndex;

    void Awake() {
        Instance = this;
        // maxLevelIndex is the last valid index, so five levels give 4; levels must not be empty,
        // since levels[0] is shown here.
        maxLevelIndex = levels.Length - 1;
        levels[0].SetActive(true);
    }

    void Start() {
        ShowLevelSelect();
    }

    void Update() {

    }

    public void SwitchLeft() {
        prevLevelIndex = levelIndex;
        // Wraps from the first level to the last: with maxLevelIndex 4, index 0 becomes 4.
        if(levelIndex == 0) {
            levelIndex = maxLevelIndex;
        }else {
            levelIndex--;
        }
        levels[levelIndex].SetActive(true);
        levels[prevLevelIndex].SetActive(false);
    }

    public void SwitchRight() {
        prevLevelIndex = levelIndex;
        levels[levelIndex].SetActive(false);
        // Wraps from the last level back to index 0.
        if(levelIndex == maxLevelIndex) {
            levelIndex = 0;
        } else {
            levelIndex++;
        }
        levels[levelIndex].SetActive(true);
        levels[prevLevelIndex].SetActive(false);
    }

    public void ShowLevelSelect() {
        // Records LevelSelect on the Menu singleton and shows the picker in place of the game
        // view.
        Menu.Instance.state = MenuState.LevelSelect;
        levelSelectContainer.SetActive(true);
        gameContainer.SetActive(false);
    }

    public void CloseLevelSelect() {
        Menu.Instance.state = MenuState.Game;
        levelSelectContainer.SetActive(false);
        gameContainer.SetActive(true);
    }

    /// <summary>
    /// Loads whichever level SwitchLeft or SwitchRight last selected; the numbered variants below
    /// ignore levelIndex and pass fixed indices 0 to 5.
    /// </summary>
    public void LoadLevel() {
        CloseLevelSelect();
        Main.Instance.LoadLevel(levelIndex);
    }

    public void LoadLevel1() {
        CloseLevelSelect();
        Main.Instance.LoadLevel(0);
    }

    public void LoadLevel2() {
        CloseLevelSelect();
        Main.Instance.LoadLevel(1);
    }

    public void LoadLevel3() {
        CloseLevelSelect();
        Main.Instance.LoadLevel(2);
    }

    public void LoadLevel4() {
        CloseLevelSelect();
        Main.Instance.LoadLevel(3);
    }

    public void LoadLevel5() {
        CloseLevelSelect();
        Main.Instance.LoadLevel(4);
    }

    public void LoadLevel6() {
        CloseLevelSelect();
        Main.Instance.LoadLevel(5);
    }

}
