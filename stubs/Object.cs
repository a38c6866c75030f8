// Stand-in for Unity: objects, the live scene, Instantiate and Destroy. It renders nothing.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		static bool isNull(Object o) => ReferenceEquals(o, null) || o.destroyed;
		public static bool operator ==(Object a, Object b) => isNull(a) ? isNull(b) : !isNull(b) && ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object o) => o is Object other ? this == other : o == null && isNull(this);
		public override int GetHashCode() => base.GetHashCode();

		/// <summary>
		/// Only GameObjects can be cloned here, because a component fails the cast; Unity clones
		/// the component's whole GameObject and returns the copied component.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			if (isNull(original)) {
				throw new ArgumentException("The Object you want to instantiate is null.");
			}
			GameObject clone = ((GameObject)original).cloneInto(null);
			clone.name = original.name + "(Clone)";
			return clone;
		}

		public static void Destroy(Object obj) => UnityHost.pendingDestroys.Add(obj);

		public static void DestroyImmediate(Object obj)
		{
			if (isNull(obj)) {
				return;
			}
			if (obj is GameObject go) {
				GameObject.destroyAll(go.transform.selfAndDescendants().Select(t => t.gameObject).ToList());
			} else if (obj is Component c) {
				c.gameObject.components.Remove(c);
				c.destroyed = true;
				c.onDestroy();
			}
		}

		/// <summary>
		/// Marks the root as kept even when the object is not a root, whereas Unity honours only
		/// root objects.
		/// </summary>
		public static void DontDestroyOnLoad(Object obj) => ((obj as Component)?.gameObject ?? (GameObject)obj).transform.root().gameObject.keptOnLoad = true;

		public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();

		public static Object FindObjectOfType(Type type) => liveObjects().FirstOrDefault(type.IsInstanceOfType);

		public static T[] FindObjectsOfType<T>() where T : Object => liveObjects().OfType<T>().ToArray();

		static IEnumerable<Object> liveObjects()
		{
			foreach (GameObject go in UnityHost.scene.ToList()) {
				yield return go;
				foreach (Component c in go.components.ToList()) {
					yield return c;
				}
			}
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool keptOnLoad;
		internal bool unloading;
		public Transform transform => (Transform)components[0];
		public SceneManagement.Scene scene => new SceneManagement.Scene { isLoaded = !unloading };

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			// Every object here gets a RectTransform, whereas Unity gives a plain GameObject a
			// Transform.
			components.Add(new RectTransform { gameObject = this });
			UnityHost.scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public T GetComponentInChildren<T>() => GetComponentsInChildren<T>().FirstOrDefault();

		public T[] GetComponentsInChildren<T>() => transform.selfAndDescendants().SelectMany(t => t.gameObject.components.OfType<T>()).ToArray();

		public void SendMessage(string methodName, object value)
		{
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList()) {
				script.call(methodName, value);
			}
		}

		internal GameObject cloneInto(Transform parent)
		{
			GameObject clone = new GameObject(name);
			clone.components.Clear();
			foreach (Component c in components) {
				clone.components.Add(c.cloneFor(clone));
			}
			clone.transform.parent = parent;
			foreach (Transform child in transform.children) {
				clone.transform.children.Add(child.gameObject.cloneInto(clone.transform).transform);
			}
			return clone;
		}

		/// <summary>Marks every object destroyed first, so that OnDestroy sees only what lives on.</summary>
		internal static void destroyAll(List<GameObject> doomed)
		{
			doomed.RemoveAll(go => go.destroyed);
			foreach (GameObject go in doomed) {
				go.destroyed = true;
				go.components.ForEach(c => c.destroyed = true);
			}
			foreach (GameObject go in doomed) {
				go.transform.parent?.children.Remove(go.transform);
				UnityHost.scene.Remove(go);
				go.components.ForEach(c => c.onDestroy());
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
		public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();

		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; t != null; t = t.parent) {
				T found = t.GetComponent<T>();
				if (found != null) {
					return found;
				}
			}
			return default(T);
		}

		internal virtual Component cloneFor(GameObject owner)
		{
			Component c = (Component)MemberwiseClone();
			c.gameObject = owner;
			return c;
		}

		internal virtual void onDestroy()
		{
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}
}
