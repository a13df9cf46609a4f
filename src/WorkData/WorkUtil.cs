/*
 * Stateless static helpers for strings and DataTables, so each method can be called on its own in
 * any order. Each string helper builds its result by appending characters one at a time to a new
 * string.
 */
using System.Collections.Generic;
using System.Data;

namespace WorkData
{
    public class WorkUtil
    {
        #region int位数补充，输入要补充的int数，指定位数
        /// <summary>
        /// Pads value with leading zeros to count characters. AddintZero(7, 3) gives "007", while
        /// AddintZero(1234, 3) gives "1234", because a string already count long or longer is
        /// returned unchanged.
        /// </summary>
        public static string AddintZero(int value, int count)
        {
            string end = string.Empty;
            string str = value.ToString();
            if (str.Length < count)
            {
                int index = count - str.Length;
                for (int i = 0; i < index; i++)
                {
                    end += "0";
                }
                end += value.ToString();
            }
            else
                end = value.ToString();

            return end;
        }
        #endregion


        #region 复制DATATABLE
        /// <summary>
        /// Builds a new table with the same column DataTypes in the same order, then fills it with
        /// new DataRow objects. Adding or removing rows on the copy leaves dt unchanged. The order
        /// matters because values are copied by index k.
        /// </summary>
        public static DataTable CopyDataTable(DataTable dt)
        {
            DataTable newdt = new DataTable();
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                newdt.Columns.Add(dt.Columns[i].ToString(), dt.Columns[i].DataType);
            }

            for (int j = 0; j < dt.Rows.Count; j++)
            {
                DataRow newrow = newdt.NewRow();
                for (int k = 0; k < newdt.Columns.Count; k++)
                {
                    newrow[k] = dt.Rows[j][k];
                }
                newdt.Rows.Add(newrow);
            }
            return newdt;
        }
        #endregion
        /// <summary>
        /// Deletes single spaces, meaning those with no space on either side, and keeps runs of two
        /// or more. "a b  c" becomes "ab  c", and " x " becomes "x".
        /// </summary>
        public static string RemoveOneSpace(string str)
        {
            string end = string.Empty;
            List<int> removeIndex = new List<int>();
            char[] chars=str.ToCharArray();
            // The first pass only records indexes, judging each space against its neighbours in
            // the unchanged array. Deleting during the scan would shift positions and compare the
            // wrong characters.
            for (int i = 0; i < chars.Length; i++)
            {
                if (i == 0)
                {
                    // A one-character string fails this check, so " " comes back unchanged.
                    if (i + 1 < chars.Length)
                    {
                        if (chars[i] == ' ')
                        {
                            if (chars[i + 1] != ' ')
                            {
                                removeIndex.Add(i);
                            }
                        }
                    }
                }
                else if (i == chars.Length - 1)
                {
                    if (chars[i] == ' ')
                    {
                        if (chars[i - 1] != ' ')
                        {
                            removeIndex.Add(i);
                        }
                    }
                }
                else
                {
                    if (chars[i] == ' ')
                    {
                        if (chars[i - 1] != ' ' && chars[i + 1] != ' ')
                        {
                            removeIndex.Add(i);
                        }
                    }
                }
            }
            for (int i = 0; i < chars.Length; i++)
            {
                bool isremove = false;
                for (int j = 0; j < removeIndex.Count; j++)
                {
                    if (i == removeIndex[j])
                    {
                        isremove=true;
                        break;
                    }
                }
                if (!isremove)
                {
                    end += chars[i];
                }
            }
            return end;
        }
        /// <summary>
        /// Keeps only the characters '0' to '9', in order. "A-12.5" gives "125", and a string with
        /// no digits gives an empty string.
        /// </summary>
        public static string RemoveString(string value)
        {
            char[] chars = value.ToCharArray();

            string str = string.Empty;
            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] >= '0' && chars[i] <= '9')
                {
                    str += chars[i];
                }
            }


            return str;
        }
    }
}
