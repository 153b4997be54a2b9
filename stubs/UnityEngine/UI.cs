// Stand-in of the Unity engine (not Unity's code): UI components, events and the event trigger.
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);

	public class UnityEvent
	{
		readonly List<UnityAction> listeners = new List<UnityAction>();
		public void AddListener(UnityAction call) => listeners.Add(call);
		public void Invoke() { foreach (UnityAction call in listeners.ToArray()) call(); }
	}

	public class UnityEvent<T0>
	{
		readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();
		public void AddListener(UnityAction<T0> call) => listeners.Add(call);
		public void Invoke(T0 arg0) { foreach (UnityAction<T0> call in listeners.ToArray()) call(arg0); }
	}
}

namespace UnityEngine.UI
{
	public class Graphic : Behaviour { }

	public class Text : Graphic
	{
		public string text = "";
		public Font font;
	}

	public class Image : Graphic
	{
		public Sprite sprite;
	}

	/// <summary>
	/// Nothing here handles clicks or has an interactable flag, so onClick fires only when
	/// something invokes it; in Unity, the Button invokes onClick itself on a pointer click while
	/// interactable.
	/// </summary>
	public class Button : Behaviour
	{
		public class ButtonClickedEvent : Events.UnityEvent { }
		public ButtonClickedEvent onClick = new ButtonClickedEvent();
	}

	public class InputField : Behaviour
	{
		public string text = "";
	}
}

namespace UnityEngine.EventSystems
{
	public enum EventTriggerType { PointerDown, PointerUp }

	public class BaseEventData { }

	public class EventTrigger : Behaviour
	{
		public class TriggerEvent : Events.UnityEvent<BaseEventData> { }

		public class Entry
		{
			public EventTriggerType eventID;
			public TriggerEvent callback = new TriggerEvent();
		}

		public List<Entry> triggers = new List<Entry>();

		/// <summary>Host side: the event system passes the finger's press or release on, only while the trigger is enabled.</summary>
		public void Pointer(EventTriggerType type)
		{
			if (!enabled || !gameObject.activeInHierarchy) return;
			foreach (Entry entry in triggers.FindAll(e => e.eventID == type)) entry.callback.Invoke(new BaseEventData());
		}
	}
}
