// Stand-in for the Unity engine and the Android activity: what src/ and the start call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { D, Escape }

public static class Input
{
	internal static KeyCode? key;
	public static bool GetKeyDown (KeyCode key) => Input.key == key;
}

public class Object
{
	internal static List<MonoBehaviour> running = new ();
	/// <summary>
	/// This stub only checks for null, unlike Unity, where a destroyed object also converts to
	/// false.
	/// </summary>
	public static implicit operator bool (Object o) => o != null;
	// No scene is ever unloaded here: nothing to do.
	public static void DontDestroyOnLoad (Object o) { }
	public static void DestroyImmediate (Object o) => running.RemoveAll (c => c.gameObject == o);
	public static T FindObjectOfType<T> () where T : Object => running.Find (c => c is T) as T;
}

public class GameObject : Object
{
	public bool activeSelf = true;
	public void SetActive (bool value) => activeSelf = value;
	public T AddComponent<T> () where T : MonoBehaviour, new ()
	{
		var c = new T { gameObject = this };
		running.Add (c);
		c.Run ("Awake");
		c.Run ("OnEnable");
		return c;
	}
}

public class MonoBehaviour : Object
{
	static List<(DateTime at, Action run)> invokes = new ();
	bool started;
	public GameObject gameObject;
	internal void Run (string method) => GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, null);
	public void Invoke (string method, float seconds) => invokes.Add ((DateTime.Now.AddSeconds (seconds), () => Run (method)));

	public static void Frame (KeyCode? key)
	{
		Input.key = key;
		foreach (var c in running.ToArray ()) {
			if (!c.started)
				c.Run ("Start");
			c.started = true;
			c.Run ("Update");
		}
		var due = invokes.FindAll (i => i.at <= DateTime.Now);
		invokes.RemoveAll (due.Contains);
		due.ForEach (i => i.run ());
	}
}

public static class PlayerPrefs
{
	static Dictionary<string, int> ints = new ();
	public static int GetInt (string key) => ints.GetValueOrDefault (key);
	public static void SetInt (string key, int value) => ints[key] = value;
	public static void DeleteAll () => ints.Clear ();
}

public static class Debug
{
	public static void LogWarning (object message) => Console.WriteLine (message);
}

public static class Application
{
	public static void Quit () => Environment.Exit (0);
}

public class AndroidJavaObject : IDisposable
{
	/// <summary>
	/// This stub only prints the method name, while Unity would call that Java method.
	/// </summary>
	public void Call (string method) => Console.WriteLine ("activity: " + method);
	public void Dispose () { }
}

public class AndroidJavaClass : AndroidJavaObject
{
	public AndroidJavaClass (string name) { }
	/// <summary>
	/// This stub returns a new T, unlike Unity, which reads the named static Java field.
	/// </summary>
	public T GetStatic<T> (string field) where T : new () => new T ();
}
