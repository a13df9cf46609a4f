// Stand-in for the SqlSugarCore package (not served by NuGet here): the constants and extension
// methods that WorkData's CustomSqlSugarClient calls. See README.md.
using System.Collections;
using System.Text.Json;

namespace SqlSugar
{
    public static class UtilConstants
    {
        public static readonly Type IntType = typeof(int);

        public static readonly Type LongType = typeof(long);
    }

    public static class UtilExtensions
    {
        public static bool HasValue(this string thisValue)
        {
            return !string.IsNullOrEmpty(thisValue);
        }

        public static bool HasValue(this ICollection thisValue)
        {
            return thisValue != null && thisValue.Count > 0;
        }

        public static bool IsEnum(this Type thisValue)
        {
            return thisValue.IsEnum;
        }
    }

    public class ContextMethods
    {
        public string SerializeObject(object value)
        {
            return JsonSerializer.Serialize(value);
        }
    }
}
