// Example: does the engine's part for the menu scene, with no scene file: builds it, runs frames, touches each button.
using System;
using UnityEngine;

public static class MenuScene {

	static void Add (string name, string tag, params Type[] components) {
		var go = new GameObject(name) { tag = tag };
		foreach (var c in components) go.AddComponent(c);
	}

	public static void Build () {
		Add("Camera", "MainCamera", typeof(Camera), typeof(ScrollSettings));
		// Buttons carry no component; each is only the pick object of a touch.
		foreach (var button in new[] { "facebook", "twiter", "chart", "admob", "more", "start" }) Add(button, "Player");
		Add("promo", null, typeof(Renderer));
		Add("background", null, typeof(ScrollLoop));
		Add("sun", null, typeof(autorotate));
		Add("menu", null, typeof(Menu));
		Add("EasyTouch", null, typeof(secure), typeof(dontdestroy));
	}

	public static void Main () {
		Build();
		// 100 frames of 0.02 s run two seconds of game time before any button is touched.
		for (var i = 0; i < 100; i++) Engine.Frame(0.02f);
		foreach (var name in new[] { "promo", "facebook", "twiter", "chart", "admob", "more", "start" })
			EasyTouch.TouchStart(400, 200, GameObject.Find(name));
	}
}
