// Stand-in for NGUI, which no registry serves: only the member that Weapon calls.
using UnityEngine;

public class UI2DSprite : MonoBehaviour {
    public Sprite sprite2D;
}
