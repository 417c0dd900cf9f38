using UnityEngine;

public class autorotate : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	Vector3 angles = transform.rotation.eulerAngles;
	// Half a degree per frame ties spin to frame rate: 30 degrees per second at 60 fps.
	angles.z+=0.5f;
	transform.rotation = Quaternion.Euler(angles);
	}
}
