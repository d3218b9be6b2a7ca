using UnityEngine;

/// <summary>
/// Puts the loaded level's weapon in play and plays the weapon's sounds.
/// </summary>
public class Main : MonoBehaviour {
    public static Main Instance;

    public Weapon weapon;
    public Sprite[] laserSprites;

    public AudioSource attackSound;
    public AudioSource activationSound;
    public AudioSource offSound;

    void Awake() {
        Instance = this;
    }

    public void LoadLevel(int levelIndex) {
        weapon.Reset();
        weapon.SetLaserSprite(laserSprites[levelIndex]);
    }

    public void PlayAttackSound() {
        attackSound.Play();
    }

    public void PlayActivationSound() {
        activationSound.Play();
    }

    public void PlayOffSound() {
        offSound.Play();
    }
}
