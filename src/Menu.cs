/*
 * Runs the main menu. Start makes sure one GameManager exists, then starts a timed chain: after
 * three seconds touches are enabled, and three seconds later the promo picture gets a texture from
 * the network or a default resource. On_TouchStart then acts on the touched object's name.
 */
using UnityEngine;
using System.Collections;

public class Menu : MonoBehaviour {
	
	public GameObject unibill;

	public GameObject[] bouton;
	public string urlmarket;
	
	/// <summary>
	/// Touches are ignored until WaitAndEnableMenu sets this after its three-second wait.
	/// </summary>
	public bool ready = false;
	
	// Use this for initialization
	public void Start () {
	bouton = GameObject.FindGameObjectsWithTag("Player");
	urlmarket= GameManager.AutoPromoMarketUrl;
    
    GameObject go = (GameObject)Resources.Load("GameManager");
      // The prefab is instantiated only when no object named GameManager is found, and the clone
      // is renamed so that later loads of the menu find it and skip this step.
      if(GameObject.Find("GameManager")==null)
      {
      Object b=Instantiate(go);
	  b.name="GameManager";
	  
	  }
      menuintro();
      StartCoroutine("WaitAndEnableMenu");
	
	}
	public IEnumerator  WaitAndEnableMenu() {

		
		yield return new WaitForSeconds (3);
				
				ready = true;
				StartCoroutine("promopic");
				

	}
	
	// Update is called once per frame
	public void Update () {
	}
	 public IEnumerator promopic() {

		
		yield return new WaitForSeconds (3);
	
		// This lookup runs six seconds after Start: three seconds here plus three in
		// WaitAndEnableMenu.
		GameObject promo = GameObject.Find("Camera/promo");
		
		
		if (GameManager.hasNetwork == true) {
			promo.renderer.sharedMaterial.mainTexture = GameManager.loadedtexture.texture;
				Debug.Log ("Network Loading External promo pic");
			}
			else {
			
			
				promo.renderer.sharedMaterial.mainTexture =(Resources.Load("DefaultPromoPic") as Texture);
				Debug.Log ("No Network assignin default promo pic");
			}
		
		
		
	}
	 public void menuintro() {
	for (var index = 0; index < bouton.Length; index++) 
	{
				var bt = bouton[index];
				var endX = Random.Range(-10,20);
				var endy = Random.Range(-10,20);
				

			}
	}
	
	  public IEnumerator On_TouchStart(Gesture gesture) {
	
		if(gesture.pickObject!=null&&ready==true)
		{
			// Touching the object named 1 ends the coroutine without doing anything.
			if (gesture.pickObject.name == "1") {
			
				yield break;
			}
			
			if (gesture.pickObject.name == "start") {
				
				// LoadLevel switches the scene at the end of the frame, so the flag on the next
				// line is still set.
				Application.LoadLevel("level");
				GameManager.chart=true;
				
				
				
			}
			else if(gesture.pickObject.name == "facebook"){
				Application.OpenURL ("https://www.facebook.com/pages/SampleGames/100000000000000");
				yield return new WaitForSeconds (1);
			}
			else if(gesture.pickObject.name == "twiter"){
				Application.OpenURL ("https://twitter.com/SampleGames");
				
			}
			else if(gesture.pickObject.name == "chart"){
				
				GameManager.chartshow ();

			}
			else if(gesture.pickObject.name == "admob"){
				
				GameManager.admobshow();

			}
			else if(gesture.pickObject.name == "more"){
				
				GameManager.ShowAppWall();

			}
			else if(gesture.pickObject.name=="promo")
			{
				Application.OpenURL(urlmarket);
			}				
			else if (gesture.pickObject.name == "unibill") {
				
			}

		}
		
	}
}
