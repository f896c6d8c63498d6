// Stand-in for the Unity engine: only what the scripts and the start call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class MonoBehaviour {
		/// <summary>
		/// Runs the whole routine at once, sleeping the thread for each WaitForSeconds, unlike
		/// Unity, which resumes it over later frames.
		/// </summary>
		public void StartCoroutine(IEnumerator routine){
			while(routine.MoveNext()){
				if(routine.Current is WaitForSeconds wait){
					System.Threading.Thread.Sleep((int)(wait.seconds * 1000));
				}
			}
		}
	}

	public record WaitForSeconds(float seconds);

	public class GameObject {
		static List<GameObject> scene = new();
		public string name, tag;
		public GameObject parent;
		bool active = true;
		List<object> components = new();

		public GameObject(string name, GameObject parent = null, string tag = null){
			(this.name, this.parent, this.tag) = (name, parent, tag);
			scene.Add(this);
		}

		public static void ClearScene(){ scene.Clear(); }
		public void SetActive(bool value){ active = value; }
		public bool activeInHierarchy => active && (parent == null || parent.activeInHierarchy);

		/// <summary>
		/// Unlike Unity, no Awake runs here on adding.
		/// </summary>
		public T AddComponent<T>() where T : new(){
			T component = new T();
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public static GameObject Find(string name) => scene.FirstOrDefault(o => o.activeInHierarchy && o.name == name);

		public static GameObject[] FindGameObjectsWithTag(string tag) => scene.Where(o => o.activeInHierarchy && o.tag == tag).ToArray();
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
		public static void SetInt(string key, int value){ ints[key] = value; }
	}

	public static class Debug {
		public static void Log(object message){ Console.WriteLine(message); }
	}
}

namespace UnityEngine.UI {
	public class Button {
		public bool interactable = true;
		public Action onClick;
	}

	public class Text {
		public string text;
	}
}
