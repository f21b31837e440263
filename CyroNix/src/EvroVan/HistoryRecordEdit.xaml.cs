/*
 * Dialog that renames one history record through UploadData. The constructor keeps the original
 * name. Saving rejects blank text and duplicate names, looks up the record id by the original
 * name, then edits, reports and closes. The other handlers show hover images by switching their
 * opacity, close the window, and drag it by its title.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Zalvetro.Business.Zalvetro_Upload;

namespace EvroVan
{
    /// <summary>
    /// HistoryRecordEdit.xaml 的交互逻辑
    /// </summary>
    public partial class HistoryRecordEdit : Window
    {
        /// <summary>
        /// Original name passed in by the caller. Lookups use it because the text box may already
        /// hold the new name.
        /// </summary>
        public string recordName = string.Empty;
        /// <summary>
        /// Stays empty until a save resolves it from recordName.
        /// </summary>
        public string id = string.Empty;
        private UploadData upload = new UploadData();

        public HistoryRecordEdit(string historyName)
        {
            InitializeComponent();
            txt_RecordName.Text = historyName;
            recordName = historyName;
        }

        private void imageNew_MouseEnter(object sender, MouseEventArgs e)
        {
            imageNew.Opacity = 1;
        }

        private void imageNew_MouseLeave(object sender, MouseEventArgs e)
        {
            imageNew.Opacity = 0;
        }

        private void imageNew_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Close();
        }

        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            // DragMove only works while the left button is down, which is why it is guarded here.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }

        private void imageMouse_MouseEnter(object sender, MouseEventArgs e)
        {
            imageMouse.Opacity = 1;
        }

        private void imageMouse_MouseLeave(object sender, MouseEventArgs e)
        {
            imageMouse.Opacity = 0;
        }

        /// <summary>
        /// 编辑历史记录名称
        /// </summary>
        private void imageMouse_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Trim is used only for this check; the untrimmed text is what gets compared and
            // saved.
            if (txt_RecordName.Text.Trim() == "")
            {
                MessageBox.Show("命名不能为空!", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Warning);
                return; 
            }
            if (upload.CheckSameRecordName(txt_RecordName.Text, this.recordName))
            {
                MessageBox.Show("存在相同记录名，请重命名!", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Warning);
                return; 
            }
            // The id comes from the original name, since the record has not been renamed yet.
            id = upload.GetHistoryID(recordName);
            if (upload.EditRecordName(txt_RecordName.Text, id))
            {
                MessageBox.Show("编辑成功!" , "消息提醒" , MessageBoxButton.OK, MessageBoxImage.Information );
            }
            else
            {
                MessageBox.Show("编辑失败!", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            // The window closes whether the edit succeeded or failed.
            this.Close();
        }
    }
}
