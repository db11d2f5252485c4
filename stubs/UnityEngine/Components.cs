// Stand-in for the Unity engine's built-in components: legacy Animation, Animator (with a small table
// in place of the controller asset), sound, looks, text, the navigation agent and the UI image.
// Art is blank: clips, sounds and materials are names only.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Material : Object
	{
		public Material(string name) { this.name = name; }
	}

	public class AudioClip : Object
	{
		public AudioClip(string name) { this.name = name; }
	}

	public class Renderer : Component
	{
		public Material material;
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		/// <summary>Every clip played on this source, oldest first (what a listener would have heard).</summary>
		public readonly List<AudioClip> played = new List<AudioClip>();

		public void PlayOneShot(AudioClip sound) { played.Add(sound); }
	}

	public class AnimationState
	{
		public string name;
		public float speed = 1f;
	}

	/// <summary>Legacy animation: plays clips by name; the last one faded to is the one playing.</summary>
	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		/// <summary>The clip now playing.</summary>
		public string playing = "idle";

		public AnimationState this[string name]
		{
			get
			{
				if (!states.TryGetValue(name, out var s)) states[name] = s = new AnimationState { name = name };
				return s;
			}
		}

		public void CrossFade(string animation) { playing = this[animation].name; }
	}

	public struct AnimatorStateInfo
	{
		readonly string state, tag;
		internal AnimatorStateInfo(string state, string tag) { this.state = state; this.tag = tag; }
		public bool IsName(string name) { return state == name; }
		public bool IsTag(string t) { return tag == t; }
	}

	/// <summary>An animator whose controller is a small table that the scene gives: which state a bool
	/// parameter leads to, each state's tag, and how long a state plays before it hands back (to the state
	/// of a bool that is still set, else to the default state). A state with no length stays.</summary>
	public class Animator : Behaviour
	{
		public string defaultState = "idle";
		public Dictionary<string, string> boolStates = new Dictionary<string, string>();
		public Dictionary<string, string> tags = new Dictionary<string, string>();
		public Dictionary<string, float> lengths = new Dictionary<string, float>();
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		string state;
		float stateTime;

		public string currentState { get { return state ?? defaultState; } }

		public void Play(string stateName)
		{
			state = stateName;
			stateTime = 0f;
		}

		bool GetBool(string name) { return bools.TryGetValue(name, out var v) && v; }

		public void SetBool(string name, bool value)
		{
			bool was = GetBool(name);
			bools[name] = value;
			if (!boolStates.TryGetValue(name, out var target)) return;
			if (value && !was) Play(target);
			else if (!value && was && currentState == target) Play(Settled());
		}

		string Settled()
		{
			foreach (var p in boolStates) if (GetBool(p.Key)) return p.Value;
			return defaultState;
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			tags.TryGetValue(currentState, out var tag);
			return new AnimatorStateInfo(currentState, tag);
		}

		internal override void Tick(float deltaTime)
		{
			if (!enabled) return;
			stateTime += deltaTime;
			if (lengths.TryGetValue(currentState, out var length) && stateTime >= length)
			{
				string next = Settled();
				if (next != currentState) Play(next);
			}
		}
	}
}

namespace UnityEngine.AI
{
	public class NavMeshAgent : Behaviour
	{
		public float stoppingDistance;
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		float fill = 1f;
		/// <summary>How much of the image shows, from 0 to 1.</summary>
		public float fillAmount { get { return fill; } set { fill = Mathf.Clamp01(value); } }
	}
}
