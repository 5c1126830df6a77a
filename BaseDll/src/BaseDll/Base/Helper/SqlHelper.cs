/*
 * Wraps ADO.NET calls to SQL Server. GetTable, Submit and GetScalar each open their own
 * connection, run one command, log and swallow any exception, and close the connection before
 * returning a fallback value. GetList fills objects of a type from the rows of GetTable by
 * matching column names to public properties or fields through the SetValue overloads, and
 * GetJsonArray serialises that list. The bean-based Submit builds insert, update or delete text
 * from an object's public non-null fields and passes it to the text-command Submit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using BaseDll.Service.File;

namespace BaseDll.Base.Helper {
    /// <summary>
    /// SQL 辅助类
    /// </summary>
    public static class SqlHelper {
        /// <summary>
        /// One logger shared by every method; each operation writes a Debug entry on entry and exit
        /// and an Error entry when it swallows an exception.
        /// </summary>
        private static LogService logger = new LogService("SqlHelper");

        #region 连接测试
        /// <summary>
        /// 连接测试
        /// </summary>
        /// <param name="connectStr"></param>
        /// <returns></returns>
        public static bool IsConnect(string connectStr) {
            // Any failure to open, such as a bad connection string or an unreachable server, is
            // reported as false rather than thrown.
            try {
                using (SqlConnection conn = new SqlConnection(connectStr)) {
                    conn.Open();
                    conn.Close();
                    return true;
                }
            } catch {
                return false;
            }
        }
        #endregion

        #region 查询操作
        /// <summary>
        /// 查询返回DataTable
        /// </summary>
        /// <param name="paramsList"></param>
        /// <param name="parms">参数名|参数值[,参数名|参数值]</param>
        /// <returns></returns>
        public static DataTable GetTable(string connectStr, string pstrStoreProcedure, SqlParameter[] parms = null) {
            // The command text is logged, but parameter values are not.
            logger.Debug(">>> GetTable() SQL:" + pstrStoreProcedure);
            DataTable dt = new DataTable();
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            SqlDataAdapter myDataAdapter = null;
            try {
                myConnection = new SqlConnection(connectStr);
                myCommand = new SqlCommand();
                myDataAdapter = new SqlDataAdapter();
                myConnection.Open();
                myCommand.Connection = myConnection;
                myCommand.CommandText = pstrStoreProcedure;
                // The command type depends only on whether parameters were passed: with none,
                // pstrStoreProcedure runs as plain SQL text; with at least one, it runs as a
                // stored procedure name.
                if (null != parms && 0 < parms.Length) {
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.Parameters.AddRange(parms);
                }
                myDataAdapter.SelectCommand = myCommand;
                // Fill uses the connection that is already open and adds one column per result
                // column to dt.
                myDataAdapter.Fill(dt);
            } catch (Exception ex) {
                // Errors are logged and not rethrown, so a failed query returns an empty or partly
                // filled table, the same as a query with no rows.
                logger.Error("Exec " + pstrStoreProcedure + " Exception:" + ex.Message);
            } finally {
                try {
                    if ((myConnection != null) && (myConnection.State != ConnectionState.Closed)) {
                        myConnection.Close();
                    }
                    if (myDataAdapter != null) {
                        myDataAdapter.Dispose();
                    }
                    if (myCommand != null) {
                        myCommand.Dispose();
                    }
                } catch (SqlException ex) {
                    logger.Error("Dispose RS SqlException:" + ex.Message);
                }
            }
            logger.Debug("<<< GetTable() Rows:" + dt.Rows.Count);
            return dt;
        }
        #endregion

        #region 执行操作
        /// <summary>
        /// 执行SQL操作
        /// </summary>
        /// <param name="paramsList"></param>
        /// <param name="parms">参数名|参数值[,参数名|参数值]</param>
        /// <returns></returns>
        public static int Submit(string connectStr, string pstrStoreProcedure, SqlParameter[] parms = null, Boolean paramRetVal = false) {
            logger.Debug(">>> Submit() SQL:" + pstrStoreProcedure);
            // The -1 is returned if anything before the assignment from ExecuteNonQuery throws.
            int ret = -1;
            SqlConnection myConnection = null;
            SqlCommand myCommand = new SqlCommand();
            try {
                myConnection = new SqlConnection(connectStr);
                myConnection.Open();
                myCommand.Connection = myConnection;
                myCommand.CommandText = pstrStoreProcedure;
                // Same rule as GetTable: parameters switch the command to stored-procedure mode,
                // and without them the text runs as SQL.
                if (null != parms && 0 < parms.Length) {
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.Parameters.AddRange(parms);
                }
                // The return-value parameter is added after the caller's parameters and only on
                // request; its initial -1 is overwritten by the procedure's return code after
                // execution.
                if (paramRetVal)
                    myCommand.Parameters.AddWithValue("@RETURN_VALUE", -1).Direction = ParameterDirection.ReturnValue;
                // ExecuteNonQuery gives the affected row count, or -1 for statements such as
                // SELECT; with paramRetVal that count is then replaced by the procedure's return
                // value.
                ret = myCommand.ExecuteNonQuery();
                if (paramRetVal)
                    ret = (int)myCommand.Parameters["@RETURN_VALUE"].Value;
            } catch (Exception ex) {
                logger.Error("Exec " + pstrStoreProcedure + " Exception:" + ex.Message);
            } finally {
                try {
                    if ((myConnection != null) && (myConnection.State != ConnectionState.Closed)) {
                        myConnection.Close();
                    }
                    if (myCommand != null) {
                        myCommand.Dispose();
                    }
                    if (myConnection != null) {
                        myConnection.Close();
                    }
                } catch (SqlException ex) {
                    logger.Error("Dispose RS SqlException:" + ex.Message);
                }
            }
            logger.Debug("<<< Submit()");
            return ret;
        }

        /// <summary>
        /// 列表数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="connectStr"></param>
        /// <param name="pstrStoreProcedure"></param>
        /// <param name="parms"></param>
        /// <returns></returns>
        public static List<T> GetList<T>(string connectStr, string pstrStoreProcedure, SqlParameter[] parms = null, bool isProperties = true) {
            // Rows come from GetTable, so a failed query gives an empty list instead of an
            // exception.
            List<T> list = new List<T>();
            DataTable dt = GetTable(connectStr, pstrStoreProcedure, parms);
            // Column names are lower-cased so that a member named UserName matches a column named
            // username or USERNAME.
            List<String> columns = new List<string>();
            foreach (DataColumn dc in dt.Columns)
                columns.Add(dc.ColumnName.ToLower());

            foreach (DataRow dr in dt.Rows) {
                // Activator.CreateInstance<T> needs a public parameterless constructor on T; one
                // new object is made per row.
                T bean = Activator.CreateInstance<T>();
                Type t = typeof(T);
                if (isProperties) {
                    PropertyInfo[] ps = t.GetProperties();
                    foreach (PropertyInfo p in ps) {
                        if (columns.Contains(p.Name.ToLower())) {
                            // The row is indexed by the member name, not by the lower-cased column
                            // name; the Contains check above guarantees that a column of that name
                            // exists apart from case.
                            SetValue(ref bean, p, dr[p.Name]);
                        }
                    }
                } else {
                    // With isProperties false, only public fields are mapped, using the FieldInfo
                    // overload of SetValue.
                    FieldInfo[] fs = t.GetFields();
                    foreach (FieldInfo p in fs) {
                        dt.CaseSensitive = false;
                        if (columns.Contains(p.Name.ToLower())) {
                            SetValue(ref bean, p, dr[p.Name]);
                        }
                    }
                }
                list.Add(bean);
            }
            return list;
        }

        /// <summary>
        /// 列表数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="connectStr"></param>
        /// <param name="pstrStoreProcedure"></param>
        /// <param name="parms"></param>
        /// <returns></returns>
        public static string[] GetJsonArray<T>(string connectStr, string pstrStoreProcedure, SqlParameter[] parms = null, bool isProperties = true) {
            string[] rs = null;
            var lists = GetList<T>(connectStr, pstrStoreProcedure, parms, isProperties);
            // The array has one slot per row, and each slot is filled by reference through
            // ObjToJson.
            rs = new string[lists.Count];
            for (int i = 0; i < lists.Count; i++) {
                StringHelper.ObjToJson<T>(lists[i], ref rs[i]);
            }
            return rs;
        }

        private static void SetValue<T>(ref T bean, FieldInfo p, object val) {
            // A database NULL becomes an empty string, so numeric targets fail in Convert (for
            // example Convert.ToInt32 of an empty string throws FormatException); the catch below
            // logs it and the field keeps its default value.
            if (val is DBNull) val = string.Empty;
            try {
                // The choice of conversion is made by the short type name, so a Nullable<int>
                // field has the name Nullable`1 and takes the default branch with the raw value.
                switch (p.FieldType.Name) {
                    case "Char": p.SetValue(bean, Convert.ToChar(val)); break;
                    case "UInt32": p.SetValue(bean, Convert.ToUInt32(val)); break;
                    case "UInt64": p.SetValue(bean, Convert.ToUInt64(val)); break;
                    case "Int32":
                        // A value that is already an int is stored without conversion; other
                        // values, such as a long or a numeric string, go through Convert.ToInt32.
                        if (val is int) {
                            p.SetValue(bean, val);
                        } else {
                            p.SetValue(bean, Convert.ToInt32(val));
                        }
                        break;
                    case "Int64": p.SetValue(bean, Convert.ToInt64(val)); break;
                    case "Single": p.SetValue(bean, Convert.ToSingle(val)); break;
                    case "Double": p.SetValue(bean, Convert.ToDouble(val)); break;
                    case "Decimal": p.SetValue(bean, Convert.ToDecimal(val)); break;
                    case "String":
                        // A DateTime value read into a string field is formatted as yyyy-MM-dd
                        // HH:mm:ss; other values use Convert.ToString.
                        if ("System.DateTime".Equals(val.GetType().ToString()))
                            p.SetValue(bean, Convert.ToDateTime(val).ToString("yyyy-MM-dd HH:mm:ss"));
                        else
                            p.SetValue(bean, Convert.ToString(val));
                        break;
                    // Any other type receives the value unchanged, so it must already be
                    // assignable, or SetValue throws and the error is logged.
                    default: p.SetValue(bean, val); break;
                }
            } catch (Exception ex) {
                ///未知数据类型，不做处理
                logger.Error("SetValue Error:" + p.Name + " Type:" + p.FieldType.Name + " Val:" + val + " ErrMsg:" + ex.Message);
            }
        }

        private static void SetValue<T>(ref T bean, PropertyInfo p, object val) {
            // Same NULL-to-empty-string rule as the field overload, but there is no special case
            // for strings, so a DateTime column read into a string property takes the default
            // branch unchanged.
            if (val is DBNull) val = string.Empty;
            try {
                switch (p.PropertyType.Name) {
                    case "Char": p.SetValue(bean, Convert.ToChar(val), null); break;
                    case "UInt32": p.SetValue(bean, Convert.ToUInt32(val), null); break;
                    case "UInt64": p.SetValue(bean, Convert.ToUInt64(val), null); break;
                    case "Int32": p.SetValue(bean, Convert.ToInt32(val), null); break;
                    case "Int64": p.SetValue(bean, Convert.ToInt64(val), null); break;
                    case "Single": p.SetValue(bean, Convert.ToSingle(val), null); break;
                    case "Double": p.SetValue(bean, Convert.ToDouble(val), null); break;
                    case "Decimal": p.SetValue(bean, Convert.ToDecimal(val), null); break;
                    default: p.SetValue(bean, val, null); break;
                }
            } catch (Exception ex) {
                ///未知数据类型，不做处理
                logger.Error("SetValue Error:" + p.Name + " Type:" + p.PropertyType.Name + " Val:" + val + " ErrMsg:" + ex.Message);
            }
        }

        /// <summary>
        /// Runs sqlText as a plain text command with no parameters and returns the first column of
        /// the first row.
        /// </summary>
        public static object GetScalar(string connectStr, string sqlText) {
            logger.Debug(">>> GetScalar() SQL:" + sqlText);
            SqlConnection myConnection = null;
            SqlCommand myCommand = null;
            // Starts as string.Empty, so a failure before ExecuteScalar returns an empty string; a
            // query with no rows gives null from ExecuteScalar, and a NULL cell gives DBNull.
            object obj = string.Empty;
            try {
                myConnection = new SqlConnection(connectStr);
                myCommand = new SqlCommand();
                myConnection.Open();
                myCommand.Connection = myConnection;
                myCommand.CommandText = sqlText;
                obj = myCommand.ExecuteScalar();
            } catch (Exception ex) {
                logger.Error("Exec " + sqlText + " Exception:" + ex.Message);
            } finally {
                try {
                    if ((myConnection != null) && (myConnection.State != ConnectionState.Closed)) {
                        myConnection.Close();
                    }
                    if (myCommand != null) {
                        myCommand.Dispose();
                    }
                } catch (SqlException ex) {
                    logger.Error("Dispose RS SqlException:" + ex.Message);
                }
            }
            logger.Debug("<<< GetScalar() Rows:" + obj);
            return obj;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit between quotes in the generated SQL; for
        /// example it's becomes it''s.
        /// </summary>
        private static string SqlValue(object val) {
            return val.ToString().Replace("'", "''");
        }

        /// <summary>
        /// The type argument is compared with the integer values of SubmitType. tableName defaults
        /// to the runtime class name. Only public fields are read, and fields whose value is null
        /// are left out entirely.
        /// </summary>
        public static int Submit(string connectStr, object bean, int type, string tableName = null, List<string> skipStr = null, List<string> whereStr = null) {
            Type clsType = bean.GetType();
            if (string.IsNullOrWhiteSpace(tableName)) tableName = clsType.Name;
            if (skipStr == null) skipStr = new List<string>();
            StringBuilder sb = new StringBuilder(500);
            StringBuilder sbVal = new StringBuilder(500);
            // sb gets the statement head; sbVal collects the values list for an insert, or the
            // where clause for an update or delete.
            switch (type) {
                case (int)SubmitType.INSERT:
                    sb.Append("insert into ").Append(tableName).Append("(");
                    break;
                case (int)SubmitType.UPDATE:
                    sb.Append("update ").Append(tableName).Append(" set ");
                    break;
                case (int)SubmitType.DELETE:
                    sb.Append("delete from ").Append(tableName);
                    break;
            }
            object val = null;
            // Example: with fields Id = 1 and Name = "a", this produces insert into T(Id,Name)
            // values ('1','a'); where every value, numbers included, is quoted.
            if ((int)SubmitType.INSERT == type) {
                foreach (FieldInfo f in clsType.GetFields()) {
                    val = f.GetValue(bean);
                    if (val != null) {
                        if (skipStr.Contains(f.Name)) continue;
                        sb.Append(f.Name).Append(",");
                        sbVal.Append("'").Append(SqlValue(val)).Append("',");
                    }
                }
                // The Remove calls drop the trailing comma that follows the last column name and
                // the last value.
                sb.Remove(sb.Length - 1, 1).Append(") values (").Append(sbVal.Remove(sbVal.Length - 1, 1)).Append(");");
            } else if ((int)SubmitType.UPDATE == type) {
                // A field that is in whereStr is written both into the set list and into the where
                // clause. For example, Id = 1 and Name = "a" with whereStr ["Id"] give update T
                // set Id='1',Name='a' where Id='1'.
                if (whereStr != null) sbVal.Append(" where ");
                foreach (FieldInfo f in clsType.GetFields()) {
                    val = f.GetValue(bean);
                    if (val != null) {
                        // skipStr is checked before whereStr, so a skipped field is left out of
                        // the where clause as well.
                        if (skipStr.Contains(f.Name)) continue;
                        sb.Append(f.Name).Append("='").Append(SqlValue(val)).Append("',");
                        if (whereStr != null && whereStr.Contains(f.Name)) sbVal.Append(f.Name).Append("='").Append(SqlValue(val)).Append("' and ");
                    }
                }
                // Conditions are joined with " and "; the last one's closing quote stops the trim.
                sb.Remove(sb.Length - 1, 1).Append(sbVal.ToString().TrimEnd(' ', 'a', 'n', 'd'));
            } else if ((int)SubmitType.DELETE == type) {
                // Only fields named in whereStr and holding a non-null value become conditions;
                // for example, Id = 1 with whereStr ["Id"] gives delete from T where Id='1'.
                if (whereStr != null) sbVal.Append(" where ");
                foreach (FieldInfo f in clsType.GetFields()) {
                    val = f.GetValue(bean);
                    if (val != null) {
                        if (skipStr.Contains(f.Name)) continue;
                        if (whereStr != null && whereStr.Contains(f.Name)) sbVal.Append(f.Name).Append("='").Append(SqlValue(val)).Append("' and ");
                    }
                }
                // The trim relies on the same closing quote as in the update branch to stop it
                // from eating into the last condition.
                sb.Append(sbVal.ToString().TrimEnd(' ', 'a', 'n', 'd'));
            }
            logger.Debug(sb.ToString());
            // This runs as plain text because no parameters are passed, and it returns the
            // affected row count, or -1 on error.
            return Submit(connectStr, sb.ToString());
        }
        #endregion
    }
}
