/*
 * Attribute naming the type that a field's int id refers to, with Required defaulting to false;
 * Character and CharacterPickTicket put it on id fields.
 */
using System;

namespace GameCommon.Data
{
    public sealed class RefAttribute : Attribute
    {
        public Type Type;
        public bool Required;

        public RefAttribute(Type type, bool required = false)
        {
            Type = type;
            Required = required;
        }
    }
}
