/*
 * Extends the SqlSugar client with a row-by-row bulk insert, CREATE TABLE generation from entity
 * metadata, lookups of table and column names through member lambdas, and transaction helpers that
 * hand this client to the callback. BulkInsert builds one INSERT statement and one parameter set
 * for the entity, then rebinds the same command for each item inside a single transaction.
 * GetCreateTableSql and GetDbColumnInfo both map entity columns through EntityColumnToDbColumn and
 * GetDbType. The other getters read the entity metadata held by EntityMaintenance.
 */
using FastMember;
using Fasterflect;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;

namespace WorkData
{
    public class CustomSqlSugarClient : SqlSugarClient
    {
        public CustomSqlSugarClient(ConnectionConfig config) : base(config)
        {
        }

        public CustomSqlSugarClient(List<ConnectionConfig> configs) : base(configs)
        {
        }

        /// <summary>
        /// Runs inside one transaction and reuses a single command, so each item only costs a value
        /// rebind and an ExecuteNonQuery. Parameters and values are matched by index over
        /// columnList, so CreateEmptyParameters and UpdateParameters must receive the same list.
        /// The optional prepare_action runs first on this client inside the transaction. Any
        /// exception from an item is rethrown from the error callback.
        /// </summary>
        public void BulkInsert<T>(List<T> list, Action<SqlSugarClient> prepare_action = null)
        {
            this.Ado.UseTran(() =>
            {
                prepare_action?.Invoke(this);
                var sql = this.GetInsertSql<T>();
                TypeAccessor accessor = TypeAccessor.Create(typeof(T));
                // Only columns with a non-empty DbColumnName get a parameter, named from that
                // column name.
                var columnList = this.GetEntityInfo<T>().Columns.Where(o => !string.IsNullOrEmpty(o.DbColumnName)).ToList();
                var commandData = this.Ado.GetCommand(sql, this.CreateEmptyParameters(columnList));
                foreach (var item in list)
                {
                    this.UpdateParameters(commandData.Parameters, item, accessor, columnList);
                    commandData.ExecuteNonQuery();
                }
            }, ex =>
            {
                throw ex;
            });
        }

        /// <summary>
        /// 获取表的创建sql
        /// </summary>
        /// <param name="entityInfo">实体信息</param>
        /// <returns></returns>
        public string GetCreateTableSql(EntityInfo entityInfo)
        {
            string strTableName = GetTableName(entityInfo.Type);
            List<DbColumnInfo> dbColumns = new List<DbColumnInfo>();

            // Primary-key columns are ordered first and ignored columns are dropped before
            // mapping.
            if (entityInfo.Columns.HasValue())
            {
                foreach (var columnInfo in entityInfo.Columns.OrderBy(it => it.IsPrimarykey == false ? 1 : 0)
                             .Where(it => it.IsIgnore == false))
                {
                    var dbColumnInfo = EntityColumnToDbColumn(entityInfo, strTableName, columnInfo);
                    dbColumns.Add(dbColumnInfo);
                }
            }

            // The provider's own CREATE TABLE builder is invoked by name with the table name and
            // the mapped columns.
            string strSql = (string)DbMaintenance.CallMethod("GetCreateTableSql", strTableName, dbColumns);

            // The inline primary-key markers the provider writes on single columns are removed, so
            // the key can be declared once as a table constraint.
            strSql = strSql.Replace("PRIMARY KEY AUTOINCREMENT", " ").Replace("PRIMARY KEY", " ");

            //根据[主键]属性，生成主键
            string strPrimaryKey = null;
            // Every key column joins one composite clause. For key columns A and B this gives ",
            // Primary key(A,B)", with each name quoted by the provider's sql builder.
            if (dbColumns.Any(it => it.IsPrimarykey))
            {
                var sqlbuilder = InstanceFactory.GetSqlbuilder(this.CurrentConnectionConfig);
                strPrimaryKey = string.Format(", Primary key({0})",
                     string.Join(",", dbColumns.Where(it => it.IsPrimarykey).Select(it => sqlbuilder.GetTranslationColumnName(it.DbColumnName))));
            }
            // For the well_base table, each "ID" in the key clause becomes "JH".
            if (strTableName.Equals("well_base"))
            {
                strPrimaryKey = strPrimaryKey.Replace("ID", "JH");
            }
            // Fills the provider's $PrimaryKey placeholder. When no column is a key, strPrimaryKey
            // is null and the placeholder is removed.
            strSql = strSql.Replace("$PrimaryKey", strPrimaryKey);
            return strSql;
        }

        /// <summary>
        ///  获取实体字段信息
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public List<EntityColumnInfo> GetEntityColumnInfo(Type t)
        {
            return this.GetEntityInfo(t).Columns;
        }

        public EntityInfo GetEntityInfo<T>()
        {
            return this.EntityMaintenance.GetEntityInfo<T>();
        }

        public EntityInfo GetEntityInfo(Type t)
        {
            return this.EntityMaintenance.GetEntityInfo(t);
        }

        public string GetTableDescription(Type t)
        {
            return this.EntityMaintenance.GetEntityInfo(t).TableDescription;
        }

        public string GetTableDescription<T>()
        {
            return this.EntityMaintenance.GetEntityInfo<T>().TableDescription;
        }

        public string GetTableName<T>()
        {
            return this.EntityMaintenance.GetEntityInfo<T>().DbTableName;
        }

        public string GetTableName(Type t)
        {
            return this.EntityMaintenance.GetEntityInfo(t).DbTableName;
        }

        /// <summary>
        /// Maps a lambda such as x =&gt; x.Name to the database column name. The property is found
        /// by comparing metadata tokens, and anything that is not a plain member access throws
        /// ArgumentException.
        /// </summary>
        public string GetColumnName<T>(Expression<Func<T, object>> expression)
        {
            var ex = GetMemberExpression(expression);
            if (ex is MemberExpression member)
            {
                EntityColumnInfo ec = this.GetEntityInfo<T>().Columns.FirstOrDefault(r => r.PropertyInfo.MetadataToken == member.Member.MetadataToken);
                if (ec != null)
                {
                    return ec.DbColumnName;
                }
            }
            throw new ArgumentException("表达式格式不正确!");
        }

        /// <summary>
        /// Same lookup as GetColumnName, but returns the full column mapping, including its
        /// resolved database type.
        /// </summary>
        public DbColumnInfo GetDbColumnInfo<T>(Expression<Func<T, object>> expression)
        {
            var ex = GetMemberExpression(expression);
            if (ex is MemberExpression member)
            {
                var columnList = this.GetEntityInfo<T>().Columns;
                EntityColumnInfo ec = columnList.FirstOrDefault(r => r.PropertyInfo.MetadataToken == member.Member.MetadataToken);
                if (ec != null)
                {
                    return EntityColumnToDbColumn(this.GetEntityInfo<T>(), this.GetTableName<T>(), ec);
                }
            }
            throw new ArgumentException("表达式格式不正确!");
        }

        /// <summary>
        /// Wraps the base transaction so the callback receives this client typed as
        /// CustomSqlSugarClient and can reach the added methods.
        /// </summary>
        public DbResult<bool> UseTran(Action<CustomSqlSugarClient> action, Action<Exception> errorCallBack = null)
        {
            return base.UseTran(() => action(this), errorCallBack);
        }

        public DbResult<T> UseTran<T>(Func<CustomSqlSugarClient, T> action, Action<Exception> errorCallBack = null)
        {
            return base.UseTran(() => action(this), errorCallBack);
        }

        /// <summary>
        /// The callback itself runs synchronously inside the async lambda; only the transaction
        /// handling is awaited.
        /// </summary>
        public async Task<DbResult<bool>> UseTranAsync(Action<CustomSqlSugarClient> action, Action<Exception> errorCallBack = null)
        {
            return await base.UseTranAsync(async () => { action(this); await Task.CompletedTask; }, errorCallBack);
        }

        public async Task<DbResult<T>> UseTranAsync<T>(Func<CustomSqlSugarClient, T> action, Action<Exception> errorCallBack = null)
        {
            return await base.UseTranAsync(async () => { var t = action(this); await Task.CompletedTask; return t; }, errorCallBack);
        }

        /// <summary>
        /// A value-type property boxed to object shows up as Convert(x.Prop), so that wrapper is
        /// stripped first. For example x =&gt; x.Age with an int Age yields the member Age. Returns
        /// null for any other body shape.
        /// </summary>
        private static Expression GetMemberExpression<T>(Expression<Func<T, object>> expression)
        {
            var body = expression.Body;
            if (expression.Body is UnaryExpression u && u.NodeType == ExpressionType.Convert)
            {
                body = u.Operand;
            }
            if (body is MemberExpression ex)
            {
                return ex;
            }

            return null;
        }

        /// <summary>
        /// Unwraps Nullable types, for example int? becomes int, and returns other types unchanged.
        /// </summary>
        private static Type GetUnderType(Type oldType)
        {
            var newType = Nullable.GetUnderlyingType(oldType);
            return newType == null ? oldType : newType;
        }

        /// <summary>
        /// Builds one parameter per column with DBNull values, in columnList order, which
        /// UpdateParameters relies on. Each name is the provider's parameter keyword plus the
        /// column name.
        /// </summary>
        private SugarParameter[] CreateEmptyParameters(List<EntityColumnInfo> columnList)
        {
            List<SugarParameter> paramArr = new List<SugarParameter>();
            foreach (EntityColumnInfo col in columnList)
            {
                PropertyInfo prop = col.PropertyInfo;

                // A property whose name contains "hierarchyid" in any case gets a HIERARCHYID UDT
                // parameter; every other property is typed from its CLR property type.
                if (prop.Name.ToLower().Contains("hierarchyid"))
                {
                    var parameter = new SugarParameter(Ado.SqlParameterKeyWord + col.DbColumnName, SqlDbType.Udt)
                    {
                        UdtTypeName = "HIERARCHYID",
                        Value = DBNull.Value,
                    };
                    paramArr.Add(parameter);
                }
                else
                {
                    SugarParameter spar = new SugarParameter(Ado.SqlParameterKeyWord + col.DbColumnName, DBNull.Value, prop.PropertyType);
                    paramArr.Add(spar);
                }
            }
            return paramArr.ToArray();
        }

        private DbColumnInfo EntityColumnToDbColumn(EntityInfo entityInfo, string tableName, EntityColumnInfo item)
        {
            // TableId is the column's position in the entity's column list, and a missing
            // DbColumnName falls back to the property name.
            Type underType = CustomSqlSugarClient.GetUnderType(item.PropertyInfo.PropertyType);
            var dbColumn = new DbColumnInfo
            {
                TableId = entityInfo.Columns.IndexOf(item),
                DbColumnName = item.DbColumnName.HasValue() ? item.DbColumnName : item.PropertyName,
                IsPrimarykey = item.IsPrimarykey,
                IsIdentity = item.IsIdentity,
                TableName = tableName,
                IsNullable = item.IsNullable,
                DefaultValue = item.DefaultValue,
                ColumnDescription = item.ColumnDescription,
                Length = item.Length
            };

            GetDbType(item, underType, dbColumn);
            // A varchar with no length set gets 255 so the generated DDL has a usable size.
            if (dbColumn.DataType.Equals("varchar", StringComparison.CurrentCultureIgnoreCase) && dbColumn.Length == 0)
            {
                dbColumn.Length = 255;
            }
            return dbColumn;
        }

        /// <summary>
        /// An explicit DataType on the column wins. Otherwise enums map to the long type when
        /// Length is above 9 and to int otherwise, and other types are mapped by their CLR type
        /// name through the provider's DbBind.
        /// </summary>
        private void GetDbType(EntityColumnInfo item, Type propertyType, DbColumnInfo result)
        {
            if (!string.IsNullOrEmpty(item.DataType))
            {
                result.DataType = item.DataType;
            }
            else if (propertyType.IsEnum())
            {
                result.DataType = Context.Ado.DbBind.GetDbTypeName(item.Length > 9 ? UtilConstants.LongType.Name : UtilConstants.IntType.Name);
            }
            else
            {
                result.DataType = Context.Ado.DbBind.GetDbTypeName(propertyType.Name);
            }
        }

        /// <summary>
        /// Wires a fresh insert builder to a sql builder, lambda translator, entity metadata and
        /// this context, then renders its INSERT text once for BulkInsert.
        /// </summary>
        private string GetInsertSql<T>()
        {
            var entityInfo = this.GetEntityInfo<T>();
            var builder = InstanceFactory.GetInsertBuilder(this.CurrentConnectionConfig);
            var sqlBuilder = InstanceFactory.GetSqlbuilder(this.CurrentConnectionConfig);
            sqlBuilder.InsertBuilder = builder;
            sqlBuilder.InsertBuilder.Builder = sqlBuilder;
            sqlBuilder.InsertBuilder.LambdaExpressions = InstanceFactory.GetLambdaExpressions(this.CurrentConnectionConfig);
            sqlBuilder.InsertBuilder.EntityInfo = entityInfo;

            // EntityName is set to the table name only while the SQL is rendered, then restored,
            // because the shared EntityInfo is changed in place.
            var old = entityInfo.EntityName;
            entityInfo.EntityName = entityInfo.DbTableName;
            sqlBuilder.Context = builder.Context = this.Context;
            this.SetInsertItemByEntity(builder.EntityInfo, builder.DbColumnInfoList);
            var sql = builder.ToSqlString();
            entityInfo.EntityName = old;
            return sql;
        }

        private void SetInsertItemByEntity(EntityInfo ei, List<DbColumnInfo> insertItem)
        {
            // Columns marked ignored or ignored for insert are left out of the INSERT column list.
            foreach (var item in ei.Columns)
            {
                if (item.IsIgnore || item.IsOnlyIgnoreInsert)
                {
                    continue;
                }
                var model = new DbColumnInfo()
                {
                    DbColumnName = item.DbColumnName,
                    PropertyName = item.PropertyName,
                    PropertyType = CustomSqlSugarClient.GetUnderType(item.PropertyInfo.PropertyType),
                };
                if (model.PropertyType.IsEnum())
                {
                    model.Value = Convert.ToInt64(model.Value);
                }
                if (item.IsJson && model.Value != null)
                {
                    model.Value = Context.Utilities.SerializeObject(model.Value);
                }
                insertItem.Add(model);
            }
        }

        /// <summary>
        /// Copies each property value of entity into the parameter at the same index. If entity is
        /// null or the counts differ, the parameters keep their previous values.
        /// </summary>
        private void UpdateParameters(DbParameterCollection paramArray, object entity, TypeAccessor accessor, List<EntityColumnInfo> columnList)
        {
            if (entity != null && paramArray.Count == columnList.Count)
            {
                for (int i = 0; i < paramArray.Count; i++)
                {
                    DbParameter param = paramArray[i];
                    PropertyInfo prop = columnList[i].PropertyInfo;
                    object value = accessor[entity, prop.Name];
                    // Enums are bound as their Int64 value.
                    if (prop.PropertyType.IsEnum())
                    {
                        value = Convert.ToInt64(value);
                    }
                    // Null and DateTime.MinValue, the default of an unset DateTime, are both
                    // written as database NULL.
                    if (value == null || value.Equals(DateTime.MinValue))
                    {
                        value = DBNull.Value;
                    }
                    param.Value = value;
                }
            }
        }
    }
}
