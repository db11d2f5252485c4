// Stand-in for the Unity engine's physics: box-shaped colliders, rays, bodies pushed by forces, and the
// contact messages sent when two colliders begin (or stop) overlapping.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public abstract class Collider : Component
	{
		static int lastId;
		internal readonly int id = ++lastId;
		bool enabledValue = true;

		public bool enabled { get { return enabledValue; } set { enabledValue = value; } }
		public bool isTrigger;
		public Vector3 center = Vector3.zero;

		internal abstract Vector3 HalfSize { get; }

		public Rigidbody attachedRigidbody { get { return gameObject.GetComponentInParent<Rigidbody>(); } }

		internal bool Live { get { return !destroyed && enabledValue && gameObject.inScene && gameObject.activeInHierarchy; } }

		/// <summary>The world-axis box around this collider's turned box.</summary>
		internal void Bounds(out Vector3 min, out Vector3 max)
		{
			Vector3 c = transform.position + transform.rotation * center, h = HalfSize;
			Vector3 ax = transform.rotation * new Vector3(h.x, 0, 0), ay = transform.rotation * new Vector3(0, h.y, 0), az = transform.rotation * new Vector3(0, 0, h.z);
			Vector3 e = new Vector3(Math.Abs(ax.x) + Math.Abs(ay.x) + Math.Abs(az.x), Math.Abs(ax.y) + Math.Abs(ay.y) + Math.Abs(az.y), Math.Abs(ax.z) + Math.Abs(ay.z) + Math.Abs(az.z));
			min = c - e;
			max = c + e;
		}

		/// <summary>Where a ray enters this collider's box; a ray that starts inside it doesn't hit it.</summary>
		internal bool Raycast(Vector3 origin, Vector3 direction, float maxDistance, out float distance)
		{
			distance = 0f;
			Quaternion inv = Quaternion.Inverse(transform.rotation);
			Vector3 o = inv * (origin - transform.position) - center, d = inv * direction, h = HalfSize;
			float[] po = { o.x, o.y, o.z }, pd = { d.x, d.y, d.z }, ph = { h.x, h.y, h.z };
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(pd[i]) < 1e-8f)
				{
					if (po[i] < -ph[i] || po[i] > ph[i]) return false;
					continue;
				}
				float t1 = (-ph[i] - po[i]) / pd[i], t2 = (ph[i] - po[i]) / pd[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			if (near > far || near < 0f || near > maxDistance) return false;
			distance = near;
			return true;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = Vector3.one;
		internal override Vector3 HalfSize { get { return size * 0.5f; } }
	}

	public class CapsuleCollider : Collider
	{
		public float radius = 0.5f;
		public float height = 2f;
		/// <summary>
		/// The capsule is treated as its bounding box here, where Unity tests the rounded capsule
		/// shape.
		/// </summary>
		internal override Vector3 HalfSize { get { return new Vector3(radius, Math.Max(height * 0.5f, radius), radius); } }
	}

	/// <summary>A character's collider that the engine moves; its object hears OnControllerColliderHit.</summary>
	public class CharacterController : Collider
	{
		public float radius = 0.5f;
		public float height = 2f;
		/// <summary>
		/// Also a plain box, unlike Unity's rounded controller.
		/// </summary>
		internal override Vector3 HalfSize { get { return new Vector3(radius, Math.Max(height * 0.5f, radius), radius); } }
	}

	public class Rigidbody : Component
	{
		public float mass = 1f;
		public float drag;
		public bool isKinematic;
		public Vector3 velocity = Vector3.zero;

		/// <summary>A force over one physics step of 0.02 s: it changes the velocity by force * 0.02 / mass.</summary>
		public void AddForce(Vector3 force)
		{
			if (!isKinematic) velocity += force * (0.02f / mass);
		}

		internal override void Tick(float deltaTime)
		{
			// No gravity and no pushing out of other colliders, unlike Unity, where a
			// non-kinematic body falls by default and is stopped by what it hits.
			if (isKinematic || velocity.sqrMagnitude == 0f) return;
			transform.position += velocity * deltaTime;
			velocity *= Math.Max(0f, 1f - drag * deltaTime);
		}
	}

	/// <summary>
	/// Unity's Ray has an origin and a direction; this one is empty.
	/// </summary>
	public struct Ray { }

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
	}

	public class Collision
	{
		internal Collision(Collider other) { collider = other; }
		public Collider collider { get; }
		public Transform transform { get { return collider.transform; } }
	}

	public class ControllerColliderHit
	{
		internal ControllerColliderHit(Collider other) { collider = other; }
		public Collider collider { get; }
		public Transform transform { get { return collider.transform; } }
	}

	public static class Physics
	{
		internal static readonly HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)>();

		static IEnumerable<Collider> Live()
		{
			return Engine.SceneObjects().SelectMany(g => g.components).OfType<Collider>().Where(c => c.Live);
		}

		/// <summary>The nearest collider that the ray enters within maxDistance.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			Vector3 dir = direction.normalized;
			float best = float.PositiveInfinity;
			foreach (var c in Live())
			{
				if (c.Raycast(origin, dir, maxDistance, out float d) && d < best)
				{
					best = d;
					hitInfo = new RaycastHit { collider = c };
				}
			}
			return hitInfo.collider != null;
		}

		static bool Overlap(Collider a, Collider b)
		{
			a.Bounds(out var amin, out var amax);
			b.Bounds(out var bmin, out var bmax);
			return amin.x < bmax.x && bmin.x < amax.x && amin.y < bmax.y && bmin.y < amax.y && amin.z < bmax.z && bmin.z < amax.z;
		}

		/// <summary>After the frame's updates: messages for the contacts that began, and for those that ended
		/// while both colliders stayed on.</summary>
		internal static void Step()
		{
			var live = Live().OrderBy(c => c.id).ToList();
			var bodies = live.Select(c => c.attachedRigidbody).ToList();
			var now = new HashSet<(Collider, Collider)>();
			// Any two live colliders on different objects and bodies can touch. Unity sends these
			// messages only when a rigidbody takes part.
			for (int i = 0; i < live.Count; i++)
			{
				for (int j = i + 1; j < live.Count; j++)
				{
					Collider a = live[i], b = live[j];
					if (a.gameObject == b.gameObject) continue;
					if (bodies[i] != null && bodies[i] == bodies[j]) continue;
					if (Overlap(a, b)) now.Add((a, b));
				}
			}
			foreach (var pair in now.Where(p => !contacts.Contains(p)).ToList())
				if (pair.Item1.Live && pair.Item2.Live) Begin(pair.Item1, pair.Item2);
			// Only trigger exits are sent; Unity also sends OnCollisionExit.
			foreach (var pair in contacts.Where(p => !now.Contains(p)).ToList())
			{
				Collider a = pair.Item1, b = pair.Item2;
				if (a.Live && b.Live && (a.isTrigger || b.isTrigger))
				{
					Send(a, "OnTriggerExit", b);
					Send(b, "OnTriggerExit", a);
				}
			}
			contacts.Clear();
			contacts.UnionWith(now);
		}

		static void Begin(Collider a, Collider b)
		{
			if (a.isTrigger || b.isTrigger)
			{
				Send(a, "OnTriggerEnter", b);
				Send(b, "OnTriggerEnter", a);
				return;
			}
			Send(a, "OnCollisionEnter", new Collision(b));
			Send(b, "OnCollisionEnter", new Collision(a));
			// Unity sends this during CharacterController.Move; here it comes once, when a
			// non-trigger contact begins.
			if (a is CharacterController && a.Live) Engine.Deliver(a.gameObject, "OnControllerColliderHit", new ControllerColliderHit(b));
			if (b is CharacterController && b.Live) Engine.Deliver(b.gameObject, "OnControllerColliderHit", new ControllerColliderHit(a));
		}

		/// <summary>A contact message goes to the collider's object and to the object of the body it belongs to.</summary>
		static void Send(Collider c, string message, object arg)
		{
			if (c.destroyed) return;
			Engine.Deliver(c.gameObject, message, arg);
			var body = c.attachedRigidbody;
			if (body != null && body.gameObject != c.gameObject) Engine.Deliver(body.gameObject, message, arg);
		}
	}
}
