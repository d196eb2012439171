// Stand-in for Unity UI and events: UnityEngine.UI controls, UnityEngine.EventSystems, UnityEngine.Events.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    // An editor-wired listener from a prefab: a method on a component of a target object, with an
    // optional literal or object argument.
    internal sealed class PersistentCall
    {
        internal string m_event;
        internal GameObject m_target;
        internal string m_component;
        internal string m_method;
        internal bool m_hasArg;
        internal string m_arg;
        internal GameObject m_argObject;

        internal PersistentCall Remap(Dictionary<object, Object> map)
        {
            PersistentCall c = (PersistentCall)MemberwiseClone();
            Object o;
            if ((object)m_target != null && map.TryGetValue(m_target, out o))
            {
                c.m_target = (GameObject)o;
            }
            if ((object)m_argObject != null && map.TryGetValue(m_argObject, out o))
            {
                c.m_argObject = (GameObject)o;
            }
            return c;
        }

        internal void Invoke()
        {
            if (m_target == null)
            {
                return;
            }
            Type type = TypeResolver.Find(m_component);
            object target = type == typeof(GameObject) ? m_target : (type == null ? null : (object)m_target.GetComponent(type));
            if (target == null)
            {
                Debug.LogWarning("listener: no " + m_component + " on " + m_target.name);
                return;
            }
            MethodInfo mi = Engine.FindMethod(target.GetType(), m_method, m_hasArg ? 1 : 0)
                ?? Engine.FindMethod(target.GetType(), m_method, m_hasArg ? 0 : 1);
            if (mi == null)
            {
                Debug.LogWarning("listener: no method " + m_method + " on " + m_component);
                return;
            }
            object[] args = null;
            ParameterInfo[] ps = mi.GetParameters();
            if (ps.Length == 1)
            {
                Type pt = ps[0].ParameterType;
                object a;
                if ((object)m_argObject != null)
                {
                    a = pt.IsAssignableFrom(typeof(GameObject)) ? m_argObject : (object)m_argObject.GetComponent(pt);
                }
                else if (m_arg != null)
                {
                    a = ValueParser.Parse(m_arg, pt);
                }
                else
                {
                    a = pt.IsValueType ? Activator.CreateInstance(pt) : null;
                }
                args = new object[] { a };
            }
            try
            {
                mi.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public abstract class UnityEventBase
    {
        internal List<PersistentCall> m_persistent = new List<PersistentCall>();

        internal UnityEventBase CloneRemapped(Dictionary<object, Object> map)
        {
            UnityEventBase e = (UnityEventBase)Activator.CreateInstance(GetType(), true);
            foreach (PersistentCall c in m_persistent)
            {
                e.m_persistent.Add(c.Remap(map));
            }
            return e;
        }
    }

    public class UnityEvent : UnityEventBase
    {
        readonly List<UnityAction> m_calls = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            m_calls.Add(call);
        }

        public void RemoveListener(UnityAction call)
        {
            m_calls.Remove(call);
        }

        // Removes the listeners added from code; the prefab's stay.
        public void RemoveAllListeners()
        {
            m_calls.Clear();
        }

        public void Invoke()
        {
            foreach (PersistentCall c in m_persistent.ToArray())
            {
                c.Invoke();
            }
            foreach (UnityAction a in m_calls.ToArray())
            {
                a();
            }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour
    {
    }

    public interface IEventSystemHandler
    {
    }

    public interface IPointerDownHandler : IEventSystemHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler : IEventSystemHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }

    public interface IPointerExitHandler : IEventSystemHandler
    {
        void OnPointerExit(PointerEventData eventData);
    }

    public class PointerEventData
    {
        /// <summary>
        /// This constructor is internal and takes no argument, whereas Unity's PointerEventData has
        /// a public constructor taking an EventSystem.
        /// </summary>
        internal PointerEventData()
        {
        }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : UIBehaviour
    {
        Color m_Color = Color.white;

        public Color color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }
    }

    public class MaskableGraphic : Graphic
    {
    }

    public class Text : MaskableGraphic
    {
        string m_Text = "";

        public string text
        {
            get { return m_Text; }
            set { m_Text = value ?? ""; }
        }
    }

    public class Image : MaskableGraphic
    {
        Sprite m_Sprite;
        float m_FillAmount = 1f;

        public Sprite sprite
        {
            get { return m_Sprite; }
            set { m_Sprite = value; }
        }

        public float fillAmount
        {
            get { return m_FillAmount; }
            set { m_FillAmount = Mathf.Clamp01(value); }
        }
    }

    public class Selectable : UIBehaviour
    {
        bool m_Interactable = true;

        public bool interactable
        {
            get { return m_Interactable; }
            set { m_Interactable = value; }
        }
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEngine.Events.UnityEvent
        {
        }

        ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

        public ButtonClickedEvent onClick
        {
            get { return m_OnClick; }
            set { m_OnClick = value; }
        }
    }

    public class Slider : Selectable
    {
        float m_MinValue;
        float m_MaxValue = 1f;
        float m_Value;

        /// <summary>
        /// Changing minValue or maxValue here leaves the current value untouched, even outside the
        /// new range, whereas Unity's Slider re-clamps the value when either bound changes.
        /// </summary>
        public float minValue
        {
            get { return m_MinValue; }
            set { m_MinValue = value; }
        }

        public float maxValue
        {
            get { return m_MaxValue; }
            set { m_MaxValue = value; }
        }

        /// <summary>
        /// This setter only clamps. The stub has no onValueChanged event and no wholeNumbers
        /// rounding, whereas Unity's Slider notifies listeners on a change and rounds when
        /// wholeNumbers is set.
        /// </summary>
        public float value
        {
            get { return m_Value; }
            set { m_Value = Mathf.Clamp(value, m_MinValue, m_MaxValue); }
        }
    }

    public class InputField : Selectable
    {
        string m_Text = "";

        public string text
        {
            get { return m_Text; }
            set { m_Text = value ?? ""; }
        }
    }

    public class LayoutGroup : UIBehaviour
    {
    }

    public class GridLayoutGroup : LayoutGroup
    {
    }
}
