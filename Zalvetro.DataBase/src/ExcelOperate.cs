/*
 * Reads the first table listed by the OleDb provider for an Excel workbook (one worksheet) into a
 * DataTable, using a connection string given to the constructor or set later through
 * ExcelConnection.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Zalvetro.DataBase
{
    /**
     * 这个类是对一个excel文件进行读操作，读出每一行的数据，目的是把一个excel的数据拷贝到DataTable变
     * 
     * 
    */
    public class ExcelOperate
    {
        private string _excelConnection;
        public string ExcelConnection
        {
            get
            {
                return _excelConnection;
            }
            set
            {
                this._excelConnection = value;
            }
        }

        /**
         * 这是一个有参的构造函数
         * @param  excelConnection excel的连接字符串，作为构造函数参数
        */

        public ExcelOperate(string excelConnection) 
        {
            _excelConnection = excelConnection;
        }

        //读取excel数据以及获得包含excel数据的datatable是一个函数,用了一个ole工具，另外用excel连接字符串打开excel，不用com方式
        public DataTable getExcelData()
        {
            //初始化
            DataSet myset = new DataSet();
            DataTable table1 = new DataTable();
            //生成连接，并打开
            using (OleDbConnection cn = new OleDbConnection(_excelConnection))
            {
                cn.Open();

                // Lists the workbook's tables; passing null restrictions returns every entry the
                // provider reports.
                DataTable dt = cn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                //取第一个表名
                string sheetName = dt.Rows[0][2].ToString().Trim();
                //构造sql语句，读取表格中所有数据
                string sql = "select * from [" + sheetName + "]";
                //读取，输出
                OleDbDataAdapter myadapter1 = new OleDbDataAdapter(sql, cn);
                // Fills into a DataSet table named after the sheet so it can be fetched back by
                // that name.
                myadapter1.Fill(myset, sheetName);
                table1 = myset.Tables[sheetName];
                cn.Close();
            }


            return table1;
        }
    }


}
