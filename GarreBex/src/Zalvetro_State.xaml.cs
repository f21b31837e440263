/*
 * Builds a current-year dashboard of client counts per calendar quarter. The constructor opens two
 * DataBase wrappers from GarreBex_SQL's connection strings, then InitDataGrid calls eight query
 * methods. Each method returns one ClientState row and also stores it in a matching property.
 * Seven methods read the zalvetro.mdb connection; the search-target one reads the searchdata table
 * over the db.mdb connection. Every method loads whole tables with QueryBySql, then splits the
 * rows in memory with DataTable.Select into four quarter windows. A final total row sums the eight
 * rows quarter by quarter.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Zalvetro.DataBase;
using System.Data;

namespace EvroVan
{
    public partial class Zalvetro_State : UserControl
    {
        //搜索数据数据表
        string bgDataTableName = "searchdata";
        //自有数据搜索表
        string dgDataTableName = "uploadData";
        //本地数据表
        string dgCRMTableName = "CLIENT_INFOMATION";
        /// <summary>
        /// Opened from BgDBStr; only QuerySearchTarget queries it.
        /// </summary>
        private DataBase bgDataBase = null;
        /// <summary>
        /// Opened from DgDBStr; the other seven query methods read CLIENT_INFOMATION,
        /// LEVEL_CLIENT_DICT and uploadData through it.
        /// </summary>
        private DataBase dgDataBase = null;

        /// <summary>
        /// Each of these eight properties holds the ClientState last returned by its query method.
        /// Search methods fill the Sh properties and Self methods fill the Sf properties. Both
        /// branches of every method assign it, so after InitDataGrid none of the eight is null.
        /// </summary>
        public ClientState TargetSh { get; set; }
        public ClientState TargetSf { get; set; }
        public ClientState PotentialSh { get; set; }
        public ClientState PotentialSf { get; set; }
        public ClientState MakeSh { get; set; }
        public ClientState MakeSf { get; set; }
        public ClientState DieSh { get; set; }
        public ClientState DieSf { get; set; }

        public Zalvetro_State()
        {
            // Both wrappers are created before InitDataGrid runs, because every query method
            // dereferences one of them.
            bgDataBase = new DataBase(GarreBex_SQL.BgDBStr);
            dgDataBase = new DataBase(GarreBex_SQL.DgDBStr);

            // InitializeComponent must come before InitDataGrid, since datagrid_state is only
            // created here.
            InitializeComponent();
            InitDataGrid();
        }

        /// <summary>
        /// Appends eight category rows and then one total row to datagrid_state. Each call appends
        /// again without clearing. The summing loop covers every item already in the grid, so rows
        /// left from an earlier call, including an earlier total row, are added into the new total.
        /// </summary>
        public void InitDataGrid()
        {
            // Fixed row order: target, potential and made rows list the search row before the self
            // row. The two lost-client rows are added self first, then search.
            datagrid_state.Items.Add(QuerySearchTarget());
            datagrid_state.Items.Add(QuerySelfTarget());
            datagrid_state.Items.Add(QuerySearchPotential());
            datagrid_state.Items.Add(QuerySelfPotential());
            datagrid_state.Items.Add(QuerySearchMake());
            datagrid_state.Items.Add(QuerySelfMake());
            datagrid_state.Items.Add(QuerySelfDie());
            datagrid_state.Items.Add(QuerySearchDie());
            //加合计条目
            ClientState cs = new ClientState();

            // Running per-quarter sums across the rows; they start at zero, so an empty grid
            // yields a total of 0 in each quarter.
            int oneQuarter = 0;
            int towQuarter = 0;
            int threeQuarter = 0;
            int fourQuarter = 0;

            // Items.Count is read before the total row is added, so the new total never counts
            // itself.
            for (int i = 0; i < datagrid_state.Items.Count; i++)
            {
                // The quarter fields are strings, so they are parsed back to int. Every value
                // comes from an int ToString() or the literal "0" in the query methods, so it
                // parses. Example: if Q1 counts are 3, 0, 2, 0, 1, 0, 0 and 4, then oneQuarter
                // becomes 10.
                oneQuarter += Convert.ToInt32(((ClientState)datagrid_state.Items[i]).OneQuarter.ToString());
                towQuarter += Convert.ToInt32(((ClientState)datagrid_state.Items[i]).TwoQuarter.ToString());
                threeQuarter += Convert.ToInt32(((ClientState)datagrid_state.Items[i]).ThreeQuarter.ToString());
                fourQuarter += Convert.ToInt32(((ClientState)datagrid_state.Items[i]).FourQuarter.ToString());
            }

            // The total row carries the label "合计：" and the summed counts turned back into strings
            // to match the other rows.
            cs.TypeName = "合计：";
            cs.OneQuarter = oneQuarter.ToString();
            cs.TwoQuarter = towQuarter.ToString();
            cs.ThreeQuarter = threeQuarter.ToString();
            cs.FourQuarter = fourQuarter.ToString();

            datagrid_state.Items.Add(cs);
        }



        #region 战败客户
        //战败客户（自有）
        public ClientState QuerySelfDie()
        {
            // Row label shown in the grid for this category.
            string type = "战败客户(自有)";
            // Selects CLIENT_INFOMATION rows with from_id other than 1 whose level_id is the id of
            // any LEVEL_CLIENT_DICT row with PARENT_ID '9'. A row whose from_id is NULL fails both
            // from_id<>1 and from_id=1, so it is counted in neither the self nor the search
            // version.
            string sql = string.Format("select * from {0} where from_id<>1 and level_id in (select id from LEVEL_CLIENT_DICT where  PARENT_ID='9')", dgCRMTableName);
            DataTable dt = this.dgDataBase.QueryBySql(sql);
            ClientState clientState = new ClientState();
            // When the table is empty, the else branch gives the same row shape with all four
            // quarters set to "0".
            if (dt.Rows.Count > 0)
            {
                // The quarter windows are half-open and use the current year: Q1 is [Jan 1, Apr
                // 1), Q2 is [Apr 1, Jul 1), Q3 is [Jul 1, Oct 1) and Q4 is [Oct 1, Jan 1 of next
                // year). A CREATE_DATE of Mar 31 23:59 falls in Q1, while Apr 1 00:00 falls in Q2.
                // The bounds are written with DateTime.ToString(), so the filter text follows the
                // current culture's date format.
                DataRow[] drOne = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 1, 1).ToString(), new DateTime(System.DateTime.Now.Year, 4, 1).ToString()));
                DataRow[] drTwo = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 4, 1).ToString(), new DateTime(System.DateTime.Now.Year, 7, 1).ToString()));
                DataRow[] drThree = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 7, 1).ToString(), new DateTime(System.DateTime.Now.Year, 10, 1).ToString()));
                // Q4's upper bound is Year + 1, so Dec 31 rows are included while next year's rows
                // are not. Rows from other years match no window, so a non-empty table can still
                // give all zeros.
                DataRow[] drFour = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 10, 1).ToString(), new DateTime(System.DateTime.Now.Year + 1, 1, 1).ToString()));
                clientState.TypeName = type;
                // Each quarter value is the number of matched rows, stored as a string.
                clientState.OneQuarter = drOne.Length.ToString();
                clientState.TwoQuarter = drTwo.Length.ToString();
                clientState.ThreeQuarter = drThree.Length.ToString();
                clientState.FourQuarter = drFour.Length.ToString();
                // Also kept in DieSf, so callers can read this row later without querying again.
                this.DieSf = clientState;
            }
            else
            {
                clientState.TypeName = type;
                clientState.OneQuarter = "0";
                clientState.TwoQuarter = "0";
                clientState.ThreeQuarter = "0";
                clientState.FourQuarter = "0";
                this.DieSf = clientState;
            }
            return clientState;
        }

        //战败客户（搜索）
        public ClientState QuerySearchDie()
        {
            string type = "战败客户(搜索)";
            // Same query as QuerySelfDie but restricted to from_id = 1, so together the two
            // methods split the PARENT_ID '9' rows by source.
            string sql = string.Format("select * from {0} where from_id=1 and level_id in (select id from LEVEL_CLIENT_DICT where  PARENT_ID='9')", dgCRMTableName);
            ClientState clientState = new ClientState();
            DataTable dt = this.dgDataBase.QueryBySql(sql);
            // The quarter split below is the same half-open, current-year scheme as in
            // QuerySelfDie.
            if (dt.Rows.Count > 0)
            {
                DataRow[] drOne = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 1, 1).ToString(), new DateTime(System.DateTime.Now.Year, 4, 1).ToString()));
                DataRow[] drTwo = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 4, 1).ToString(), new DateTime(System.DateTime.Now.Year, 7, 1).ToString()));
                DataRow[] drThree = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 7, 1).ToString(), new DateTime(System.DateTime.Now.Year, 10, 1).ToString()));
                DataRow[] drFour = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 10, 1).ToString(), new DateTime(System.DateTime.Now.Year + 1, 1, 1).ToString()));
                clientState.TypeName = type;
                clientState.OneQuarter = drOne.Length.ToString();
                clientState.TwoQuarter = drTwo.Length.ToString();
                clientState.ThreeQuarter = drThree.Length.ToString();
                clientState.FourQuarter = drFour.Length.ToString();
                // Stored in DieSh; InitDataGrid adds this row last among the eight.
                this.DieSh = clientState;
            }
            else
            {
                clientState.TypeName = type;
                clientState.OneQuarter = "0";
                clientState.TwoQuarter = "0";
                clientState.ThreeQuarter = "0";
                clientState.FourQuarter = "0";
                this.DieSh = clientState;
            }
            return clientState;
        }
        #endregion

        #region 成交客户
        //成交客户（自有）
        public ClientState QuerySelfMake()
        {
            string type = "成交客户(自有)";
            // Selects CLIENT_INFOMATION rows with from_id other than 1 whose level_id belongs to a
            // LEVEL_CLIENT_DICT child of PARENT_ID '5'; the counts then come from CREATE_DATE.
            string sql = string.Format("select * from {0} where from_id<>1 and level_id in (select id from LEVEL_CLIENT_DICT where  PARENT_ID='5')", dgCRMTableName);
            ClientState clientState = new ClientState();
            DataTable dt = this.dgDataBase.QueryBySql(sql);
            // A non-empty result goes through the four quarter windows; an empty one yields "0" in
            // every quarter.
            if (dt.Rows.Count > 0)
            {
                DataRow[] drOne = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 1, 1).ToString(), new DateTime(System.DateTime.Now.Year, 4, 1).ToString()));
                DataRow[] drTwo = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 4, 1).ToString(), new DateTime(System.DateTime.Now.Year, 7, 1).ToString()));
                DataRow[] drThree = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 7, 1).ToString(), new DateTime(System.DateTime.Now.Year, 10, 1).ToString()));
                DataRow[] drFour = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 10, 1).ToString(), new DateTime(System.DateTime.Now.Year + 1, 1, 1).ToString()));
                clientState.TypeName = type;
                clientState.OneQuarter = drOne.Length.ToString();
                clientState.TwoQuarter = drTwo.Length.ToString();
                clientState.ThreeQuarter = drThree.Length.ToString();
                clientState.FourQuarter = drFour.Length.ToString();
                // Kept in MakeSf.
                this.MakeSf = clientState;
            }
            else
            {
                clientState.TypeName = type;
                clientState.OneQuarter = "0";
                clientState.TwoQuarter = "0";
                clientState.ThreeQuarter = "0";
                clientState.FourQuarter = "0";
                this.MakeSf = clientState;
            }
            return clientState;
        }

        //成交客户（搜索）
        public ClientState QuerySearchMake()
        {
            string type = "成交客户(搜索)";
            // The from_id = 1 counterpart of QuerySelfMake, using the same PARENT_ID '5' level
            // filter.
            string sql = string.Format("select * from {0} where from_id=1 and level_id in (select id from LEVEL_CLIENT_DICT where  PARENT_ID='5')", dgCRMTableName);
            DataTable dt = this.dgDataBase.QueryBySql(sql);
            ClientState clientState = new ClientState();
            // Quarter windows and the zero fallback match the other CLIENT_INFOMATION queries.
            if (dt.Rows.Count > 0)
            {
                DataRow[] drOne = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 1, 1).ToString(), new DateTime(System.DateTime.Now.Year, 4, 1).ToString()));
                DataRow[] drTwo = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 4, 1).ToString(), new DateTime(System.DateTime.Now.Year, 7, 1).ToString()));
                DataRow[] drThree = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 7, 1).ToString(), new DateTime(System.DateTime.Now.Year, 10, 1).ToString()));
                DataRow[] drFour = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 10, 1).ToString(), new DateTime(System.DateTime.Now.Year + 1, 1, 1).ToString()));
                clientState.TypeName = type;
                clientState.OneQuarter = drOne.Length.ToString();
                clientState.TwoQuarter = drTwo.Length.ToString();
                clientState.ThreeQuarter = drThree.Length.ToString();
                clientState.FourQuarter = drFour.Length.ToString();
                // Kept in MakeSh.
                this.MakeSh = clientState;
            }
            else
            {
                clientState.TypeName = type;
                clientState.OneQuarter = "0";
                clientState.TwoQuarter = "0";
                clientState.ThreeQuarter = "0";
                clientState.FourQuarter = "0";
                this.MakeSh = clientState;
            }
            return clientState;
        }
        #endregion

        #region 潜在客户
        //潜在客户（自有）
        public ClientState QuerySelfPotential()
        {
            string type = "潜在客户(自有)";
            // Selects CLIENT_INFOMATION rows with from_id other than 1 whose level_id belongs to a
            // LEVEL_CLIENT_DICT child of PARENT_ID '1'.
            string sql = string.Format("select * from {0} where from_id<>1 and level_id in (select id from LEVEL_CLIENT_DICT where  PARENT_ID='1')", dgCRMTableName);
            DataTable dt = this.dgDataBase.QueryBySql(sql);
            ClientState clientState = new ClientState();
            // Only rows whose CREATE_DATE falls in the current year reach any quarter count.
            if (dt.Rows.Count > 0)
            {
                DataRow[] drOne = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 1, 1).ToString(), new DateTime(System.DateTime.Now.Year, 4, 1).ToString()));
                DataRow[] drTwo = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 4, 1).ToString(), new DateTime(System.DateTime.Now.Year, 7, 1).ToString()));
                DataRow[] drThree = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 7, 1).ToString(), new DateTime(System.DateTime.Now.Year, 10, 1).ToString()));
                DataRow[] drFour = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 10, 1).ToString(), new DateTime(System.DateTime.Now.Year + 1, 1, 1).ToString()));
                clientState.TypeName = type;
                clientState.OneQuarter = drOne.Length.ToString();
                clientState.TwoQuarter = drTwo.Length.ToString();
                clientState.ThreeQuarter = drThree.Length.ToString();
                clientState.FourQuarter = drFour.Length.ToString();
                // Kept in PotentialSf.
                this.PotentialSf = clientState;
            }
            else
            {
                clientState.TypeName = type;
                clientState.OneQuarter = "0";
                clientState.TwoQuarter = "0";
                clientState.ThreeQuarter = "0";
                clientState.FourQuarter = "0";
                this.PotentialSf = clientState;
            }
            return clientState;
        }

        //潜在客户（搜索）
        public ClientState QuerySearchPotential()
        {
            string type = "潜在客户(搜索)";
            // The from_id = 1 counterpart of QuerySelfPotential, with the same PARENT_ID '1' level
            // filter.
            string sql = string.Format("select * from {0} where from_id=1 and level_id in (select id from LEVEL_CLIENT_DICT where  PARENT_ID='1')", dgCRMTableName);
            DataTable dt = this.dgDataBase.QueryBySql(sql);
            ClientState clientState = new ClientState();
            // The same quarter split on CREATE_DATE as the other CLIENT_INFOMATION queries.
            if (dt.Rows.Count > 0)
            {
                DataRow[] drOne = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 1, 1).ToString(), new DateTime(System.DateTime.Now.Year, 4, 1).ToString()));
                DataRow[] drTwo = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 4, 1).ToString(), new DateTime(System.DateTime.Now.Year, 7, 1).ToString()));
                DataRow[] drThree = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 7, 1).ToString(), new DateTime(System.DateTime.Now.Year, 10, 1).ToString()));
                DataRow[] drFour = dt.Select(string.Format("CREATE_DATE >= '{0}' and CREATE_DATE <'{1}'", new DateTime(System.DateTime.Now.Year, 10, 1).ToString(), new DateTime(System.DateTime.Now.Year + 1, 1, 1).ToString()));
                clientState.TypeName = type;
                clientState.OneQuarter = drOne.Length.ToString();
                clientState.TwoQuarter = drTwo.Length.ToString();
                clientState.ThreeQuarter = drThree.Length.ToString();
                clientState.FourQuarter = drFour.Length.ToString();
                // Kept in PotentialSh.
                this.PotentialSh = clientState;
            }
            else
            {
                clientState.TypeName = type;
                clientState.OneQuarter = "0";
                clientState.TwoQuarter = "0";
                clientState.ThreeQuarter = "0";
                clientState.FourQuarter = "0";
                this.PotentialSh = clientState;
            }
            return clientState;
        }
        #endregion

        #region 目标客户    
        //目标客户（自有）
        public ClientState QuerySelfTarget()
        {
            string type = "目标客户(自有)";
            // Reads the whole uploadData table with no source or level filter, so every uploaded
            // row is a candidate.
            string sql = string.Format("select * from {0}", dgDataTableName);
            DataTable dt = this.dgDataBase.QueryBySql(sql);
            ClientState clientState = new ClientState();
            if (dt.Rows.Count > 0)
            {
                // Unlike the CLIENT_INFOMATION queries, the quarter windows here filter on the
                // uploadTime column, with the same half-open bounds.
                DataRow[] drOne = dt.Select(string.Format("uploadTime >= '{0}' and uploadTime <'{1}'", new DateTime(System.DateTime.Now.Year, 1, 1).ToString(), new DateTime(System.DateTime.Now.Year, 4, 1).ToString()));
                DataRow[] drTwo = dt.Select(string.Format("uploadTime >= '{0}' and uploadTime <'{1}'", new DateTime(System.DateTime.Now.Year, 4, 1).ToString(), new DateTime(System.DateTime.Now.Year, 7, 1).ToString()));
                DataRow[] drThree = dt.Select(string.Format("uploadTime >= '{0}' and uploadTime <'{1}'", new DateTime(System.DateTime.Now.Year, 7, 1).ToString(), new DateTime(System.DateTime.Now.Year, 10, 1).ToString()));
                DataRow[] drFour = dt.Select(string.Format("uploadTime >= '{0}' and uploadTime <'{1}'", new DateTime(System.DateTime.Now.Year, 10, 1).ToString(), new DateTime(System.DateTime.Now.Year + 1, 1, 1).ToString()));
                clientState.TypeName = type;
                clientState.OneQuarter = drOne.Length.ToString();
                clientState.TwoQuarter = drTwo.Length.ToString();
                clientState.ThreeQuarter = drThree.Length.ToString();
                clientState.FourQuarter = drFour.Length.ToString();
                // Kept in TargetSf.
                this.TargetSf = clientState;
            }
            else
            {
                clientState.TypeName = type;
                clientState.OneQuarter = "0";
                clientState.TwoQuarter = "0";
                clientState.ThreeQuarter = "0";
                clientState.FourQuarter = "0";
                this.TargetSf = clientState;
            }
            return clientState;
        }

        //目标客户（搜索）
        public ClientState QuerySearchTarget()
        {
            string type = "目标客户(搜索)";
            // The only query that goes through bgDataBase: it reads the whole searchdata table
            // from the db.mdb connection.
            string sql = string.Format("select *  from {0} ", bgDataTableName);
            DataTable dt = this.bgDataBase.QueryBySql(sql);
            ClientState clientState = new ClientState();
            if (dt.Rows.Count > 0)
            {
                // Quarters are taken from the searchtime column, with the same current-year,
                // half-open windows as the other methods.
                DataRow[] drOne = dt.Select(string.Format("searchtime >= '{0}' and searchtime <'{1}'", new DateTime(System.DateTime.Now.Year, 1, 1).ToString(), new DateTime(System.DateTime.Now.Year, 4, 1).ToString()));
                DataRow[] drTwo = dt.Select(string.Format("searchtime >= '{0}' and searchtime <'{1}'", new DateTime(System.DateTime.Now.Year, 4, 1).ToString(), new DateTime(System.DateTime.Now.Year, 7, 1).ToString()));
                DataRow[] drThree = dt.Select(string.Format("searchtime >= '{0}' and searchtime <'{1}'", new DateTime(System.DateTime.Now.Year, 7, 1).ToString(), new DateTime(System.DateTime.Now.Year, 10, 1).ToString()));
                DataRow[] drFour = dt.Select(string.Format("searchtime >= '{0}' and searchtime <'{1}'", new DateTime(System.DateTime.Now.Year, 10, 1).ToString(), new DateTime(System.DateTime.Now.Year + 1, 1, 1).ToString()));
                clientState.TypeName = type;
                clientState.OneQuarter = drOne.Length.ToString();
                clientState.TwoQuarter = drTwo.Length.ToString();
                clientState.ThreeQuarter = drThree.Length.ToString();
                clientState.FourQuarter = drFour.Length.ToString();
                // Kept in TargetSh; InitDataGrid adds this row first.
                this.TargetSh = clientState;
            }
            else
            {
                clientState.TypeName = type;
                clientState.OneQuarter = "0";
                clientState.TwoQuarter = "0";
                clientState.ThreeQuarter = "0";
                clientState.FourQuarter = "0";
                this.TargetSh = clientState;
            }
            return clientState;
        }
        #endregion
    }
}
