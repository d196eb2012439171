/*
 * Keeps one multicast delegate per event name and calls it on broadcast. AddListener combines a
 * handler into the name's delegate, RemoveListener takes it out and drops the name once none is
 * left, and Broadcast looks the delegate up and invokes it with no argument or one. All listeners
 * of one name must share one callback type, since the combined delegate is cast back to it.
 */
using System;
using System.Collections.Generic;

namespace game.Notification
{
    /// <summary>
    /// Event bus keyed by the PackageNotify/OperateNotify names. A broadcast reaches the listeners
    /// of its name at once, on the caller's thread; with no listener it does nothing. The table is
    /// locked, as the socket thread broadcasts while the main thread may add listeners; listeners
    /// are called outside the lock.
    /// </summary>
    public static class Messenger
    {
        /// <summary>
        /// Delegates are immutable, so each add or remove stores a new combined delegate; a name
        /// with no listener has no key at all.
        /// </summary>
        private static Dictionary<string, Delegate> eventTable = new Dictionary<string, Delegate>();

        public static void AddListener(string eventType, Callback handler)
        {
            _add(eventType, handler);
        }

        public static void AddListener<T>(string eventType, Callback<T> handler)
        {
            _add(eventType, handler);
        }

        public static void RemoveListener(string eventType, Callback handler)
        {
            _remove(eventType, handler);
        }

        public static void RemoveListener<T>(string eventType, Callback<T> handler)
        {
            _remove(eventType, handler);
        }

        private static void _remove(string eventType, Delegate handler)
        {
            lock (eventTable)
            {
                Delegate d;
                if (eventTable.TryGetValue(eventType, out d))
                {
                    // Delegate.Remove takes out the last matching occurrence; a handler never
                    // added leaves d unchanged, and one added twice needs two removals.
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
        }

        public static void Broadcast(string eventType)
        {
            // The delegate read under the lock is a snapshot: listeners added or removed while it
            // runs take effect only from the next broadcast.
            Delegate d = _get(eventType);
            if (d != null)
            {
                ((Callback)d)();
            }
        }

        public static void Broadcast<T>(string eventType, T arg1)
        {
            // If the name was registered with another callback type, this cast throws
            // InvalidCastException.
            Delegate d = _get(eventType);
            if (d != null)
            {
                ((Callback<T>)d)(arg1);
            }
        }

        public static void Cleanup()
        {
            lock (eventTable)
            {
                eventTable.Clear();
            }
        }

        private static Delegate _get(string eventType)
        {
            lock (eventTable)
            {
                Delegate d;
                eventTable.TryGetValue(eventType, out d);
                return d;
            }
        }

        private static void _add(string eventType, Delegate handler)
        {
            lock (eventTable)
            {
                Delegate d;
                eventTable.TryGetValue(eventType, out d);
                // Combining with a null d gives the handler alone; a handler of a different
                // delegate type than the name's makes Combine throw ArgumentException.
                eventTable[eventType] = Delegate.Combine(d, handler);
            }
        }
    }
}
