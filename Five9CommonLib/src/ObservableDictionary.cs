/*
 * Wraps a Dictionary and raises CollectionChanged after each successful Add or Remove, passing the
 * affected key/value pair as the single changed item. Reads, Count and enumeration go straight to
 * the inner dictionary and raise nothing.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Five9CommonLib
{
    /// <summary>
    /// Dictionary that tells its observers when an entry is added or removed.
    /// </summary>
    public class ObservableDictionary<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>>, INotifyCollectionChanged
    {
        private readonly Dictionary<TKey, TValue> _items = new Dictionary<TKey, TValue>();

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// The indexer is read-only and throws KeyNotFoundException for a missing key. Entries can
        /// change only through Add and Remove.
        /// </summary>
        public TValue this[TKey key]
        {
            get { return _items[key]; }
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public bool ContainsKey(TKey key)
        {
            return _items.ContainsKey(key);
        }

        public void Add(TKey key, TValue value)
        {
            // Dictionary.Add throws on a duplicate key before the event is raised, so observers
            // never see a failed add.
            _items.Add(key, value);
            OnCollectionChanged(NotifyCollectionChangedAction.Add, new KeyValuePair<TKey, TValue>(key, value));
        }

        public bool Remove(TKey key)
        {
            TValue value;
            // The value is fetched before removal so the Remove event can carry it. A missing key
            // returns false and raises no event.
            if (!_items.TryGetValue(key, out value))
            {
                return false;
            }
            _items.Remove(key);
            OnCollectionChanged(NotifyCollectionChangedAction.Remove, new KeyValuePair<TKey, TValue>(key, value));
            return true;
        }

        /// <summary>
        /// Hands out the inner dictionary's enumerator, so an Add made while enumerating makes the
        /// next MoveNext throw.
        /// </summary>
        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void OnCollectionChanged(NotifyCollectionChangedAction action, KeyValuePair<TKey, TValue> item)
        {
            // Copying the delegate first stops a handler removed on another thread from turning
            // the null check into a call on null.
            NotifyCollectionChangedEventHandler handler = CollectionChanged;
            if (handler != null)
            {
                handler(this, new NotifyCollectionChangedEventArgs(action, item));
            }
        }
    }
}
