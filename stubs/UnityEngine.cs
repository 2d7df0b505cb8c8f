// Stand-in for the Unity engine, not rebuilt: what the scripts and example call.
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public bool enabled = true;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public T GetComponent<T>() => GetComponents<T>().FirstOrDefault();
		public T[] GetComponents<T>() => gameObject.components.OfType<T>().ToArray();
	}

	public class MonoBehaviour : Component {}
	public class Collider2D : Component {}
	public class BoxCollider2D : Collider2D {}

	public class Animator : Component {
		public string state;
		public void Play(string name) => state = name;
		public void SetTrigger(string name) => state = name;
	}

	public class Transform : Component {
		public List<Transform> children = new();
		public int childCount => children.Count;
		public Transform GetChild(int index) => children[index];
	}

	public class GameObject {
		static List<GameObject> all = new();
		internal List<Component> components = new();
		public string name, tag;
		public bool activeSelf = true;
		public Transform transform;

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			all.Add(this);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => transform.GetComponent<T>();
		public void SetActive(bool value) => activeSelf = value;
		public static GameObject Find(string name) => all.Find(found => found.name == name);

		public void SendMessage(string method, params object[] args) {
			// Only non-public instance methods are found, and a missing receiver is ignored; Unity
			// also calls public ones and by default logs an error when none exists.
			components.ForEach(component => component.GetType().GetMethod(method, Instance | NonPublic)?.Invoke(component, args));
		}
	}

	public static class Application { public static void Quit() => System.Environment.Exit(0); }

	namespace UI {
		public class Text : Component { public string text; }
		public class Button : Component {}
	}
}
