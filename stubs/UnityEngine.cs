// Stand-in for the Unity engine: a plain host that lets the project's code run, not a rebuild of Unity.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

public class Object {
	public string name;
	public bool kept;
	public static Object Instantiate(Object original) {
		var copy = new GameObject(original.name + "(Clone)");
		foreach (var c in ((GameObject)original).components) copy.AddComponent(c.GetType());
		return copy;
	}
	public static void DontDestroyOnLoad(Object target) => target.kept = true;
}

public class GameObject : Object {
	public static List<GameObject> scene = new();
	public List<MonoBehaviour> components = new();
	public string tag;
	public Transform transform = new();
	public GameObject(string name, bool inScene = true) { this.name = name; if (inScene) scene.Add(this); }
	public MonoBehaviour AddComponent(Type type) {
		var c = (MonoBehaviour)Activator.CreateInstance(type);
		c.gameObject = this;
		components.Add(c);
		// Start runs here right after Awake, while Unity delays it until just before the
		// component's first Update.
		c.SendMessage("Awake");
		c.SendMessage("Start");
		return c;
	}
	public MonoBehaviour GetComponent(string typeName) => components.Find(c => c.GetType().Name == typeName);
	public Camera camera => GetComponent("Camera") as Camera;
	public Renderer renderer => GetComponent("Renderer") as Renderer;
	public static GameObject Find(string path) => scene.Find(g => g.name == path.Split('/')[^1]);
	public static GameObject FindGameObjectWithTag(string tag) => scene.Find(g => g.tag == tag);
	public static GameObject[] FindGameObjectsWithTag(string tag) => scene.FindAll(g => g.tag == tag).ToArray();
}

public class MonoBehaviour : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public void StartCoroutine(string method) => SendMessage(method);
	public void SendMessage(string method, object argument = null) {
		var m = GetType().GetMethod(method);
		// Only public methods are found, unlike Unity, and a returned coroutine runs to its end at
		// once, so its yields take no time.
		if (m?.Invoke(this, m.GetParameters().Length > 0 ? new[] { argument } : null) is IEnumerator e) while (e.MoveNext()) ;
	}
}

public static class Engine {
	public static void Frame(float deltaTime) {
		Time.deltaTime = deltaTime;
		Broadcast("Update");
	}
	public static void Broadcast(string method, object argument = null) {
		foreach (var g in GameObject.scene.ToArray()) foreach (var c in g.components.ToArray()) c.SendMessage(method, argument);
	}
}

public static class Resources {
	public static Object Load(string path) {
		var type = Type.GetType(path);
		if (type == null) return new Texture { name = path };
		var prefab = new GameObject(path, false);
		prefab.components.Add((MonoBehaviour)Activator.CreateInstance(type));
		return prefab;
	}
}

public static class Application {
	public static void LoadLevel(string name) {
		GameObject.scene.RemoveAll(g => !g.kept);
		Debug.Log("LoadLevel " + name);
	}
	public static void OpenURL(string url) => Debug.Log("OpenURL " + url);
}

public class Camera : MonoBehaviour {
	public static Camera main => GameObject.FindGameObjectWithTag("MainCamera").camera;
	/// <summary>
	/// A fixed division by 100 rather than Unity's camera projection, so the 800 by 480 screen
	/// spans 8 by 4.8 units.
	/// </summary>
	public Vector3 ScreenToWorldPoint(Vector3 p) => new(p.x / 100, p.y / 100, p.z);
}

public class Renderer : MonoBehaviour { public Material sharedMaterial = new(); }
public class Material { public Texture mainTexture; }
public class Texture : Object { }
public class WWW { public Texture texture; }
public class Transform { public Vector3 position; public Quaternion rotation; }
public record struct Vector3(float x, float y, float z);
public record struct Quaternion(Vector3 eulerAngles) { public static Quaternion Euler(Vector3 euler) => new(euler); }
public record struct Rect(float x, float y, float width, float height);
public record WaitForSeconds(float seconds);
public static class Screen { public static int width = 800, height = 480; }
public static class Time { public static float deltaTime; }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
}
