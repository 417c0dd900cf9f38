/*
 * A component holding one speed value, 1 by default, placed on the camera.
 */
using UnityEngine;

public class ScrollSettings : MonoBehaviour {

	public float speed = 1;
}
