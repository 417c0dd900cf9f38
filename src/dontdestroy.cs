using UnityEngine;

public class dontdestroy : MonoBehaviour {

	// Use this for initialization
	public void Awake(){
	
	  // Done in Awake so the object is marked before any scene change.
	  Object.DontDestroyOnLoad(gameObject);
	
	}
	
	public void Main () {
	
	}
}
