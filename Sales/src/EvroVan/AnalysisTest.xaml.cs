/*
 * Drives a WPF analysis panel with two tabs, each listing saved history entries from its own
 * database in pages of 21 rows. Choosing an entry loads that entry's detail rows into currentDT,
 * which is then split by sex, department or job according to the checked radio button, and the
 * per-category counts are bound as AssetClass items to the DataContext. When lab_Change and
 * lab_Name both receive a data context, the slice name in lab_Name drives a second chart that
 * counts rows having a mobile, fax, email or address. Tab, page, table, database and title state
 * are fields shared by every handler, so currentDT must be loaded by QueryDataOfDB before any
 * count runs.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Data;
using System.Text;
using Zalvetro.DataBase;
using System.Collections.ObjectModel;

namespace EvroVan
{
    /// <summary>
    /// AnalysisTest.xaml 的交互逻辑
    /// </summary>
    public partial class AnalysisTest : UserControl
    {
        /// <summary>
        /// Holds the search-tab history list and detail rows; its table name matches the initial
        /// currentTableName.
        /// </summary>
        private DataBase bgDataBase;
        /// <summary>
        /// Serves the upload tab's history and detail rows and also the keyword table, which is
        /// read from here whatever tab is selected.
        /// </summary>
        private DataBase dgDataBase;
        /// <summary>
        /// ShowShapeData compares currentTableName with this value to tell search data (DataType 1)
        /// from upload data (DataType 0).
        /// </summary>
        private string bgDataTableName = "searchdata";
        /// <summary>
        /// Current page of the search list; 0 means not paged yet, and only then does ChuliYema
        /// recompute the page count.
        /// </summary>
        private int current_sousuo = 0;
        private int zongshu_sousuo = 0;
        /// <summary>
        /// Same pair of page counters as above, kept separately for the upload list so each tab
        /// keeps its own position.
        /// </summary>
        private int current_shangchuan = 0;
        private int zongshu_shangchuan = 0;
        /// <summary>
        /// Starts as a separate instance on the search connection; tab switches replace it with
        /// bgDataBase or dgDataBase, and QueryDataOfDB and the Get*CountOther methods query it.
        /// </summary>
        private DataBase currentDataBase;
        private string dgDataTableName = "uploadData";

        public AnalysisTest()
        {
            bgDataBase = new DataBase(ZalvetroSettings.BG_DBStr);
            dgDataBase = new DataBase(ZalvetroSettings.DG_DBStr);
            // Field initializers run before this body, so currentTableName is already
            // "searchdata", matching this connection.
            currentDataBase = new DataBase(ZalvetroSettings.BG_DBStr);
            InitializeComponent();
            // Marking the search tab as current stops tabControl1_SelectionChanged from reloading
            // it on the first selection event.
            currentTab = ("search");
            try
            {
                // Loads only the list of whichever tab is selected once the XAML has been created.
                QueryHistoryDataList();
            }
            catch (Exception ex)
            {
                // The original exception is not kept as an inner exception; only its message text
                // survives in the new one.
                string str = "初始化加载分析异常内容为:" + ex.Message;
                throw new Exception(str);
            }
        }

        #region 处理分页
        /// <summary>
        /// type 1 stores into the search counters, any other value into the upload counters.
        /// </summary>
        private void GaibianYema(int type,int current,int zongshu)
        {
            if (type==1)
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
        /// Works out the row range of one page of 21 and writes the "page x/y" label; kaishi is
        /// inclusive and jieshu exclusive. dangqianye and zongyeshu are copies, so the result is
        /// kept only through GaibianYema. Returns false only for an empty table, after setting the
        /// label and both counters to 0.
        /// </summary>
        private bool ChuliYema(Label label,DataTable dt,out int kaishi,out int jieshu,int dangqianye,int zongyeshu,int type)
        {
            // Page 0 means first load: the page count is computed from the row count and the view
            // jumps to page 1. On later pages the stored count is reused as given.
            if (dangqianye == 0)
            {
                if (dt.Rows.Count==0)
                {
                    dangqianye = 0;
                    zongyeshu = 0;
                    label.Content = "第0/0页";
                    jieshu = 0;
                    kaishi = 0;
                    GaibianYema(type,dangqianye,zongyeshu);
                    return false;
                }
                dangqianye = 1;
                // Ceiling division by 21: 45 rows give 45 % 21 = 3, so 45 / 21 + 1 = 3 pages; 42
                // rows give exactly 2.
                zongyeshu = dt.Rows.Count % 21 == 0 ? dt.Rows.Count / 21 : dt.Rows.Count / 21 + 1;

                label.Content = "第" + dangqianye.ToString() + "/" + zongyeshu.ToString() + "页";
            }
            else
            {
                label.Content = "第" + dangqianye.ToString() + "/" + zongyeshu.ToString() + "页";
            }
            // For 45 rows on page 3: kaishi = 42 and jieshu = min(63, 45) = 45, so the last page
            // holds 3 rows.
            kaishi = (dangqianye - 1) * 21;
            jieshu = kaishi + 21 > dt.Rows.Count ? dt.Rows.Count : kaishi + 21;
            GaibianYema(type,dangqianye,zongyeshu);
            return true;

        }

        #endregion


        #region 查询历史数据信息
        /// <summary>
        /// 查询历史数据
        /// </summary>
        public void QueryHistoryDataList()
        {
            DataTable historyDataDT = new DataTable();
            string data_Name = "searchterm";
            // Each tab block runs only when its tab is selected and its controls exist; all rows
            // are fetched and paging is done in memory.
            if (this.tab_seach != null && this.tab_seach.IsSelected && this.lsb_seach!=null)
            {
                string sql_search = string.Format("select id,{0} from searchhistory ", data_Name);
                historyDataDT = bgDataBase.QueryBySql(sql_search);
                // Cleared before paging so an empty result leaves an empty list; the early return
                // below then skips the placeholder toggle.
                lsb_seach.Items.Clear();
                int kaishi = 0;
                int jieshu = 0;
                if (!ChuliYema(this.sousuoyema, historyDataDT, out kaishi, out jieshu, current_sousuo, zongshu_sousuo, 1))
                {
                    return;
                }
                for (int i = kaishi; i < jieshu; i++)
                {
                    ListBoxItem lbi_analysis = new ListBoxItem();
                    // The same HistoryDataSt serves as both Content and ToolTip; later code casts
                    // Content back to read ID and Data_Name.
                    HistoryDataSt hds = new HistoryDataSt() { ID = Convert.ToInt64(historyDataDT.Rows[i]["id"].ToString()), Data_Name = historyDataDT.Rows[i][data_Name].ToString() };
                    lbi_analysis.ToolTip = hds;
                    lbi_analysis.Content = hds;
                    lsb_seach.Items.Add(lbi_analysis);
                }
                if (lsb_seach.Items.Count > 0)
                {
                    // Opacity 0 with Z-index 0 hides the wushuju overlay; the else branch shows it
                    // with opacity 1 on top at Z-index 999.
                    wushuju.Opacity = 0;
                    Panel.SetZIndex(wushuju, 0);
                    lsb_seach.SelectionMode = SelectionMode.Single;
                    // The first entry of the page is selected and its detail rows are loaded
                    // straight away, titled with the item's string form.
                    lsb_seach.SelectedIndex = 0;
                    currentTitle = Convert.ToString(((ListBoxItem)lsb_seach.SelectedItem).ToolTip);
                    QueryDataOfDB(((HistoryDataSt)((ListBoxItem)lsb_seach.SelectedItem).Content).ID);
                }
                else
                {
                    wushuju.Opacity = 1;
                    Panel.SetZIndex(wushuju, 999);
                }
            }
            if (this.tab_upload != null && this.tab_upload.IsSelected && this.lsb_upload!=null)
            {
                // The upload tab reads a different table and name column from dgDataBase but
                // follows the same paging and selection steps.
                data_Name = "historyRecord_Name";
                string sql_upload = string.Format("select id,{0} from historyRecord ", data_Name);
                historyDataDT = dgDataBase.QueryBySql(sql_upload);
                lsb_upload.Items.Clear();
                int kaishi=0;
                int jieshu=0;
                if (!ChuliYema(this.shangchuanyema, historyDataDT, out kaishi, out jieshu, current_shangchuan, zongshu_shangchuan, 0))
                {
                    return;
                }
                for (int i = kaishi; i < jieshu; i++)
                {
                    ListBoxItem lbi_analysis = new ListBoxItem();
                    HistoryDataSt hds = new HistoryDataSt() { ID = Convert.ToInt64(historyDataDT.Rows[i]["id"].ToString()), Data_Name = historyDataDT.Rows[i][data_Name].ToString() };
                    lbi_analysis.ToolTip = hds;
                    lbi_analysis.Content = hds;
                    lsb_upload.Items.Add(lbi_analysis);
                }
                if (lsb_upload.Items.Count > 0)
                {
                    wushuju.Opacity = 0;
                    Panel.SetZIndex(wushuju, 0);
                    lsb_upload.SelectionMode = SelectionMode.Single;
                    lsb_upload.SelectedIndex = 0;
                    currentTitle = Convert.ToString(((ListBoxItem)lsb_upload.SelectedItem).ToolTip);
                    QueryDataOfDB(((HistoryDataSt)((ListBoxItem)lsb_upload.SelectedItem).Content).ID);
                }
                else
                {
                    wushuju.Opacity = 1;
                    Panel.SetZIndex(wushuju, 999);
                }
            }

        }
        /// <summary>
        /// 读取这条数据中的数据
        /// </summary>
        public void QueryDataOfDB(long hisDataIndex)
        {
            // Fetches the detail rows of one history entry from the current tab's table on
            // currentDataBase; the id is written in quotes.
            string sql = String.Format("SELECT * from {1} where searchID = '{0}'", hisDataIndex, currentTableName);
            currentDT = currentDataBase.QueryBySql(sql);
            if (currentDT.Rows.Count > 0)
            {
                // Checking the sex button resets the breakdown to sex; the explicit call below
                // recounts even when the button was already checked, since WPF raises Checked only
                // on a change.
                rb_xingbie.IsChecked = true;
                CountTypeSum();
            }
            else
            {
                // With no detail rows, the bound summary and the lower chart are both cleared.
                this.DataContext = null;
                this.chart.Child = null;
            }
        }
        /// <summary>
        /// 统计数据
        /// </summary>
        public void CountTypeSum()
        {
            // Each checked button triggers its own count, in the order sex, department, job.
            if (rb_xingbie.IsChecked.Value)
            {
                SexCount();
            }
            if (rb_bumen.IsChecked.Value)
            {
                DepartmentCount();
            }
            if (rb_zhiwei.IsChecked.Value)
            {
                JobCount();
            }
            
        }
        /// <summary>
        /// 职位统计
        /// </summary>
        public void JobCount()
        {
            // Splits currentDT by job keywords: each keyword name gets the rows whose duty text
            // contains any of its values, and "其他" collects what is left.
            DataTable keywordDT = GetKeysDataTableOfDB((int)DataType.Job);

            Dictionary<string, string> keyDict = new Dictionary<string, string>();
            Dictionary<string, int> peopleCountDict = new Dictionary<string, int>();
            int jobPeopleCount = 0;
            Dictionary<string, DataTable> typeData = new Dictionary<string, DataTable>();
            if (keywordDT.Rows.Count > 0)
            {
                InsertKeyWord(keyDict, keywordDT, typeData);
                peopleCountDict.Add("其他", 0);
                // "其他" starts as a copy of all rows and loses each keyword's matched ids in turn.
                typeData.Add("其他", currentDT.Copy());
                foreach (string key in keyDict.Keys)
                {
                    DataTable dt=FilterKeyWord(keyDict[key], "duty");
                    int peopleCount = dt.Rows.Count;
                    typeData[key] = dt;
                    typeData["其他"] = SubDataTable(typeData["其他"],dt);
                    jobPeopleCount += peopleCount;
                    peopleCountDict[key] = peopleCount;
                }
                // A row can match several keywords, so the sum may exceed the row count; then the
                // "其他" count stays 0 even if rows remain in its table. Example: 10 rows, keyword A
                // matches 4 and B 3 disjoint rows, so "其他" counts 3.
                if (jobPeopleCount < currentDT.Rows.Count)
                {
                    peopleCountDict["其他"] = currentDT.Rows.Count - jobPeopleCount;
                }
                ShowShapeData(peopleCountDict, typeData);
            }
            else
            {
                // No job keywords: the pie and the lower chart of the previous count are cleared.
                this.DataContext = null;
                this.chart.Child = null;
            }
        }
        /// <summary>
        /// 按类型得到关键字表
        /// </summary>
        /// <returns></returns>
        public DataTable GetKeysDataTableOfDB(int typeID)
        {
            // Returns the name/value pairs of one keyword type from dgDataBase.
            string sql = string.Format("select key_name , key_value from keywordDataList where key_type='{0}' ", typeID.ToString());
            return dgDataBase.QueryBySql(sql);
        }
        /// <summary>
        /// 部门统计
        /// </summary>
        public void DepartmentCount()
        {
            // Same scheme as JobCount, with department keywords matched against the duty column as
            // well.
            DataTable keywordDT = GetKeysDataTableOfDB((int)DataType.Depart);

            Dictionary<string, string> keyDict = new Dictionary<string, string>();
            Dictionary<string, int> peopleCountDict = new Dictionary<string, int>();
            int departPeopleCount = 0;
            Dictionary<string, DataTable> typeData = new Dictionary<string, DataTable>();
            if (keywordDT.Rows.Count > 0)
            {
                InsertKeyWord(keyDict, keywordDT, typeData);
                peopleCountDict.Add("其他", 0);
                typeData.Add("其他", currentDT.Copy());
                foreach (string key in keyDict.Keys)
                {
                    DataTable dt = FilterKeyWord(keyDict[key], "duty");
                    int peopleCount = dt.Rows.Count;
                    typeData[key] = dt;
                    typeData["其他"] = SubDataTable(typeData["其他"], dt);
                    departPeopleCount += peopleCount;
                    peopleCountDict[key] = peopleCount;
                }
                if (departPeopleCount < currentDT.Rows.Count)
                {
                    peopleCountDict["其他"] = currentDT.Rows.Count - departPeopleCount;
                }
                ShowShapeData(peopleCountDict,typeData);
            }
            else
            {
                this.DataContext = null;
                this.chart.Child = null;
            }
            
        }
        /// <summary>
        /// 插入到大字典中
        /// </summary>
        /// <param name="keyDict">需要插入到的字典</param>
        /// <param name="dt">关键字表</param>
        public void InsertKeyWord(Dictionary<string, string> keyDict, DataTable dt,Dictionary<string,DataTable> typeData)
        {
            // Adds each keyword name to both dictionaries; a repeated key_name, or one equal to
            // "其他", makes a later Add throw ArgumentException.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                keyDict.Add(dt.Rows[i]["key_name"].ToString(), dt.Rows[i]["key_value"].ToString());
                typeData.Add(dt.Rows[i]["key_name"].ToString(),new DataTable());
            }
        }
        /// <summary>
        /// 关键字过滤
        /// </summary>
        /// <param name="keyWords"></param>
        /// <param name="columName"></param>
        /// <returns></returns>
        public string FilterKeyWordFunc(string keyWords, string columName)
        {
            // Single quotes are doubled so they stay literal, then values are split on '、'. For
            // column duty, "A、B" becomes "( duty like '%A%'   or duty like '%B%'  )" and "A"
            // becomes " ( duty like '%A%'  ) ". An empty string gives like '%%', which matches
            // every non-null value.
            string[] keyArray = keyWords.Replace("'", "''").Split(new char[] { '、'});
            if (keyArray.Length > 1)
            {
                string wordsStr = String.Format("( {0} like '%{1}%'  ", columName, keyArray[0]);
                for (int i = 1; i < keyArray.Length; i++)
                {
                    wordsStr += string.Format(" or {0} like '%{1}%'", columName, keyArray[i]);
                }
                wordsStr += "  )";
                return wordsStr;
            }
            else
            {
                return String.Format(" ( {0} like '%{1}%'  ) ", columName, keyArray[0]);
            }
        }
        /// <summary>
        /// 根据type来针对DataTable进行过滤(针对职位和部门)
        /// </summary>
        /// <param name="keyWords"></param>
        /// <param name="columName"></param>
        /// <returns></returns>
        public DataTable FilterKeyWord(string keyWords, string columName)
        {
            string likeStr = FilterKeyWordFunc(keyWords,columName);            
            return FilterKeyWord(likeStr);
        }
        /// <summary>
        /// 通过传入一个过滤条件进行过滤
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public DataTable FilterKeyWord(string key)
        {
            // Filters a copy made through DefaultView, so currentDT and its view stay unchanged; a
            // malformed expression makes RowFilter throw.
            DataTable dt = currentDT.DefaultView.ToTable();
            DataView dv = new DataView(dt);
            dv.RowFilter = key;
            return dv.ToTable();
        }
        /// <summary>
        /// 用sumDataTable相减subedDataTable
        /// </summary>
        /// <param name="sumDataTable">被减数</param>
        /// <param name="subedDataTable">减数</param>
        /// <returns></returns>
        private DataTable SubDataTable(DataTable sumDataTable, DataTable subedDataTable)
        {
            // Builds a comma list of the subtrahend's ids with no trailing comma: ids 3, 7, 9 give
            // "3,7,9", so the filter is "id not  in (3,7,9)". Ids go in unquoted, and both tables
            // need an id column.
            StringBuilder idstr = new StringBuilder();
            for (int i = 0; i < subedDataTable.Rows.Count - 1; i++)
            {
                idstr.Append(subedDataTable.Rows[i]["id"].ToString()+",");
            }
            if (subedDataTable.Rows.Count > 0)
            {
                idstr.Append(subedDataTable.Rows[subedDataTable.Rows.Count - 1]["id"].ToString());                
            }
            DataTable dt = sumDataTable.DefaultView.ToTable();
            DataView dv = new DataView(dt);
            // With nothing to subtract no filter is set and a full copy of sumDataTable comes
            // back.
            if (!string.IsNullOrEmpty(idstr.ToString()))
            {
                dv.RowFilter = "id not  in (" + idstr.ToString() + ")";
            }
            return dv.ToTable();
        }
        /// <summary>
        /// 男女统计
        /// </summary>
        public void SexCount()
        {
            // Search data keeps the title in LinkMan, upload data in User_sex.
            string columName = "User_sex";
            if (tab_seach != null && tab_seach.IsSelected)
            {
                columName = "LinkMan";
            }
            List<string> sexList = new List<string>();
            sexList.Add("男");
            sexList.Add("女");
            Dictionary<string, int> countDict = new Dictionary<string, int>();
            int allSexPeopleCount = 0;
            Dictionary<string, DataTable> typeData = new Dictionary<string, DataTable>();

            countDict.Add("男", 0);
            countDict.Add("女", 0);
            countDict.Add("未知", 0);

            typeData.Add("男", new DataTable());
            typeData.Add("女", new DataTable());
            typeData.Add("未知", new DataTable());

            typeData["未知"] = currentDT.Copy();
            foreach (string sex in sexList)
            {
                DataView view = new DataView(currentDT.DefaultView.ToTable());
                string sexStr = sex == "男" ? "先生" : "女士";
                // The pattern matches only values ending with the title, so no row can count for
                // both sexes and the sum never exceeds the row count. Example: 10 rows, 4 ending
                // with 先生 and 3 with 女士, leave 3 in 未知.
                view.RowFilter = columName + "   Like  '%" + sexStr + "'";
                typeData[sex] = view.ToTable();
                typeData["未知"] = SubDataTable(typeData["未知"], view.ToTable());
                allSexPeopleCount += view.Count;
                countDict[sex] = view.Count;
            }
            if (allSexPeopleCount < currentDT.Rows.Count)
            {
                countDict["未知"] = currentDT.Rows.Count - allSexPeopleCount;
            }
            ShowShapeData(countDict,typeData);
        }
        /// <summary>
        /// 将统计的数据显示出来
        /// </summary>
        /// <param name="dataDict">不同类型数据字典（男女，部门，职位）</param>
        public void ShowShapeData(Dictionary<string, int> dataDict,Dictionary<string, DataTable> datas)
        {
            // Builds one AssetClass per category with a positive count, in the dictionary's
            // enumeration order; each item carries its rows, the entry title and the data type.
            ObservableCollection<AssetClass> oss = new ObservableCollection<AssetClass>();
            int datatype = 0;
            if (currentTableName == bgDataTableName)
            {
                datatype = 1;
            }
            foreach (string key in dataDict.Keys)
            {
                if (dataDict[key]>0)
                {
                    oss.Add(new AssetClass() { Name = key, CurrentValue = dataDict[key], TitleName = currentTitle, DataType = datatype, Datas = datas[key],TypeID=DateTime.Now.ToString() });
                }
            }
            // Resetting to null first makes bindings see a change even when the new collection
            // would compare equal to the old one.
            this.DataContext = null;
            this.DataContext = oss;         
        }

        private void rb_xingbie_Checked(object sender, RoutedEventArgs e)
        {
            CountTypeSum();
        }

        private void rb_zhiwei_Checked(object sender, RoutedEventArgs e)
        {
            CountTypeSum();
        }

        private void rb_bumen_Checked(object sender, RoutedEventArgs e)
        {
            CountTypeSum();
        }

        /// <summary>
        /// Runs the drill-down only when both labels have a data context; the null assignment in
        /// ShowShapeData passes through here and returns early.
        /// </summary>
        private void lab_Change_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.lab_Change.DataContext == null || this.lab_Name.DataContext == null)
            {
                return;
            }
            SelectTypeShowData();
        }
        /// <summary>
        /// 通过类型显示出需要的数据
        /// </summary>
        public void SelectTypeShowData()
        {
            // Same button order as CountTypeSum, but the selected slice name comes from lab_Name.
            if (rb_xingbie.IsChecked.Value)
            {
                SexTypeCount();
            }
            if (rb_bumen.IsChecked.Value)
            {
                DepartmentTypeCount();
            }
            if (rb_zhiwei.IsChecked.Value)
            {
                JobTypeCount();
            }
        }
        /// <summary>
        /// 职位统计子类统计
        /// </summary>
        public void JobTypeCount()
        {
            // Looks up the keyword row named like the selected slice; quotes are doubled for the
            // Select expression, and DataRow column lookup falls back to a case-insensitive match,
            // so KEY_VALUE finds key_value.
            string columName = "duty";
            DataTable keywordDT =GetKeysDataTableOfDB((int)DataType.Job);
            DataRow[] dts = keywordDT.Select(string.Format("KEY_NAME = '{0}'", this.lab_Name.DataContext.ToString().Replace("'", "''")));
            // No matching keyword, as for the "其他" slice, means counting rows that match none of
            // the job keywords.
            if (dts.Length==0)
            {
                DisposeMessageTypeCount(DataType.Job, columName);
            }
            else
            {
                if (dts.Length > 0)
                {
                    DataRow dr = dts[0];
                    // A named keyword counts in memory over currentDT rows whose duty contains any
                    // of its values.
                    DisposeMessageTypeCount(FilterKeyWordFunc(dr["KEY_VALUE"].ToString(), columName),1);
                }
            }
        }
        /// <summary>
        /// 部门统计子类统计
        /// </summary>
        public void DepartmentTypeCount()
        {
            // Same lookup as JobTypeCount, over the department keywords and the duty column.
            string columName = "duty";
            DataTable keywordDT = GetKeysDataTableOfDB((int)DataType.Depart);
            DataRow[] dts = keywordDT.Select(string.Format("KEY_NAME = '{0}'", this.lab_Name.DataContext.ToString().Replace("'", "''")));
            if (dts.Length == 0)
            {
                DisposeMessageTypeCount(DataType.Depart, columName);
            }
            else
            {
                if (dts.Length > 0)
                {
                    DataRow dr = dts[0];
                    DisposeMessageTypeCount(FilterKeyWordFunc(dr["KEY_VALUE"].ToString(), columName),1);
                }
            }
        }
        /// <summary>
        /// 性别统计子类统计
        /// </summary>
        public void SexTypeCount()
        {
            string columName = "User_sex";
            if (tab_seach != null && tab_seach.IsSelected)
            {
                columName = "LinkMan";
            }
            // Unlike SexCount, FilterKeyWordFunc matches the title anywhere in the text, not only
            // at the end. Any other slice name counts rows containing neither title.
            switch (lab_Name.DataContext.ToString())
            {
                case "男":
                    DisposeMessageTypeCount(FilterKeyWordFunc("先生", columName),1);
                    break;
                case "女":
                    DisposeMessageTypeCount(FilterKeyWordFunc("女士", columName),1);
                    break;
                default:
                    DisposeMessageTypeCount(DataType.Sex, columName);
                    break;
            }
        }
        /// <summary>
        /// 关键字数量统计
        /// </summary>
        /// <param name="type"></param>
        public void DisposeMessageTypeCount(DataType type, string columName)
        {
            // Joins all keywords of the type into one filter and asks for the rows outside it
            // (choose 2); other types do nothing.
            switch (type)
            {
                case DataType.Sex:
                    {
                        DisposeMessageTypeCount(FilterKeyWordFunc("先生、女士", columName),2);
                    }
                    break;
                case DataType.Depart:
                    {
                        DisposeMessageTypeCount(FilterKeyWordFunc(CreateStrOfKeysTable(GetKeysDataTableOfDB((int)DataType.Depart)), columName),2);
                    }
                    break;
                case DataType.Job:
                    {
                        DisposeMessageTypeCount(FilterKeyWordFunc(CreateStrOfKeysTable(GetKeysDataTableOfDB((int)DataType.Job)), columName),2);
                    }
                    break;
            }
        }
        /// <summary>
        /// 处理所有类型的数据统计
        /// </summary>
        /// <param name="sqlString">过滤字符串</param>
        /// <param name="choose">哪个库过滤 1：该库过滤   2：其他类型库过滤</param>
        public void DisposeMessageTypeCount(string sqlString,int choose=1)
        {
            // Counts four contact fields: choose 1 filters currentDT in memory, any other value
            // queries the database for rows outside the filter. The four rows of type and count
            // feed a fresh line chart that replaces the previous one.
            Dictionary<string, int> keyCountDict = new Dictionary<string, int>();
            keyCountDict.Add("手机", 0);
            keyCountDict["手机"] = choose == 1 ? GetTelPhoneCount(sqlString) : GetTelPhoneCountOther(sqlString);
            keyCountDict.Add("传真", 0);
            keyCountDict["传真"] = choose == 1 ? GetFAXCount(sqlString) : GetFAXCountOther(sqlString);
            keyCountDict.Add("邮件", 0);
            keyCountDict["邮件"] = choose == 1 ? GetEmailCount(sqlString) : GetEmailCountOther(sqlString);
            keyCountDict.Add("地址", 0);
            keyCountDict["地址"] = choose == 1 ? GetAddressCount(sqlString) : GetAddressCountOther(sqlString);

            DataTable dt = new DataTable();
            dt.Columns.Add("type");
            dt.Columns.Add("type_value");
            foreach (var key in keyCountDict.Keys)
            {
                DataRow dr = dt.NewRow();
                dr[0] = key;
                dr[1] = keyCountDict[key];
                dt.Rows.Add(dr);
            }
            if (dt.Rows.Count > 0)
            {
                Zalvetro_ChartLineData dcld = new Zalvetro_ChartLineData(dt, 200, 500);
                this.chart.Child = dcld;
            }
            else
            {
                this.chart.Child = null;
            }
        }

        public int GetTelPhoneCount(string sqlOfType)
        {
            
            // Appends a non-null test to the keyword filter, e.g. " ( duty like '%A%'  )  and
            // Mobile is not  null "; an empty string counts as not null, only DBNull is excluded.
            string sql = sqlOfType + " and Mobile is not  null ";
            return FilterKeyWord(sql).Rows.Count;
        }
        public int GetTelPhoneCountOther(string sqlOfType)
        {
            // Queries the rows of the selected entry that do not match the filter, then counts
            // those whose Mobile is not DBNull.
            string sql = GenerateSqlForOther(sqlOfType);
            DataTable dt = currentDataBase.QueryBySql(sql);

            return dt.Select(" Mobile is not null ").Length;
        }

        public int GetFAXCountOther(string sqlOfType)
        {
            // Same query as GetTelPhoneCountOther, counting non-null Fax.
            string sql = GenerateSqlForOther(sqlOfType);
            DataTable dt = currentDataBase.QueryBySql(sql);
            return dt.Select(" Fax is not null ").Length;
        }

        public int GetFAXCount(string sqlOfType)
        {
            // Same in-memory scheme as GetTelPhoneCount for the Fax column.
            string sql = sqlOfType + " and Fax is not  null ";
           return FilterKeyWord(sql).Rows.Count;
        }
        public int GetEmailCount(string sqlOfType)
        {
            // Same in-memory scheme for the Email column.
            string sql = sqlOfType + " and Email is not  null ";
            return FilterKeyWord(sql).Rows.Count;
        }
        public int GetEmailCountOther(string sqlOfType)
        {
            // Same database scheme for the Email column.
            string sql = GenerateSqlForOther(sqlOfType);
            DataTable dt = currentDataBase.QueryBySql(sql);
            return dt.Select(" Email is not null ").Length;
        }
        public int GetAddressCount(string sqlOfType)
        {
            // Same in-memory scheme for the Address column.
            string sql = sqlOfType + " and Address is not  null ";
            return FilterKeyWord(sql).Rows.Count;
        }
        public int GetAddressCountOther(string sqlOfType)
        {
            // Same database scheme for the Address column.
            string sql = GenerateSqlForOther(sqlOfType);
            DataTable dt = currentDataBase.QueryBySql(sql);
            return dt.Select(" Address is not null ").Length;
        }

        /// <summary>
        /// 将用户数据表后续关联起来后，需要过滤的字段添加上表格名称
        /// </summary>
        /// <param name="fiterStr">本地查询条件</param>
        /// <returns>对应的其他关联库的条件</returns>
        public string GenerateSqlForOther(string fiterStr)
        {
            long searchID = 0;
            // The entry id comes from the list of the selected tab; with no selection it stays 0.
            ListBox selectedList = (tab_upload != null && tab_upload.IsSelected) ? lsb_upload : lsb_seach;
            if (selectedList.SelectedItem != null)
            {
                searchID = ((HistoryDataSt)((ListBoxItem)selectedList.SelectedItem).Content).ID;
            }
            // Rows whose column is NULL make LIKE unknown, so they fall outside the subquery and
            // count as "other". Example for entry 5: "... where  Id  not in (select id  from
            // searchdata where  ( duty like '%A%'  ) ) and searchID='5'".
            return string.Format("SELECT * from {0} where  Id  not in (select id  from {0} where  {1} ) and searchID='{2}'", currentTableName, fiterStr, searchID);
        }
        #endregion

        /// <summary>
        /// tabcontrol视图转化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged is a routed event, so changes in the inner list boxes bubble up
            // here; the currentTab check lets only a real tab switch reload.
            if (this.tab_seach != null && this.tab_seach.IsSelected && currentTab != "search")
            {
                currentTab = "search";
                // Database and table are switched before reloading, since QueryHistoryDataList
                // leads to QueryDataOfDB, which reads both.
                currentDataBase = bgDataBase;
                currentTableName = bgDataTableName;
                QueryHistoryDataList();
            }
            if (this.tab_upload != null && this.tab_upload.IsSelected && currentTab != "upload")
            {
                // Page counters are not reset on a switch, so each tab reopens on its stored page.
                currentDataBase = dgDataBase;
                currentTab = "upload";
                currentTableName = dgDataTableName;
                QueryHistoryDataList();
            }
        }

        private string currentTitle = "";
        private string currentTableName = "searchdata";
        private string currentTab = "";
        /// <summary>
        /// Null until QueryDataOfDB runs; all counting and in-memory filter methods read it.
        /// </summary>
        private DataTable currentDT = null;

        
        /// <summary>
        /// Joins every keyword value with '、' so FilterKeyWordFunc splits them into single terms:
        /// values "A、B" and "C" give "A、B、C". An empty table gives "", which then matches any
        /// non-null value.
        /// </summary>
        public string CreateStrOfKeysTable(DataTable keysTable)
        {
            string resultStr = "";
            if (keysTable.Rows.Count > 0)
            {
                resultStr += keysTable.Rows[0]["key_value"].ToString();
                for (int i = 1; i < keysTable.Rows.Count; i++)
                {
                    resultStr += "、" + keysTable.Rows[i]["key_value"].ToString();
                }
            }
            return resultStr;
        }

        /// <summary>
        /// 上传条件选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lsb_upload_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection, as when the list is cleared for a reload, brings the placeholder
            // back on top.
            if (this.lsb_upload.SelectedItem != null)
            {
                wushuju.Opacity = 0;
                Panel.SetZIndex(wushuju, 0);
                currentTitle = Convert.ToString(((ListBoxItem)lsb_upload.SelectedItem).ToolTip);
                QueryDataOfDB(((HistoryDataSt)((ListBoxItem)lsb_upload.SelectedItem).Content).ID);
            }
            else
            {
                wushuju.Opacity = 1;
                Panel.SetZIndex(wushuju, 999);
            }
        }

        /// <summary>
        /// 搜索条件选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lsb_seach_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same handling as the upload list, for the search list and its title.
            if (this.lsb_seach.SelectedItem != null)
            {
                wushuju.Opacity = 0;
                Panel.SetZIndex(wushuju, 0);
                currentTitle = Convert.ToString(((ListBoxItem)lsb_seach.SelectedItem).ToolTip);
                QueryDataOfDB(((HistoryDataSt)((ListBoxItem)lsb_seach.SelectedItem).Content).ID);
            }
            else
            {
                wushuju.Opacity = 1;
                Panel.SetZIndex(wushuju, 999);
            }
        }

        private void btn_filter_Click(object sender, RoutedEventArgs e)
        {
            string srcName = "";
            DataBase tempDataBase = currentDataBase;
            long id = 0;
            string columName = "";
            string tableName = currentTableName;

            DataTable dt = dgDataBase.QueryBySql("select * from  keyworddatalist");
            if (this.tab_seach.IsSelected)
            {
                if (this.lsb_seach.SelectedItem != null)
                {
                    srcName = ((HistoryDataSt)((ListBoxItem)lsb_seach.SelectedItem).Content).Data_Name;
                    id = ((HistoryDataSt)((ListBoxItem)lsb_seach.SelectedItem).Content).ID;
                    columName = "LinkMan";
                }
            }
            else if (this.tab_upload.IsSelected)
            {
                if (this.lsb_upload.SelectedItem != null)
                {
                    srcName = ((HistoryDataSt)((ListBoxItem)lsb_upload.SelectedItem).Content).Data_Name;
                    id = ((HistoryDataSt)((ListBoxItem)lsb_upload.SelectedItem).Content).ID;
                    columName = "user_sex";
                }
            }
            else
            {
                return;
            }
        }

        private void xiayiye_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Stops at the last page: on page 3 of 3, 4 > 3 returns; on an empty list (0/0), 1 > 0
            // also returns.
            if (current_sousuo+1> zongshu_sousuo)
            {
                return;
            }
            current_sousuo++;
            // The page counter has changed, so the reload uses it as given and keeps the stored
            // page count.
            QueryHistoryDataList();
        }

        private void shangyiye_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Stops at page 1, so the counter never drops to 0, which would recompute the page
            // count.
            if (current_sousuo -1 <= 0)
            {
                return;
            }
            current_sousuo--;
            QueryHistoryDataList();
        }
        #region 移动变亮
        private void jinru(object sender, MouseEventArgs e)
        {
            // Only works on Image senders; any other sender makes the cast throw.
            Image img = (Image)sender;
            img.Opacity = 1;
        }

        private void likai(object sender, MouseEventArgs e)
        {
            Image img = (Image)sender;
            // Leaving sets opacity back to 0, hiding the image until the pointer enters again.
            img.Opacity = 0;
        }
        #endregion
        #region 点击上传区域
        private void shangyiye_sc_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Same bounds as the search list, applied to the upload counters.
            if (current_shangchuan - 1 <= 0)
            {
                return;
            }
            current_shangchuan--;
            QueryHistoryDataList();
        }

        private void xiayiye_sc_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Stops at the last upload page; on an empty upload list (0/0), 1 > 0 returns too.
            if (current_shangchuan + 1 > zongshu_shangchuan)
            {
                return;
            }
            current_shangchuan++;
            QueryHistoryDataList();
        }
        #endregion
    }
}
