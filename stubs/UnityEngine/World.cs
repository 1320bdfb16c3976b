// Stand-in for Unity's engine (UnityEngine), plain and not Unity's code: cameras, physics with sphere
// colliders, the navigation agent, animation and audio. Nothing is rendered and no sound is made.
namespace UnityEngine {
	/// <summary>A sphere of radius around center, in the object's space.</summary>
	public class Collider : Component {
		public bool isTrigger;
		public float radius = 0.5f;
		public Vector3 center;
		internal Vector3 worldCenter { get { return transform.position + transform.rotation * center; } }
	}

	public class CapsuleCollider : Collider {
		public int direction = 1;
	}

	public class CharacterController : Collider {
		public void Move(Vector3 motion) { transform.position += motion; }
	}

	public struct RaycastHit {
		public Collider collider;
		public float distance;
	}

	public struct LayerMask {
		public int value;
		public static implicit operator int(LayerMask mask) { return mask.value; }
	}

	public static class Physics {
		/// <summary>The nearest non-trigger collider on the ray, skipping any the ray starts inside.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance) {
			hit = new RaycastHit { distance = maxDistance };
			foreach (Collider c in PlayerLoop.Colliders()) {
				Vector3 toCenter = c.worldCenter - ray.origin;
				float along = Vector3.Dot(toCenter, ray.direction);
				float gap = c.radius * c.radius - (Vector3.Dot(toCenter, toCenter) - along * along);
				if (c.isTrigger || toCenter.magnitude <= c.radius || along < 0 || gap < 0) continue;
				float distance = along - Mathf.Sqrt(gap);
				if (distance <= hit.distance) hit = new RaycastHit { collider = c, distance = distance };
			}
			return hit.collider != null;
		}
		public static bool Raycast(Ray ray, out RaycastHit hit) { return Raycast(ray, out hit, float.PositiveInfinity); }
		/// <summary>Every object stands on the Default layer, layer 0.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance, int layerMask) {
			hit = new RaycastHit();
			return (layerMask & 1) != 0 && Raycast(ray, out hit, maxDistance);
		}
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit) { return Raycast(new Ray(origin, direction), out hit); }
	}

	public class Camera : Behaviour {
		public float fieldOfView = 60;
		public static Camera main { get { GameObject o = GameObject.FindGameObjectWithTag("MainCamera"); return o == null ? null : o.GetComponent<Camera>(); } }

		/// <summary>A ray from the camera through a point in pixels from the screen's bottom left.</summary>
		public Ray ScreenPointToRay(Vector3 position) {
			float h = Mathf.Tan(fieldOfView * Mathf.Deg2Rad / 2);
			Vector3 through = new Vector3((position.x / Screen.width * 2 - 1) * h * Screen.width / Screen.height, (position.y / Screen.height * 2 - 1) * h, 1);
			return new Ray(transform.position, transform.rotation * through);
		}
	}

	public enum RigidbodyConstraints { None = 0, FreezeAll = 126 }

	public class Rigidbody : Component {
		public bool useGravity = true;
		public RigidbodyConstraints constraints;
		public Vector3 position { get { return transform.position; } set { transform.position = value; } }
		public void MovePosition(Vector3 position) { transform.position = position; }
	}

	/// <summary>Walks its transform straight to the destination over the ground, at its speed.</summary>
	public class NavMeshAgent : Behaviour {
		public float speed = 3.5f;
		Vector3 destination;
		bool hasPath;

		public bool SetDestination(Vector3 target) {
			destination = target;
			return hasPath = true;
		}

		internal override void Tick() {
			if (!hasPath) return;
			Vector3 way = destination - transform.position;
			way.y = 0;
			float step = speed * Time.deltaTime;
			transform.position += way.magnitude <= step ? way : way.normalized * step;
		}
	}

	public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

	public class AnimationClip : Object { }

	public class AnimationState {
		public WrapMode wrapMode;
		public int layer;
		public float length = 1;
	}

	/// <summary>A state per clip name; playing names the clip last played, until it is stopped.</summary>
	public class Animation : Behaviour {
		readonly System.Collections.Generic.Dictionary<string, AnimationState> states = new System.Collections.Generic.Dictionary<string, AnimationState>();
		public string playing { get; private set; }

		public AnimationState this[string name] {
			get {
				if (!states.ContainsKey(name)) states[name] = new AnimationState();
				return states[name];
			}
		}
		public bool Play(string animation) { playing = animation; return true; }
		public void CrossFade(string animation) { playing = animation; }
		public void Stop(string name) { if (playing == name) playing = null; }
		public bool IsPlaying(string name) { return playing == name; }
	}

	public class AudioClip : Object {
		public float length;
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public float volume = 1, minDistance = 1;
		public void Play() { }
		public void PlayOneShot(AudioClip clip, float volumeScale) { }
	}

	public class SpriteRenderer : Component {
		public Bounds bounds;
	}
}

namespace UnityEngine.UI {
	// Unity's UI namespace, which GamePlay imports; nothing in it is used.
	internal class Namespace { }
}
