/*
 * Empty MonoBehaviour; calling its public Main method does nothing.
 */
using UnityEngine;

public class J_EasyButtonTemplate : MonoBehaviour {

	public void Main () {
	
	}
}
