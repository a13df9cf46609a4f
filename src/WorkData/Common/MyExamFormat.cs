/*
 * Supplies a custom formatter that ignores the format string and cuts each argument's text to at
 * most a set number of characters. GetFormat hands back this same object, so string.Format with
 * this provider sends every argument through Format and then result.
 */
using System;

namespace WorkData
{
    /// <summary>
    /// 截取字符串位数
    /// </summary>
    public class MyExamFormat : IFormatProvider, ICustomFormatter
    {
        private int length = 10;
        public MyExamFormat(int length)
        {
            this.length = length;
        }
        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            // Adding an empty string turns a null argument into an empty string rather than
            // throwing.
            return result(arg + string.Empty);
        }

        public object GetFormat(Type formatType)
        {
            if (formatType == typeof(ICustomFormatter))
            {
                return this;
            }
            else
            {
                return null;
            }
        }

        public string result(string str)
        {
            string _str = string.Empty;
            // Example: with length 10, "ABCDEFGHIJKL" becomes "ABCDEFGHIJ"; a string of 10
            // characters or fewer is returned unchanged.
            if (str.Length > length)
            {
                _str = str.Substring(0, length);
            }
            else
            {
                _str = str;
            }

            return _str;
        }
    }
}
