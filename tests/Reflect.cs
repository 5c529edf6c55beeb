using System;
using System.Reflection;

namespace EcoStreet.Tests
{
    /// <summary>Reads a form's private control or field, as a person reads the screen.</summary>
    static class Reflect
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)field(owner, name).GetValue(owner);
        }

        public static void Set(object owner, string name, object value)
        {
            field(owner, name).SetValue(owner, value);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            Type type = owner.GetType();
            while (type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
                type = type.BaseType;
            return type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>The field as declared on the owner's class or on the class it derives from.</summary>
        private static FieldInfo field(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
                type = type.BaseType;
            return type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        }
    }
}
