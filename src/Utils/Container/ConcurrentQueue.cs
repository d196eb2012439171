/*
 * Wraps a Queue<T> so every operation locks on that inner queue, letting one thread enqueue while
 * another drains.
 */
using System.Collections.Generic;

namespace game.Utils.Container
{
    /// <summary>
    /// First-in first-out queue that the socket thread fills and the main thread drains.
    /// </summary>
    public class ConcurrentQueue<T>
    {
        private readonly Queue<T> _queue = new Queue<T>();

        public int Count
        {
            get { lock (_queue) { return _queue.Count; } }
        }

        public void Enqueue(T item)
        {
            lock (_queue) { _queue.Enqueue(item); }
        }

        public T Dequeue()
        {
            // Throws InvalidOperationException when the queue is empty, as Queue<T> does.
            lock (_queue) { return _queue.Dequeue(); }
        }

        public void Clear()
        {
            lock (_queue) { _queue.Clear(); }
        }

        /// <summary>
        /// Snapshots the items in first-in order and empties the queue under one lock, so nothing
        /// enqueued in between is lost.
        /// </summary>
        public T[] CopyToArrayAndClear()
        {
            lock (_queue)
            {
                T[] items = _queue.ToArray();
                _queue.Clear();
                return items;
            }
        }
    }
}
