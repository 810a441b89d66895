// Stand-in for the TemplateTable library, which no package registry serves. Written from this
// code's callers only: read-only game data tables keyed by each row's public Id, loaded from a JSON
// or BSON array of rows and patched by rows that list only the fields they change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Linq;

namespace TemplateTable
{
    public interface ITemplateTable<TKey>
    {
        Type ValueType { get; }
    }

    public class TemplateTable<TKey, TValue> : ITemplateTable<TKey> where TValue : class
    {
        static readonly MemberInfo IdMember = (MemberInfo)typeof(TValue).GetField("Id") ?? typeof(TValue).GetProperty("Id");

        SortedDictionary<TKey, TValue> _rows = new SortedDictionary<TKey, TValue>();

        internal static TKey KeyOf(TValue row) => (TKey)(IdMember is FieldInfo f ? f.GetValue(row) : ((PropertyInfo)IdMember).GetValue(row));

        public Type ValueType => typeof(TValue);
        public TValue this[TKey key] => _rows[key];
        public TValue TryGet(TKey key) => _rows.TryGetValue(key, out var row) ? row : null;
        public bool ContainsKey(TKey key) => _rows.ContainsKey(key);
        public IEnumerable<TKey> Keys => _rows.Keys;
        public IEnumerable<TValue> Values => _rows.Values;
        public int Count => _rows.Count;

        public void Load(TemplateTableJsonLoader<TKey, TValue> loader)
        {
            var rows = new SortedDictionary<TKey, TValue>();
            foreach (var row in loader.Load())
                rows.Add(KeyOf(row), row);
            _rows = rows;
        }

        public void Update(TemplateTableJsonPatchLoader<TKey, TValue> loader)
        {
            foreach (var row in loader.Load())
                _rows[KeyOf(row)] = row;
        }
    }

    // delayedLoad: rows are always read at once
    public class TemplateTableJsonLoader<TKey, TValue> where TValue : class
    {
        readonly JsonReader _reader;
        readonly JsonSerializer _serializer;

        public TemplateTableJsonLoader(JsonReader reader, JsonSerializer serializer, bool delayedLoad)
        {
            _reader = reader;
            _serializer = serializer;
        }

        internal List<TValue> Load() => _serializer.Deserialize<List<TValue>>(_reader);
    }

    public class TemplateTableBsonPackLoader<TKey, TValue> : TemplateTableJsonLoader<TKey, TValue> where TValue : class
    {
        public TemplateTableBsonPackLoader(Stream stream, JsonSerializer serializer, bool delayedLoad)
            : base(new BsonDataReader(stream) { ReadRootValueAsArray = true }, serializer, delayedLoad)
        {
        }
    }

    // a patch row with a known Id overwrites only the fields it lists; an unknown Id adds the row
    public class TemplateTableJsonPatchLoader<TKey, TValue> where TValue : class
    {
        readonly TemplateTable<TKey, TValue> _table;
        readonly JArray _patch;
        readonly JsonSerializer _serializer;

        public TemplateTableJsonPatchLoader(TemplateTable<TKey, TValue> table, JArray patch, JsonSerializer serializer, bool delayedLoad)
        {
            _table = table;
            _patch = patch;
            _serializer = serializer;
        }

        internal IEnumerable<TValue> Load()
        {
            _serializer.ObjectCreationHandling = ObjectCreationHandling.Replace;
            foreach (JObject json in _patch)
            {
                var row = json.ToObject<TValue>(_serializer);
                var old = _table.TryGet(TemplateTable<TKey, TValue>.KeyOf(row));
                if (old != null)
                {
                    using (var reader = json.CreateReader())
                        _serializer.Populate(reader, old);
                    row = old;
                }
                yield return row;
            }
        }
    }

    public class TemplateTableBsonPackPatchLoader<TKey, TValue> : TemplateTableJsonPatchLoader<TKey, TValue> where TValue : class
    {
        public TemplateTableBsonPackPatchLoader(TemplateTable<TKey, TValue> table, Stream stream, JsonSerializer serializer, bool delayedLoad)
            : base(table, (JArray)JToken.ReadFrom(new BsonDataReader(stream) { ReadRootValueAsArray = true }), serializer, delayedLoad)
        {
        }
    }
}
