using System;
using System.Globalization;
using UnityEngine;

// Each line of standard input is one frame: "tilt X Y Z" sets the accelerometer, any other line is a
// message sent to the scene's objects, with an optional true or false. A status line follows each frame.
Scene scene = new Scene();
string line;
while((line = Console.ReadLine()) != null) {
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if(words.Length == 4 && words[0] == "tilt") {
        Input.acceleration = new Vector3(float.Parse(words[1], CultureInfo.InvariantCulture),
            float.Parse(words[2], CultureInfo.InvariantCulture), float.Parse(words[3], CultureInfo.InvariantCulture));
    } else if(words.Length > 0) {
        scene.Send(words[0], words.Length > 1 ? bool.Parse(words[1]) : null);
    }
    scene.Frame();

    Weapon weapon = scene.weapon;
    Console.WriteLine("state " + Menu.Instance.state + " | level " + (scene.selectLevel.levelIndex + 1)
        + " | weapon " + (weapon.isActivated ? "on" : "off") + " | effect " + (weapon.effect.activeSelf ? "shown" : "hidden")
        + " | laser " + (weapon.laserSprite.sprite2D == null ? "none" : weapon.laserSprite.sprite2D.name)
        + (weapon.laserSprite.gameObject.activeSelf ? " shown" : " hidden"));
}
