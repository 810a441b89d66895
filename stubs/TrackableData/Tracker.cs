// Stand-in for the TrackableData library, which no package registry serves. Written from this
// code's callers only: the tracker/trackable interfaces, the envelope and the property attribute.
using System;
using System.Collections.Generic;
using System.Reflection;
using ProtoBuf;

namespace TrackableData
{
    public delegate void TrackerHasChangeSet(ITracker tracker);

    public interface ITracker
    {
        bool HasChange { get; }
        event TrackerHasChangeSet HasChangeSet;
        void Clear();
        void ApplyTo(object trackable);
        void ApplyTo(ITracker tracker);
        void RollbackTo(object trackable);
        void RollbackTo(ITracker tracker);
    }

    public interface ITracker<T> : ITracker
    {
        void ApplyTo(T trackable);
        void ApplyTo(ITracker<T> tracker);
        void RollbackTo(T trackable);
        void RollbackTo(ITracker<T> tracker);
    }

    public interface IContainerTracker<T> : ITracker<T>
    {
    }

    public interface IPocoTracker<T> : ITracker<T>
    {
        void TrackSet(PropertyInfo pi, object oldValue, object newValue);
    }

    public interface ITrackable
    {
        ITracker Tracker { get; set; }
        bool Changed { get; }
        ITrackable GetChildTrackable(object name);
        IEnumerable<KeyValuePair<object, ITrackable>> GetChildTrackables(bool changedOnly = false);
    }

    public interface ITrackable<T> : ITrackable
    {
        new ITracker<T> Tracker { get; set; }
    }

    public interface ITrackablePoco<T> : ITrackable<T>
    {
    }

    public interface ITrackableContainer : ITrackable
    {
    }

    public interface ITrackableContainer<T> : ITrackable<T>, ITrackableContainer
    {
        new IContainerTracker<T> Tracker { get; set; }
    }

    // null envelope = no change
    [ProtoContract]
    public class EnvelopedObject<T>
    {
        [ProtoMember(1)] public T Value { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class TrackablePropertyAttribute : Attribute
    {
        public string[] Parameters { get; }

        public TrackablePropertyAttribute(params string[] parameters)
        {
            Parameters = parameters;
        }
    }
}
