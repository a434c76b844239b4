// Stand-in for Unity's object model (Object, GameObject, Component, Behaviour, MonoBehaviour,
// Transform). The world these objects live in, and its frame loop, is in Host.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public class Object
	{
		string objectName = "";
		internal bool destroyed;

		public virtual string name { get => objectName; set => objectName = value; }

		internal virtual bool Alive => !destroyed;

		/// <summary>A destroyed object counts as null, as in the engine.</summary>
		public static implicit operator bool(Object o) => o is not null && o.Alive;
		public static bool operator ==(Object a, Object b) => a ? b && ReferenceEquals(a, b) : !b;
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object o) => o is Object other && this == other;
		public override int GetHashCode() => base.GetHashCode();

		/// <summary>Clones the object's GameObject with its components and children, and wakes the clone's scripts.</summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			var source = original as GameObject ?? ((Component)(Object)original).gameObject;
			var copies = new Dictionary<Object, Object>();
			var copy = source.CloneTree(null, copies);
			foreach (var pair in copies)
				if (pair.Value is Component c && c is not Transform) Remap(c, copies);
			copy.name = source.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Host.Wake();
			return (T)copies[original];
		}

		/// <summary>References inside the cloned hierarchy point at the clone's own parts, as in the engine.</summary>
		static void Remap(Component c, Dictionary<Object, Object> copies)
		{
			for (var type = c.GetType(); type != typeof(Component); type = type.BaseType)
				foreach (var field in type.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
				{
					var value = field.GetValue(c);
					if (value is Object o && copies.TryGetValue(o, out var mapped))
						field.SetValue(c, mapped);
					else if (value is Object[] array && array.Any(e => e is not null && copies.ContainsKey(e)))
					{
						var fresh = (Object[])array.Clone();
						for (int i = 0; i < fresh.Length; i++)
							if (fresh[i] is not null && copies.TryGetValue(fresh[i], out var m)) fresh[i] = m;
						field.SetValue(c, fresh);
					}
				}
		}

		public static T[] FindObjectsOfType<T>() where T : Component => Host.Live<T>().ToArray();

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			if (obj) Host.Doomed.Add(obj);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			// Here the root of a child's hierarchy is kept; Unity honours DontDestroyOnLoad only
			// for root objects and warns when given a child.
			var go = target as GameObject ?? ((Component)target).gameObject;
			go.transform.root.gameObject.kept = true;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;
		bool active = true;
		public string tag = "Untagged";

		public GameObject(string name) : this(name, true) { }

		GameObject(string name, bool withTransform)
		{
			this.name = name;
			if (withTransform) Attach(new Transform());
			Host.Objects.Add(this);
		}

		public Transform transform => (Transform)components[0];
		public bool activeSelf => active;
		public bool activeInHierarchy => active && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

		/// <summary>
		/// Only Awake runs on activation here; Unity also calls OnEnable, and OnDisable on
		/// deactivation, neither of which this stub calls.
		/// </summary>
		public void SetActive(bool value)
		{
			active = value;
			if (value) Host.Wake();
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public T AddComponent<T>() where T : Component, new()
		{
			var c = Attach(new T());
			Host.Wake();
			return c;
		}

		T Attach<T>(T c) where T : Component
		{
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		/// <summary>Calls the method on every script of the object; logs an error when none has it.</summary>
		public void SendMessage(string methodName) => Send(methodName, Array.Empty<object>(), true);
		public void SendMessage(string methodName, object value) => Send(methodName, new[] { value }, true);

		internal void Send(string methodName, object[] args, bool requireReceiver)
		{
			bool received = false;
			foreach (var script in components.OfType<MonoBehaviour>().ToList())
				received |= Host.Call(script, methodName, args);
			if (!received && requireReceiver)
				Debug.LogError($"SendMessage {methodName} has no receiver!");
		}

		/// <summary>
		/// The name is matched whole; in Unity a name containing '/' is a hierarchy path.
		/// </summary>
		public static GameObject Find(string name) => Host.Objects.FirstOrDefault(g => g.activeInHierarchy && g.name == name);
		/// <summary>
		/// A tag that is not defined gives null here, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) => Host.Objects.FirstOrDefault(g => g.activeInHierarchy && g.tag == tag);
		public static GameObject FindWithTag(string tag) => FindGameObjectWithTag(tag);

		internal GameObject CloneTree(Transform parent, Dictionary<Object, Object> copies)
		{
			var copy = new GameObject(name, false) { tag = tag, active = active };
			copies[this] = copy;
			foreach (var c in components)
				copies[c] = copy.Attach(c is Transform t ? new Transform { localPosition = t.localPosition, localRotation = t.localRotation } : c.Copy());
			copy.transform.parent = parent;
			if (parent is not null)
			{
				copy.transform.localPosition = transform.localPosition;
				copy.transform.localRotation = transform.localRotation;
			}
			foreach (var child in transform.children.ToList())
				child.gameObject.CloneTree(copy.transform, copies);
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		internal override bool Alive => !destroyed && gameObject;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public void SendMessage(string methodName) => gameObject.SendMessage(methodName);

		/// <summary>A fresh copy for a clone; parts that keep a record start it anew.</summary>
		internal virtual Component Copy() => (Component)MemberwiseClone();
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		internal override Component Copy()
		{
			var copy = (MonoBehaviour)base.Copy();
			copy.awoken = copy.started = false;
			return copy;
		}

		/// <summary>Calls the named method of this script after that much scaled time.</summary>
		public void Invoke(string methodName, float time) => Host.Invokes.Add((this, methodName, Host.Now + time));

		public void CancelInvoke(string methodName) => Host.Invokes.RemoveAll(i => i.script == this && i.method == methodName);
	}

	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition = Vector3.zero;
		public Quaternion localRotation = Quaternion.identity;

		public Vector3 position
		{
			get => parentTransform is null ? localPosition : parentTransform.rotation * localPosition + parentTransform.position;
			set => localPosition = parentTransform is null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position);
		}

		public Quaternion rotation
		{
			get => parentTransform is null ? localRotation : parentTransform.rotation * localRotation;
			set => localRotation = parentTransform is null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
		}

		/// <summary>Setting the parent keeps the world position and rotation.</summary>
		public Transform parent
		{
			get => parentTransform;
			set
			{
				var p = position;
				var r = rotation;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = p;
				rotation = r;
			}
		}

		public Transform root => parentTransform is null ? this : parentTransform.root;
		public Vector3 forward => rotation * Vector3.forward;
		/// <summary>
		/// Direct children by exact name only; Unity's Transform.Find also follows '/' paths to
		/// deeper descendants.
		/// </summary>
		public Transform Find(string name) => children.FirstOrDefault(c => c.name == name);

		/// <summary>Moves along the object's own axes.</summary>
		public void Translate(Vector3 translation) => position += rotation * translation;

		/// <summary>Turns about the object's own axes, in degrees.</summary>
		public void Rotate(Vector3 eulers) => localRotation = localRotation * Quaternion.Euler(eulers);
		public void Rotate(float x, float y, float z) => Rotate(new Vector3(x, y, z));
	}
}
