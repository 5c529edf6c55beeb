using System;
using System.Reflection;

namespace EcoStreet.Tests
{
    /// <summary>Reads a form's private control or field, as a person reads the screen.</summary>
    static class Reflect
    {
        private const BindingFlags AnyInstanceMember = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Field<T>(object owner, string name)
        {
            return (T)declared(owner, type => type.GetField(name, AnyInstanceMember)).GetValue(owner);
        }

        public static void Set(object owner, string name, object value)
        {
            declared(owner, type => type.GetField(name, AnyInstanceMember)).SetValue(owner, value);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return declared(owner, type => type.GetMethod(name, AnyInstanceMember)).Invoke(owner, args);
        }

        /// <summary>The member as declared on the owner's class or on a class it derives from.</summary>
        private static T declared<T>(object owner, Func<Type, T> find) where T : class
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                T member = find(type);
                if (member != null)
                    return member;
            }
        }
    }
}
