/*
 * Turns a press into an on/off toggle for a weapon effect and, while on, detects shakes by
 * subtracting a low-pass filtered accelerometer reading from the raw one, playing an attack sound
 * through Main on each frame the difference is large enough.
 */
using UnityEngine;

public class Weapon : MonoBehaviour {
    public UI2DSprite laserSprite;
    public GameObject effect;

    [HideInInspector]
    public bool isActivated;
    [HideInInspector]
    public float accelerometerUpdateInterval = 1.0f / 60.0f;

    public float lowPassKernelWidthInSeconds = 1.0f;

    public float shakeDetectionThreshold = 2.0f;

    private float lowPassFilterFactor;
    private Vector3 lowPassValue = Vector3.zero;
    private Vector3 acceleration;
    private Vector3 deltaAcceleration;

    private Main main;
  
    void Start() {
        main = Main.Instance;
        // Squared so it can be compared with sqrMagnitude: the default 2 becomes 4.
        shakeDetectionThreshold *= shakeDetectionThreshold;
        lowPassValue = Input.acceleration;
        // With the defaults this is 1/60 divided by 1, about 0.0167, so the filtered value moves
        // slowly toward each reading.
        lowPassFilterFactor = accelerometerUpdateInterval / lowPassKernelWidthInSeconds;
    }

    void Update() {
        if(isActivated) {
            acceleration = Input.acceleration;
            lowPassValue = Vector3.Lerp(lowPassValue, acceleration, lowPassFilterFactor);
            deltaAcceleration = acceleration - lowPassValue;

            if(deltaAcceleration.sqrMagnitude >= shakeDetectionThreshold) {
                main.PlayAttackSound();
                Debug.Log("Shake event detected at time " + Time.time);
            }
        }
    }

    /// <summary>
    /// Only the press-down edge toggles; a release is ignored.
    /// </summary>
    void OnPress(bool isPress) {
        if(isPress) {
            isActivated = !isActivated;
            effect.SetActive(isActivated);

            if(isActivated) {
                main.PlayActivationSound();
            } else {
                main.PlayOffSound();
            }
        }
    }

    public void Reset() {
        isActivated = false;
        effect.SetActive(isActivated);
    }

    public void SetLaserSprite(Sprite newLaserSprite) {
        laserSprite.sprite2D = newLaserSprite;
    }

    public void LaserActive(bool flag) {
        laserSprite.gameObject.SetActive(flag);
    }
}
