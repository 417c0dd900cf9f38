/*
 * Start places the object at a bottom screen corner, eight units in front of the MainCamera-tagged
 * camera: bottom-left for type 1, bottom-right for type 2; any other type leaves it where it is.
 */
using UnityEngine;

public class ScreenAnchor : MonoBehaviour {

public int type;

private Camera cam;
	// Use this for initialization
	public void Start () {
	
		    cam = GameObject.FindGameObjectWithTag("MainCamera").camera;

      
    
      if (type == 1)
      {
         transform.position = cam.ScreenToWorldPoint(new Vector3(0, 0, 8));
      }
      else if(type == 2)
      {
        transform.position = cam.ScreenToWorldPoint(new Vector3(Screen.width, 0, 8));
      }
	}
	
	public void Main () {
	
	}
}
