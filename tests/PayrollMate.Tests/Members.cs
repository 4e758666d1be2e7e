using System.Reflection;

namespace PayrollMate.Tests
{
    // The forms' own fields and handlers, reached by name as the tests drive them.
    static class Members
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static object Get(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
        public static object Call(object o, string name, params object[] args) { return o.GetType().GetMethod(name, Any).Invoke(o, args); }
    }
}
