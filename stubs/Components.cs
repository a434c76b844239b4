// Stand-in for the Unity components the scripts use: physics (Rigidbody, sphere colliders,
// raycasts), audio, legacy animation, camera, renderer, particle emitter and GUI texture. Nothing
// is rendered or heard; each part keeps what was asked of it.
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 centerOfMass = Vector3.zero;
		public Vector3 velocity = Vector3.zero;
		public float mass = 1;

		/// <summary>A force along the body's own axes for one fixed step; each fixed step then moves the body.</summary>
		public void AddRelativeForce(Vector3 force) => velocity += transform.rotation * force * (Host.Step / mass);
		public void AddRelativeForce(float x, float y, float z) => AddRelativeForce(new Vector3(x, y, z));
	}

	/// <summary>The stand-in's colliders are spheres of this radius round the object's position.</summary>
	public class Collider : Component
	{
		public float radius = 0.5f;
	}

	public class WheelCollider : Collider { }

	/// <summary>Built by the host, which reports contacts.</summary>
	public class Collision
	{
		public GameObject gameObject { get; }
		public Collision(GameObject other) => gameObject = other;
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public static class Physics
	{
		/// <summary>The nearest collider the ray enters; one that holds the ray's start is passed through.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			hitInfo = default;
			float nearest = float.MaxValue;
			var d = direction.normalized;
			foreach (var collider in Host.Live<Collider>())
			{
				var offset = origin - collider.transform.position;
				float b = Vector3.Dot(offset, d), c = Vector3.Dot(offset, offset) - collider.radius * collider.radius;
				if (c <= 0 || b * b - c < 0) continue;
				float t = -b - System.MathF.Sqrt(b * b - c);
				if (t >= 0 && t < nearest)
				{
					nearest = t;
					hitInfo.collider = collider;
				}
			}
			return hitInfo.collider is not null;
		}
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public float volume = 1;
		/// <summary>Every clip played, in order.</summary>
		public List<AudioClip> Played = new List<AudioClip>();

		public void PlayOneShot(AudioClip clip) => PlayOneShot(clip, 1);
		public void PlayOneShot(AudioClip clip, float volumeScale) => Played.Add(clip);

		internal override Component Copy()
		{
			var copy = (AudioSource)base.Copy();
			copy.Played = new List<AudioClip>();
			return copy;
		}
	}

	public static class AudioListener
	{
		public static bool pause;
		public static float volume = 1;
	}

	/// <summary>Legacy animation: playing a clip stops the one before it.</summary>
	public class Animation : Behaviour
	{
		string playing;

		public bool Play(string animation)
		{
			playing = animation;
			return true;
		}

		public void Stop(string name)
		{
			if (playing == name) playing = null;
		}

		public bool IsPlaying(string name) => playing == name;
	}

	public class Camera : Behaviour { }

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class ParticleEmitter : Component
	{
		public bool emit = true;
	}

	/// <summary>The stand-in places the texture by pixelInset alone, in screen pixels.</summary>
	public class GUITexture : Behaviour
	{
		public Color color;
		public Rect pixelInset;
		public bool HitTest(Vector3 screenPosition) => pixelInset.Contains(screenPosition);
	}
}
