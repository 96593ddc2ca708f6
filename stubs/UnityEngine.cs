// Stands in for Unity and the hoMove and WeaponLauncher assets.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;
		List<(string method, float time)> invokes = new ();
		public Transform transform => gameObject.transform;
		public void Invoke (string method, float time) => invokes.Add ((method, Time.time + time));
		public bool IsInvoking (string method) => invokes.Exists (invoke => invoke.method == method);
		internal void Frame () {
			Time.time += Time.deltaTime;
			Call ("Update");
			foreach (var invoke in invokes.FindAll (invoke => invoke.time <= Time.time)) { invokes.Remove (invoke); Call (invoke.method); }
		}
		void Call (string method) => GetType ().GetTypeInfo ().GetDeclaredMethod (method).Invoke (this, null);
		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) {
			var copy = new GameObject { transform = { position = position } };
			// Copies the original's components shallowly and ignores the rotation argument, unlike
			// Unity, which applies that rotation to the new object.
			original.components.ForEach (component => copy.Keep ((MonoBehaviour)component.MemberwiseClone ()));
			return copy;
		}
		/// <summary>
		/// Only deactivates the object and ignores the delay, unlike Unity, which destroys it after
		/// that time.
		/// </summary>
		public static void Destroy (GameObject obj, float time = 0f) => obj?.SetActive (false);
	}
	public class Animator : MonoBehaviour { public string trigger; public void SetTrigger (string name) => trigger = name; }
	public class Rigidbody : MonoBehaviour { public Vector3 force; public void AddForce (Vector3 push) => force += push; }
	public class GameObject {
		internal static List<GameObject> all = new ();
		internal List<MonoBehaviour> components = new ();
		public string tag;
		public bool activeSelf = true;
		public Transform transform = new ();
		public GameObject gameObject => this;
		public GameObject () => all.Add (this);
		public void SetActive (bool value) => activeSelf = value;
		public static GameObject FindWithTag (string tag) => all.Find (found => found.activeSelf && found.tag == tag);
		internal T Keep<T> (T component) where T : MonoBehaviour { component.gameObject = this; components.Add (component); return component; }
		public T AddComponent<T> () where T : MonoBehaviour, new () => Keep (new T ());
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		/// <summary>
		/// Searches only this object's own components, while Unity also searches its children.
		/// </summary>
		public T[] GetComponentsInChildren<T> () => components.OfType<T> ().ToArray ();
	}
	public class Transform { public Vector3 position, forward; public Quaternion rotation; public void LookAt (Vector3 point) => forward = Vector3.Normalize (point - position); }
	public struct Quaternion { }
	public static class Vector3Extensions {
		extension (Vector3 vector) { public float x => vector.X; public float y => vector.Y; public float z => vector.Z; }
		extension (Vector3) { public static Vector3 MoveTowards (Vector3 from, Vector3 to, float maxDistanceDelta) => Vector3.Distance (from, to) <= maxDistanceDelta ? to : from + Vector3.Normalize (to - from) * maxDistanceDelta; }
	}
	public static class Time { public static float deltaTime, time; }
}
public class hoMove : UnityEngine.MonoBehaviour { public void Stop () { } }
public class WeaponLauncher : UnityEngine.MonoBehaviour { public int shots; public void Shoot () => shots++; }
