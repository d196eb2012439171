using System;
using System.Collections.Generic;

namespace game.Notification
{
    /// <summary>
    /// Event bus keyed by the PackageNotify/OperateNotify names. A broadcast reaches the listeners
    /// of its name at once, on the caller's thread; with no listener it does nothing.
    /// </summary>
    public static class Messenger
    {
        private static Dictionary<string, Delegate> eventTable = new Dictionary<string, Delegate>();

        public static void AddListener(string eventType, Callback handler)
        {
            _add(eventType, handler);
        }

        public static void AddListener<T>(string eventType, Callback<T> handler)
        {
            _add(eventType, handler);
        }

        public static void RemoveListener<T>(string eventType, Callback<T> handler)
        {
            Delegate d;
            if (eventTable.TryGetValue(eventType, out d))
            {
                d = Delegate.Remove(d, handler);
                if (d == null)
                {
                    eventTable.Remove(eventType);
                }
                else
                {
                    eventTable[eventType] = d;
                }
            }
        }

        public static void Broadcast(string eventType)
        {
            Delegate d;
            if (eventTable.TryGetValue(eventType, out d))
            {
                ((Callback)d)();
            }
        }

        public static void Broadcast<T>(string eventType, T arg1)
        {
            Delegate d;
            if (eventTable.TryGetValue(eventType, out d))
            {
                ((Callback<T>)d)(arg1);
            }
        }

        public static void Cleanup()
        {
            eventTable.Clear();
        }

        private static void _add(string eventType, Delegate handler)
        {
            Delegate d;
            eventTable.TryGetValue(eventType, out d);
            eventTable[eventType] = Delegate.Combine(d, handler);
        }
    }
}
