// Stand-in for the Unity engine: only the members that the scripts and the start call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine {
	public class AddComponentMenu : Attribute {
		public AddComponentMenu(string menuName)
		{
		}
	}

	public class MonoBehaviour {
		public static void print(object message)
		{
			Debug.Log(message);
		}

		/// <summary>
		/// Runs the whole routine at once and blocks the thread for each WaitForSeconds, unlike
		/// Unity, which steps a coroutine over later frames.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
				if (routine.Current is WaitForSeconds wait)
					Thread.Sleep((int)(wait.seconds * 1000));
		}
	}

	public class WaitForSeconds {
		public float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class GameObject {
		internal static List<GameObject> scene = new List<GameObject>();
		string name;
		List<MonoBehaviour> scripts = new List<MonoBehaviour>();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name)
		{
			return scene.Find(found => found.name == name);
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T script = new T();
			scripts.Add(script);
			return script;
		}

		public T GetComponent<T>() where T : MonoBehaviour
		{
			return scripts.Find(script => script is T) as T;
		}

		/// <summary>
		/// A method that no script has is skipped silently here, unlike Unity, which logs an error
		/// by default.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (MonoBehaviour script in scripts) {
				MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				try {
					method?.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value });
				} catch (TargetInvocationException e) {
					Debug.Log(e.InnerException);
				}
			}
		}
	}

	public class Time {
		public static float deltaTime;
	}

	public class Debug {
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public class Application {
		public static string loadedLevelName = "";

		public static void LoadLevel(string name)
		{
			GameObject.scene.Clear();
			loadedLevelName = name;
		}
	}

	public class PlayerPrefs {
		static Dictionary<string, object> prefs = new Dictionary<string, object>();

		public static string GetString(string key)
		{
			return prefs.GetValueOrDefault(key) as string ?? "";
		}

		public static float GetFloat(string key)
		{
			return prefs.GetValueOrDefault(key) is float value ? value : 0;
		}

		public static void SetFloat(string key, float value)
		{
			prefs[key] = value;
		}
	}
}
