/*
 * Resolves type names met during Json.NET deserialization to Type objects and caches one answer
 * for each pair of assembly name and type name. BindToType builds a TypeNameKey and queries the
 * shared ThreadSafeStore. The store calls GetTypeFromTypeNameKey only on a cache miss and keeps
 * whatever it returns for later calls, including null for a name that matched nothing.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace GameCommon.Data
{
    public class JsonSerializationBinder : SerializationBinder
    {
        // https://github.com/JamesNK/Newtonsoft.Json/blob/30r2/Src/Newtonsoft.Json/Serialization/JsonSerializerInternalBase.cs#L315
        private readonly ThreadSafeStore<TypeNameKey, Type> _typeCache = new ThreadSafeStore<TypeNameKey, Type>(GetTypeFromTypeNameKey);

        /// <summary>
        /// With an assembly name, loads that assembly by partial name and looks the type up by its
        /// full name, throwing JsonSerializationException when either step fails.
        /// </summary>
        private static Type GetTypeFromTypeNameKey(TypeNameKey typeNameKey)
        {
            string assemblyName = typeNameKey.AssemblyName;
            string typeName = typeNameKey.TypeName;
            if (assemblyName != null)
            {
                Assembly assembly = Assembly.LoadWithPartialName(assemblyName);
                if (assembly == null)
                {
                    throw new JsonSerializationException(string.Format("Could not load assembly '{0}'.", assemblyName));
                }
                Type type = assembly.GetType(typeName);
                if (type == null)
                {
                    throw new JsonSerializationException(string.Format("Could not find type '{0}' in assembly '{1}'.", typeName, assembly.FullName));
                }

                return type;
            }
            else
            {
                // Without an assembly name, scans every loaded assembly in the order the AppDomain
                // returns them and takes the first match. A dotted name is compared against
                // Namespace + "." + Name, and a bare name against Name alone, so a bare "Goods"
                // matches the first type of that name in any namespace.
                bool namespaced = typeName.Contains(".");

                var assemblies = AppDomain.CurrentDomain.GetAssemblies();

                foreach (var assembly in assemblies)
                {
                    var types = assembly.GetTypes();
                    foreach (var type in types)
                    {
                        if (namespaced)
                        {
                            if (type.Namespace + "." + type.Name == typeName)
                                return type;
                        }
                        else
                        {
                            if (type.Name == typeName)
                                return type;
                        }
                    }
                }

                // A name that matches nothing returns null rather than throwing, and the cache
                // then keeps that null for this key.
                return null;
            }
        }

        /// <summary>
        /// Shared instance, so all callers share one type cache.
        /// </summary>
        internal static readonly JsonSerializationBinder Instance = new JsonSerializationBinder();

        // http://stackoverflow.com/questions/19882215/thread-safe-lazily-populated-collection-using-linq-and-immutable-collections
        internal class ThreadSafeStore<TKey, TValue>
        {
            /// <summary>
            /// After the first insert, each new key is added to a copy that then replaces this
            /// reference, so Get reads the dictionary without taking the lock.
            /// </summary>
            private Dictionary<TKey, TValue> _store;

            private readonly object _lock = new object();

            private readonly Func<TKey, TValue> _creator;

            public ThreadSafeStore(Func<TKey, TValue> creator)
            {
                if (creator == null)
                    throw new ArgumentNullException("creator");

                _creator = creator;
            }

            /// <summary>
            /// Lookup without locking; any miss, including one before the first insert, goes to
            /// AddValue.
            /// </summary>
            public TValue Get(TKey key)
            {
                if (this._store == null)
                    return AddValue(key);

                TValue ret;
                if (!this._store.TryGetValue(key, out ret))
                    return this.AddValue(key);

                return ret;
            }

            private TValue AddValue(TKey key)
            {
                // The creator runs outside the lock, so two threads missing on the same key may
                // both compute it; the check under the lock returns whichever value was stored
                // first. If the creator throws, nothing is stored and the exception reaches the
                // caller of Get.
                var value = _creator(key);
                lock (_lock)
                {
                    if (this._store == null)
                    {
                        _store = new Dictionary<TKey, TValue>();
                        this._store[key] = value;
                    }
                    else
                    {
                        // double check locking
                        TValue ret;
                        if (this._store.TryGetValue(key, out ret))
                            return ret;

                        var newStore = new Dictionary<TKey, TValue>(this._store);
                        newStore[key] = value;
                        _store = newStore;
                    }

                    return value;
                }
            }
        }

        /// <summary>
        /// Cache key for a type lookup. Two keys match only when both strings are equal under
        /// ordinal string ==, and null equals only null; a null part contributes 0 to the XOR hash.
        /// </summary>
        internal struct TypeNameKey
        {
            internal readonly string AssemblyName;

            internal readonly string TypeName;

            public TypeNameKey(string assemblyName, string typeName)
            {
                AssemblyName = assemblyName;
                TypeName = typeName;
            }

            public override int GetHashCode()
            {
                return (((AssemblyName != null) ? AssemblyName.GetHashCode() : 0) ^ ((TypeName != null) ? TypeName.GetHashCode() : 0));
            }

            public override bool Equals(object obj)
            {
                if (!(obj is TypeNameKey))
                {
                    return false;
                }

                // Unboxes and defers to the typed Equals; Dictionary reaches this override through
                // its default comparer.
                return this.Equals((TypeNameKey)obj);
            }

            public bool Equals(TypeNameKey other)
            {
                return AssemblyName == other.AssemblyName && TypeName == other.TypeName;
            }
        }

        public override Type BindToType(string assemblyName, string typeName)
        {
            return _typeCache.Get(new TypeNameKey(assemblyName, typeName));
        }
    }
}
