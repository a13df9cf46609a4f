/*
 * Wraps one open Oracle connection and runs SQL on it. Helpers fill DataSets and flatten the
 * results into strings, arrays and lists. Every query passes through GetOracleCommand and
 * GetDataSet, which overwrite shared fields holding the latest command, adapter, data set and
 * table. Transactional commands use the transaction stored by Begin, so Begin must come before
 * TransactionExecute, Commit and Rollback. Dispose releases whatever those fields last pointed to,
 * finishing with the connection.
 */
using System;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;

using System.Linq;
using System.Data;

namespace WorkData
{
    public class Oracle10g
    {
        private OracleConnection con = null;
        private OracleTransaction ts = null;
        private OracleCommand cmd = null;
        private OracleDataAdapter oda = null;
        private DataSet ds = null;
        private DataTable dt = null;

        /// <summary>
        /// The connection opens here, so a bad connection string throws from the constructor.
        /// </summary>
        public Oracle10g(string constr)
        {
            con = new OracleConnection(constr);
            con.Open();
        }

        public OracleCommand GetOracleCommand(string sql)
        {
            cmd = new OracleCommand(sql, con);//执行命令对象
            return cmd;
        }
        public OracleCommand GetOracleTransactionCommand(string sql)
        {
            cmd = new OracleCommand(sql, con);//执行命令对象
            // Attaches the transaction stored by the latest Begin; each Begin replaces the stored
            // one.
            cmd.Transaction = ts;
            return cmd;
        }
        public void Begin()
        {
            ts = con.BeginTransaction();
        }
        public void Commit()
        {
            // Throws NullReferenceException if Begin was never called.
            ts.Commit();
        }
        public void Rollback()
        {
            ts.Rollback();
        }

        public OracleDataAdapter GetOracleDataAdapter(OracleCommand cmd_temp)
        {
            oda = new OracleDataAdapter(cmd_temp);
            return oda;
        }

        public DataSet GetDataSet(string sql, string tb_name)
        {
            ds = new DataSet();
            // Called for its side effect of setting cmd, which the next line hands to the adapter.
            GetOracleCommand(sql);//先执行这个再得出他的olecommand对象
            GetOracleDataAdapter(cmd).Fill(ds, tb_name);
            return ds;
        }

        public void Updata(string sql)
        {
            GetOracleCommand(sql).ExecuteNonQuery();
        }

        public void Execute(string sql)
        {
            GetOracleCommand(sql).ExecuteNonQuery();
        }
        public void TransactionExecute(string sql)
        {
            GetOracleTransactionCommand(sql).ExecuteNonQuery();
        }
        public void Execute(string sql, OracleParameter[] parames)
        {
            cmd = GetOracleCommand(sql);
            cmd.CommandType = CommandType.Text;
            // parames must not be null; an empty array runs the text with no parameters.
            for (int i = 0; i < parames.Length; i++)
            {
                OracleParameter parame = parames[i];
                cmd.Parameters.Add(parame);
            }
            cmd.ExecuteNonQuery();
        }
        public void TransactionExecute(string sql, OracleParameter[] parames)
        {
            cmd = GetOracleTransactionCommand(sql);
            cmd.CommandType = CommandType.Text;
            for (int i = 0; i < parames.Length; i++)
            {
                OracleParameter parame = parames[i];
                cmd.Parameters.Add(parame);
            }
            cmd.ExecuteNonQuery();
        }

        public DataTable GetDataTable(string sql, string tb_name)
        {
            dt = GetDataSet(sql, tb_name).Tables[tb_name];
            return dt;
        }

        public DataTable GetDataTable(string sql)
        {
            // Uses the fixed table name dt_temp so the table can be looked up again from the
            // filled DataSet.
            dt = GetDataSet(sql, "dt_temp").Tables["dt_temp"];
            return dt;
        }

        public int GetCount(string sql)
        {
            // Counts rows by loading the whole result into a DataTable.
            int num = GetDataTable(sql).Rows.Count;
            return num;
        }

        public string GetString(string sql)
        {
            string result = string.Empty;
            try
            {
                // No rows means there is no row 0; that exception is caught and an empty string is
                // returned. A NULL value also becomes an empty string through DBNull.ToString.
                result = GetDataTable(sql).Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                Console.WriteLine("---------出现异常----------");
            }
            return result;
        }

        public string[] GetArray(string sql)
        {
            // The query runs once for the count and again for each element, so it must return the
            // same rows in the same order every time.
            int num = this.GetCount(sql);
            string[] array = new string[num];
            for (int i = 0; i < num; i++)
            {
                array[i] = GetDataTable(sql).Rows[i][0].ToString();
            }
            return array;
        }

        public List<string[]> Get2Array(int col, string sql)
        {
            int num = this.GetCount(sql);
            List<string[]> list = new List<string[]>();
            for (int i = 0; i < num; i++)
            {
                string[] item = new string[col];
                // col must not exceed the result's column count, or the indexer throws.
                for (int j = 0; j < col; j++)
                {
                    item[j] = GetDataTable(sql).Rows[i][j].ToString();
                }
                list.Add(item);
            }
            return list;
        }

        public List<string[]> Get2Array(string sql)
        {
            int num = this.GetCount(sql);
            List<string[]> list = new List<string[]>();
            // Fills one DataTable and reads every cell from it, taking the width from its column
            // count.
            var dt = GetDataTable(sql);
            for (int i = 0; i < num; i++)
            {
                string[] item = new string[dt.Columns.Count];
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    item[j] = dt.Rows[i][j].ToString();
                }
                list.Add(item);
            }
            return list;
        }

        public List<string> GetList(string sql)
        {
            int num = this.GetCount(sql);
            List<string> list = new List<string>();
            for (int i = 0; i < num; i++)
            {
                list.Add(GetDataTable(sql).Rows[i][0].ToString());
            }
            return list;
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public bool IsExist(string sql)
        {
            if (GetCount(sql) > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 用最大的ID+1加入表中
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public int GetIndex(string table)
        {
            int result = 1;
            // Example: if max(id) is 41, the result is 42. On an empty table max is NULL,
            // GetString returns an empty string, and the result stays 1.
            string sql = "select max(id) from " + table;
            if (GetString(sql) != string.Empty)
            {
                result = Convert.ToInt32(GetString(sql)) + 1;
            }
            return result;
        }

        /// <summary>
        /// The class doesn't implement IDisposable, so this must be called explicitly. It frees
        /// only the objects the fields last referenced.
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
                cmd.Dispose();
            }
            if (ts != null)
            {
                ts.Dispose();
            }
            if (con != null)
            {
                con.Dispose();
            }
        }
    }
}
