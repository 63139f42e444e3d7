// Stand-in for the Unity engine API, written from what src/ calls: art, sound, animation and physics components.
// Placeholders only: nothing is drawn, played aloud or simulated.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Sprite : Object { }

	public class RuntimeAnimatorController : Object { }

	public class AudioClip : Object { }

	public class GUISkin : Object { }

	public class GUIStyle { }

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
	}

	public class Animator : Behaviour
	{
		public RuntimeAnimatorController runtimeAnimatorController;
	}

	public enum PlayMode { StopAll }

	public class Animation : Behaviour
	{
		string playing;

		public bool Play(string animation, PlayMode mode)
		{
			playing = animation;
			return true;
		}

		public bool IsPlaying(string name) => playing == name;
	}

	public class AudioSource : Behaviour
	{
		public bool mute;
		// The clips played, oldest first.
		public readonly List<AudioClip> played = new List<AudioClip>();

		public void PlayOneShot(AudioClip clip) => played.Add(clip);
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class Rigidbody2D : Component
	{
		public float gravityScale = 1;
		public Vector2 velocity;

		// One physics step of 0.02 s on a unit mass.
		public void AddForce(Vector2 force) => velocity = velocity + force * 0.02f;
	}

	public class Collision2D
	{
		public Collision2D(GameObject other) => gameObject = other;

		public GameObject gameObject { get; }
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}
