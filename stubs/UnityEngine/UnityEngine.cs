// Stand-in for the Unity engine: only the members that the scripts, the example and the tests call.
// Nothing is rendered, loaded or opened; it keeps the state that the engine would act on.
using System.Collections.Generic;

namespace UnityEngine {

	public class Object {
		public string name;
	}

	public class MonoBehaviour : Object {
	}

	public class AudioSource {
		public bool mute;
		/// <summary>Set by Play; there is no sound device here.</summary>
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}
	}

	public class GameObject : Object {
		/// <summary>The loaded level's objects, in the order they were made.</summary>
		public static List<GameObject> all = new List<GameObject>();
		public bool activeSelf { get; private set; } = true;
		/// <summary>The object's AudioSource, or null where it has none.</summary>
		public AudioSource audio;

		public GameObject(string name)
		{
			this.name = name;
			all.Add(this);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public static GameObject Find(string name)
		{
			return all.Find(o => o.activeSelf && o.name == name);
		}
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public static class Application {
		public static int loadedLevel;
		/// <summary>The level last asked for, by index or by name; no scene is loaded here.</summary>
		public static object levelAsked;
		/// <summary>The address last asked for; no browser is opened here.</summary>
		public static string urlOpened;

		public static void LoadLevel(int index)
		{
			levelAsked = index;
		}

		public static void LoadLevel(string name)
		{
			levelAsked = name;
		}

		public static void OpenURL(string url)
		{
			urlOpened = url;
		}
	}
}
