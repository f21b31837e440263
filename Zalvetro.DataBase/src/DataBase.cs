/*
 * Wraps an Access database reached through OleDb, opening a separate connection from the one
 * stored connection string inside each call. The constructor first creates the .mdb file from a
 * sibling .sql script when the data file is missing. Upload rows are grouped under history
 * records: a name in historyRecord maps to an autoincrement ID, and uploadData rows store that ID
 * as text in searchId, which ShowHistoryInGrid, FillData and DataFromUpload follow back. Tables
 * are created on first use through checkTableExists. QueryBySql and QueryBySqlWithValue turn
 * errors into an empty DataTable, several insert, update and delete helpers report failure as
 * false, and the create-table helpers rethrow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.Sql;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;//forms
using Common;

namespace Zalvetro.DataBase
{
    public class DataBase
    {
        /// <summary>
        /// Table and column names used to build the SQL below; they are mutable statics, so
        /// reassigning one changes every later statement that formats it in.
        /// </summary>
        public static string upload_table = "uploadData";
        public static string historyrecord_table = "historyRecord";
        public static string searchhistory_table = "searchhistory";
        /// <summary>
        /// The autoincrement key of historyRecord; its value, as text, is what uploadData rows
        /// carry in their searchId column.
        /// </summary>
        public static string historyrecord_column_id = "ID";
        public static string historyrecord_column_name = "historyRecord_Name";
        public static string search_column_name = "searchterm";
        /// <summary>
        /// Text column of uploadData that links each uploaded row to its historyRecord ID.
        /// </summary>
        public static string uploaddata_searchid = "searchId";
        public static string MarketingPlan_table = "MarketingPlan";
        public static string market_dictionary = "MarketPlan_Dictionary";
        public static string marketPlanName = "Plan_Name";
        

        /// <summary>
        /// Every method opens its own OleDbConnection from this string, so changing it through
        /// StrConnection redirects all later calls, but the create-on-missing check only ran for
        /// the constructor's value.
        /// </summary>
        private string _strConnection;

        /**
          * 这是有参构造函数，初始化数据库连接字符串
         * @param strConnection  数据库连接字符串
        */

        public DataBase(string strConnection)
        {
            // The string must be stored before CreateDataBaseOrNot runs, because that method reads
            // its Data Source from this field.
            this._strConnection = strConnection;
            CreateDataBaseOrNot();
        }

        /**
         * 数据库文件不存在时，按它旁边的同名结构文件（.sql，Access SQL，语句以;分隔）新建数据库
        */
        private void CreateDataBaseOrNot()
        {
            // Parses the connection string into key/value pairs so the database file path can be
            // read from its Data Source entry.
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = _strConnection;
            string path = builder["Data Source"].ToString();
            // The schema script sits next to the data file with the same name, e.g.
            // C:\data\app.mdb pairs with C:\data\app.sql.
            string schemaPath = Path.ChangeExtension(path, ".sql");
            // Nothing happens when the database already exists or no script is present, so an
            // existing file is never altered by the script.
            if (File.Exists(path) || !File.Exists(schemaPath))
            {
                return;
            }
            //ADOX按晚绑定新建空的.mdb文件（Jet 4.0格式）
            Type catalogType = Type.GetTypeFromProgID("ADOX.Catalog");
            // ADOX is created by ProgID and called through reflection, so no interop reference is
            // needed at build time.
            object catalog = Activator.CreateInstance(catalogType);
            // Engine Type=5 is appended so the new file is written in the Jet 4.0 format; the same
            // connection string is then reused by OleDb below.
            object adoConnection = catalogType.InvokeMember("Create", BindingFlags.InvokeMethod, null, catalog, new object[] { _strConnection + ";Jet OLEDB:Engine Type=5" });
            // Closes the ADO connection returned by Create so the new file is free before OleDb
            // opens it.
            adoConnection.GetType().InvokeMember("Close", BindingFlags.InvokeMethod, null, adoConnection, null);
            //建表并插入代码用到的固定数据
            using (OleDbConnection con = new OleDbConnection(_strConnection))
            {
                con.Open();
                // Statements run in file order outside any transaction, so later statements can
                // rely on tables made by earlier ones; the first failing statement throws out of
                // the constructor.
                foreach (string sql in SchemaStatements(File.ReadAllText(schemaPath)))
                {
                    new OleDbCommand(sql, con).ExecuteNonQuery();
                }
            }
        }

        /**
         * 把结构文件拆成一条条语句：去掉以--开头的注释行，按;分隔，跳过空语句
        */
        public static List<string> SchemaStatements(string schema)
        {
            List<string> statements = new List<string>();
            // Multiline makes ^ and $ match at each line, so only whole lines starting with --
            // (after optional blanks) are blanked; a -- after code on the same line stays in the
            // text.
            string text = Regex.Replace(schema, @"^\s*--.*$", "", RegexOptions.Multiline);
            // Every ; splits, including one inside a quoted value. Example: "-- t\nCREATE TABLE
            // a(x int);\n;INSERT INTO a VALUES(1);" yields "CREATE TABLE a(x int)" and "INSERT
            // INTO a VALUES(1)".
            foreach (string part in text.Split(';'))
            {
                // Drops pieces that are only whitespace, such as the tail after the final ; or the
                // gap between ;;.
                if (part.Trim().Length > 0)
                {
                    statements.Add(part.Trim());
                }
            }
            return statements;
        }

        /**
         * 这是属性，返回数据库连接字符串
        */
        public string StrConnection
        {
            get { return _strConnection; }
            set { _strConnection = value; }
        }

        /**
         * 这个是统一查询函数：这个查询函数是把sql语句作为参数，返回查出的datatable表
         * @param sql  查询的sql语句
        */
        public DataTable QueryBySql(string sql)
        {
            // The using block disposes the connection even after a return from inside try; the
            // finally Close is an extra explicit close.
            using (OleDbConnection con = new OleDbConnection(_strConnection))
            {
                try  //异常处理开始
                {
                    //打开数据库
                    con.Open();
                    //使用数据库适配器,获取适配器对象
                    OleDbDataAdapter oda = new OleDbDataAdapter(sql, con);
                    DataSet ds = new DataSet();
                    //向适配器里面填充数据
                    oda.Fill(ds);
                    //数据表
                    if (ds.Tables.Count > 0)
                    {
                        return ds.Tables[0];
                    }
                    else
                    {
                        return new DataTable();
                    }
                }

                catch (Exception ex)  //获取异常信息
                {
                    // Any failure, including a failed Open, yields a new table with no columns and
                    // no rows, so callers cannot tell an error from an empty result.
                    return new DataTable();
                }
                finally
                {
                    //关闭数据库
                    con.Close();
                }
            }//数据库连接关闭后回收数据库连接
        }

        /**
         * 带一个参数值的查询函数，sql语句中用?表示参数位置
        */
        public DataTable QueryBySqlWithValue(string sql, string value)
        {
            using (OleDbConnection con = new OleDbConnection(_strConnection))
            {
                try
                {
                    con.Open();
                    OleDbDataAdapter oda = new OleDbDataAdapter(sql, con);
                    // OleDb parameters bind by position, so the name "?" is not used for matching
                    // and the SQL must hold exactly one ? placeholder; null is sent as "", which
                    // matches empty text rather than NULL fields.
                    oda.SelectCommand.Parameters.AddWithValue("?", value ?? string.Empty);
                    DataSet ds = new DataSet();
                    oda.Fill(ds);
                    if (ds.Tables.Count > 0)
                    {
                        return ds.Tables[0];
                    }
                    else
                    {
                        return new DataTable();
                    }
                }
                catch (Exception)
                {
                    return new DataTable();
                }
                finally
                {
                    con.Close();
                }
            }
        }

        /**
                * 这是创建历史纪录表的函数
               */
        public void createHistoryTable()
        {
            // Builds historyRecord with an autoincrement ID key and a 50-character name column;
            // executing it when the table already exists throws.
            string sql1 = string.Format("Create Table {0}({1} autoincrement PRIMARY key,{2} Text(50));", historyrecord_table, historyrecord_column_id, historyrecord_column_name);
            OleDbConnection con = new OleDbConnection(_strConnection);
            con.Open();
            try
            {
                OleDbCommand cmd = new OleDbCommand(sql1, con);
                cmd.ExecuteNonQuery();
            }
            catch (Exception er)
            {
                // Rethrown so callers see the failure; there is no fallback table.
                throw er;
            }
            finally
            {
                con.Close();
            }
        }

        /**
         * 这是向历史纪录表格插入数据的函数
        */

        public bool insertInto_History(string record_Name) 
        {
            DataTable tab = new DataTable();
            int mark = 0;

            // Creates the history table on first use so the select and insert below have a target.
            if (!checkTableExists(historyrecord_table))
            {
                createHistoryTable();
            }
        
            string sql = string.Format("insert into {0}({1}) values(?)", historyrecord_table, historyrecord_column_name);
            string sql2 = string.Format("select * from {0}",historyrecord_table);
            // The duplicate check loads every history row and compares in memory; if the query
            // fails the empty result means no duplicate is found and the insert is still
            // attempted.
            tab = QueryBySql(sql2);
            for (int i = 0; i < tab.Rows.Count;i++ )
            {
                // Uses ordinal, case-sensitive equality, so "Batch1" and "batch1" are stored as
                // two records.
                if(tab.Rows[i][historyrecord_column_name].ToString().Equals(record_Name))
                {
                    mark = 1;//表示有相同的纪录了
                    break;
                }
               
            }

            // Returns true only when a new row was inserted; a duplicate name and an insert error
            // both return false.
            if (mark == 0)
            {
                OleDbConnection con = new OleDbConnection(_strConnection);
                con.Open();
                try
                {
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = con;
                    cmd.CommandText = sql;
                    // A null name is stored as an empty string, matching QueryBySqlWithValue's
                    // handling.
                    cmd.Parameters.AddWithValue("?", record_Name ?? string.Empty);
                    cmd.ExecuteNonQuery();
                    // Closing here and again in finally is harmless, as Close on an already closed
                    // OleDbConnection does nothing.
                    cmd.Connection.Close();
                    return true;
                }
                catch (Exception er)
                {
                    return false;
                }
                finally
                {
                    con.Close();
                }
            }
            else
            {
                return false;
            }
        }
        

        /**
         * 这是 检查某一个表是否存在的函数
         * @params tabName  要检查的表的名称
        */
        public bool checkTableExists(string tabName)
        {
            OleDbConnection con = new OleDbConnection(_strConnection);
            con.Open();
            int count = 0;
            DataTable dt = new DataTable();
            // The restriction array is catalog, schema, table name, table type; setting only the
            // type to "TABLE" lists user tables and leaves out views and system tables.
            dt = con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count;i++ )
                {
                    string table_name = dt.Rows[i]["TABLE_NAME"].ToString();
                    // The name test is exact and case-sensitive, so callers must pass the spelling
                    // stored in the database.
                    if (table_name == tabName)
                    {
                        count++;
                    }
                }
            }
            con.Close();
            if (count == 0)
                return false;
            else
                return true;
        }

        /**
         * 这是创建数据库表格的函数
        */
        public void createTable()
        {
            // Fixed leading columns in this order: ID, searchId, Pici_ID, Pici_return;
            // ShowHistoryInGrid relies on these being the first four columns.
            string sql1 = "ID autoincrement PRIMARY key," + uploaddata_searchid + " Text,Pici_ID Text,Pici_return Text";
            Dictionary<string, string> mydiction = new Dictionary<string, string>();
            // Each dictionary value becomes a column name; the keys are the display headers that
            // ShowHistoryInGrid later restores as column names.
            mydiction = Tool.CorrespondingDiction();
           
            foreach (string key in mydiction.Keys)
            {
                // Only the "上传时间" entry gets a DateTime column, the rest are Text. Example:
                // {"上传时间":"UpTime","K":"Col1"} appends ",UpTime DateTime,Col1 Text".
                if (key.Equals("上传时间"))
                {
                    sql1 = sql1 + "," + mydiction[key] + " DateTime";
                }
                else
                {
                    sql1 = sql1 + "," + mydiction[key] + " Text";
                }
                
            }
           
            // Fails if uploadData already exists; Insert_uploadData calls this only after
            // checkTableExists returns false.
            string sql2 = string.Format("Create Table {0}({1});", upload_table, sql1);
            OleDbConnection con = new OleDbConnection(_strConnection);
            con.Open();
            try
            {
                OleDbCommand cmd = new OleDbCommand(sql2, con);
                cmd.ExecuteNonQuery();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                con.Close();
            }
        }

        /**
         * 重载，根据参数，建立对应的表格
         * @params tableName 要创建的表名
         * @params columnName  表的列名参数，要传递成 id int,month_time text,ci_ci text,renshu text 类似这一种
       */

        public void CreateTable(string tableName,string columnName)
        {
            // columnName is raw column-definition text placed inside the parentheses, e.g. "id
            // int,month_time text".
            string sql1 = string.Format("Create Table {0}({1});", tableName, columnName);
            OleDbConnection con = new OleDbConnection(_strConnection);
            con.Open();
            try
            {
                OleDbCommand cmd = new OleDbCommand(sql1, con);
                cmd.ExecuteNonQuery();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                con.Close();
            }
            
        
        }

         /**
         * 获取表格的最大id，从1开始，一般用插入表格用到
        */
        public string GetMax_ID()
        {
            // Selects the row whose ID equals the maximum, which gives the same value as max(ID);
            // on an empty table ExecuteScalar returns null and the ToString call throws
            // NullReferenceException.
            string sql1 = string.Format("Select {0} from {1} Where {0} = (select max({0}) from {1})",historyrecord_column_id, historyrecord_table);
            OleDbConnection con = new OleDbConnection(_strConnection);
            con.Open();
            string id = string.Empty;
            OleDbCommand cmd = new OleDbCommand(sql1, con);
            id = cmd.ExecuteScalar().ToString();
            con.Close();
            return id;
        }

        /**
         * 这是插入数据到数据库的表函数，插入成功的行从表格中删除
         * @params insertSql  插入的列名和列值
        */
        public DataTable Insert_uploadData(List<string[]> insertSql,DataTable tab)
        {
            // This connection is opened before checkTableExists, which opens and closes its own
            // separate connection.
            OleDbConnection con =new OleDbConnection(_strConnection);
            con.Open();
            
            //检查表是否存在
            if (! checkTableExists(upload_table))
            {
                // Creates uploadData from the header dictionary when it is missing, before any
                // insert is tried.
                createTable();
            }
          
           
            //初始化命令
            OleDbCommand cmd = new OleDbCommand();
            
             cmd.Connection = con; ;

             // index ties insertSql[i] to tab.Rows[i], so the list must be built from the table's
             // rows in the same order.
             int index = 0;
             List<DataRow> dele_rowarray = new List<DataRow>();
              
              //进行插入循环
             foreach (string[] list in insertSql)
             {
                 // list[0] is a comma-separated column list and list[1] values already written as
                 // SQL literals; both are placed verbatim, e.g. {"searchId,Pici_ID", "'7','A1'"}
                 // gives insert into uploadData(searchId,Pici_ID) values('7','A1');
                 string columns = list[0];
                 string values = list[1];
                 string sql = string.Format(" insert into {0}({1}) values({2}); ", upload_table, columns, values);
                 cmd.CommandText = sql;
                 try
                 {
                     int affected = cmd.ExecuteNonQuery();

                     // Rows are only collected here; removing them inside the loop would shift the
                     // table so tab.Rows[index] no longer matched insertSql.
                     if (affected == 1)//如果这条插入成功
                     {
                         DataRow temp = tab.Rows[index];
                         dele_rowarray.Add(temp);
                     }


                 }
                 catch (Exception exc) 
                 {                                          
                      // A failed insert shows a message box and the loop goes on; index is
                      // advanced here because continue skips the increment at the loop end.
                      MessageBox.Show("异常来了" + exc.Message + "栈信息" +exc.StackTrace);
                      index++;
                      continue;
                 }

                 index++;
             }

             
             // Only inserted rows are removed, so the returned table holds the rows that failed.
             // Example: three rows where the second fails leave a table with that second row only.
             for (int j = 0; j < dele_rowarray.Count; j++) //要删除已经插入的数据
             {
                 tab.Rows.Remove(dele_rowarray[j]);
             }


             cmd.Connection.Close();
            con.Close();
            return tab;
            

        }

       /// <summary>
       /// 这是每一次更新上传的时候，修改datagridview的函数
       /// </summary>
       /// <param name="historyID"></param>
       /// <returns></returns>
        public DataTable FillData(string historyID)
        {
            // searchId is a Text column, so the history ID is passed as a string parameter.
            string sql = "select * from uploadData where searchId=?";
            return QueryBySqlWithValue(sql, historyID);
        }
     

        /**
        * 这是用于每一次打开页面的时候进行检查，文件夹有没有，历史纪录表格有没有，因为每一次删除时候都会出现这种情况
        */
        public void CreateCatlogOrNot(string catlogpath, string catlogconnection)
        {
        }


        /// <summary>
        /// 这是显示某一个批次的历史纪录信息的函数
        /// </summary>
        /// <param name="selected_name"> 对应的某一个批次信息的名字</param> 
        /// <param name="user_id"> 用户id</param> 
        ///  <returns> 通过批次名字从数据库导出的表格形式数据</returns> 
        public DataTable ShowHistoryInGrid(string selected_name,string user_id)
        {
            
            // Looks up the history ID by name; ExecuteScalar returns the first match, and an
            // unknown name gives null so the ToString call throws.
            string sql = string.Format("select {0} from {1} where {2}=?", historyrecord_column_id, historyrecord_table, historyrecord_column_name);
            OleDbConnection con = new OleDbConnection(_strConnection);
            con.Open();
            string id = string.Empty;
            OleDbCommand cmd = new OleDbCommand(sql, con);
            cmd.Parameters.AddWithValue("?", selected_name ?? string.Empty);
            id = cmd.ExecuteScalar().ToString();
            string userpici_str = Tool.GetPici_Number(id, user_id, Tool.NumberMode.Mode19);
            //更新表格导出
            string updateSql = string.Format("select * from {0} where searchId='{1}'",upload_table,id);
            DataTable uploadtab = new DataTable();
            uploadtab = QueryBySql(updateSql);

            //操作表格格式
            con.Close();
            Dictionary<string,string> dict = new Dictionary<string,string>();
            List<DataColumn> em_removecolumn_list = new List<DataColumn>();
            dict = Tool.CorrespondingDiction();
            // Counts, per column, the rows whose value prints as empty; DBNull prints as "" and so
            // counts as empty.
            for (int i = 0; i < uploadtab.Columns.Count;i++ )
            {
                int redun_counter = 0;
                for (int j = 0; j < uploadtab.Rows.Count; j++)
                {
                    if (uploadtab.Rows[j][uploadtab.Columns[i].ColumnName.ToString()].ToString() == "")
                    {
                        redun_counter += 1;
                    }
                }

                // A column is dropped when every row is empty; with zero rows the count 0 equals
                // Rows.Count 0, so every column is dropped.
                if (redun_counter == uploadtab.Rows.Count)
                {
                    em_removecolumn_list.Add(uploadtab.Columns[i]);
                }
            }

            // Removal happens after the scan because removing inside the index loop would skip the
            // column after each removed one.
            foreach (DataColumn col in em_removecolumn_list)
            {
                uploadtab.Columns.Remove(col);
            }

            // Removes by position four times, since each removal shifts the remaining columns
            // left; in createTable's order those first four are ID, searchId, Pici_ID and
            // Pici_return when none of them was dropped above.
            if (uploadtab.Columns.Count > 4)
            {
                uploadtab.Columns.Remove(uploadtab.Columns[0]);
                uploadtab.Columns.Remove(uploadtab.Columns[0]);
                uploadtab.Columns.Remove(uploadtab.Columns[0]);
                uploadtab.Columns.Remove(uploadtab.Columns[0]);
            }
            
           

            //更改列名
            foreach (String key in dict.Keys)
            {
                for (int i = 0; i < uploadtab.Columns.Count;i++ )
                {
                    if (uploadtab.Columns[i].ColumnName.ToString().Equals(dict[key]))
                    {
                        uploadtab.Columns[i].ColumnName = key;
                    }
                }
                       
            }
            
            
            return uploadtab;
        }

        /**
         * 通过批次名字获得批次id
        */
        public string GetHistoryId(string recordname) 
        {
            // Same name-to-ID lookup as ShowHistoryInGrid; an unknown name makes ExecuteScalar
            // return null and the ToString call throws.
            string sql = string.Format("select {0} from {1} where {2}=?", historyrecord_column_id, historyrecord_table, historyrecord_column_name);
            OleDbConnection con = new OleDbConnection(_strConnection);
            con.Open();
            string id = string.Empty;
            OleDbCommand cmd = new OleDbCommand(sql, con);
            cmd.Parameters.AddWithValue("?", recordname ?? string.Empty);
            id = cmd.ExecuteScalar().ToString();

            con.Close();
            return id;
        }

       


        /*****************************************************功能2 数据查询***************************/
        /******************功能2 营销策略制定******************/
        /**
         * 这是创建营销策略表的函数
        */
        public void CreateMarketingPlan()
        {
            // Every column, including the times, cost and count, is Text; UpdateCountAndCost
            // therefore writes its numbers as quoted strings.
            string sql1 = "ID autoincrement PRIMARY key," + "Flag Text" + "," 
                                                          + "Table_Flag Text" + ","
                                                          + "Plan_Name Text" + "," 
                                                          + "Plan_Type Text" + "," 
                                                          + "Goal_Group Text" + "," 
                                                          + "Start_Time Text" + "," 
                                                          + "End_Time Text" + "," 
                                                          + "Predict_Cost Text" + "," 
                                                          + "Plan_Descript Text" + "," 
                                                          + "Plan_State Text" + "," 
                                                          + "Schedule Text" + ","
                                                          + "Creat_Time Text" + ","
                                                          + "Record_Acount Text";
             // Fails if MarketingPlan already exists; MaretingPlan_Load guards the call with
             // checkTableExists.
             string sql2 = string.Format("Create Table {0}({1})",MarketingPlan_table ,sql1);
                OleDbConnection con = new OleDbConnection(_strConnection);
                con.Open();
                try
                {
                    OleDbCommand cmd = new OleDbCommand(sql2, con);
                    cmd.ExecuteNonQuery();
                }
                catch (Exception er)
                {
                    throw er;
                }
                finally
                {
                    con.Close();
                }
        }


        /// <summary>
        /// 这是检查营销策略表是否存在的函数，并在不存在的情况下建立表格
        /// </summary>
        public void MaretingPlan_Load()
        {
            if (! checkTableExists(MarketingPlan_table))
            {
                CreateMarketingPlan();
            }
        }

        /**
                * 这是显示数据表格的函数
               */
        public DataTable TableRecordInDataGrid(string tableName)
        {
            DataTable showtab = new DataTable();
            string sql = string.Format("select * from {0}", tableName);
            showtab = QueryBySql(sql);
            // Drops the first two columns by position, which for MarketingPlan are ID and Flag; a
            // table with two or fewer columns is returned unchanged.
            if (showtab.Columns.Count > 2)
            {
                showtab.Columns.Remove(showtab.Columns[0]);
                showtab.Columns.Remove(showtab.Columns[0]);
            }
            
            return showtab;
        }

        /**
         * 这是从数据库查询某一列数据  返回记录名称的函数
        */
        public DataTable GetRecordName(string columnName,string tableName)
        {
            string sql = string.Format("select {0} from {1}",columnName,tableName);
            try
            {
                // QueryBySql already turns query errors into an empty table, so a bad column or
                // table name gives an empty result here rather than an exception.
                return QueryBySql(sql);
            }
            catch(Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// 这是插入营销活动到营销活动表格的函数
        /// </summary>
        /// <returns></returns>
        public bool Insert_MarketPlan(string columnName,string columnValue)
        {
            // columnValue must already be a list of SQL literals matching columnName, e.g.
            // "'p1','2'" for "Plan_Name,Plan_Type".
            string marketsql = string.Format("insert into {0}({1}) values ({2})", MarketingPlan_table, columnName, columnValue);
            OleDbConnection con = new OleDbConnection(_strConnection);
            con.Open();
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                cmd.Connection = con;
                cmd.CommandText = marketsql;
                cmd.ExecuteNonQuery();
                return true;
               
            }
            catch
            {
                
                return false;
            }
            finally {
                // cmd.Connection is con here, so both calls close the same connection.
                cmd.Connection.Close();
                con.Close();
            }
            
        }
        /**
         * 这是直接插入多条sql语句进去的函数
        */
        public bool Insert_table_new_new(List<string> sqls)
        {
            OleDbConnection con = new OleDbConnection(_strConnection);
            try
            {
                con.Open();

                //初始化事务
                OleDbTransaction trans = con.BeginTransaction();

                //初始化命令
                OleDbCommand insert_cmd1 = new OleDbCommand();
                
                insert_cmd1.Connection = con;
                insert_cmd1.Transaction = trans;
          
                for (int i = 0; i < sqls.Count; i++)
                {
                    insert_cmd1.CommandText = sqls[i];
                    // The first failing statement jumps to the catch, and the statements before it
                    // are not kept.
                    insert_cmd1.ExecuteNonQuery();
                  
                }
                // An empty list commits nothing and still returns true.
                trans.Commit();
                con.Close();
                return true;
            }
            catch(Exception er)
            {
                // Closing the connection rolls back the open transaction.
                con.Close();
                return false;
            }
            
        }


        /// <summary>
        /// 这是插入数据库表格数据
        /// </summary>
        /// <returns></returns>
        public bool Insert_Table(string tableName, string columnName, string columnValue)
        {
            // columnName and columnValue are placed into the SQL as given, so the values must be
            // written as SQL literals.
            string sql = string.Format("insert into {0}({1}) values ({2})", tableName, columnName, columnValue);
            OleDbConnection con = new OleDbConnection(_strConnection);
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                con.Open();
                cmd.Connection = con;
                cmd.CommandText = sql;
               
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();
                con.Close();

                return true;
               
            }
            catch(Exception er)
            {
                return false;
            }
            finally
            {
                // cmd.Connection is still null if con.Open threw before it was assigned; the check
                // avoids a NullReferenceException in finally.
                if (cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
                con.Close();

            }
            
        }
        /**
         * 这是查询函数，得到标准的数量，只需要前面两个参数，其他的要标准
         * @params selectItem 要查询的一个批次名称           eg:smartuatbatch
         * @params selectColumnName 用来查询的一列名称       eg:批次名称
         * @params firstTable_ColumnName  第一个表的对应的较为统一的列  eg:searchId或者searchterm
         * @params secondTable_ColumnName 第二个表对应的较为统一的  列  eg:searchId  
         * @params firstTableName 第一个表名                    eg:uploadData  searchhistory
         * @params   secondTableName 第二个表名                 eg:searchData  searchdata
        */

        public long GetAcount(string selectItem, string selectColumnName, string firstTable_ColumnName, string secondTable_ColumnName,string firstTableName,string secondTableName)
        {
            DataTable count_tab = new DataTable();

            // Step one finds the linking value in the first table by a parameterised match on
            // selectColumnName; no match gives null and the ToString call throws.
            string value_sql = string.Format("select {0} from {1} where {2}=?",firstTable_ColumnName,firstTableName,selectColumnName);
            OleDbConnection con = new OleDbConnection(_strConnection);
            con.Open();
            string idvalue = string.Empty;
            OleDbCommand cmd = new OleDbCommand(value_sql, con);
            cmd.Parameters.AddWithValue("?", selectItem ?? string.Empty);
            idvalue = cmd.ExecuteScalar().ToString();
            con.Close();
            
            // Step two loads every row of the second table whose column equals that value and
            // returns the row count. Example:
            // ("b1","historyRecord_Name","ID","searchId","historyRecord","uploadData") finds ID 7,
            // then counts uploadData rows with searchId '7'.
            string acountsql = string.Format("select {0} from {1} where {0}='{2}'", secondTable_ColumnName, secondTableName, idvalue);
            count_tab = QueryBySql(acountsql);
            return count_tab.Rows.Count;
        }

        /**
         * 这是检查某个表 的某一列有没有相同名字的函数，主要是检查策略制定的时候，策略名有没有重复
         * @params    表名
         * @params    列名
         * @params    名称
         * 返回结果 ： true 没有相同名称	          false  有相同名称
        */

        public bool CheckSameColumnValue(string tableName, string columnName, String now_name)
        {
            DataTable dt = new DataTable();
            string checkSql = string.Format("select * from {0}", tableName);
            dt = QueryBySql(checkSql);
            bool can_input = true;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Returns true when no row matches now_name by ordinal, case-sensitive equality;
                // an empty or failed query also returns true.
                if (dt.Rows[i][columnName].ToString().Equals(now_name))
                {
                    can_input = false;
                    break;
                }
            }
            return can_input;
        }


        /// <summary>
        /// 检查策略名是否有重复的函数
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="columnName"></param>
        /// <param name="inputName"></param>
        /// <returns></returns>
        public bool CheckSamePlanName(string tableName, string columnName, String inputName)
        {
            DataTable dt = new DataTable();
            string checkSql = string.Format("select * from {0}", tableName);
            dt = QueryBySql(checkSql);
            bool can_input = true;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Same test as CheckSameColumnValue: true means inputName is not yet used in
                // columnName.
                if (dt.Rows[i][columnName].ToString().Equals(inputName))
                {
                    can_input = false;
                    break;
                }
            }
            return can_input;
        }


        /// <summary>
        /// 这是检查某个表 的某项 中  某一列 有没有相同名字的函数
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="condition"></param>
        /// <param name="columnName"></param>
        /// <param name="inputName"></param>
        /// <returns></returns>
        public bool CheckSameColumnValue(string tableName, string condition, string columnName, String inputName)
        {
            
            DataTable dt = new DataTable();
            // condition is raw SQL after where, e.g. "Plan_Type='A'", narrowing the rows before
            // the name comparison.
            string checkSql = string.Format("select * from {0} where {1}", tableName, condition);
            dt = QueryBySql(checkSql);
            bool can_input = true;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i][columnName].ToString().Equals(inputName))
                {
                    can_input = false;
                    break;
                }
            }
            return can_input;
        }
        /**
         * 通过表名获得对应表格的最大ID，主要用于插入操作
        */
        public string GetMaxID(string tableName)
        {
            // Expects the table to have a column named ID and at least one row; on an empty table
            // ExecuteScalar returns null and the ToString call throws.
            string sql1 = string.Format("Select ID from {0} Where ID = (select max(ID) from {0})", tableName);
            OleDbConnection con = new OleDbConnection(_strConnection);
            con.Open();
            string id = string.Empty;
            OleDbCommand cmd = new OleDbCommand(sql1, con);
            id = cmd.ExecuteScalar().ToString();
            con.Close();
            return id;

        }

        /**
         * 动作：通过表名，已知列名和列值，然后查出另外一列的列值
        */

        public string GetIDByCol(string tableName, string colName, string colValue, string colSelected)
        {
            string sql1 = string.Format("Select {0} from {1} Where {2}=? ", colSelected, tableName, colName);
            OleDbConnection con = new OleDbConnection(_strConnection);
            con.Open();
            string selected = string.Empty;
            OleDbCommand cmd = new OleDbCommand(sql1, con);
            cmd.Parameters.AddWithValue("?", colValue ?? string.Empty);
            // Returns colSelected from the first row matching colValue; a matched DBNull prints as
            // "", while no matching row gives null and throws.
            selected = cmd.ExecuteScalar().ToString();
            con.Close();
            return selected;
        }


        /**
         * 这是动作为了获得某个表中，自定义条件下的某一个列的列值的函数
         * @params    tableName  要查询的表名
         * @params    colSelected  要查询的列的名称
         * @return string  数据库查询的结果
         * @params    condition   自定义的条件
        */

        public string GetColumnValue(string tableName, string colSelected, string condition)
        {
            String sql = string.Format("Select {0} from {1} where {2}",colSelected,tableName,condition);
            OleDbConnection con = new OleDbConnection(_strConnection);
            con.Open();
            try
            {
                String selected = string.Empty;
                OleDbCommand cmd = new OleDbCommand(sql, con);
                // ExecuteScalar gives null when the condition matches no row, and the resulting
                // NullReferenceException is wrapped below with the original as inner exception.
                selected = cmd.ExecuteScalar().ToString();
                return selected;
            }
            catch (Exception err) 
            {
                throw new Exception("异常在Database项目下的DataBase累的GetColumnValue()函数，行号759" + err.Message + err.StackTrace ,err);
            }
            finally
            {
                con.Close();
            }
            
        }


        /**
         * 这是用于策略制定本服，第一步、第二步，营销活动类型中自定义，选择下拉框，要找到对应信息，必须根据历史纪录名称找
         * 到historyID之后，把dataGridview里面的数据连接接到一起，然后显示几列
         * 
        */
        public DataTable DataFromUpload(string selectRecord)
        {
            // Resolves the history name to its ID, then returns all uploadData rows carrying that
            // ID, without the column pruning done by ShowHistoryInGrid.
            string upsql1 = "select ID from historyRecord where historyRecord_Name=?";
            OleDbConnection con = new OleDbConnection(_strConnection);
            con.Open();
            string historyID = string.Empty;
            OleDbCommand cmd = new OleDbCommand(upsql1, con);
            cmd.Parameters.AddWithValue("?", selectRecord ?? string.Empty);
            historyID = cmd.ExecuteScalar().ToString();
            con.Close();
            string upsql = string.Format("select * from uploadData where searchId='{0}'", historyID);
            return QueryBySql(upsql);
        }

        /// <summary>
        /// 这是用于策略制定本服，第一步、第二步，营销活动类型中自定义，选择下拉框，要找到对应信息，必须根据历史纪录名称找
        /// 到historyID之后，把dataGridview里面的数据连接接到一起，然后显示几列
        /// </summary>
        /// <param name="selectRecord"></param>
        /// <returns></returns>
        public DataTable DataFromSearch(string selectRecord)
        {
            // Same two-step lookup as DataFromUpload, but through searchhistory's searchterm and
            // searchdata's searchId.
            string upsql1 = "select id  from searchhistory where searchterm=?";
            OleDbConnection con = new OleDbConnection(_strConnection);
            con.Open();
            string historyID = string.Empty;
            OleDbCommand cmd = new OleDbCommand(upsql1, con);
            cmd.Parameters.AddWithValue("?", selectRecord ?? string.Empty);
            historyID = cmd.ExecuteScalar().ToString();
            con.Close();
            string upsql = string.Format("select * from searchdata where searchId='{0}'", historyID);
            return QueryBySql(upsql);
        }

        /**
         * 动作1：找出自动增长的id，并且更新最新的预计总费用
         * @params count 表示数量
         * @params everycost 表示每一个数量的费用
        */

        public void UpdateCountAndCost(int count,double everycost)
        {
            // Example: count 3 and everycost 2.5 give a total of 7.5.
            double total_cost = count * everycost;
            // Targets the MarketingPlan row with the highest ID, so it updates the intended plan
            // only when called right after that plan was inserted.
            string maxId = GetMaxID("MarketingPlan");
            // Both numbers are written as quoted text, matching the Text columns made by
            // CreateMarketingPlan.
            string updatesql = string.Format("update MarketingPlan set Predict_Cost='{0}' ,Record_Acount='{1}' where ID={2}",total_cost.ToString(),count.ToString(),maxId);
            OleDbConnection con = new OleDbConnection(_strConnection);
            con.Open();
            OleDbCommand cmd = new OleDbCommand(updatesql, con);
            cmd.ExecuteNonQuery();
            con.Close();
        }



        /**
         * 这是更新数据表格的函数，专门用于修改营销策略表中的值
         * @params tableName 要插入的表名
         * @params updateData 要插入的一些键值对 
         * @params condition  是一种条件语句
        */
        public bool UpdateTable(string tableName, string updateData, string condition)
        {
            // updateData and condition are raw SQL, e.g. "Plan_State='1'" and "ID=3"; true is
            // returned even when no row matched, since the affected count is not checked.
            string sql = string.Format("update {0} set {1} where {2}", tableName, updateData, condition);
            OleDbConnection con = new OleDbConnection(_strConnection);
            con.Open();
            try
            {
                OleDbCommand cmd = new OleDbCommand(sql, con);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception er)
            {
                return false;
            }
            finally
            {
                con.Close();
            }
            
        }

        /**
         * 这是删除数据表格信息操作，用于营销策略的删除
         * @params tabName 要删除的表名
         * @params whereCondition  是一种判定记录是否删除的条件
        */
        public bool DeleteTable(string tabName, string whereCondition)
        {
            // whereCondition is raw SQL; true only means the statement ran, not that any row was
            // deleted.
            string sql = string.Format("delete From {0} where {1}", tabName, whereCondition);
            OleDbConnection con = new OleDbConnection(_strConnection);
            con.Open();
            try
            {
                OleDbCommand cmd = new OleDbCommand(sql, con);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception er)
            {
                return false;
            }
            finally
            {
                con.Close();
            }
          

        }


    }
}
