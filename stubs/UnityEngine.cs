// Stand-in for the Unity engine: only the members the game's scripts and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class Object
{
	public static Object FindObjectOfType(Type type) => FindObjectsOfType(type).FirstOrDefault();
	/// <summary>
	/// Includes objects made inactive by SetActive(false), while Unity leaves inactive objects out.
	/// </summary>
	public static Object[] FindObjectsOfType(Type type) => GameObject.Scene.SelectMany(go => go.components).Where(type.IsInstanceOfType).ToArray();
	public static void Destroy(Object obj) => GameObject.Scene.Remove(obj as GameObject);
	public static void DontDestroyOnLoad(Object obj) { }
}

public class GameObject : Object
{
	public static List<GameObject> Scene = new();
	internal List<Component> components = new();
	public string tag;
	public bool activeInHierarchy = true;
	public Transform transform;

	public GameObject(string name = null)
	{
		transform = AddComponent<Transform>();
		Scene.Add(this);
	}
	public void SetActive(bool value) => activeInHierarchy = value;
	public T AddComponent<T>() where T : Component, new()
	{
		var component = new T { gameObject = this };
		components.Add(component);
		return component;
	}
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	public static GameObject[] FindGameObjectsWithTag(string tag) => Scene.Where(go => go.tag == tag).ToArray();
	public bool CompareTag(string tag) => this.tag == tag;
	/// <summary>
	/// A method that no component has is skipped silently, while Unity by default logs an error
	/// when nothing receives the message.
	/// </summary>
	public void SendMessage(string methodName, object value = null)
	{
		foreach (var component in components)
			component.GetType().GetMethod(methodName, Instance | Public | NonPublic)
				?.Invoke(component, value == null ? null : new[] { value });
	}
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
	/// <summary>
	/// Looks only at the object's own components, while Unity also searches its children.
	/// </summary>
	public T GetComponentInChildren<T>() => GetComponent<T>();
}

public class Transform : Component { public Vector3 position; public Quaternion rotation; }
public struct Vector3 { public float x; }
public struct Quaternion { }

public class MonoBehaviour : Component { public void StopCoroutine(string methodName) { } }
public class Collider : Component { }

public class Animator : Component
{
	public Dictionary<string, bool> parameters = new();
	public void SetTrigger(string name) => parameters[name] = true;
	public void SetBool(string name, bool value) => parameters[name] = value;
}

public enum RigidbodyConstraints { None, FreezePosition }
public class Rigidbody : Component { public RigidbodyConstraints constraints; }

public class AudioClip : Object { }
public class AudioSource : Component
{
	public AudioClip clip;
	public float volume;
	public bool isPlaying;
	public void Play() => isPlaying = true;
}
public static class AudioListener { public static bool pause; }

public static class PlayerPrefs
{
	static Dictionary<string, string> values = new();
	public static string GetString(string key) => values.GetValueOrDefault(key, "");
	public static void SetString(string key, string value) => values[key] = value;
}
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
