// Stand-in for the Unity engine: the device (screen, clock, touches, mouse), set by the host each
// frame, and the application's requests and saved progress, which the host acts on after the frame.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Screen
	{
		public static int width;
		public static int height;
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static Vector3 mousePosition;
		// Set by the host in the frame of a click
		public static bool mouseClicked;

		public static bool GetMouseButtonDown (int button)
		{
			return button == 0 && mouseClicked;
		}
	}

	public static class Application
	{
		public static string loadedLevelName;
		public static readonly List<string> openedURLs = new List<string>();
		public static bool quitRequested;

		public static void LoadLevel (string name)
		{
			loadedLevelName = name;
		}

		public static void OpenURL (string url)
		{
			openedURLs.Add(url);
		}

		public static void Quit ()
		{
			quitRequested = true;
		}
	}

	// Kept in memory: a new player starts with nothing saved
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt (string key)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			ints[key] = value;
		}

		public static void DeleteAll ()
		{
			ints.Clear();
		}
	}
}
