// Not Unity API: the host's side of the Unity stand-in. The program that plays the game registers the
// scenes and Resources that Unity would load from the project's files, then steps frames.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class UnityHost
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<Object> pendingDestroys = new List<Object>();
		internal static readonly Dictionary<string, Object> resources = new Dictionary<string, Object>();
		static readonly Dictionary<string, Action> sceneBuilders = new Dictionary<string, Action>();
		internal static string pendingScene;
		internal static int frame;

		public static void RegisterScene(string name, Action build) => sceneBuilders[name] = build;

		/// <summary>Registers an asset for Resources.Load; a GameObject becomes a prefab, out of the live scene.</summary>
		public static void RegisterResource(string path, Object asset)
		{
			if (asset is GameObject prefab) {
				foreach (Transform t in prefab.transform.selfAndDescendants()) {
					scene.Remove(t.gameObject);
				}
			}
			resources[path] = asset;
		}

		/// <summary>One frame: the pending scene load, Start of new scripts, Update, due coroutines, pending destroys.</summary>
		public static void Step(float seconds)
		{
			frame++;
			if (pendingScene != null) {
				string name = pendingScene;
				pendingScene = null;
				List<GameObject> unloaded = scene.Where(go => !go.transform.root().gameObject.keptOnLoad).ToList();
				unloaded.ForEach(go => go.unloading = true);
				GameObject.destroyAll(unloaded);
				Application.loadedLevelName = name;
				if (sceneBuilders.TryGetValue(name, out Action build)) {
					build();
				}
			}
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour script in scripts().Where(s => !s.started)) {
				script.started = true;
				script.call("Start");
			}
			foreach (MonoBehaviour script in scripts().Where(s => s.started && s.enabled)) {
				script.call("Update");
			}
			foreach (MonoBehaviour script in scripts()) {
				script.runDueCoroutines();
			}
			while (pendingDestroys.Count > 0) {
				Object obj = pendingDestroys[0];
				pendingDestroys.RemoveAt(0);
				Object.DestroyImmediate(obj);
			}
		}

		/// <summary>Steps frames of the given length until that much game time has passed.</summary>
		public static void Run(float seconds, float frameLength = 0.05f)
		{
			for (float t = 0f; t < seconds; t += frameLength) {
				Step(frameLength);
			}
		}

		static IEnumerable<MonoBehaviour> scripts() => Object.FindObjectsOfType<MonoBehaviour>().Where(s => !s.destroyed);
	}
}
