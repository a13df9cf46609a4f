// Stand-in for the Fasterflect package (not served by NuGet here): the one reflection call that
// WorkData's CustomSqlSugarClient makes. See README.md.
using System.Reflection;

namespace Fasterflect
{
    public static class MethodExtensions
    {
        /// <summary>
        /// Calls the instance method of that name and number of parameters, public or not.
        /// </summary>
        public static object CallMethod(this object obj, string name, params object[] parameters)
        {
            var method = obj.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == name && m.GetParameters().Length == parameters.Length);
            return method.Invoke(obj, parameters);
        }
    }
}
