// Stand-in for the TrackableData library, which no package registry serves. Written from this
// code's callers only: records property changes of a POCO (first old value, last new value).
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace TrackableData
{
    public class TrackablePocoTracker<T> : IPocoTracker<T>
    {
        public class Change
        {
            public object OldValue;
            public object NewValue;
        }

        public Dictionary<PropertyInfo, Change> ChangeMap { get; } = new Dictionary<PropertyInfo, Change>();

        public bool HasChange => ChangeMap.Count > 0;

        public event TrackerHasChangeSet HasChangeSet;

        public void TrackSet(PropertyInfo pi, object oldValue, object newValue)
        {
            if (ChangeMap.TryGetValue(pi, out var change))
            {
                change.NewValue = newValue;
                return;
            }
            ChangeMap.Add(pi, new Change { OldValue = oldValue, NewValue = newValue });
            if (ChangeMap.Count == 1)
                HasChangeSet?.Invoke(this);
        }

        public void Clear() => ChangeMap.Clear();

        public void ApplyTo(object trackable) => ApplyTo((T)trackable);
        public void ApplyTo(ITracker tracker) => ApplyTo((ITracker<T>)tracker);
        public void RollbackTo(object trackable) => RollbackTo((T)trackable);
        public void RollbackTo(ITracker tracker) => RollbackTo((ITracker<T>)tracker);

        public void ApplyTo(T trackable)
        {
            foreach (var c in ChangeMap)
                c.Key.SetValue(trackable, c.Value.NewValue);
        }

        public void ApplyTo(ITracker<T> tracker)
        {
            if (tracker == null)
                return;
            foreach (var c in ChangeMap)
                ((IPocoTracker<T>)tracker).TrackSet(c.Key, c.Value.OldValue, c.Value.NewValue);
        }

        public void RollbackTo(T trackable)
        {
            foreach (var c in ChangeMap)
                c.Key.SetValue(trackable, c.Value.OldValue);
        }

        public void RollbackTo(ITracker<T> tracker)
        {
            if (tracker == null)
                return;
            foreach (var c in ChangeMap)
                ((IPocoTracker<T>)tracker).TrackSet(c.Key, c.Value.NewValue, c.Value.OldValue);
        }

        public override string ToString()
        {
            return "{ " + string.Join(", ", ChangeMap.Select(c => $"{c.Key.Name}:{c.Value.OldValue}->{c.Value.NewValue}")) + " }";
        }
    }
}
