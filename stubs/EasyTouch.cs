// Stand-in for the EasyTouch asset: a finger down reaches the scene as On_TouchStart, unless a reserved area holds it.
using System.Collections.Generic;
using UnityEngine;

public record Gesture(GameObject pickObject);

public class EasyTouch : MonoBehaviour {
	static List<Rect> reserved = new();
	static bool isReserved;
	public static void AddReservedGuiArea(Rect area) => reserved.Add(area);
	public static void SetIsReservedArea(bool on) => isReserved = on;
	public static void TouchStart(float x, float y, GameObject pickObject) {
		if (isReserved && reserved.Exists(r => x >= r.x && x < r.x + r.width && y >= r.y && y < r.y + r.height)) return;
		Engine.Broadcast("On_TouchStart", new Gesture(pickObject));
	}
}
