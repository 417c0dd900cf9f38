/*
 * Start adds a full-width reserved GUI rectangle whose top is one ninth of the screen height above
 * the bottom, and turns on EasyTouch's reserved-area checking.
 */
using UnityEngine;

public class secure : MonoBehaviour {

public EasyTouch icon;

	// Use this for initialization
	public void Start () {
	EasyTouch.AddReservedGuiArea(new Rect(0,Screen.height-Screen.height/9,Screen.width,Screen.height));
		EasyTouch.SetIsReservedArea(true);
	}
	
	 public void OnGUI () {
	 
	 }
	
	public void Main () {
	
	}
}
