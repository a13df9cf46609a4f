/*
 * Wraps one open SQL Server connection with query helpers and no transaction support. Each query
 * builds a command and an adapter into shared fields, fills a new DataSet, and then flattens the
 * rows into strings, arrays or lists. Only the last command, adapter, data set and table are kept
 * for Dispose to release with the connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;

namespace WorkData
{
    public class Server2008
    {
        private SqlCommand cmd = null;
        private SqlConnection con = null;
        private DataSet ds = null;
        private DataTable dt = null;
        private SqlDataAdapter oda = null;

        public Server2008(string constr)
        {
            con = new SqlConnection(constr);
            // Opens at once, so connection failures throw from the constructor.
            con.Open();
        }

        /// <summary>
        /// The class doesn't implement IDisposable, so callers must call this themselves. Earlier
        /// commands and tables that were replaced in the fields are not released here.
        /// </summary>
        public void Dispose()
        {
            if (dt != null)
            {
                dt.Dispose();
            }
            if (ds != null)
            {
                ds.Dispose();
            }
            if (oda != null)
            {
                oda.Dispose();
            }
            if (cmd != null)
            {
                this.cmd.Dispose();
            }
            if (con != null)
            {
                this.con.Dispose();
            }
        }

        public void Execute(string sql)
        {
            this.GetSqlCommand(sql).ExecuteNonQuery();
        }

        public void Execute(string sql, SqlParameter[] parames)
        {
            // parames must not be null; an empty array runs the text with no parameters.
            this.cmd = this.GetSqlCommand(sql);
            this.cmd.CommandType = CommandType.Text;
            for (int i = 0; i < parames.Length; i++)
            {
                SqlParameter parame = parames[i];
                this.cmd.Parameters.Add(parame);
            }
            this.cmd.ExecuteNonQuery();
        }

        public List<string[]> Get2Array(int col, string sql)
        {
            // The query runs once for the count and again for every cell read, so results must
            // stay the same between runs; col must not exceed the column count.
            int num = this.GetCount(sql);
            List<string[]> list = new List<string[]>();
            for (int i = 0; i < num; i++)
            {
                string[] item = new string[col];
                for (int j = 0; j < col; j++)
                {
                    item[j] = this.GetDataTable(sql).Rows[i][j].ToString();
                }
                list.Add(item);
            }
            return list;
        }

        public List<string[]> Get2Array(string sql)
        {
            int count = this.GetCount(sql);
            List<string[]> list = new List<string[]>();
            // Fills once and reads all cells from that single table, taking the row width from its
            // columns.
            DataTable dataTable = this.GetDataTable(sql);
            for (int i = 0; i < count; i++)
            {
                string[] item = new string[dataTable.Columns.Count];
                for (int j = 0; j < dataTable.Columns.Count; j++)
                {
                    item[j] = dataTable.Rows[i][j].ToString();
                }
                list.Add(item);
            }
            return list;
        }

        public string[] GetArray(string sql)
        {
            int count = this.GetCount(sql);
            string[] array = new string[count];
            for (int i = 0; i < count; i++)
            {
                // Re-runs the query for each row, so row i must still be at the same position.
                array[i] = this.GetDataTable(sql).Rows[i][0].ToString();
            }
            return array;
        }

        public int GetCount(string sql)
        {
            int result = this.GetDataTable(sql).Rows.Count;
            return result;
        }

        public DataSet GetDataSet(string sql, string tb_name)
        {
            this.ds = new DataSet();
            // Sets this.cmd, which the adapter reads on the next line.
            this.GetSqlCommand(sql);
            this.GetSqlDataAdapter(this.cmd).Fill(this.ds, tb_name);
            return this.ds;
        }

        public DataTable GetDataTable(string sql, string tb_name)
        {
            this.dt = this.GetDataSet(sql, tb_name).Tables[tb_name];
            return this.dt;
        }

        public DataTable GetDataTable(string sql)
        {
            // The fixed name dt_temp lets the table be found again in the DataSet just filled.
            this.dt = this.GetDataSet(sql, "dt_temp").Tables["dt_temp"];
            return this.dt;
        }

        public int GetIndex(string table)
        {
            int result = 1;
            string sql = "select max(id) from " + table;
            // Example: if max(id) is 7, the result is 8. On an empty table max is NULL, which
            // GetString turns into an empty string, so the result stays 1.
            if (this.GetString(sql) != string.Empty)
            {
                result = Convert.ToInt32(this.GetString(sql)) + 1;
            }
            return result;
        }

        public List<string> GetList(string sql)
        {
            int count = this.GetCount(sql);
            List<string> list = new List<string>();
            for (int i = 0; i < count; i++)
            {
                list.Add(this.GetDataTable(sql).Rows[i][0].ToString());
            }
            return list;
        }

        public SqlCommand GetSqlCommand(string sql)
        {
            this.cmd = new SqlCommand(sql, this.con);
            return this.cmd;
        }

        public SqlDataAdapter GetSqlDataAdapter(SqlCommand cmd_temp)
        {
            this.oda = new SqlDataAdapter(cmd_temp);
            return this.oda;
        }

        public string GetString(string sql)
        {
            string result = string.Empty;
            try
            {
                // With no rows, row 0 throws; the exception is caught and an empty string is
                // returned. A NULL value also yields an empty string through DBNull.ToString.
                result = this.GetDataTable(sql).Rows[0][0].ToString();
            }
            catch (Exception)
            {
                Console.WriteLine("---------出现异常----------");
            }
            return result;
        }

        public bool IsExist(string sql)
        {
            if (this.GetCount(sql) > 0)
            {
                return true;
            }
            return false;
        }

        public void Updata(string sql)
        {
            this.GetSqlCommand(sql).ExecuteNonQuery();
        }
    }
}
