using UnityEngine;

public class ScrollLoop : MonoBehaviour {
public ScrollSettings cams;
	// Use this for initialization
	public void Start () {
	cams = Camera.main.gameObject.GetComponent("ScrollSettings") as ScrollSettings;
	}
	
	// Update is called once per frame
	public void Update () {
	
		  Vector3 pos = transform.position;
		  pos.x = pos.x - Time.deltaTime * cams.speed;
		  transform.position = pos;
     
	   // Past x = -8 the object jumps to x = 8, repeating over a 16-unit span.
	   if (transform.position.x < -8)
	   {
		 pos = transform.position;
		 pos.x = 8;
		 transform.position = pos;
	   }
	}
}
