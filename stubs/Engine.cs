// Stand-in for Unity: scenes, Resources, saved preferences, input and the plain components the scripts hold.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Resources
	{
		public static Object Load(string path) => UnityHost.resources.TryGetValue(path, out Object asset) ? asset : null;
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = string.Empty;

		public static void LoadLevel(string name) => UnityHost.pendingScene = name;
	}

	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";
		static Dictionary<string, string> values;

		static Dictionary<string, string> prefs {
			get {
				if (values == null) {
					values = File.Exists(file)
						? File.ReadAllLines(file).Select(l => l.Split('\t')).Where(kv => kv.Length == 2).ToDictionary(kv => kv[0], kv => kv[1])
						: new Dictionary<string, string>();
				}
				return values;
			}
		}

		/// <summary>
		/// Every set rewrites the whole tab-separated file at once, whereas Unity keeps changes in
		/// memory until Save or quit.
		/// </summary>
		static void set(string key, string value)
		{
			prefs[key] = value;
			File.WriteAllLines(file, prefs.Select(kv => kv.Key + "\t" + kv.Value));
		}

		public static bool HasKey(string key) => prefs.ContainsKey(key);
		public static int GetInt(string key, int defaultValue = 0) => HasKey(key) ? int.Parse(prefs[key]) : defaultValue;
		public static void SetInt(string key, int value) => set(key, value.ToString(CultureInfo.InvariantCulture));
		public static float GetFloat(string key, float defaultValue = 0f) => HasKey(key) ? float.Parse(prefs[key], CultureInfo.InvariantCulture) : defaultValue;
		public static void SetFloat(string key, float value) => set(key, value.ToString("R", CultureInfo.InvariantCulture));
		public static string GetString(string key, string defaultValue = "") => HasKey(key) ? prefs[key] : defaultValue;
		public static void SetString(string key, string value) => set(key, value);

		public static void DeleteAll()
		{
			prefs.Clear();
			File.Delete(file);
		}
	}

	public struct Touch
	{
		public Vector2 position;
		public Vector2 deltaPosition;
	}

	public static class Input
	{
		public static Touch[] touches = new Touch[1];
		public static Vector3 acceleration;

		public static Touch GetTouch(int index) => touches[index];
	}

	public class Camera : Behaviour
	{
		public Color backgroundColor;

		/// <summary>
		/// Returns any Camera found, ignoring tag and enabled state, whereas Unity returns the
		/// first enabled camera tagged MainCamera.
		/// </summary>
		public static Camera main => Object.FindObjectOfType<Camera>();
	}

	public class Sprite : Object { }

	public class SpriteRenderer : Component
	{
		public int sortingOrder;
		public Sprite sprite;
	}

	public class TextMesh : Component
	{
		public Color color = Color.white;
	}

	public class Animation : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = true;
	}

	public class Animator : Behaviour
	{
		public string trigger { get; private set; }

		public void SetTrigger(string name) => trigger = name;
	}

	public class ParticleSystem : Component
	{
		public float startSpeed = 5f;
	}

	public class AreaEffector2D : Behaviour
	{
		public float forceMagnitude;
	}

	public class PointEffector2D : Behaviour
	{
		public float forceMagnitude;
	}

	public class Collider2D : Behaviour { }

	public class Rigidbody2D : Component
	{
		public bool isKinematic;
		public Vector2 velocity;
		public float angularVelocity;

		/// <summary>
		/// Adds the force straight to velocity, ignoring mass and time step, unlike Unity.
		/// </summary>
		public void AddForce(Vector2 force)
		{
			if (!isKinematic) {
				velocity += force;
			}
		}

		public void AddTorque(float torque)
		{
			if (!isKinematic) {
				angularVelocity += torque;
			}
		}
	}
}

namespace UnityEngine.Analytics
{
	public static class Analytics
	{
		/// <summary>
		/// Only logs the event, whereas Unity sends it to its analytics service and returns a
		/// result.
		/// </summary>
		public static void CustomEvent(string customEventName, IDictionary<string, object> eventData) =>
			Debug.Log("Analytics event " + customEventName + ": " + string.Join(", ", eventData.Select(kv => kv.Key + "=" + kv.Value)));
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public bool isLoaded { get; internal set; }
	}
}

namespace UnityEngine.EventSystems
{
	static class EventSystemsNamespace { }
}
