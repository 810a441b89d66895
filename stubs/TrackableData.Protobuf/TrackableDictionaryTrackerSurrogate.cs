// Stand-in for the TrackableData.Protobuf library, which no package registry serves. Written from
// this code's callers only. Wire layout (the 003 serializer writes the same):
//   surrogate: 1 = repeated Change ChangeList
//   Change:    1 = Key, 2 = Operation (TrackableDictionaryOperation), 3 = Value (new value; default for Remove)
using System.Collections.Generic;
using ProtoBuf;

namespace TrackableData.Protobuf
{
    [ProtoContract]
    public class TrackableDictionaryTrackerSurrogate<TKey, TValue>
    {
        [ProtoContract]
        public class Change
        {
            [ProtoMember(1)] public TKey Key;
            [ProtoMember(2)] public TrackableDictionaryOperation Operation;
            [ProtoMember(3)] public TValue Value;
        }

        [ProtoMember(1)] public List<Change> ChangeList = new List<Change>();

        public static implicit operator TrackableDictionaryTrackerSurrogate<TKey, TValue>(TrackableDictionaryTracker<TKey, TValue> tracker)
        {
            if (tracker == null)
                return null;
            var surrogate = new TrackableDictionaryTrackerSurrogate<TKey, TValue>();
            foreach (var c in tracker.ChangeMap)
                surrogate.ChangeList.Add(new Change { Key = c.Key, Operation = c.Value.Operation, Value = c.Value.NewValue });
            return surrogate;
        }

        public static implicit operator TrackableDictionaryTracker<TKey, TValue>(TrackableDictionaryTrackerSurrogate<TKey, TValue> surrogate)
        {
            if (surrogate == null)
                return null;
            var tracker = new TrackableDictionaryTracker<TKey, TValue>();
            foreach (var c in surrogate.ChangeList)
                tracker.ChangeMap.Add(c.Key, new TrackableDictionaryTracker<TKey, TValue>.Change { Operation = c.Operation, NewValue = c.Value });
            return tracker;
        }
    }
}
