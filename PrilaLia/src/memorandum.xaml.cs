/*
 * Lists the memos returned by remind, shows one at a time in read-only fields, and lets the user
 * add, view and delete memos, ten list entries per page. FillMemorandum reloads every memo newest
 * first, builds list items whose Tag holds the memo ID, shows the newest memo, and then binds page
 * 1 through BindSource. The type field is 1 while a new memo is being entered and 0 otherwise. The
 * selection handler reads type before discarding input. ID records the selected memo for
 * SetControl and deletion. OpenOrClose switches the fields between editable and read-only, and the
 * four confirm and cancel images are visible only while adding.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;

namespace EvroVan
{
    /// <summary>
    /// Memorandum.xaml 的交互逻辑
    /// </summary>
    public partial class Memorandum : Window
    {
        /// <summary>
        /// Shared remind instance used by SetControl, insert, delete and Window_Loaded;
        /// FillMemorandum creates its own.
        /// </summary>
        remind r = new remind();
#region
        DataTable dt;
        /// <summary>
        /// Holds every list item; BindSource slices it into pages for listBox1.
        /// </summary>
        List<ListBoxItem> listSource = new List<ListBoxItem>();
        /// <summary>
        /// Tag string of the selected memo; it stays null until a selection is made.
        /// </summary>
        private string ID;
        private int index;
        /// <summary>
        /// 1 means a new memo is being entered, 0 means viewing.
        /// </summary>
        private int type;        
       /// <summary>          
        /// 备忘录方法          
        /// </summary>         
        public Memorandum()
        {
            InitializeComponent();
            // This runs after InitializeComponent because it writes to the named controls.
            FillMemorandum();
        }        
        /// <summary>
        /// One-based page number kept in step with the page BindSource last showed.
        /// </summary>
        public int CurrentPage = 1;
        public int SumPage;
#endregion
#region      
        /// <summary>       
        /// 绑定备忘录到Listbox控件上 
        /// </summary> 
        public void FillMemorandum()
        {
            remind r = new remind();
            listSource.Clear();
            // Descending id order makes row 0 the newest memo, which is the one shown.
            dt = r.getMemorandum(" order by id desc");
            // The list is built only when rows exist and Update_Memorandum_Name succeeds;
            // otherwise the window opens in add mode with an empty form.
            if (dt.Rows.Count > 0 && r.Update_Memorandum_Name())
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ListBoxItem item = new ListBoxItem();
                    item.ToolTip = dt.Rows[i]["r1"].ToString();
                    item.Cursor = Cursors.Hand;
                    // A caption is the number, "、" and the name. Over 13 characters, it keeps the
                    // first 11 and adds "……". For example, "1、" plus a 15-character name is 17
                    // characters, so the caption becomes the prefix, 9 name characters and "……".
                    if (((i + 1) + "、" + dt.Rows[i]["r1"].ToString()).Length>13)
                    {
                        item.Content = ((i + 1) + "、" + dt.Rows[i]["r1"].ToString()).Substring(0,11)+"……";
                    }
                    else
                    {
                        item.Content = (i + 1) + "、" + dt.Rows[i]["r1"].ToString();
                    }                    
                    item.Tag = dt.Rows[i]["ID"];
                    listSource.Add(item);
                }
                // The casts expect AddTime and reminderTime to hold DateTime values.
                addTime.Content = "创建时间:" + ((DateTime)dt.Rows[0]["AddTime"]).ToString("yyyy/MM/dd");
                datePicker1.SelectedDate = (DateTime)dt.Rows[0]["reminderTime"];
                content.Text = dt.Rows[0]["Content"].ToString();
                name.Text =  dt.Rows[0]["r1"].ToString();
                img_OK_old.Visibility = Visibility.Hidden;
                img_OK_new.Visibility = Visibility.Hidden;
                img_cancel_new.Visibility = Visibility.Hidden;
                img_cancel_old.Visibility = Visibility.Hidden;
                OpenOrClose(true);
            }
            else
            {
                // The insert handler does not read its arguments, so nulls are accepted.
                insert_Memorandum_MouseLeftButtonUp(null,null);
            }
            // Every reload goes back to page 1.
            CurrentPage = 1;
            BindSource(CurrentPage);
        }
        /// <summary>
        /// 添加备忘录方法
        /// </summary>
        public void Reset()
        {
            addTime.Content = null;
            datePicker1.SelectedDate = null;
            content.Text = "";
            name.Text = "";
        }
#endregion
#region 选中备忘录
        /// <summary>
        /// 选中备忘录
        /// </summary>      
        private void listBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (listBox1.SelectedIndex != -1)
            {
                // Clears all three error messages.
                name_GotFocus(null, null);
                OpenOrClose(true);
                // The prompt appears only in add mode with at least one field filled. test reads
                // the fields before SetControl overwrites them.
                if (test() && type == 1)
                {
                    MessageBoxResult result = MessageBox.Show("是否放弃当前正在编辑的内容?", "消息提醒", MessageBoxButton.OKCancel, MessageBoxImage.Asterisk);
                    if (result == MessageBoxResult.OK)
                    {
                        name_error.Text = "";
                        time_error.Text = "";
                        img_OK_old.Visibility = Visibility.Hidden;
                        img_OK_new.Visibility = Visibility.Hidden;
                        img_cancel_new.Visibility = Visibility.Hidden;
                        img_cancel_old.Visibility = Visibility.Hidden;
                        // Confirming leaves add mode and loads the chosen memo from the database.
                        ListBoxItem lbi = listBox1.SelectedItem as ListBoxItem; ID = lbi.Tag.ToString(); index = listBox1.SelectedIndex; SetControl(); type = 0;
                    }
                    else
                    {
                        // The fields are unlocked again so the unfinished entry can still be
                        // edited.
                        OpenOrClose(false);
                        type = 1;
                    }
                }
                else
                {
                    name_error.Text = "";
                    time_error.Text = "";
                    img_OK_old.Visibility = Visibility.Hidden;
                    img_OK_new.Visibility = Visibility.Hidden;
                    img_cancel_new.Visibility = Visibility.Hidden;
                    img_cancel_old.Visibility = Visibility.Hidden;
                    ListBoxItem lbi = listBox1.SelectedItem as ListBoxItem; ID = lbi.Tag.ToString(); index = listBox1.SelectedIndex; SetControl(); type = 0;
                }
            }
        }
#endregion
#region 填补控件判断
        /// <summary>
        /// 检测内容是否为空
        /// </summary>
        /// <returns></returns>
        public bool test()
        {
            // True when any of the name, content or reminder date has a value.
            if (!name.Text.Equals("") || !content.Text.Equals("") || datePicker1.SelectedDate !=null)
                return true;
            else
                return false;

        }
#endregion
#region 控件开关转换
        /// <summary>
        /// 控件打开或关闭转换
        /// </summary>
        /// <param name="isTrue"></param>
        private void OpenOrClose(bool isTrue)
        {
            // true gives view mode, with the text read-only and the date picker disabled; false
            // makes all three editable.
            name.IsReadOnly = isTrue;
            content.IsReadOnly = isTrue;
            datePicker1.IsEnabled = !isTrue;
        }
#endregion
#region 显示备忘录内容
        /// <summary>
        /// 显示备忘录内容
        /// </summary>
        public void SetControl()
        {
            // The filter is built from the ID taken from the selected item's Tag.
            string where = "where ID = " + ID;
            // This local table shadows the field, so the list data loaded by FillMemorandum is
            // kept.
            DataTable dt = r.getMemorandum(where);
            addTime.Content = "创建时间:" + ((DateTime)dt.Rows[0]["AddTime"]).ToString("yyyy/MM/dd");
            datePicker1.SelectedDate = (DateTime)dt.Rows[0]["reminderTime"];
            content.Text = dt.Rows[0]["Content"].ToString();
            name.Text = dt.Rows[0]["r1"].ToString();
        }
#endregion
#region
        /// <summary>
        /// 检测传入内容是否为空
        /// </summary>
        /// <returns></returns>
        public bool Detection()
        {

            // Every empty field gets its own message, and the method returns true only when all
            // three are filled. For example, with a date set but no name or content, both the name
            // and content messages appear and false is returned.
            if (datePicker1.SelectedDate == null)
            {
                time_error.Text = "* 提醒时间不能为空";
                if (name.Text.Equals(""))
                {
                    name_error.Text = "* 备忘录名不能为空";
                }
                if (content.Text.Equals(""))
                {
                    content_error.Text = "* 备忘录内容不能为空";
                }
                return false;
            }
            if (name.Text.Equals(""))
            {
                name_error.Text = "* 备忘录名不能为空";
                if (content.Text.Equals(""))
                {
                    content_error.Text = "* 备忘录内容不能为空";
                    return false;
                }
                return false;
            }
            if (content.Text.Equals(""))
            {
                content_error.Text = "* 备忘录内容不能为空";
                return false;
            }           
            return true;
        }
#endregion   
#region 按钮功能区
        /// <summary>
        /// 进入窗口事件
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Called again on load; its result is ignored here.
            r.Update_Memorandum_Name();
        }
        /// <summary>        
        /// 界面上关闭按钮功能  
        /// </summary> 
        private void shut_MouseEnter(object sender, MouseEventArgs e)
        {
            ((Image)sender).Opacity = 1;
        }
        /// <summary>       
        /// 界面上关闭按钮功能 
        /// </summary> 
        private void shut_MouseLeave(object sender, MouseEventArgs e)
        {
            ((Image)sender).Opacity = 0;
        }
        /// <summary> 
        /// 界面上关闭按钮功能 
        /// </summary> 
        private void shut_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }
        /// <summary>       
        /// 窗口可拖动    
        /// </summary> 
        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }
#endregion
#region 分页处理
        /// <summary>
        /// 绑定数据源
        /// </summary> 
        public void BindSource(int pageIndex)
        {
            // The page-range test below uses a literal 10 for the upper bound, so it must change
            // along with pageSize.
            int pageSize = 10;
            int total = listSource.Count;
            int sum = GetPageNumbers(total, pageSize);
            SumPage = sum;
            // The label shows the requested page even when it is past the last page.
            pageMessage.Content = "第" + pageIndex + "/" + SumPage + "页";
            listBox1.ItemsSource = null;
            // WPF throws if Items is modified while ItemsSource is set, so ItemsSource is cleared
            // first.
            listBox1.Items.Clear();
            if (listBox1 != null)
            {
                // A pageIndex beyond the page count leaves the list empty.
                if (pageIndex <= sum)
                {
                    if (sum == 1)
                    {
                        listBox1.ItemsSource = listSource;
                    }
                    else if (sum > 1)
                    {
                        List<ListBoxItem> ls = new List<ListBoxItem>();

                        int num = 0;
                        foreach (var item in listSource)
                        {
                            num++;
                            // Items are counted from 1. For page 2 this keeps items 11 through 20.
                            if (num >= (pageIndex - 1) * pageSize + 1 && num <= (pageIndex - 1) * pageSize + 10)
                            {
                                ls.Add(item);
                            }
                        }
                        listBox1.ItemsSource = ls;
                    }

                    listBox1.Items.Refresh();
                }
            }
        }
        /// <summary>
        /// 获取总页数
        /// </summary>
        /// <param name="total"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public int GetPageNumbers(int total, int pageSize)
        {
            // Computes the page count with ceiling division and never returns less than 1. For
            // example, 25 items give 3 pages, 20 give 2 and 0 give 1.
            int num = 1;

            if (total == 0)
                num = 1;
            else if (total % pageSize == 0)
            {
                num = total / pageSize;
            }
            else num = (total / pageSize) + 1;

            return num;
        }
#endregion
#region
        /// <summary>
        /// 清空错误提示信息
        /// </summary>
        private void name_GotFocus(object sender, RoutedEventArgs e)
        {
            name_error.Text = "";
            time_error.Text = "";
            content_error.Text = "";
        }
        /// <summary>
        /// 清空错误提示信息
        /// </summary>
        private void datePicker1_GotFocus(object sender, RoutedEventArgs e)
        {
            name_error.Text = "";
            time_error.Text = "";
            content_error.Text = "";
        }
        /// <summary>
        /// 备忘录添加菜单
        /// </summary>
        private void insert_Memorandum_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Reset();
            OpenOrClose(false);
            type = 1;
            // Clearing the selection raises SelectionChanged with index -1, which that handler
            // ignores.
            listBox1.SelectedIndex = -1;
            img_OK_old.Visibility = Visibility.Visible;
            img_OK_new.Visibility = Visibility.Visible;
            img_cancel_new.Visibility = Visibility.Visible;
            img_cancel_old.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// 备忘录删除菜单
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
             MessageBoxResult result = MessageBox.Show("确定删除备忘信息?", "消息提醒", MessageBoxButton.OKCancel, MessageBoxImage.Asterisk);
             // The memo deleted is the one last selected, held in ID. The list reloads only if the
             // user confirms and the delete reports success.
             if (result == MessageBoxResult.OK && r.DelectMemorandum(ID))
             {
                 FillMemorandum();
             }    
        }
        /// <summary>
        /// 下一页
        /// </summary>      
        private void new_next_page_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (CurrentPage < SumPage)
            {
                
                // BindSource gets the new page number before CurrentPage is advanced.
                BindSource(CurrentPage + 1);
                CurrentPage += 1;
            }
        }
        /// <summary>
        /// 上一页
        /// </summary>
        private void new_last_page_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (CurrentPage > 1)
            {                
                BindSource(CurrentPage - 1);
                CurrentPage -= 1;
            }
        }
        /// <summary>
        /// 备忘录添加确认按钮
        /// </summary>
        private void img_OK_new_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (Detection())
            {
                // Detection has already made sure a date is chosen.
                DateTime startTime = (DateTime)datePicker1.SelectedDate; 
                string _startTime = startTime.ToString("yyyy/MM/dd");               
                string _Content = content.Text;
                string _name = name.Text;
                if (r.InsertMemorandum(_startTime, _Content, _name))
                {
                    MessageBox.Show("添加成功!","消息提醒",MessageBoxButton.OK,MessageBoxImage.Asterisk);
                    img_OK_old.Visibility = Visibility.Hidden;
                    img_OK_new.Visibility = Visibility.Hidden;
                    img_cancel_new.Visibility = Visibility.Hidden;
                    img_cancel_old.Visibility = Visibility.Hidden;
                    name_GotFocus(null, null);
                    type = 0;
                    // The reload shows the newest memo in read-only mode.
                    FillMemorandum();
                }
                else
                {
                    MessageBox.Show("添加失败!", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                // The images are hidden on both outcomes. After a failure, type stays 1 and the
                // fields stay editable.
                img_OK_old.Visibility = Visibility.Hidden;
                img_OK_new.Visibility = Visibility.Hidden;
                img_cancel_new.Visibility = Visibility.Hidden;
                img_cancel_old.Visibility = Visibility.Hidden;
            }
        }
        /// <summary>
        /// 备忘录取消按钮
        /// </summary>
        private void img_cancel_new_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The unsaved entry is dropped. The list reloads and shows the newest memo read-only.
            type = 0;
            OpenOrClose(true);
            name_GotFocus(null,null);
            FillMemorandum();           
            img_OK_old.Visibility = Visibility.Hidden;
            img_OK_new.Visibility = Visibility.Hidden;
            img_cancel_new.Visibility = Visibility.Hidden;
            img_cancel_old.Visibility = Visibility.Hidden;
        }
#endregion        
    }
}
