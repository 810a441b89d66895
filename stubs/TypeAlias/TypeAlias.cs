// Stand-in for the TypeAlias library, which no package registry serves. Written from this code's
// callers only: the attribute that marks message classes and the table that maps types to aliases.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace TypeAlias
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = false)]
    public sealed class TypeAliasAttribute : Attribute
    {
        public int Alias { get; private set; }

        public TypeAliasAttribute()
        {
        }

        public TypeAliasAttribute(int alias)
        {
            Alias = alias;
        }
    }

    public class TypeAliasTable
    {
        private readonly Dictionary<Type, int> _aliasByType = new Dictionary<Type, int>();
        private readonly Dictionary<int, Type> _typeByAlias = new Dictionary<int, Type>();

        // Registers every type carrying [TypeAlias] in the assemblies: its explicit alias, else resolver(type).
        public TypeAliasTable(IEnumerable<Assembly> assemblies, Func<Type, int> resolver)
        {
            foreach (var assembly in assemblies)
            {
                foreach (var type in assembly.GetTypes())
                {
                    var attr = type.GetCustomAttribute<TypeAliasAttribute>();
                    if (attr == null)
                        continue;
                    var alias = attr.Alias != 0 ? attr.Alias : resolver(type);
                    Type existing;
                    if (_typeByAlias.TryGetValue(alias, out existing))
                        throw new InvalidOperationException(
                            string.Format("Alias {0} of {1} is already used by {2}", alias, type, existing));
                    _typeByAlias.Add(alias, type);
                    _aliasByType.Add(type, alias);
                }
            }
        }

        public int GetAlias(Type type)
        {
            int alias;
            if (!_aliasByType.TryGetValue(type, out alias))
                throw new ArgumentException("No alias for " + type);
            return alias;
        }

        public Type GetType(int alias)
        {
            Type type;
            return _typeByAlias.TryGetValue(alias, out type) ? type : null;
        }
    }
}
