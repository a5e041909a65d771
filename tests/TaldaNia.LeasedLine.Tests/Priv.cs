using System.Reflection;

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>Calls the private event handlers that a form's designer wires to its controls.</summary>
    static class Priv
    {
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }
    }
}
