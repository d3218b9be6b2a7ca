/*
 * Checks the menu, level carousel and weapon by driving a fresh Scene through messages and frames,
 * then reading its fields and the captured console. The constructor resets the static
 * accelerometer, routes console output into a StringWriter and builds the scene, whose Awake
 * points the Instance singletons at this scene's objects.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// One class: the game's Instance singletons and the stand-in's statics are shared, so these run one at a time.
public class GameTests {
    private StringWriter log = new StringWriter();
    private Scene scene;

    public GameTests() {
        // Input.acceleration is static, so a tilt left by an earlier test would leak into this
        // one's first Update.
        Input.acceleration = Vector3.zero;
        Console.SetOut(log);
        scene = new Scene();
    }

    private string Frame(string message = null, object value = null) {
        // Cleared first, so the returned text holds only what this message and the following
        // Update logged.
        log.GetStringBuilder().Clear();
        if(message != null) {
            scene.Send(message, value);
        }
        scene.Frame();
        return log.ToString();
    }

    [Fact]
    public void CarouselWrapsAndShowsOneLevel() {
        // From index 0, moving left wraps to the last of the six levels, index 5, and only that
        // level is shown.
        Frame("SwitchLeft");
        Assert.Equal(5, scene.selectLevel.levelIndex);
        Assert.Equal(new[] { false, false, false, false, false, true }, scene.selectLevel.levels.Select(level => level.activeSelf));
        Frame("SwitchRight");
        Assert.Equal(0, scene.selectLevel.levelIndex);
        Assert.Equal(new[] { true, false, false, false, false, false }, scene.selectLevel.levels.Select(level => level.activeSelf));
    }

    [Fact]
    public void LoadingALevelPutsItsWeaponInPlay() {
        Assert.Equal(MenuState.LevelSelect, Menu.Instance.state);
        Assert.True(scene.selectLevel.levelSelectContainer.activeSelf);
        Assert.False(scene.selectLevel.gameContainer.activeSelf);

        // The press turns the weapon on, so the later asserts show that loading a level turns it
        // off again; SwitchRight moves to index 1, whose sprite is Laser2.
        Frame("OnPress", true);
        Frame("SwitchRight");
        Frame("LoadLevel");
        Assert.Equal(MenuState.Game, Menu.Instance.state);
        Assert.False(scene.selectLevel.levelSelectContainer.activeSelf);
        Assert.True(scene.selectLevel.gameContainer.activeSelf);
        Assert.False(scene.weapon.isActivated);
        Assert.False(scene.weapon.effect.activeSelf);
        Assert.Equal("Laser2", scene.weapon.laserSprite.sprite2D.name);

        // Each LoadLevelN message, sent from the level select, is expected to load sprite N-1.
        for(int level = 1; level <= 6; level++) {
            Frame("ShowLevelSelect");
            Frame("LoadLevel" + level);
            Assert.Equal(MenuState.Game, Menu.Instance.state);
            Assert.Same(scene.main.laserSprites[level - 1], scene.weapon.laserSprite.sprite2D);
        }
    }

    [Fact]
    public void TouchTogglesTheWeaponOnPressOnly() {
        Assert.Equal("Playing ActivationSound" + Environment.NewLine, Frame("OnPress", true));
        Assert.True(scene.weapon.isActivated);
        Assert.True(scene.weapon.effect.activeSelf);

        // A release logs nothing and leaves the weapon on: only presses toggle it.
        Assert.Equal("", Frame("OnPress", false));
        Assert.True(scene.weapon.isActivated);

        Assert.Equal("Playing OffSound" + Environment.NewLine, Frame("OnPress", true));
        Assert.False(scene.weapon.isActivated);
        Assert.False(scene.weapon.effect.activeSelf);
    }

    [Fact]
    public void ShakeAttacksOnlyWhileTheWeaponIsOn() {
        Input.acceleration = new Vector3(0, 3, 0);
        Assert.Equal("", Frame());

        Input.acceleration = Vector3.zero;
        Frame("OnPress", true);
        Input.acceleration = new Vector3(0, 3, 0);
        string output = Frame();
        Assert.Contains("Playing AttackSound", output);
        Assert.Contains("Shake event detected", output);
    }

    [Fact]
    public void ASteadyReadingStopsAttackingOnceSmoothed() {
        Frame("OnPress", true);
        Input.acceleration = new Vector3(0, 3, 0);
        // A constant y of 3 for 119 frames is expected to leave the 120th frame silent.
        for(int frame = 1; frame < 120; frame++) {
            Frame();
        }
        Assert.Equal("", Frame());
    }

    [Fact]
    public void LaserShowsAndHidesAndResetTurnsTheWeaponOff() {
        Frame("LaserActive", false);
        Assert.False(scene.weapon.laserSprite.gameObject.activeSelf);
        Frame("LaserActive", true);
        Assert.True(scene.weapon.laserSprite.gameObject.activeSelf);

        Frame("OnPress", true);
        scene.weapon.Reset();
        Assert.False(scene.weapon.isActivated);
        Assert.False(scene.weapon.effect.activeSelf);
    }
}
