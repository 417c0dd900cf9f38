/*
 * Empty MonoBehaviour; calling its public Main method does nothing.
 */
using UnityEngine;

public class J_EasyTouchTemplate : MonoBehaviour {

	public void Main () {
	
	}
}
