/*
 * Shows saved search and upload history records in two tabs, lets the user narrow one record's
 * rows with three combo-box filters, charts how many of the matching rows have mobile, fax, email
 * and address values, and passes the result to a plan-creation dialog. Choosing a tab or list item
 * sets shared state: the current database and table, the record id in clientID, and the column the
 * xingbie filter reads. Clicking filter copies that state into _dbTool, _dataTableName and
 * _dataID, runs one query per combo box, and keeps the rows whose id appears in all three results.
 * Each list shows its history rows 21 per page and keeps its own page counters.
 */
namespace EvroVan
{
    using Zalvetro.DataBase;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;

    public partial class FilterHistoryData : UserControl
    {
        /// <summary>
        /// Database opened from the BG connection string; it holds the searchhistory list and the
        /// search tab's detail rows.
        /// </summary>
        private DataBase bgDataBase;
        private string bgDataTableName = "searchdata";
        /// <summary>
        /// Current page and page total for the search list. A current page of 0 means the total has
        /// not been computed yet, so ChuliYema derives both from the query result.
        /// </summary>
        private int current_sousuo = 0;
        private int zongshu_sousuo = 0;
        /// <summary>
        /// Tab that was last loaded, "search" or "upload". tabControl1_SelectionChanged compares
        /// against it so a list is only reloaded on a real tab switch.
        /// </summary>
        private string currentTab = "";
        /// <summary>
        /// Detail table for whichever tab is current; btn_filter_Click copies it into
        /// _dataTableName.
        /// </summary>
        private string currentTableName = "searchdata";
        private string currentTitle = "";
        private DataBase currentDataBase;
        /// <summary>
        /// Page counters for the upload list, kept apart from the search counters so each tab keeps
        /// its own position.
        /// </summary>
        private int current_shangchuan = 0;
        private int zongshu_shangchuan = 0;
        /// <summary>
        /// Id of the selected history record, or -1 when no record is selected. The filters match
        /// it against each detail row's searchID.
        /// </summary>
        private long clientID = -1L;
        private string dgDataTableName = "uploadData";
        private DataBase dgDataBase;
        private string _title;
        private DataBase _dbTool = null;
        /// <summary>
        /// Rows that passed all three filters in the last filter run; btn_create_Click hands them
        /// to the plan window.
        /// </summary>
        private DataTable _currentFilterDataTable = new DataTable();
        /// <summary>
        /// Keyword rows read from keyworddatalist in the DG database; KEY_TYPE '1' rows feed the
        /// bumen combo box and '2' rows feed the zhiwu combo box.
        /// </summary>
        private DataTable _tableKeys = null;
        /// <summary>
        /// Snapshots of the current table, database and record id, taken at the start of
        /// btn_filter_Click; the three Filter*TB methods read only these.
        /// </summary>
        private long _dataID=0L;
        private string _dataTableName="";
        /// <summary>
        /// Each dictionary maps a combo-box caption to a keyword string joined with '、'. An empty
        /// value means the filter adds no condition.
        /// </summary>
        private Dictionary<string, string> _xingbieKey = new Dictionary<string, string>();
        private Dictionary<string, string> _bumenKey = new Dictionary<string, string>();
        private Dictionary<string, string> _zhiwuKey = new Dictionary<string, string>();
        /// <summary>
        /// Column the xingbie filter searches: "LinkMan" for search rows and "user_sex" for upload
        /// rows. It is reset whenever a list item is selected.
        /// </summary>
        private string _sexColumName="sex";

        public FilterHistoryData()
        {
            this.bgDataBase = new DataBase(ZalvetroSettings.BG_DBStr);
            this.dgDataBase = new DataBase(ZalvetroSettings.DG_DBStr);
            this.currentDataBase = new DataBase(ZalvetroSettings.BG_DBStr);
            // The keywords have to be loaded before InitKeyOfBuMen and InitKeyOfZhiWu run, because
            // both read _tableKeys.
            _tableKeys = dgDataBase.QueryBySql("select * from  keyworddatalist");
            this.InitializeComponent();
            this.currentTab = "search";
            try
            {
                // The first list load runs after InitializeComponent, because QueryHistoryDataList
                // reads the named tab and list controls. Any failure is rethrown with a prefixed
                // message, so construction fails.
                this.QueryHistoryDataList();
            }
            catch (Exception ex)
            {
                string str = "初始化加载分析异常内容为:" + ex.Message;
                throw new Exception(str);
            }
            // Each Init method calls Add on its dictionary. Calling one twice, or meeting a
            // repeated key_name in keyworddatalist, throws ArgumentException.
            InitKeyOfXingBie();
            InitComboxData();
            InitKeyOfBuMen();
            InitKeyOfZhiWu();
        }

        /// <summary>
        /// Stores the page state that ChuliYema computed. A type of 1 writes the search counters;
        /// any other value writes the upload counters.
        /// </summary>
        private void GaibianYema(int type, int current, int zongshu)
        {
            if (type == 1)
            {
                current_sousuo = current;
                zongshu_sousuo = zongshu;
            }
            else
            {
                current_shangchuan = current;
                zongshu_shangchuan = zongshu;
            }
        }

        /// <summary>
        /// Works out which slice of dt to show on one page of 21 rows, writes the page label, and
        /// saves the page state through GaibianYema. It returns false only when dt is empty on a
        /// first load. In that case the label reads 0/0, both outputs are 0, and the caller stops.
        /// </summary>
        private bool ChuliYema(Label label, DataTable dt, out int kaishi, out int jieshu, int dangqianye, int zongyeshu, int type)
        {
            if (dangqianye == 0)
            {
                if (dt.Rows.Count == 0)
                {
                    dangqianye = 0;
                    zongyeshu = 0;
                    label.Content = "第0/0页";
                    jieshu = 0;
                    kaishi = 0;
                    GaibianYema(type, dangqianye, zongyeshu);
                    return false;
                }
                else
                {
                    dangqianye = 1;
                    // Ceiling division by 21. For example, 45 rows give 45 % 21 = 3, so 45 / 21 +
                    // 1 = 3 pages, and 42 rows give exactly 2.
                    zongyeshu = dt.Rows.Count % 21 == 0 ? dt.Rows.Count / 21 : dt.Rows.Count / 21 + 1;

                    label.Content = "第" + dangqianye + "/" + zongyeshu + "页";
                }
            }
            else
            {
                // On later pages the stored total is reused and is not recomputed from dt, so rows
                // added since the first load do not change the page count.
                label.Content = "第" + dangqianye + "/" + zongyeshu + "页";
            }
            // The range is half-open and clipped to the row count. With 45 rows, page 2 gives 21
            // to 42, and page 3 gives 42 to 45.
            kaishi = (dangqianye - 1) * 21;
            jieshu = kaishi + 21 > dt.Rows.Count ? dt.Rows.Count : kaishi + 21;
            GaibianYema(type, dangqianye, zongyeshu);
            return true;
        }

        /// <summary>
        /// Reloads the list of the selected tab, shows the current page of history records, selects
        /// its first item, and sets clientID, the titles and the sex column from that item.
        /// </summary>
        private void QueryHistoryDataList()
        {
            DataTable dt = new DataTable();
            string name="searchterm";
            // The null checks let this run when named controls are not assigned yet, for example
            // when selection events fire while InitializeComponent is running.
            if ((this.tab_seach != null)
                && this.tab_seach.IsSelected
                && (this.lsb_seach != null))
            {
                string strSql = $"select id,{name} from searchhistory ";
                dt = this.bgDataBase.QueryBySql(strSql);
                this.lsb_seach.Items.Clear();
                int kaishi = 0, jieshu = 0;
                // Reset first, so on an empty list, which returns early, filtering matches no
                // list instead of the list shown before.
                clientID = -1L;
                _sexColumName = "LinkMan";
                // Type 1 makes ChuliYema update the search page counters.
                if (!ChuliYema(this.sousuoyema, dt, out kaishi, out jieshu, current_sousuo, zongshu_sousuo, 1))
                    return;

                // These are set only after a non-empty list; on an empty search list the early
                // return leaves them as they were.
                this.currentDataBase = this.bgDataBase;
                this.currentTableName = this.bgDataTableName;
                for (int i = kaishi; i < jieshu; i++)
                {
                    ListBoxItem listBoxItem = new ListBoxItem();
                    // Each item keeps the row id and name. The id is parsed with Convert.ToInt64,
                    // so a non-numeric id throws here.
                    HistoryDataSt hds = new HistoryDataSt { ID = Convert.ToInt64(dt.Rows[i]["id"].ToString()), Data_Name = dt.Rows[i][name].ToString() };
                    listBoxItem.ToolTip = hds;
                    listBoxItem.Content = hds;
                    this.lsb_seach.Items.Add(listBoxItem);
                }
                if (lsb_seach.Items.Count > 0)
                {
                    this.lsb_seach.SelectionMode = SelectionMode.Single;
                    this.lsb_seach.SelectedIndex = 0;
                    // Setting SelectedIndex also raises lsb_seach_SelectionChanged, which sets the
                    // same fields. These assignments repeat that work directly.
                    clientID = ((HistoryDataSt)((ListBoxItem)this.lsb_seach.SelectedItem).Content).ID;
                    _title = ((HistoryDataSt)((ListBoxItem)this.lsb_seach.SelectedItem).Content).Data_Name;
                    currentTitle = Convert.ToString(((ListBoxItem)this.lsb_seach.SelectedItem).ToolTip);
                    _sexColumName = "LinkMan";
                }
            }
            if ((this.tab_upload != null)
                && this.tab_upload.IsSelected
                && (this.lsb_upload != null))
            {
                // The upload tab reads historyRecord from the DG database. Unlike the search
                // branch, it switches the current database and table before paging.
                name = "historyRecord_Name";
                string strSql = $"select id,{name} from historyRecord ";
                dt = this.dgDataBase.QueryBySql(strSql);
                this.lsb_upload.Items.Clear();
                currentDataBase = this.dgDataBase;
                currentTableName = this.dgDataTableName;
                int kaishi = 0, jieshu = 0;
                clientID = -1L;
                _sexColumName = "user_sex";
                // Type 0 makes ChuliYema update the upload page counters.
                if (!ChuliYema(this.shangchuanyema, dt, out kaishi, out jieshu, current_shangchuan, zongshu_shangchuan, 0))
                    return;
                for (int i = kaishi; i < jieshu; i++)
                {
                    ListBoxItem listBoxItem = new ListBoxItem();
                    HistoryDataSt hds = new HistoryDataSt { ID = Convert.ToInt64(dt.Rows[i]["id"].ToString()), Data_Name = dt.Rows[i][name].ToString() };
                    listBoxItem.ToolTip = hds;
                    listBoxItem.Content = hds;
                    this.lsb_upload.Items.Add(listBoxItem);
                }
                if (lsb_upload.Items.Count > 0)
                {
                    this.lsb_upload.SelectionMode = SelectionMode.Single;
                    this.lsb_upload.SelectedIndex = 0;
                    this.lsb_upload.SelectionMode = SelectionMode.Single;
                    this.lsb_upload.SelectedIndex = 0;
                    _title = ((HistoryDataSt)((ListBoxItem)this.lsb_upload.SelectedItem).Content).Data_Name;
                    _sexColumName = "user_sex";
                    clientID = ((HistoryDataSt)((ListBoxItem)lsb_upload.SelectedItem).Content).ID;
                    currentTitle = Convert.ToString(((ListBoxItem)this.lsb_upload.SelectedItem).ToolTip);
                }
            }
        }

        /// <summary>
        /// Selects the first xingbie caption. The filters look that caption up in _xingbieKey.
        /// </summary>
        private void InitComboxData()
        {
            cmb_xingbie.SelectedIndex = 0;
        }

        /// <summary>
        /// Captions that are not in this dictionary fall to the else branch of FilterXingBieTB,
        /// which keeps rows matching neither keyword.
        /// </summary>
        private void InitKeyOfXingBie()
        {
            _xingbieKey.Add("全部", "");
            _xingbieKey.Add("男", "先生");
            _xingbieKey.Add("女", "女士");
        }

        /// <summary>
        /// Fills the bumen combo box with a leading entry that has an empty keyword, then one entry
        /// per KEY_TYPE '1' row, then a trailing entry that is not added to the dictionary.
        /// FilterBuMenTB treats that trailing entry as rows matching none of the keywords.
        /// </summary>
        private void InitKeyOfBuMen()
        {
            _bumenKey.Add("全部", "");
            DataRow[] buMenKeys = _tableKeys.Select(" KEY_TYPE ='1' ");
            cmb_bumen.Items.Clear();
            ComboBoxItem cmbitem = null;
            cmbitem = new ComboBoxItem();
            cmbitem.Content = "全部";
            cmb_bumen.Items.Add(cmbitem);
            for (int i = 0; i < buMenKeys.Length; i++)
            {
                _bumenKey.Add(buMenKeys[i]["key_name"].ToString(), buMenKeys[i]["key_value"].ToString());
                cmbitem = new ComboBoxItem();
                cmbitem.Content = buMenKeys[i]["key_name"].ToString();
                cmb_bumen.Items.Add(cmbitem);
            }
            cmbitem = new ComboBoxItem();
            cmbitem.Content = "其他";
            cmb_bumen.Items.Add(cmbitem);
            // The list always holds at least the two fixed entries here, so the first one, which
            // has no condition, starts selected.
            if (cmb_bumen.Items.Count > 0)
            {
                cmb_bumen.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same layout as InitKeyOfBuMen, built from the KEY_TYPE '2' rows for the zhiwu combo box.
        /// </summary>
        private void InitKeyOfZhiWu()
        {
            _zhiwuKey.Add("全部", "");
            DataRow[] zhiWuKeys = _tableKeys.Select("KEY_TYPE = '2'");
            cmb_zhiwu.Items.Clear();
            ComboBoxItem cmbitem = null;
            cmbitem = new ComboBoxItem();
            cmbitem.Content = "全部";
            cmb_zhiwu.Items.Add(cmbitem);
            for (int i = 0; i < zhiWuKeys.Length; i++)
            {
                _zhiwuKey.Add(zhiWuKeys[i]["key_name"].ToString(), zhiWuKeys[i]["key_value"].ToString());
                cmbitem = new ComboBoxItem();
                cmbitem.Content = zhiWuKeys[i]["key_name"].ToString();
                cmb_zhiwu.Items.Add(cmbitem);
            }
            cmbitem = new ComboBoxItem();
            cmbitem.Content = "其他";
            cmb_zhiwu.Items.Add(cmbitem);
            if (cmb_zhiwu.Items.Count > 0)
            {
                cmb_zhiwu.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Turns a '、'-separated keyword string into a parenthesised SQL condition that ORs one
        /// LIKE '%word%' per keyword on columName. For "A、B" on duty it gives, ignoring spacing, "(
        /// duty like '%A%' or duty like '%B%' )".
        /// </summary>
        public string FilterKeyWordFunc(string keyWords,string columName)
        {
            // Doubling single quotes keeps a quote inside a keyword from ending the SQL string
            // literal.
            string[] strkeywords = keyWords.Replace("'", "''").Split(new char[] { '、' });
            if (strkeywords.Length>1)
            {
                string strMsg = $"( {columName} like '%{strkeywords[0]}%'  ";
                for (int i = 1; i < strkeywords.Length; i++)
                {
                    strMsg += $" or {columName} like '%{strkeywords[i]}%'";
                }
                strMsg += "  )";
                return strMsg;
            }
            else
            {
                return $" ( {columName} like '%{strkeywords[0]}%'  ) ";
            }
        }

        /// <summary>
        /// Joins every row's key_value with '、', the separator FilterKeyWordFunc splits on. Rows a,
        /// b, c give "a、b、c", and an empty table gives "".
        /// </summary>
        public string CreateStrOfKeysTable(DataTable keysTable)
        {
            string s = "";
            if (keysTable.Rows.Count > 0)
            {
                s = s + keysTable.Rows[0]["key_value"].ToString();
                for (int i = 1; i < keysTable.Rows.Count; i++)
                {
                    s = s + "、" + keysTable.Rows[i]["key_value"].ToString();
                }
            }
            return s;
        }

        /// <summary>
        /// Runs the three filters on the selected record, keeps the rows common to all three, and
        /// charts how many of them have a value in four contact columns.
        /// </summary>
        private void btn_filter_Click(object sender, RoutedEventArgs e)
        {
            // The snapshot has to come before the filter calls, because they read only _dbTool,
            // _dataTableName and _dataID.
            _dataTableName = currentTableName;
            _dbTool = currentDataBase;
            _dataID = clientID;
            
            DataTable dtXingBie=new DataTable();
            DataTable dtZhiWu = new DataTable();
            DataTable dtBuMen = new DataTable();

            dtXingBie = FilterXingBieTB();
            dtZhiWu = FilterZhiWuTB();
            dtBuMen = FilterBuMenTB();

            

            // The result table takes its schema from the xingbie result, so every table built for
            // this record is expected to share that column layout.
            _currentFilterDataTable = dtXingBie.Clone();
            _currentFilterDataTable.Rows.Clear();

            // The old chart is cleared before the early return, so a run with an empty filter
            // result leaves no stale chart.
            this.chartTypeCount.Child = null;
            DataTable[] dts = new DataTable[3];
            // Whichever filter result is ordered first has the fewest rows, with ties keeping the
            // earlier choice. Only that table is walked, and the other two are probed. If any
            // result is empty the intersection is empty, and _currentFilterDataTable stays an
            // empty clone.
            if(dtXingBie.Rows.Count>0 && dtZhiWu.Rows.Count>0 && dtBuMen.Rows.Count > 0)
            {
                if (dtXingBie.Rows.Count <= dtZhiWu.Rows.Count)
                {
                    if (dtXingBie.Rows.Count <= dtBuMen.Rows.Count)
                    {
                        dts[0] = dtXingBie;
                        dts[1] = dtBuMen;
                        dts[2] = dtZhiWu;
                    }
                    else
                    {
                        dts[0] = dtBuMen;
                        dts[1] = dtXingBie;
                        dts[2] = dtZhiWu;
                    }
                }
                else
                {
                    if (dtZhiWu.Rows.Count <= dtBuMen.Rows.Count)
                    {
                        dts[0] = dtZhiWu;
                        dts[1] = dtBuMen;
                        dts[2] = dtXingBie;
                    }
                    else
                    {
                        dts[0] = dtBuMen;
                        dts[1] = dtXingBie;
                        dts[2] = dtZhiWu;
                    }
                }
            }
            else
            {
                return;
            }
            for (int i = 0; i < dts[0].Rows.Count; i++)
            {
                string id = dts[0].Rows[i]["ID"].ToString();
                string strFilter = $"id ='{id}' ";
                // A row is kept only when the same id appears in both other results. Its values
                // are copied from the first table.
                if(dts[1].Select(strFilter).Length>0 && dts[2].Select(strFilter).Length > 0)
                {
                    DataRow dr = _currentFilterDataTable.NewRow();
                    dr.ItemArray = dts[0].Rows[i].ItemArray;
                    _currentFilterDataTable.Rows.Add(dr);
                }
            }

            

            // One entry per counted column, in insertion order. Each value is the number of kept
            // rows where that column is not DBNull.
            Dictionary<string, string> dicCloumValue = new Dictionary<string, string>();

            int mobileCount = _currentFilterDataTable.Select("mobile is not null").Length;
            dicCloumValue.Add("手机", mobileCount.ToString());
            int faxCnt = _currentFilterDataTable.Select("Fax is not null").Length;
            dicCloumValue.Add("传真", faxCnt.ToString());
            int emailCnt = _currentFilterDataTable.Select("Email is not null").Length;
            dicCloumValue.Add("邮件", emailCnt.ToString());
            int addCnt = _currentFilterDataTable.Select("address is not null ").Length;
            dicCloumValue.Add("地址", addCnt.ToString());
            DataTable dtChar = new DataTable();
            dtChar.Columns.Add("type");
            dtChar.Columns.Add("type_value");
            foreach (var type in dicCloumValue.Keys)
            {
                DataRow dr = dtChar.NewRow();
                dr[0] = type;
                dr[1] = dicCloumValue[type];
                dtChar.Rows.Add(dr);
            }

            if (dtChar.Rows.Count>0)
            {
                // The chart is sized from the border's Height and Width, so the border needs
                // explicit sizes; Convert.ToInt32 throws on the NaN an unset size gives.
                Zalvetro_ChartLineData dcld = new Zalvetro_ChartLineData(dtChar, Convert.ToInt32(chartTypeCount.Height), Convert.ToInt32(chartTypeCount.Width));
                this.chartTypeCount.Child = dcld;
            }
            else
            {
                this.chartTypeCount.Child = null;
            }
        }
        /// <summary>
        /// Queries the current table for the selected record's rows, filtered by the bumen choice.
        /// An empty keyword adds no condition, a dictionary caption adds a LIKE condition on duty,
        /// and any other caption keeps the rows whose duty matches none of the KEY_TYPE '1'
        /// keywords. If any of the three combo boxes is empty, an empty table is returned.
        /// </summary>
        public DataTable FilterBuMenTB()
        {
            DataTable result = new DataTable();
            if (cmb_xingbie.Items.Count > 0 && cmb_bumen.Items.Count > 0 && cmb_zhiwu.Items.Count > 0)
            {
                string cmbItem = ((ComboBoxItem)cmb_bumen.SelectedItem).Content.ToString();
                if (_bumenKey.ContainsKey(cmbItem))
                {
                    if (string.IsNullOrEmpty(_bumenKey[cmbItem]))
                    {
                        result = _dbTool.QueryBySql($"select * from  {_dataTableName} where searchID ='{_dataID}'");
                    }
                    else
                    {
                        string str = FilterKeyWordFunc(_bumenKey[cmbItem], "duty");
                        result = _dbTool.QueryBySql($"select * from  {_dataTableName} where searchID ='{_dataID}' and  {str} ");
                    }
                }
                else
                {
                    // Setting RowFilter on the shared DefaultView leaves it in place afterwards.
                    // ToTable copies only the rows that pass, while _tableKeys.Select elsewhere
                    // ignores the view.
                    DataView view = _tableKeys.DefaultView;
                    view.RowFilter = "key_type ='1' ";
                    DataTable temp = view.ToTable();
                    string str = FilterKeyWordFunc(CreateStrOfKeysTable(temp), "duty");
                    // Excluding the ids that match any keyword leaves the record's rows whose duty
                    // matches none of them.
                    string sqlText = $"SELECT * from {_dataTableName} where  Id  not in (select id  from {_dataTableName} where  {str} ) and searchID='{_dataID}'";
                    result = _dbTool.QueryBySql(sqlText);
                }
            }
            return result;
        }
        /// <summary>
        /// Same three cases as FilterBuMenTB, using the zhiwu choice, the KEY_TYPE '2' keywords and
        /// the duty column.
        /// </summary>
        public DataTable FilterZhiWuTB()
        {
            DataTable result = new DataTable();
            if (cmb_xingbie.Items.Count > 0 && cmb_bumen.Items.Count > 0 && cmb_zhiwu.Items.Count > 0)
            {
                string cmbItem = ((ComboBoxItem)cmb_zhiwu.SelectedItem).Content.ToString();
                if (_zhiwuKey.ContainsKey(cmbItem))
                {
                    if (string.IsNullOrEmpty(_zhiwuKey[cmbItem]))
                    {
                        result = _dbTool.QueryBySql($"select * from  {_dataTableName} where searchID ='{_dataID}'");
                    }
                    else
                    {
                        string str = FilterKeyWordFunc(_zhiwuKey[cmbItem], "duty");
                        result = _dbTool.QueryBySql($"select * from  {_dataTableName} where searchID ='{_dataID}' and  {str} ");
                    }
                }
                else
                {
                    DataView view = _tableKeys.DefaultView;
                    view.RowFilter = "key_type ='2' ";
                    DataTable temp = view.ToTable();
                    string str = FilterKeyWordFunc(CreateStrOfKeysTable(temp), "duty");
                    string sqlText = $"SELECT * from {_dataTableName} where  Id  not in (select id  from {_dataTableName} where  {str} ) and searchID='{_dataID}'";
                    result = _dbTool.QueryBySql(sqlText);
                }
            }
            return result;
        }
        /// <summary>
        /// Same three cases, using the xingbie choice on the column in _sexColumName. A caption
        /// outside the dictionary keeps the rows whose value matches neither fixed keyword.
        /// </summary>
        public DataTable FilterXingBieTB()
        {
            DataTable result=new DataTable();
            if (cmb_xingbie.Items.Count > 0 && cmb_bumen.Items.Count > 0 && cmb_zhiwu.Items.Count > 0)
            {
                string cmbItem = ((ComboBoxItem)cmb_xingbie.SelectedItem).Content.ToString();
                if(_xingbieKey.ContainsKey(cmbItem))
                {
                    if (string.IsNullOrEmpty(_xingbieKey[cmbItem]))
                    {
                        result=_dbTool.QueryBySql($"select * from  {_dataTableName} where searchID ='{_dataID}'");
                    }
                    else
                    {
                        //性匹配
                        string str = FilterKeyWordFunc(_xingbieKey[cmbItem], _sexColumName);
                        result = _dbTool.QueryBySql($"select * from  {_dataTableName} where searchID ='{_dataID}' and  {str} ");
                    }
                }
                else
                {
                    string str = FilterKeyWordFunc("先生、女士",  _sexColumName);
                    string sqlText =$"SELECT * from {_dataTableName} where  Id  not in (select id  from {_dataTableName} where  {str} ) and searchID='{_dataID}'";
                    result = _dbTool.QueryBySql(sqlText);
                }
            }
            return result;
        }
        /// <summary>
        /// Opens the plan window with the filtered rows. After it closes successfully, this control
        /// is replaced in its parent Border by a Zalvetro_Plan view and the navigation image for
        /// plans is highlighted.
        /// </summary>
        private void btn_create_Click(object sender, RoutedEventArgs e)
        {
            if (_currentFilterDataTable.Rows.Count == 0)
            {
                MessageBox.Show("当前无数据!");
                return;
            }
            Zalvetro_CreatePlan wnd = null;
            // The second argument follows the same convention as the page counters: 1 for search
            // data, 0 for upload data.
            if (_dataTableName == "searchdata")
            {
                wnd = new Zalvetro_CreatePlan(_currentFilterDataTable, 1, currentTitle);
            }
            else
            {
                wnd = new Zalvetro_CreatePlan(_currentFilterDataTable, 0, currentTitle);
            }
            if (wnd.ShowDialog().HasValue)
            {
                if (wnd.SuccessClose)
                {
                    // The parent is read before this control is removed from the Border, because
                    // replacing border.Child detaches it.
                    Border border = (Border)this.Parent;
                    this.Tubiao("btn_plan");
                    border.Child = new Zalvetro_Plan(wnd.FromType, wnd.TypePlan);
                }
            }
        }

        /// <summary>
        /// Marks one navigation image as active, with Tag "1" and full opacity, and hides the rest.
        /// The parent chain has to be Border, then Grid, then Window, and every listed name has to
        /// resolve to an Image in that window, or a cast or Tag assignment throws.
        /// </summary>
        public void Tubiao(string name)
        {
            Border border = (Border)this.Parent;
            Grid gridMain = (Grid)border.Parent;
            Window wnd = (Window)gridMain.Parent;
            List<string> list = new List<string>()
            {
                "btn_index",
                "btn_search",
                "btn_link",
                "btn_asy",
                "btn_plan",
                "btn_sell",
                "btn_crm"
            };
            for (int i = 0; i < list.Count; i++)
            {
                Image img = (Image)wnd.FindName(list[i]);
                if (list[i].Equals(name))
                {
                    img.Tag = "1";
                    img.Opacity = 1;
                }
                else
                {
                    img.Tag = "0";
                    img.Opacity = 0;
                }
            }
        }

        /// <summary>
        /// SelectionChanged is a routed event, so ListBox selections inside a tab bubble up here as
        /// well. The currentTab check limits reloads to real tab switches, and each tab keeps its
        /// page counters across switches.
        /// </summary>
        private void tabControl1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.tab_seach != null && this.tab_seach.IsSelected&&currentTab!= "search")
            {
                currentTab = "search";
                currentDataBase = this.bgDataBase;
                currentTableName = this.bgDataTableName;
                this.QueryHistoryDataList();
                
            }
            if (this.tab_upload != null && this.tab_upload.IsSelected&&currentTab!="upload")
            {
                currentDataBase = this.dgDataBase;
                currentTab = "upload";
                currentTableName = this.dgDataTableName;
                this.QueryHistoryDataList();
            }
        }

        /// <summary>
        /// Keeps the shared state in step with the chosen search record. currentTitle is the string
        /// form of the HistoryDataSt held in the tooltip.
        /// </summary>
        private void lsb_seach_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lsb_seach.SelectedItem  != null)
            {
                clientID = ((HistoryDataSt)((ListBoxItem)this.lsb_seach.SelectedItem).Content).ID;
                currentTitle = Convert.ToString(((ListBoxItem)this.lsb_seach.SelectedItem).ToolTip);
                _title = ((HistoryDataSt)((ListBoxItem)this.lsb_seach.SelectedItem).Content).Data_Name;
                _sexColumName = "LinkMan";
            }
        }

        /// <summary>
        /// Same as the search handler, for the upload list and its user_sex column.
        /// </summary>
        private void lsb_upload_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lsb_upload.SelectedItem != null)
            {
                _title = ((HistoryDataSt)((ListBoxItem)this.lsb_upload.SelectedItem).Content).Data_Name;
                _sexColumName = "user_sex";
                clientID = ((HistoryDataSt)((ListBoxItem)lsb_upload.SelectedItem).Content).ID;
                currentTitle = Convert.ToString(((ListBoxItem)this.lsb_upload.SelectedItem).ToolTip);
            }
        }
        /// <summary>
        /// enter and leave, like jinru and likai below, show an image while the pointer is over it
        /// and hide it again when the pointer leaves.
        /// </summary>
        private void enter(object sender, MouseEventArgs e)
        {
            Image temp = (Image)sender;
            temp.Opacity = 1;
        }

        private void leave(object sender, MouseEventArgs e)
        {
            Image temp = (Image)sender;
            temp.Opacity = 0;
        }

        /// <summary>
        /// Moves the search list back one page only when the current page is 2 or higher, then
        /// reloads it.
        /// </summary>
        private void shangyiye_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if ((current_sousuo - 1) > 0)
            {
                current_sousuo--;
                QueryHistoryDataList();
            }
        }

        private void jinru(object sender, MouseEventArgs e)
        {
            Image image = (Image)sender;
            image.Opacity = 1;
        }

        private void likai(object sender, MouseEventArgs e)
        {
            Image image = (Image)sender;
            image.Opacity = 0;
        }

        /// <summary>
        /// Moves the search list forward only while the next page is within the stored total, then
        /// reloads it.
        /// </summary>
        private void xiayiye_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if ((current_sousuo + 1) <= zongshu_sousuo)
            {
                current_sousuo++;
                QueryHistoryDataList();
            }
        }

        /// <summary>
        /// Same paging rules as the two search handlers, applied to the upload counters.
        /// </summary>
        private void shangyiye_sc_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if ((current_shangchuan - 1) > 0)
            {
                current_shangchuan--;
                QueryHistoryDataList();
            }
        }

        private void xiayiye_sc_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if ((current_shangchuan + 1) <= zongshu_shangchuan)
            {
                current_shangchuan++;
                QueryHistoryDataList();
            }
        }
    }
}
