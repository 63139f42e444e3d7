// Stand-in for the Unity engine API, written from what src/ calls: time, input, saved values, scenes and the GUI.
// The host (example/, tests) sets time, touches, keys and the GUI event for each frame.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;
		public static float time;
		public static float timeScale = 1;
	}

	public enum TouchPhase { Began, Stationary }

	public struct Touch
	{
		public TouchPhase phase { get; set; }
	}

	public enum KeyCode { Space }

	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		// The keys pressed down during this frame.
		public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

		public static int touchCount => touches.Length;

		public static Touch GetTouch(int index) => touches[index];

		public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
	}

	public static class Application
	{
		public static string loadedLevelName;
		public static bool quitRequested;

		public static void LoadLevel(string name) => loadedLevelName = name;

		public static void Quit() => quitRequested = true;
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key) => values.TryGetValue(key, out var value) ? value : 0;

		public static void SetInt(string key, int value) => values[key] = value;

		public static void DeleteAll() => values.Clear();
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public enum EventType { MouseDown }

	public class Event
	{
		public static Event current;
		public EventType type;
		public Vector2 mousePosition;
	}

	public static class GUI
	{
		public static GUISkin skin;

		public static bool Button(Rect position, string text, GUIStyle style) =>
			Event.current != null && Event.current.type == EventType.MouseDown && position.Contains(Event.current.mousePosition);
	}
}
