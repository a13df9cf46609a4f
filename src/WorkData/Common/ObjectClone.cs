/*
 * Copies objects in three ways: a compiled mapper that copies same-named properties from a TIn
 * into a new TOut, a recursive field-by-field reflection copy, and a JSON round trip. The mapper
 * is built once for each closed TIn/TOut pair by the static field initializer. Every CloneFrom
 * call for that pair then reuses the same delegate, with no reflection per call.
 */
using WorkData.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace WorkData
{
    /// <summary>
    /// 复制实体类
    /// </summary>
    /// <typeparam name="TIn"></typeparam>
    /// <typeparam name="TOut"></typeparam>
    public static class ObjectClone<TIn, TOut>
    {
        /// <summary>
        /// Built when the closed generic type is first initialized, so an exception in GetFunc
        /// shows up as a TypeInitializationException on first use.
        /// </summary>
        private static readonly Func<TIn, TOut> DataCache = GetFunc();
        static Func<TIn, TOut> GetFunc()
        {
            //定义一个TIn类型的p
            ParameterExpression parameterExpression = Expression.Parameter(typeof(TIn), "p");

            List<MemberBinding> memberBindingList = new List<MemberBinding>();

            foreach (var item in typeof(TOut).GetProperties())
            {
                var inProperty = typeof(TIn).GetProperty(item.Name);
                // Only writable TOut properties that have a same-named TIn property are mapped;
                // the rest keep the values set by TOut's parameterless constructor, which
                // Expression.New requires.
                if (!item.CanWrite || inProperty == null)
                    continue;

                //赋值语句右边的lambda p.XXX
                var property =
        Expression.Property(parameterExpression, inProperty);

                //p.A=p.XXX
                MemberBinding memberBinding = Expression.Bind(item, property);

                memberBindingList.Add(memberBinding);
            }

            //new TOut(){A=p.XXX}
            MemberInitExpression memberInitExpression = Expression.MemberInit(Expression.New(typeof(TOut)), memberBindingList.ToArray());

            Expression<Func<TIn, TOut>> lambda = Expression.Lambda<Func<TIn, TOut>>(memberInitExpression, new ParameterExpression[]
            {
                parameterExpression
            });
            return lambda.Compile();
        }
        public static TOut CloneFrom(TIn tIn)
        {
            return DataCache(tIn);
        }
        /// <summary>
        /// 使用反射深度拷贝
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static T DeepCopyByReflection<T>(T obj)
        {
            if (obj == null || obj is string || obj.GetType().IsValueType)
                return obj;
            if (obj is Array array)
            {
                Array copy = (Array)array.Clone();
                // The rank check means only one-dimensional arrays get deep-copied elements; for
                // higher ranks the loop never runs and the shallow Clone is returned.
                for (int i = 0; i < copy.Length && copy.Rank == 1; i++)
                    copy.SetValue(DeepCopyByReflection(array.GetValue(i)), i);
                return (T)(object)copy;
            }
            // GetConstructor with EmptyTypes finds only a public parameterless constructor; other
            // types come back as the same reference, not a copy.
            if (obj.GetType().GetConstructor(Type.EmptyTypes) == null)
                return obj;

            object retval = Activator.CreateInstance(obj.GetType());
            FieldInfo[] fields = obj.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
            foreach (FieldInfo field in fields)
            {
                // A field that fails to copy is left at its default value in the new instance, and
                // the error is discarded.
                try { field.SetValue(retval, DeepCopyByReflection(field.GetValue(obj))); }
                catch { }
            }
            return (T)retval;
        }
        public static T DeepCopyByBinary<T>(T obj)
        {
            // Only what System.Text.Json writes and reads back, by default public properties,
            // reaches the copy.
            string json = JsonSerializer.Serialize(obj);
            return JsonSerializer.Deserialize<T>(json);
        }
    }
}
