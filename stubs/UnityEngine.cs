// A stand-in for the Unity engine, not the engine.
using System.Reflection;

namespace UnityEngine;

public class Object
{
	public virtual string name { get; set; }

	/// <summary>
	/// The rotation argument is ignored here, unlike Unity, which applies it to the clone.
	/// </summary>
	public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
	{
		var g = new GameObject (original.name + "(Clone)");
		g.transform.position = position;
		g.components.AddRange (((GameObject)original).components.Select (c => (Component)c.MemberwiseClone ()));
		g.components.ForEach (c => c.gameObject = g);
		return g;
	}

	/// <summary>
	/// Removal is immediate here, and a component argument does nothing. Unity instead destroys at
	/// the end of the frame and can destroy single components.
	/// </summary>
	public static void Destroy (Object o) => GameObject.scene.Remove (o as GameObject);
}

public class GameObject : Object
{
	public static List<GameObject> scene = new ();
	public List<Component> components = new ();
	public string tag;
	public Transform transform = new ();

	public GameObject (string name)
	{
		this.name = name;
		scene.Add (this);
	}

	public T AddComponent<T> () where T : Component, new()
	{
		var c = new T { gameObject = this };
		components.Add (c);
		return c;
	}

	public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
	public static GameObject FindGameObjectWithTag (string tag) => scene.Find (g => g.tag == tag);
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public override string name { get => gameObject.name; set => gameObject.name = value; }
	public T GetComponent<T> () => gameObject.GetComponent<T> ();
}

public class MonoBehaviour : Component
{
	static HashSet<MonoBehaviour> started = new ();
	static List<(float due, MonoBehaviour b, string method)> invokes = new ();
	public void Invoke (string methodName, float time) => invokes.Add ((Time.time + time, this, methodName));

	public static void Step (float deltaTime)
	{
		Time.deltaTime = deltaTime;
		Time.time += deltaTime;
		var bs = GameObject.scene.SelectMany (g => g.components).OfType<MonoBehaviour> ().ToList ();
		bs.FindAll (started.Add).ForEach (b => Call (b, "Start"));
		bs.ForEach (b => Call (b, "FixedUpdate"));
		bs.ForEach (b => Call (b, "Update"));
		foreach (var i in invokes.ToList ())
			if (i.due <= Time.time && invokes.Remove (i))
				Call (i.b, i.method);
	}

	static void Call (MonoBehaviour b, string method)
	{
		if (GameObject.scene.Contains (b.gameObject))
			b.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (b, null);
	}
}

public class Transform
{
	public Vector3 position;
	public void Translate (Vector3 v) => position = new (position.x + v.x, position.y + v.y, position.z + v.z);
}

public class BoxCollider2D : Component
{
	public bool isTrigger;
}

public class SpriteRenderer : Component
{
	public Color color;
}

public class GUIText : Component
{
	public int fontSize;
	public string text;
}

public record struct Color (float r, float g, float b)
{
	public static Color red => new (1, 0, 0);
	public static Color cyan => new (0, 1, 1);
}

public record struct Vector2 (float x, float y)
{
	public static implicit operator Vector3 (Vector2 v) => new (v.x, v.y, 0);
}

public record struct Vector3 (float x, float y, float z)
{
	public static Vector3 left => new (-1, 0, 0);
	public static Vector3 operator * (Vector3 v, float f) => new (v.x * f, v.y * f, v.z * f);
}

public struct Quaternion
{
	public static Quaternion identity;
}

public static class Time
{
	public static float deltaTime, time;
}

public static class Screen
{
	/// <summary>
	/// The height is fixed here, unlike Unity, where it reports the actual screen height.
	/// </summary>
	public static int height = 720;
}

public static class Resources
{
	public static Dictionary<string, Object> prefabs = new ();
	/// <summary>
	/// A missing path throws here, unlike Unity, which returns null.
	/// </summary>
	public static Object Load (string path) => prefabs[path];
}

public static class PlayerPrefs
{
	public static Dictionary<string, int> ints = new ();
	public static int GetInt (string key) => ints.GetValueOrDefault (key);
}
