/*
 * Puts a Zalvetro_State in one border and a Zalvetro_ChartData in the other. The chart gets eight
 * ClientState values taken from that same state object, in a fixed order of four pairs.
 */
using System.Collections.Generic;
using System.Windows.Controls;

namespace EvroVan
{
    /// <summary>
    /// 客户管理首页：本年各季度客户统计表和统计图
    /// </summary>
    public partial class Zalvetro_DataShow : UserControl
    {
        public Zalvetro_DataShow()
        {
            InitializeComponent();
            Zalvetro_State state = new Zalvetro_State();
            border_state.Child = state;
            //统计图按（搜索，自有）成对读取
            border_chart.Child = new Zalvetro_ChartData(new List<ClientState> { state.TargetSh, state.TargetSf, state.PotentialSh, state.PotentialSf, state.MakeSh, state.MakeSf, state.DieSh, state.DieSf });
        }
    }
}
