// Stand-in for the Unity engine: the members the scripts and the start call.
namespace UnityEngine;

using System.Collections.Generic;
using System.Linq;
using System.Reflection;

public static class Time
{
	public static float time;
}

public class Component
{
	protected static readonly List<Component> all = new ();
	public GameObject gameObject;
	public Component ()
	{
		all.Add (this);
	}
	public Transform transform => gameObject;
	public T GetComponent<T> () => all.Where (c => c.gameObject == gameObject).OfType<T> ().FirstOrDefault ();
	public static T FindObjectOfType<T> () => all.OfType<T> ().LastOrDefault ();
	public void SendMessage (string method, params object[] args)
	{
		foreach (var c in all.Where (c => c.gameObject == gameObject).ToList ())
			c.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (c, args);
	}
}

public class Transform : Component
{
	public Transform parent;
	public System.Numerics.Vector3 position;
	public Transform GetChild (int index) => all.OfType<Transform> ().Where (t => t.parent == this).ElementAt (index);
}

public class GameObject : Transform
{
	public string name, tag;
	public bool activeSelf = true;
	public GameObject (string name = null)
	{
		gameObject = this;
		this.name = name;
	}
	public void SetActive (bool value) => activeSelf = value;
}

public class MonoBehaviour : Component
{
	public static void print (object message) => System.Console.WriteLine (message);
	public void Invoke (string method, float delay)
	{
		// Runs the method at once and moves Time.time ahead, unlike Unity, which waits for the
		// delay.
		Time.time += delay;
		SendMessage (method);
	}
}

public class Animator : Component
{
	public bool enabled = true;
	public string state;
	public void Play (string stateName) => state = stateName;
}

public class Collider : Component
{
}

public class ParticleSystem
{
	public bool isPlaying = true;
	public void Play () => isPlaying = true;
	public void Stop () => isPlaying = false;
}
