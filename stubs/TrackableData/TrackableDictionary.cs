// Stand-in for the TrackableData library, which no package registry serves. Written from this
// code's callers only: a dictionary that reports Add/Remove/Replace to an attached tracker.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace TrackableData
{
    // the serializer fixes these numbers
    public enum TrackableDictionaryOperation
    {
        None = 0,
        Add = 1,
        Remove = 2,
        Replace = 3,
    }

    public class TrackableDictionary<TKey, TValue> : IDictionary<TKey, TValue>, ITrackable
    {
        readonly Dictionary<TKey, TValue> _table = new Dictionary<TKey, TValue>();

        public TrackableDictionaryTracker<TKey, TValue> Tracker { get; set; }

        ITracker ITrackable.Tracker
        {
            get => Tracker;
            set => Tracker = (TrackableDictionaryTracker<TKey, TValue>)value;
        }

        public bool Changed => Tracker != null && Tracker.HasChange;

        public ITrackable GetChildTrackable(object name) => null;

        public IEnumerable<KeyValuePair<object, ITrackable>> GetChildTrackables(bool changedOnly = false)
        {
            yield break;
        }

        public TValue this[TKey key]
        {
            get => _table[key];
            set
            {
                if (_table.TryGetValue(key, out var old))
                    Tracker?.TrackModify(key, old, value);
                else
                    Tracker?.TrackAdd(key, value);
                _table[key] = value;
            }
        }

        public void Add(TKey key, TValue value)
        {
            _table.Add(key, value);
            Tracker?.TrackAdd(key, value);
        }

        public bool Remove(TKey key)
        {
            if (!_table.TryGetValue(key, out var old))
                return false;
            _table.Remove(key);
            Tracker?.TrackRemove(key, old);
            return true;
        }

        public TValue AddOrUpdate(TKey key, Func<TKey, TValue> addValueFactory, Func<TKey, TValue, TValue> updateValueFactory)
        {
            var value = _table.TryGetValue(key, out var old) ? updateValueFactory(key, old) : addValueFactory(key);
            this[key] = value;
            return value;
        }

        public bool TryGetValue(TKey key, out TValue value) => _table.TryGetValue(key, out value);
        public bool ContainsKey(TKey key) => _table.ContainsKey(key);
        public int Count => _table.Count;
        public ICollection<TKey> Keys => _table.Keys;
        public ICollection<TValue> Values => _table.Values;
        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() => _table.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _table.GetEnumerator();

        public void Clear()
        {
            foreach (var key in _table.Keys.ToList())
                Remove(key);
        }

        bool ICollection<KeyValuePair<TKey, TValue>>.IsReadOnly => false;
        void ICollection<KeyValuePair<TKey, TValue>>.Add(KeyValuePair<TKey, TValue> item) => Add(item.Key, item.Value);
        bool ICollection<KeyValuePair<TKey, TValue>>.Contains(KeyValuePair<TKey, TValue> item) => ((ICollection<KeyValuePair<TKey, TValue>>)_table).Contains(item);
        void ICollection<KeyValuePair<TKey, TValue>>.CopyTo(KeyValuePair<TKey, TValue>[] array, int index) => ((ICollection<KeyValuePair<TKey, TValue>>)_table).CopyTo(array, index);
        bool ICollection<KeyValuePair<TKey, TValue>>.Remove(KeyValuePair<TKey, TValue> item) => ((ICollection<KeyValuePair<TKey, TValue>>)_table).Contains(item) && Remove(item.Key);
    }

    public class TrackableDictionaryTracker<TKey, TValue> : IContainerTracker<IDictionary<TKey, TValue>>
    {
        public class Change
        {
            public TrackableDictionaryOperation Operation;
            public TValue OldValue;
            public TValue NewValue;
        }

        public Dictionary<TKey, Change> ChangeMap { get; } = new Dictionary<TKey, Change>();

        public bool HasChange => ChangeMap.Count > 0;

        public event TrackerHasChangeSet HasChangeSet;

        void Set(TKey key, TrackableDictionaryOperation op, TValue oldValue, TValue newValue)
        {
            ChangeMap[key] = new Change { Operation = op, OldValue = oldValue, NewValue = newValue };
            if (ChangeMap.Count == 1)
                HasChangeSet?.Invoke(this);
        }

        // merges with an earlier change of the key: remove+add = replace, add+remove = nothing
        internal void TrackAdd(TKey key, TValue newValue)
        {
            if (ChangeMap.TryGetValue(key, out var c) && c.Operation == TrackableDictionaryOperation.Remove)
                Set(key, TrackableDictionaryOperation.Replace, c.OldValue, newValue);
            else
                Set(key, TrackableDictionaryOperation.Add, default(TValue), newValue);
        }

        internal void TrackRemove(TKey key, TValue oldValue)
        {
            if (ChangeMap.TryGetValue(key, out var c) && c.Operation == TrackableDictionaryOperation.Add)
                ChangeMap.Remove(key);
            else
                Set(key, TrackableDictionaryOperation.Remove, c != null ? c.OldValue : oldValue, default(TValue));
        }

        internal void TrackModify(TKey key, TValue oldValue, TValue newValue)
        {
            if (ChangeMap.TryGetValue(key, out var c))
                c.NewValue = newValue;
            else
                Set(key, TrackableDictionaryOperation.Replace, oldValue, newValue);
        }

        public void Clear() => ChangeMap.Clear();

        public void ApplyTo(object trackable) => ApplyTo((IDictionary<TKey, TValue>)trackable);
        public void ApplyTo(ITracker tracker) => ApplyTo((ITracker<IDictionary<TKey, TValue>>)tracker);
        public void RollbackTo(object trackable) => RollbackTo((IDictionary<TKey, TValue>)trackable);
        public void RollbackTo(ITracker tracker) => RollbackTo((ITracker<IDictionary<TKey, TValue>>)tracker);

        public void ApplyTo(IDictionary<TKey, TValue> trackable)
        {
            // a copy: the dictionary may report to this same tracker
            foreach (var c in ChangeMap.ToList())
            {
                if (c.Value.Operation == TrackableDictionaryOperation.Remove)
                    trackable.Remove(c.Key);
                else
                    trackable[c.Key] = c.Value.NewValue;
            }
        }

        public void ApplyTo(ITracker<IDictionary<TKey, TValue>> tracker)
        {
            if (tracker == null)
                return;
            var t = (TrackableDictionaryTracker<TKey, TValue>)tracker;
            foreach (var c in ChangeMap)
            {
                switch (c.Value.Operation)
                {
                    case TrackableDictionaryOperation.Add: t.TrackAdd(c.Key, c.Value.NewValue); break;
                    case TrackableDictionaryOperation.Remove: t.TrackRemove(c.Key, c.Value.OldValue); break;
                    case TrackableDictionaryOperation.Replace: t.TrackModify(c.Key, c.Value.OldValue, c.Value.NewValue); break;
                }
            }
        }

        public void RollbackTo(IDictionary<TKey, TValue> trackable)
        {
            // a copy: the dictionary may report to this same tracker
            foreach (var c in ChangeMap.ToList())
            {
                if (c.Value.Operation == TrackableDictionaryOperation.Add)
                    trackable.Remove(c.Key);
                else
                    trackable[c.Key] = c.Value.OldValue;
            }
        }

        public void RollbackTo(ITracker<IDictionary<TKey, TValue>> tracker)
        {
            if (tracker == null)
                return;
            var t = (TrackableDictionaryTracker<TKey, TValue>)tracker;
            foreach (var c in ChangeMap)
            {
                switch (c.Value.Operation)
                {
                    case TrackableDictionaryOperation.Add: t.TrackRemove(c.Key, c.Value.NewValue); break;
                    case TrackableDictionaryOperation.Remove: t.TrackAdd(c.Key, c.Value.OldValue); break;
                    case TrackableDictionaryOperation.Replace: t.TrackModify(c.Key, c.Value.NewValue, c.Value.OldValue); break;
                }
            }
        }

        public override string ToString()
        {
            return "{ " + string.Join(", ", ChangeMap.Select(c =>
                c.Value.Operation == TrackableDictionaryOperation.Add ? $"+{c.Key}:{c.Value.NewValue}" :
                c.Value.Operation == TrackableDictionaryOperation.Remove ? $"-{c.Key}" :
                $"={c.Key}:{c.Value.NewValue}")) + " }";
        }
    }
}
