/*
 * Imports customers from an .xls sheet into CLIENT_INFOMATION and offers a template of the
 * recognised headers. Datas maps each header caption to a column name; DownLoadExcel writes those
 * captions as the template's only row, and btn_updateData_Click checks an uploaded sheet's first
 * row against the same keys, filling the static biaotou with column names and dataTB with the data
 * rows. A BackgroundWorker then runs UploadDatas, which reads those statics plus leveId and
 * fromId, inserts one row at a time and reports how many rows it has reached. ProgressChanged and
 * RunWorkerCompleted show the progress and the final message. The statics are shared by every
 * instance, so an upload reads whatever the last accepted sheet stored.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Zalvetro.DataBase;
using Microsoft.Win32;
using System.ComponentModel;
using System.Collections.Generic;

namespace EvroVan
{
    /// <summary>
    /// GarreBex_Update_Data.xaml 的交互逻辑
    /// </summary>
    public partial class GarreBex_Update_Data : UserControl
    {
        /// <summary>
        /// Static so the static UploadDatas can use it; each new instance replaces it with a new
        /// DataBase object.
        /// </summary>
        private static DataBase dgDataBase;
        /// <summary>
        /// Static like the data it reads, so no instance starts an upload while one runs.
        /// </summary>
        private static BackgroundWorker worker;
        /// <summary>
        /// 客户级别ID
        /// </summary>
        private static string leveId = "";
        /// <summary>
        /// 客户来源
        /// </summary>
        private static string fromId = "2";
        public GarreBex_Update_Data()
        {
            dgDataBase = new DataBase(GarreBex_SQL.DgDBStr);
            InitializeComponent();
            // Datas must be filled before any click, since both the template and the header check
            // read it.
            InitData();
        }

        private void InitData()
        {
            // Keys are the header captions users see in Excel; values are CLIENT_INFOMATION column
            // names, written verbatim into the insert's column list.
            Datas["客户姓名"] = "User_Name";
            Datas["用户性别"] = "User_Sex";
            Datas["生日日期"] = "Birthday";
            Datas["手机号"] = "Mobile";
            Datas["传真"] = "Fax";
            Datas["邮箱"] = "Email";
            Datas["职位"] = "Duty";
            Datas["地址"] = "Address";
            Datas["公司名称"] = "Company_Name";
            Datas["电话"] = "Tel";
            Datas["标记"] = "Remark";
            Datas["公司电话"] = "Company_telephone";
            Datas["公司传真"] = "Company_fax";
            Datas["类型"] = "Type";
            Datas["状态"] = "State";
            Datas["URL"] = "URL";
            Datas["法人代表"] = "Head";
            Datas["生产代表"] = "Product";
            Datas["主营行业"] = "Industry";
            Datas["人员规模"] = "Enployee";
            Datas["国家"] = "Country";
            Datas["省份"] = "Province";
            Datas["城市"] = "City";
            Datas["区县"] = "Xian";
            Datas["邮编"] = "Post";
            Datas["主页"] = "Homepage";
            Datas["注册时间"] = "Registerdate";
            Datas["客户标记"] = "Customer_remark";
        }
        /// <summary>
        /// Field initialisers run before the constructor body, so the dictionary exists when
        /// InitData adds to it.
        /// </summary>
        public Dictionary<string, string> Datas = new Dictionary<string, string>();

        private void btn_downLoad_Click(object sender, RoutedEventArgs e)
        {
            DownLoadExcel();
        }
        /// <summary>
        ///下载客户模板
        /// </summary>
        public void DownLoadExcel()
        {
            // One column per caption in Datas enumeration order, plus one row repeating the
            // captions as its values.
            DataTable dt = new DataTable();
            object[] A1 = new object[Datas.Keys.Count];
            int index = 0;
            foreach (var item in Datas.Keys)
            {
                DataColumn column = new DataColumn(item);
                dt.Columns.Add(column);
                A1[index] = item;
                index++;
            }
            DataRow dr = dt.NewRow();
            dr.ItemArray = A1;
            dt.Rows.Add(dr);
            MemoryStream exceldata = new MemoryStream();

            exceldata = ExcelPlug.ToExcel(dt);
            SaveFileDialog s = new SaveFileDialog();
            s.Filter = "Execl files (*.xls)|*.xls";
            s.FilterIndex = 0;
            s.RestoreDirectory = true;
            s.Title = "导出文件保存路径";
            // The yyyyMMddHHmmss prefix gives each download a distinct default name down to the
            // second.
            s.FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + "CRM客户模板";
            s.CreatePrompt = false;
            s.OverwritePrompt = true;
            var result = s.ShowDialog();
            // Only a confirmed dialog writes the file; on cancel nothing is saved.
            if (result.Value && s.FileName != "")
            {
                // FileMode.Create truncates an existing file, which OverwritePrompt has already
                // asked the user to approve.
                FileStream fs = new FileStream(s.FileName, FileMode.Create, FileAccess.ReadWrite);
                exceldata.WriteTo(fs);
                MessageBox.Show("模板下载成功!", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Information);
                exceldata.Close();
                fs.Close();
            }
        }
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            jindu.Value = e.ProgressPercentage;
            // Value holds a row count, not a percent, because UploadDatas reports i + 1 and
            // Maximum is the row count; e.g. 30 of 120 rows shows 25%.
            xianshijindu.Text = "当前进度为" + Convert.ToInt32((jindu.Value / dataTB.Rows.Count) * 100) + "%";
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The returned message becomes e.Result, which worker_RunWorkerCompleted shows.
            e.Result = UploadDatas(sender, e);
        }
        /// <summary>
        /// 判断性别
        /// </summary>
        private static string PanduanXingbie(string xingbie)
        {
            // Matches on trimmed, lower-cased text, so " Male " and "M" both match; anything else,
            // including an empty cell, gets the third value.
            if (xingbie.Trim().ToLower() == "男" || xingbie.Trim().ToLower() == "m" || xingbie.Trim().ToLower() == "male" || xingbie.Trim().ToLower() == "先生")
            {
                return "先生";
            }
            else if (xingbie.Trim().ToLower() == "女" || xingbie.Trim().ToLower() == "f" || xingbie.Trim().ToLower() == "female" || xingbie.Trim().ToLower() == "小姐" || xingbie.Trim().ToLower() == "女士")
            {
                return "女士";
            }
            return "未知";
        }
        /// <summary>
        /// 上传是否存在性别列
        /// </summary>
        private static bool IsHaveXingbie()
        {
            // True when a sheet header mapped to User_Sex; UploadDatas uses it to decide whether
            // to append a default sex column.
            for (int i = 0; i < biaotou.Count; i++)
            {
                if (biaotou[i] == "User_Sex")
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 判断时间
        /// </summary>
        private static string PanduanShengri(string shengri)
        {
            var day = new DateTime();
            // TryParse uses the current culture; a parseable date is normalised to yyyy-MM-dd, and
            // a failed one, including an empty cell, becomes an empty string.
            if (DateTime.TryParse(shengri, out day))
            {
                return day.ToString("yyyy-MM-dd");
            }
            return "";
        }
        /// <summary>
        /// 批量上传数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static string UploadDatas(object sender, DoWorkEventArgs e)
        {
            // Columns follow biaotou order, so each value built below lines up with its column
            // through the index j.
            StringBuilder colSB = new StringBuilder();
            StringBuilder rowSB = new StringBuilder();
            for (int i = 0; i < biaotou.Count; i++)
            {
                if (i > 0)
                {
                    colSB.Append("," + biaotou[i]);
                }
                else
                {
                    colSB.Append(biaotou[i]);
                }
            }
            if (IsHaveXingbie())
            {
                // Every row also gets source, level and creation date; a sheet with no sex column
                // gets User_Sex last, paired with the default value appended after the date.
                colSB.Append(",From_id,Level_Id,Create_date");
            }
            else
            {
                colSB.Append(",From_id,Level_Id,Create_date,User_Sex");
            }
            var worker = sender as BackgroundWorker;
            int failed = 0;
            // Relies on dataTB having exactly as many columns as biaotou has names, which holds
            // because btn_updateData_Click builds both from the same header row.
            for (int i = 0; i < dataTB.Rows.Count; i++) //每行
            {
                rowSB.Clear();

                for (int j = 0; j < dataTB.Columns.Count; j++)
                {
                    string valueStr = "";
                    //验证并格式化数据
                    if (biaotou[j] == "User_Sex")
                    {
                        valueStr = PanduanXingbie(dataTB.Rows[i][j].ToString());
                    }
                    else if (biaotou[j] == "Birthday")
                    {
                        valueStr = PanduanShengri(dataTB.Rows[i][j].ToString());
                    }
                    else
                    {
                        valueStr = dataTB.Rows[i][j].ToString().Trim();
                    }
                    // Single quotes are doubled so a value like it's stays inside its quoted SQL
                    // literal.
                    valueStr = valueStr.Replace("'", "''");


                    if (j > 0)
                    {
                        rowSB.AppendFormat(",'{0}'", valueStr);
                    }
                    else
                    {
                        rowSB.AppendFormat("'{0}'", valueStr);
                    }


                }
                // fromId and leveId go in unquoted as numbers and the date as a quoted day; with
                // fromId "2" and leveId "5" this appends ,2,5,'<today>'.
                rowSB.AppendFormat(",{0},{1},'{2}'", fromId, leveId, DateTime.Today.ToString("yyyy-MM-dd"));
                if (!IsHaveXingbie())
                {
                    rowSB.AppendFormat(",'{0}'", "未知");
                }
                Console.WriteLine("列名：{0}+列值：{1}", colSB.ToString(), rowSB.ToString());
                // A failed row is counted for the final message; it still counts toward progress
                // and the loop continues.
                if (dgDataBase.Insert_Table("CLIENT_INFOMATION", colSB.ToString(), rowSB.ToString()))
                {
                    Console.WriteLine("成功");
                }
                else
                {
                    failed++;
                }
                // Reports the number of rows handled so far, which the progress handler turns into
                // a percent.
                worker.ReportProgress(i + 1);//报告进度  
                // Checked after each insert, so a cancel stops between rows and rows already
                // inserted stay stored.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return "";
                }
            }
            if (failed > 0)
            {
                return string.Format("有{0}条客户数据存储失败，其余已存储到客户管理。", failed);
            }
            return "客户数据已存储到客户管理，您可以继续上传客户。";
        }
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Action<string> action = (str) =>
              {
                  xianshijindu.Text = str;
              };
            // On a cancelled run e.Result must not be read, since reading it then throws.
            if (e.Cancelled)
            {
                this.Dispatcher.BeginInvoke(action, "存储数据被取消");
            }
            else
            {
                this.Dispatcher.BeginInvoke(action, e.Result.ToString());
            }

        }

        /// <summary>
        /// Data rows of the last accepted sheet, shared by UploadDatas and the progress text.
        /// </summary>
        private static DataTable dataTB = new DataTable();
        /// <summary>
        /// Column names for dataTB's columns, index for index.
        /// </summary>
        private static List<string> biaotou = new List<string>();
        private void btn_updateData_Click(object sender, RoutedEventArgs e)
        {
            if (worker != null && worker.IsBusy)
            {
                MessageBox.Show("客户数据正在上传，请等上传完成后再上传", "提示", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            var dialog = new OpenFileDialog();
            dialog.Filter = "Excel文件|*.xls";
            bool? result = dialog.ShowDialog();

            if (result.Value && dialog.FileName != "")
            {
                var level = new Zalvetro_SelectLeve();
                level.ShowDialog();
                // IsTrue stays 0 when the level window closes without OK, and that ends the import
                // here.
                if (level.IsTrue == 0)
                {
                    return;
                }
                // Stored in the static before the upload starts, so UploadDatas reads this choice
                // for every row.
                leveId = level.LeveId;

                var dt = ExcelPlug.ReadExcel(dialog.FileName, null);
                // Row 0 holds the headers, so at least one more row is needed; a sheet with
                // headers only is rejected.
                if (dt.Rows.Count > 1)
                {
                    var headerTB = new DataTable();

                    biaotou.Clear();

                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        // Every header must be a Datas key; the first unknown caption rejects the
                        // whole sheet and clears biaotou.
                        if (!Datas.ContainsKey(dt.Rows[0][i].ToString()))
                        {
                            MessageBox.Show("检测到表头标题:【" + dt.Rows[0][i].ToString() + "】不是可识别表头，请检查后再上传", "警告", MessageBoxButton.OK, MessageBoxImage.Warning);
                            biaotou.Clear();
                            return;
                        }
                        else
                        {
                            biaotou.Add(Datas[dt.Rows[0][i].ToString()]);
                        }

                        DataColumn column = new DataColumn(dt.Rows[0][i].ToString());

                        // DataTable column names must be unique, so a caption repeated in the
                        // header row makes this Add throw.
                        headerTB.Columns.Add(column);

                    }
                    for (int i = 1; i < dt.Rows.Count; i++)
                    {
                        var newRow = headerTB.NewRow();
                        // ItemArray copies values by position, so each cell lands under the header
                        // at the same index.
                        newRow.ItemArray = dt.Rows[i].ItemArray;
                        headerTB.Rows.Add(newRow);
                    }
                    // DefaultView.ToTable makes a separate table, so the background upload reads
                    // rows apart from the table bound to dtData.
                    dataTB = headerTB.DefaultView.ToTable();

                    dtData.ItemsSource = headerTB.DefaultView;
                    //开始上传数据
                    worker = new BackgroundWorker();
                    worker.WorkerReportsProgress = true;
                    //允许终止进度条
                    worker.WorkerSupportsCancellation = true;
                    worker.DoWork += worker_DoWork;
                    worker.ProgressChanged += worker_ProgressChanged;
                    worker.RunWorkerCompleted += worker_RunWorkerCompleted;

                    jindu.Value = 0;
                    jindu.Opacity = 1;
                    // Maximum is the row count, matching the row numbers UploadDatas reports.
                    jindu.Maximum = dataTB.Rows.Count;
                    xianshijindu.Opacity = 1;
                    dtData.Opacity = 1;
                    // UploadDatas then runs on a background thread and this method returns at
                    // once.
                    worker.RunWorkerAsync();

                }
                else
                {
                    MessageBox.Show("上传文件没有可用数据", "提示", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
        }

        private void btn_downLoad_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            btn_downLoad_Click(sender, new RoutedEventArgs());
        }

        private void enter(object sender, MouseEventArgs e)
        {
            var btn = (Image)sender;
            btn.Opacity = 1;
        }

        private void leave(object sender, MouseEventArgs e)
        {
            var btn = (Image)sender;
            // This view keeps no selected state, so any image fades when the pointer leaves.
            btn.Opacity = 0;
        }

        private void btn_updateData_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            btn_updateData_Click(sender, new RoutedEventArgs());
        }
    }
}
