using System.Collections;
using System.Collections.Generic;

namespace SyteVio.G4Client.DBManager.Workflow
{
    /// <summary>
    /// A first-in first-out queue shared by threads: request threads add the items of a committed
    /// transaction together, and the background thread takes them one at a time. Enumerating
    /// walks a copy taken under the lock.
    /// </summary>
    public class TQueue<T> : IEnumerable<T>
    {
        private readonly Queue<T> _items = new Queue<T>();

        public int Count
        {
            get { lock (_items) return _items.Count; }
        }

        public void Enqueue(T item)
        {
            lock (_items) _items.Enqueue(item);
        }

        public void EnqueueAll(IEnumerable<T> items)
        {
            lock (_items)
            {
                foreach (T item in items)
                    _items.Enqueue(item);
            }
        }

        public T Dequeue()
        {
            lock (_items) return _items.Dequeue();
        }

        public IEnumerator<T> GetEnumerator()
        {
            List<T> copy;
            lock (_items) copy = new List<T>(_items);
            return copy.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
