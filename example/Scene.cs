using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the engine's part: builds the scene's objects, sets their fields as the scene would, sends
/// Awake to every object, then Start, and Update each frame.
/// </summary>
public class Scene {
    public List<GameObject> objects = new List<GameObject>();

    public Main main;
    public Weapon weapon;
    public SelectLevel selectLevel;

    public Scene() {
        Add("Menu").AddComponent<Menu>();
        main = Add("Main").AddComponent<Main>();
        main.attackSound = Add("AttackSound").AddComponent<AudioSource>();
        main.activationSound = Add("ActivationSound").AddComponent<AudioSource>();
        main.offSound = Add("OffSound").AddComponent<AudioSource>();

        weapon = Add("Weapon").AddComponent<Weapon>();
        weapon.effect = Add("Effect");
        weapon.effect.SetActive(false);
        weapon.laserSprite = Add("Laser").AddComponent<UI2DSprite>();
        main.weapon = weapon;

        selectLevel = Add("SelectLevel").AddComponent<SelectLevel>();
        selectLevel.levelSelectContainer = Add("LevelSelectContainer");
        selectLevel.gameContainer = Add("GameContainer");
        selectLevel.levels = new GameObject[6];
        main.laserSprites = new Sprite[6];
        for(int i = 0; i < 6; i++) {
            selectLevel.levels[i] = Add("Level" + (i + 1));
            selectLevel.levels[i].SetActive(false);
            main.laserSprites[i] = new Sprite { name = "Laser" + (i + 1) };
        }

        Send("Awake");
        Send("Start");
    }

    private GameObject Add(string name) {
        GameObject gameObject = new GameObject(name);
        objects.Add(gameObject);
        return gameObject;
    }

    /// <summary>
    /// Sends a message to every object, as a button, a touch or the engine would.
    /// </summary>
    public void Send(string methodName, object value = null) {
        foreach(GameObject gameObject in objects) {
            gameObject.SendMessage(methodName, value);
        }
    }

    public void Frame() {
        Time.time += 1.0f / 60.0f;
        Send("Update");
    }
}
