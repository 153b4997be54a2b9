// Stand-in of the Unity engine (not Unity's code): objects, their hierarchy and the MonoBehaviour life.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static implicit operator bool(Object o) => !ReferenceEquals(o, null) && !o.destroyed;
		// as in Unity: a destroyed object equals null
		public static bool operator ==(Object a, Object b) => ReferenceEquals(Alive(a), Alive(b));
		static Object Alive(Object o) => o ? o : null;
		public static bool operator !=(Object a, Object b) => !(a == b);

		public static void Destroy(Object obj) { if (obj) Engine.destroyQueue.Add(obj); }
		public static void DontDestroyOnLoad(Object target) => Engine.kept.Add(((target as Component)?.gameObject ?? (GameObject)target).transform.root.gameObject);
		/// <summary>
		/// Only a GameObject can be copied here; Unity's Instantiate also takes a component.
		/// </summary>
		public static Object Instantiate(Object original) => Instantiate(original, ((GameObject)original).transform.position, ((GameObject)original).transform.rotation);
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = Engine.Clone((GameObject)original, null);
			copy.name += "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
		public static T FindObjectOfType<T>() where T : Component =>
			Engine.Live.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<T>().FirstOrDefault();
		internal Object Copy() => (Object)MemberwiseClone();
		public override string ToString() => name;
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true;
		internal bool prefab;
		public string tag = "Untagged";
		public int layer;
		public Transform transform { get; private set; }
		public GameObject gameObject => this;

		public GameObject(string name, params Type[] types)
		{
			this.name = name;
			transform = types.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.objects.Add(this);
			foreach (Type type in types.Where(t => t != typeof(RectTransform))) AddComponent(type);
		}
		public GameObject() : this("New Game Object") { }

		public bool activeSelf => active;
		public bool activeInHierarchy => active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			active = value;
			if (value) Engine.Awaken(this);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour behaviour && activeInHierarchy) Engine.Awaken(behaviour);
			return component;
		}
		public T GetComponent<T>() => components.Where(c => !c.destroyed).OfType<T>().FirstOrDefault();

		/// <summary>
		/// Matches the name only; Unity's GameObject.Find also takes a path with slashes.
		/// </summary>
		public static GameObject Find(string name) => Engine.Live.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine { owner = this, routine = routine };
			Engine.coroutines.Add(coroutine);
			coroutine.Step();
			return coroutine;
		}
	}

	public class Transform : Component, IEnumerable
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localEulerAngles;
		public Vector3 localScale = Vector3.one;

		public Transform parent { get => parentTransform; set => SetParent(value); }
		public Transform root => parentTransform == null ? this : parentTransform.root;
		public void SetParent(Transform newParent)
		{
			parentTransform?.children.Remove(this);
			parentTransform = newParent;
			newParent?.children.Add(this);
		}

		public Vector3 position
		{
			// Adds the parent's position only; Unity also applies the parent's rotation and scale.
			get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
			set => localPosition = parentTransform == null ? value : value - parentTransform.position;
		}

		public int childCount => children.Count;
		public Transform GetChild(int index) => children[index];
		/// <summary>
		/// Matches a direct child's name only, unlike Unity's Transform.Find, which also follows
		/// paths such as "a/b".
		/// </summary>
		public Transform Find(string n) => children.FirstOrDefault(c => c.gameObject.name == n);
		public Transform FindChild(string n) => Find(n);
		public void SetSiblingIndex(int index)
		{
			List<Transform> siblings = parentTransform?.children;
			if (siblings == null) return;
			siblings.Remove(this);
			siblings.Insert(Math.Min(index, siblings.Count), this);
		}
		public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
	}

	public class RectTransform : Transform
	{
		public Vector2 sizeDelta, offsetMin, offsetMax;
	}

	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class WaitForEndOfFrame : YieldInstruction { }

	/// <summary>Waits until the predicate holds; a frame spent waiting passes in real time (see Engine.Frame).</summary>
	public class WaitUntil : YieldInstruction
	{
		internal readonly Func<bool> predicate;
		public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
	}

	public class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal object waitingFor;
		internal float resumeAt;
		internal int steppedFrame;
		internal bool done;

		// runs the routine to its next yield and notes what it waits for
		internal void Step()
		{
			steppedFrame = Engine.frame;
			if (!routine.MoveNext()) { done = true; return; }
			waitingFor = routine.Current;
			if (waitingFor is WaitForSeconds wait) resumeAt = Time.time + wait.seconds;
			if (waitingFor is IEnumerator nested) waitingFor = owner.StartCoroutine(nested);
		}

		internal bool Ready(bool endOfFrame)
		{
			if (endOfFrame) return waitingFor is WaitForEndOfFrame;
			if (steppedFrame == Engine.frame || waitingFor is WaitForEndOfFrame) return false;
			if (waitingFor is WaitForSeconds) return Time.time >= resumeAt;
			if (waitingFor is Coroutine other) return other.done;
			if (waitingFor is WaitUntil until) return until.predicate();
			return true;
		}
	}
}
