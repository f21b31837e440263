/*
 * Lets the user upload an .xls contact sheet as a named history record, lists the saved record
 * names, and shows the selected record's rows for the current user in the grid. On upload,
 * ExcelPlug.ReadExcel reads the data rows. The sheet's own first row is then mapped through
 * Tool.CorrespondingDiction to database column names, and a history record named after the file is
 * created. Next, one column list and one value list are built per row and passed to
 * Insert_uploadData, which returns the rows that failed. After an upload or a rename, LoadHistory
 * rebuilds the list so the new or changed name appears.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using Common;
using CyroNix;
using Zalvetro.Business.User;

namespace EvroVan
{
    /// <summary>
    /// Zalvetro_Upload.xaml 的交互逻辑：把一个 .xls 联系人表上传为一条历史纪录（historyRecord、uploadData），
    /// 列出历史纪录，显示和改名
    /// </summary>
    public partial class Zalvetro_Upload : UserControl
    {
        /// <summary>
        /// Used by the history list, the grid query and the upload inserts, all on the
        /// CyroNix_Sql.DG_DBStr connection string.
        /// </summary>
        private Zalvetro.DataBase.DataBase dg = new Zalvetro.DataBase.DataBase(CyroNix_Sql.DG_DBStr);
        /// <summary>
        /// Supplies the user ID that scopes the grid query and goes into both batch numbers.
        /// </summary>
        private Get_This_User thisUser = new Get_This_User();

        public Zalvetro_Upload()
        {
            InitializeComponent();
            // Fills the name list once at construction, before any selection can happen.
            LoadHistory();
        }

        /// <summary>
        /// 历史纪录名称列表
        /// </summary>
        private void LoadHistory()
        {
            // Clearing first keeps a reload after an upload or rename from duplicating names.
            list_history.Items.Clear();
            DataTable dt = dg.GetRecordName(Zalvetro.DataBase.DataBase.historyrecord_column_name, Zalvetro.DataBase.DataBase.historyrecord_table);
            foreach (DataRow row in dt.Rows)
            {
                // Only the first column of each row is used, as the record name; the list holds
                // plain strings, which the upload handler relies on when it reselects by name.
                list_history.Items.Add(row[0].ToString());
            }
        }

        private void list_history_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedItem is null after the list is cleared or nothing is chosen, and then no
            // grid query is made.
            if (list_history.SelectedItem != null)
            {
                dataGrid_upload.ItemsSource = dg.ShowHistoryInGrid(list_history.SelectedItem.ToString(), thisUser.GetUserID()).DefaultView;
            }
        }

        /// <summary>
        /// 上传：表头取自工作表的第一行（Tool.CorrespondingDiction 的中文列名），ReadExcel 读出的每一行都是数据，
        /// 文件名作历史纪录名称
        /// </summary>
        private void btn_upload_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Excel文件|*.xls";
            // ShowDialog returns a nullable bool, so cancelling or closing the dialog ends the
            // upload here.
            if (dialog.ShowDialog() != true)
            {
                return;
            }
            DataTable dt = ExcelPlug.ReadExcel(dialog.FileName, null);
            // An empty sheet stops before any history record is created, so no record without data
            // is left behind.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("上传文件没有可用数据", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            Dictionary<string, string> diction = Tool.CorrespondingDiction();
            // The four leading columns pair with the four batch values put at the front of every
            // row below, and the sheet's mapped columns follow in sheet order; for example, a
            // sheet with two columns gives six names in all.
            string columns = "searchId,Pici_ID,Pici_return,UploadTime";
            //ReadExcel 从表头的下一行读起，表头在工作表本身的第一行
            NPOI.SS.UserModel.IRow headerRow;
            // The file is opened again with NPOI only to read the header row, and the stream is
            // disposed as soon as the workbook is read.
            using (FileStream file = new FileStream(dialog.FileName, FileMode.Open, FileAccess.Read))
            {
                headerRow = new NPOI.HSSF.UserModel.HSSFWorkbook(file).GetSheetAt(0).GetRow(0);
            }
            // The loop runs over the data table's columns, so header cell i must line up with data
            // column i; any unknown header aborts the whole upload before anything is written.
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                // Convert.ToString turns a missing cell into an empty string, which is then looked
                // up like any other header.
                string header = Convert.ToString(headerRow.GetCell(i));
                if (!diction.ContainsKey(header))
                {
                    MessageBox.Show("表头【" + header + "】不是可识别的列名，请检查后再上传", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                columns += "," + diction[header];
            }

            // The record name is the file name without folder or extension, for example
            // contacts.xls gives contacts.
            string recordName = Path.GetFileNameWithoutExtension(dialog.FileName);
            // A false result is treated as a duplicate name, and the upload stops with no rows
            // inserted.
            if (!dg.insertInto_History(recordName))
            {
                MessageBox.Show("存在相同记录名，请重命名!", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            //每行的批次信息：历史纪录ID、19位和15位批次号、上传时间
            string historyID = dg.GetHistoryId(recordName);
            string userID = thisUser.GetUserID();
            // The batch text is built once, so every row of this upload shares the same ID,
            // numbers and timestamp; each value is already quoted for direct use in a value list.
            string batch = string.Format("'{0}','{1}','{2}','{3}'", historyID, Tool.GetPici_Number(historyID, userID, Tool.NumberMode.Mode19),
                Tool.GetPici_Number(historyID, userID, Tool.NumberMode.Mode15), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            List<string[]> insertSql = new List<string[]>();
            // Clone copies only the schema; rows collects the same rows in the same order as
            // insertSql.
            DataTable rows = dt.Clone();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string values = batch;
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    // Each cell is trimmed and its single quotes are doubled before it is wrapped
                    // in quotes, for example O'Neil becomes 'O''Neil'; every value is sent as
                    // text, whatever the cell type.
                    values += ",'" + dt.Rows[i][j].ToString().Trim().Replace("'", "''") + "'";
                }
                insertSql.Add(new string[] { columns, values });
                rows.ImportRow(dt.Rows[i]);
            }
            //返回没有插入成功的行
            DataTable failed = dg.Insert_uploadData(insertSql, rows);
            // Successes are rows sent minus rows returned, for example 50 sent with 3 returned
            // reports 47 and 3.
            MessageBox.Show("上传完成：成功" + (insertSql.Count - failed.Rows.Count) + "条，失败" + failed.Rows.Count + "条", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Information);
            LoadHistory();
            // Reselecting by name works because the list items are the name strings, and it raises
            // SelectionChanged, which loads the new record into the grid.
            list_history.SelectedItem = recordName;
        }

        private void btn_edit_Click(object sender, RoutedEventArgs e)
        {
            if (list_history.SelectedItem == null)
            {
                MessageBox.Show("请选择历史记录", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            // LoadHistory runs after the dialog closes whether or not anything changed, and the
            // clear drops the current selection.
            HistoryRecordEdit edit = new HistoryRecordEdit(list_history.SelectedItem.ToString());
            edit.ShowDialog();
            LoadHistory();
        }
    }
}
