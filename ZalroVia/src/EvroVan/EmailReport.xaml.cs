/*
 * Shows delivery statistics for one marketing plan's mail group and writes client records for
 * recipients who clicked, forwarded or opened. Load_Report fills the name and theme, then starts a
 * background thread that runs MailReport, GetURLClick and Insert_Client. While that thread runs, a
 * one-second DispatcherTimer polls CheckIfEnd, which copies the worker's string fields and lists
 * into the controls once the thread has ended. The counts and list ID that MailReport stores are
 * shared by the worker and by the detail buttons, which page through per-recipient records twenty
 * at a time and show them in modal windows.
 */
namespace EvroVan
{
    using Zalvetro.Business.ZalroVia;
    using Zalvetro.Business.Mail;
    using Zalvetro.Business.User;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Threading;

    public partial class EmailReport : UserControl
    {
        /// <summary>
        /// Set by MailReport from the first group report and passed to every paged detail query;
        /// before a report has loaded, the queries use 0.
        /// </summary>
        public int mailListID;
        /// <summary>
        /// MailReport copies these counts from the group report, and GetPageNumbers turns each into
        /// a page count for the matching detail query; a nullable count with no value is stored as
        /// 0.
        /// </summary>
        public int mail_bounce;
        public int mail_bounceFalse;
        public int mail_Click;
        public int mail_Open;
        public int mail_sent;
        public int mail_sentSucess;
        public int mail_transmit;
        /// <summary>
        /// Set by the constructor and read by every business query; an empty value makes
        /// Load_Report stop with a prompt.
        /// </summary>
        public string plan_Name = string.Empty;
        /// <summary>
        /// Copied from the theme text box in Load_Report and passed to Insert_Operate for each
        /// recipient.
        /// </summary>
        public string planTheme = string.Empty;
        private EmailPlanRun emailRunBusiness = new EmailPlanRun();
        /// <summary>
        /// Filled in the constructor and used both in the group name and in each Insert_Operate
        /// call.
        /// </summary>
        private string userID;

        /// <summary>
        /// Field initializers run before this body, so thisUser already exists when the user ID is
        /// read after InitializeComponent.
        /// </summary>
        public EmailReport(string planName)
        {
            this.plan_Name = planName;
            this.InitializeComponent();
            this.userID = this.thisUser.GetUserID();
        }

        /// <summary>
        /// Starts a report for plan_Name. The name and theme text boxes are filled at once on the
        /// UI thread, and the statistics arrive later through CheckIfEnd.
        /// </summary>
        public void Load_Report()
        {
            // An empty plan name shows the prompt and starts neither the worker nor the timer.
            if (this.plan_Name == "")
            {
                this.txtb_ShowReportError.Text = "请选择要查看的营销计划!";
                return;
            }
            this.txtb_EmailNameReport.Text = this.emailRunBusiness.GetEmailName(this.plan_Name);
            this.txtb_EmailThemeReport.Text = this.emailRunBusiness.GetEmailTheme(this.plan_Name);
            // Kept in a field so that the worker thread reads the theme without touching the text
            // box.
            this.planTheme = this.txtb_EmailThemeReport.Text;
            this.ReportHandingFunction();
            this.dispatcherTimer.Tick += new EventHandler(this.CheckIfEnd);
            this.dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 1);
            this.dispatcherTimer.Start();
            // Binds whatever lists exist now, either the empty initial ones or those of an earlier
            // run; the worker replaces the fields with new lists, so CheckIfEnd must bind them
            // again.
            this.dg_DetailAssist.ItemsSource = this.listReport;
            this.dg_EmailInformation.ItemsSource = this.listURL;
        }

        public void ReportHandingFunction()
        {
            // The three steps must stay in this order. MailReport sets mailListID and the counts
            // that GetURLClick and Insert_Client use to size their page loops, so running them
            // earlier would query with zeros. The worker only fills fields and never touches
            // controls; CheckIfEnd copies the results on the UI thread, and the message of a
            // failure that ends the worker.
            this.reportError = string.Empty;
            this.th1 = new Thread(() =>
            {
                try
                {
                    this.MailReport();
                    this.GetURLClick();
                    this.Insert_Client();
                }
                catch (Exception ex)
                {
                    // Only the message is kept. Later steps are skipped, and any fields that
                    // earlier steps already set keep their values.
                    this.reportError = ex.Message;
                }
            });
            // A background thread does not keep the process alive if the window closes while
            // queries are still running.
            this.th1.IsBackground = true;
            this.th1.Start();
        }

        /// <summary>
        /// Loads pages 1..total of detail records for one flag into the caller's list and keeps
        /// every record, then shows them in a modal window that blocks until it is closed. Click
        /// times are filled only for click records, and other flags leave them empty. A null page
        /// is skipped.
        /// </summary>
        public void CheckDetail(int total, int size, List<ReportDetaiModel> list_reportDetailModel, SentFlag flag)
        {
            for (int i = 0; i < total; i++)
            {
                MailReportDetail[] mailDetailInformation = this.mailBusiness.QuerySendMailDetailOfMailListID(this.mailListID, flag, size, i + 1);
                if (mailDetailInformation != null)
                {
                    for (int k = 0; k < mailDetailInformation.Length; k++)
                    {
                        ReportDetaiModel model = new ReportDetaiModel();
                        model.Email = mailDetailInformation[k].Email;
                        model.URL = mailDetailInformation[k].Link;
                        if (flag != SentFlag.Sent_Click)
                        {
                            model.ClickTimes = "";
                        }
                        else
                        {
                            model.ClickTimes = mailDetailInformation[k].Times.ToString();
                        }
                        model.OperateTime = mailDetailInformation[k].ModifiedDate.ToString();
                        model.IPAddress = mailDetailInformation[k].IPAddress;
                        list_reportDetailModel.Add(model);
                    }
                }
            }
            EmailReportDetail detail = new EmailReportDetail(list_reportDetailModel);
            detail.ShowDialog();
        }

        /// <summary>
        /// Collects the email of every record on pages 1..total, each email once. A null page adds
        /// nothing.
        /// </summary>
        public List<string> CheckDetail(int total, int size, SentFlag sentflag)
        {
            // Used only as a set of emails already taken; the stored value is never read.
            Dictionary<string, int> dic = new Dictionary<string, int>();
            List<string> ListEmail = new List<string>();
            for (int i = 0; i < total; i++)
            {
                MailReportDetail[] mailDetails = this.mailBusiness.QuerySendMailDetailOfMailListID(this.mailListID, sentflag, size, i + 1);
                if (mailDetails != null)
                {
                    int panduan = 0;
                    for (int j = 0; j < mailDetails.Length; j++)
                    {
                        ReportDetaiModel tempDetailModel = new ReportDetaiModel();
                        tempDetailModel.Email = mailDetails[j].Email;
                        foreach (string str in dic.Keys)
                        {
                            if (str.Equals(tempDetailModel.Email))
                            {
                                panduan = 1;
                            }
                        }
                        if (panduan == 0)
                        {
                            ListEmail.Add(tempDetailModel.Email);
                            dic.Add(tempDetailModel.Email, 1);
                        }
                        // Reset for each record, so every email is matched on its own.
                        panduan = 0;
                    }
                }
            }
            return ListEmail;
        }

        /// <summary>
        /// Runs on the UI thread each second. While the worker is alive it does nothing, so the
        /// controls change only once, after all three steps finish or one of them throws.
        /// </summary>
        public void CheckIfEnd(object sender, EventArgs e)
        {
            if (!this.th1.IsAlive)
            {
                this.txtb_Amount.Text = this.txtbSendAmount;
                this.txtb_Sucess.Text = this.txtbHaveSuccess;
                this.txtb_Open.Text = this.txtbHaveOpen;
                this.txtb_Click.Text = this.txtbHaveClick;
                this.txtb_ShowReportError.Text = this.reportError;
                this.dg_DetailAssist.ItemsSource = this.listReport;
                this.dg_EmailInformation.ItemsSource = this.listURL;
                // Stopping here ends the polling; Load_Report starts the timer again for the next
                // run.
                this.dispatcherTimer.Stop();
            }
        }

        /// <summary>
        /// Reads the plan's group report from its send time to one day past now, builds the eight
        /// summary rows and stores the counts that later steps use. A null result returns early and
        /// leaves every field as it was. An empty array throws on the first element, and the
        /// worker's catch reports that error.
        /// </summary>
        private void MailReport()
        {
            // The name EmailSend gave: a plan ID of 7 and a user ID of "12" give group "7_12".
            string groupName = this.planRunBusiness.GetPlanID(this.plan_Name) + "_" + this.userID;
            DateTime startTime = Convert.ToDateTime(this.emailRunBusiness.GetSentTime(this.plan_Name));
            // The end lies one day past now, so every record up to the present falls inside the
            // window.
            DateTime endTime = DateTime.Now.AddDays(1.0);
            MailReportOfGroup[] groupReports = this.mailBusiness.QuerySendMailReportOfGroup(groupName, startTime, endTime);
            if (groupReports == null)
            {
                return;
            }
            // Only the first group report is used.
            MailReportOfGroup report = groupReports[0];
            // Each entry lines up by index with detailParams and with percents; indexes 2 and 3
            // both show the open count.
            string[] amounts = new string[]
            {
                report.Sent.ToString(),
                report.Success.ToString(),
                report.Open.ToString(),
                report.Open.ToString(),
                report.MailClicked.ToString(),
                report.Bounce.ToString(),
                report.BounceFalse.ToString(),
                report.Transmit.ToString()
            };
            double successRate = 0.0;
            double openRate = 0.0;
            double openPersonRate = 0.0;
            double clickRate = 0.0;
            double bounceRate = 0.0;
            double bounceFalseRate = 0.0;
            double transmitRate = 0.0;
            // Multiplying by 1.0 makes each division a double, so Sent = 0 throws nothing and
            // gives NaN. For Success 1 of Sent 3: 33.333... becomes "33.33%". MailClicked and
            // Transmit are nullable; one with no value counts as 0.
            try
            {
                successRate = report.Success * 1.0 / report.Sent * 100.0;
                openRate = report.Open * 1.0 / report.Sent * 100.0;
                openPersonRate = report.Open * 1.0 / report.Sent * 100.0;
                clickRate = (report.MailClicked ?? 0) * 1.0 / report.Sent * 100.0;
                bounceRate = report.Bounce * 1.0 / report.Sent * 100.0;
                bounceFalseRate = report.BounceFalse * 1.0 / report.Sent * 100.0;
                transmitRate = (report.Transmit ?? 0) * 1.0 / report.Sent * 100.0;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            // Index 0 compares the sent count with itself, so it is fixed at 100%.
            string[] percents = new string[]
            {
                "100%",
                Math.Round(successRate, 2).ToString() + "%",
                Math.Round(openRate, 2).ToString() + "%",
                Math.Round(openPersonRate, 2).ToString() + "%",
                Math.Round(clickRate, 2).ToString() + "%",
                Math.Round(bounceRate, 2).ToString() + "%",
                Math.Round(bounceFalseRate, 2).ToString() + "%",
                Math.Round(transmitRate, 2).ToString() + "%"
            };
            // With nothing sent, every percent cell is left blank, so no result of a division by
            // zero is shown.
            if (report.Sent == 0)
            {
                percents = new string[] { "", "", "", "", "", "", "", "" };
            }
            List<ZalroVia.EmailDetailReportInformation> reportList = new List<ZalroVia.EmailDetailReportInformation>();
            // Builds eight rows, one for each entry of detailParams; the button handler finds a
            // row's kind by comparing its Detail_Params with these same strings.
            for (int i = 0; i < 8; i++)
            {
                ZalroVia.EmailDetailReportInformation information = new ZalroVia.EmailDetailReportInformation();
                information.Detail_Params = this.detailParams[i];
                information.Amount = amounts[i];
                information.Percent = percents[i];
                reportList.Add(information);
            }
            // Assigned as a whole new list, which CheckIfEnd binds after the worker ends.
            this.listReport = reportList;
            this.txtbSendAmount = report.Sent.ToString();
            this.txtbHaveSuccess = report.Success.ToString();
            this.txtbHaveOpen = report.Open.ToString();
            // Nullable ToString gives an empty string when MailClicked has no value, so the click
            // box is blank in that case while mail_Click below becomes 0.
            this.txtbHaveClick = report.MailClicked.ToString();
            // The list ID and the counts below set how many pages GetURLClick, Insert_Client and
            // the detail buttons query.
            this.mailListID = report.SentMailListId;
            this.mail_Click = report.MailClicked ?? 0;
            this.mail_sent = report.Sent;
            this.mail_sentSucess = report.Success;
            this.mail_Open = report.Open;
            this.mail_bounce = report.Bounce;
            this.mail_bounceFalse = report.BounceFalse;
            this.mail_transmit = report.Transmit ?? 0;
        }

        /// <summary>
        /// Turns a record count into pages of size records. Any total up to 20, including zero and
        /// negatives, gives one page whatever size is, so callers always query at least page 1.
        /// With size 20, a total of 45 gives 45 / 20 + 1 = 3 pages, and a total of 40 gives exactly
        /// 2.
        /// </summary>
        public int GetPageNumbers(int total, int size)
        {
            if (total <= 20)
            {
                return 1;
            }
            if ((total % size) == 0)
            {
                return (total / size);
            }
            return ((total / size) + 1);
        }

        /// <summary>
        /// Adds up click times per link across every click record, then appends a summary row that
        /// holds the sum of them all. For example, records A with 2, B with 1 and A with 3 give
        /// rows A 5, B 1 and a summary of 6. Any exception is swallowed here, so listURL keeps its
        /// previous list and Insert_Client still runs.
        /// </summary>
        public void GetURLClick()
        {
            try
            {
                int size = 20;
                Dictionary<string, int> dic = new Dictionary<string, int>();
                int totalPageNumbers = this.GetPageNumbers(this.mail_Click, size);
                for (int i = 0; i < totalPageNumbers; i++)
                {
                    MailReportDetail[] mailDetailInformation = this.mailBusiness.QuerySendMailDetailOfMailListID(this.mailListID, SentFlag.Sent_Click, size, i + 1);
                    if (mailDetailInformation != null)
                    {
                        int panduan = 0;
                        for (int j = 0; j < mailDetailInformation.Length; j++)
                        {
                            // Scans the links already seen one by one; a match adds this record's
                            // times and stops the scan.
                            foreach (string str in dic.Keys)
                            {
                                if (str.Equals(mailDetailInformation[j].Link))
                                {
                                    panduan = 1;
                                    dic[str] = dic[str] + mailDetailInformation[j].Times;
                                    break;
                                }
                            }
                            if (panduan == 0)
                            {
                                dic.Add(mailDetailInformation[j].Link, mailDetailInformation[j].Times);
                            }
                            // Reset so that the next record is matched from scratch.
                            panduan = 0;
                        }
                    }
                }
                int total = 0;
                List<URLClickReport> urlReports = new List<URLClickReport>();
                foreach (string link in dic.Keys)
                {
                    URLClickReport model = new URLClickReport();
                    model.URL_Report = link;
                    model.URL_Click = dic[link].ToString();
                    urlReports.Add(model);
                    total += dic[link];
                }
                // The summary row is added last, so it is always the final row of the grid.
                URLClickReport url = new URLClickReport();
                url.URL_Report = "合计:";
                url.URL_Click = total.ToString();
                urlReports.Add(url);
                this.listURL = urlReports;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Finds which summary row's button was pressed from the row's data context and compares
        /// its label with detailParams. The first two rows open the sent-and-success window. The
        /// others page through detail records for the matching flag, sized by the count MailReport
        /// stored, and rows 2 and 3 both list open records.
        /// </summary>
        private void btn_CheckDetail_Click(object sender, RoutedEventArgs e)
        {
            ZalroVia.EmailDetailReportInformation selected = ((FrameworkElement)sender).DataContext as ZalroVia.EmailDetailReportInformation;
            int size = 20;
            int totalPageNumbers;
            List<ReportDetaiModel> detailList = new List<ReportDetaiModel>();
            if (selected.Detail_Params.Equals(this.detailParams[0]))
            {
                this.ShowSentAndSucess();
            }
            if (selected.Detail_Params.Equals(this.detailParams[1]))
            {
                this.ShowSentAndSucess();
            }
            // The first two checks are separate ifs, so this chain is still evaluated for those
            // rows, but their labels match none of its entries.
            if (selected.Detail_Params.Equals(this.detailParams[2]) || selected.Detail_Params.Equals(this.detailParams[3]))
            {
                totalPageNumbers = this.GetPageNumbers(this.mail_Open, size);
                this.CheckDetail(totalPageNumbers, size, detailList, SentFlag.Sent_Open);
            }
            else if (selected.Detail_Params.Equals(this.detailParams[5]))
            {
                totalPageNumbers = this.GetPageNumbers(this.mail_bounce, size);
                this.CheckDetail(totalPageNumbers, size, detailList, SentFlag.Sent_Bounce);
            }
            else if (selected.Detail_Params.Equals(this.detailParams[6]))
            {
                totalPageNumbers = this.GetPageNumbers(this.mail_bounceFalse, size);
                this.CheckDetail(totalPageNumbers, size, detailList, SentFlag.Sent_BounceFalse);
            }
            else if (selected.Detail_Params.Equals(this.detailParams[7]))
            {
                totalPageNumbers = this.GetPageNumbers(this.mail_transmit, size);
                this.CheckDetail(totalPageNumbers, size, detailList, SentFlag.Sent_Transmit);
            }
            else if (selected.Detail_Params.Equals(this.detailParams[4]))
            {
                totalPageNumbers = this.GetPageNumbers(this.mail_Click, size);
                this.CheckDetail(totalPageNumbers, size, detailList, SentFlag.Sent_Click);
            }
        }

        /// <summary>
        /// Pages through every click record and keeps those whose link equals the selected grid
        /// row's URL, with each record's email, times, date and address, then shows them in a modal
        /// detail window. Pressing it on the summary row matches only a link with that exact text.
        /// </summary>
        private void btn_CheckURL_Click(object sender, RoutedEventArgs e)
        {
            List<ReportDetaiModel> detailList = new List<ReportDetaiModel>();
            Dictionary<string, int> dic = new Dictionary<string, int>();
            URLClickReport selected = ((FrameworkElement)sender).DataContext as URLClickReport;
            int size = 20;
            int totalPageNumbers = this.GetPageNumbers(this.mail_Click, size);
            for (int i = 0; i < totalPageNumbers; i++)
            {
                MailReportDetail[] mailDetailInformation = this.mailBusiness.QuerySendMailDetailOfMailListID(this.mailListID, SentFlag.Sent_Click, size, i + 1);
                if (mailDetailInformation != null)
                {
                    int panduan = 0;
                    for (int j = 0; j < mailDetailInformation.Length; j++)
                    {
                        ReportDetaiModel model = new ReportDetaiModel();
                        if (!mailDetailInformation[j].Link.Equals(selected.URL_Report))
                        {
                            continue;
                        }
                        model.Email = mailDetailInformation[j].Email;
                        model.URL = mailDetailInformation[j].Link;
                        model.ClickTimes = mailDetailInformation[j].Times.ToString();
                        model.OperateTime = mailDetailInformation[j].ModifiedDate.ToString();
                        model.IPAddress = mailDetailInformation[j].IPAddress;
                        foreach (string str in dic.Keys)
                        {
                            if (str.Equals(model.Email))
                            {
                                panduan = 1;
                                dic[str] = dic[str] + mailDetailInformation[j].Times;
                            }
                        }
                        if (panduan == 0)
                        {
                            detailList.Add(model);
                        }
                    }
                }
            }
            EmailReportDetail detail = new EmailReportDetail(detailList);
            detail.ShowDialog();
        }

        /// <summary>
        /// Wraps the sent and success counts in a one-item list for the modal window; the counts
        /// come from the last MailReport, or are 0 before one has run.
        /// </summary>
        public void ShowSentAndSucess()
        {
            EmailSendAndSucess sendAndSucess = new EmailSendAndSucess();
            sendAndSucess.SentAmount = this.mail_sent.ToString();
            sendAndSucess.SentSucess = this.mail_sentSucess.ToString();
            List<EmailSendAndSucess> list = new List<EmailSendAndSucess>();
            list.Add(sendAndSucess);
            SentAndSucess window = new SentAndSucess(list);
            window.ShowDialog();
        }

        /// <summary>
        /// Three passes: clickers with process 15, forwarders with 16, openers with 14, all
        /// with client type 2. Each email gets a client record and then an operation record unless it
        /// already has them, so a recipient in several groups is written once. The first failure ends all
        /// remaining inserts with a fixed message.
        /// </summary>
        public void Insert_Client()
        {
            // GetPageNumbers never returns less than 1, so each of the three conditions here holds
            // and every pass runs, querying at least one page even when its count is 0.
            int size = 20;
            if (this.GetPageNumbers(this.mail_Click, size) > 0)
            {
                int totalPageNumbers = this.GetPageNumbers(this.mail_Click, size);
                // The emails come back in first-seen order, with duplicates within this pass
                // removed.
                List<string> sentClickList = this.CheckDetail(totalPageNumbers, size, SentFlag.Sent_Click);
                int clientTypeId = 2;
                int planProcessId = 15;
                foreach (string email in sentClickList)
                {
                    try
                    {
                        this.emailRunBusiness.Insert_ClientInformation(this.plan_Name, email, clientTypeId, planProcessId);
                        this.emailRunBusiness.Insert_Operate(this.plan_Name, email, this.planTheme, this.userID);
                    }
                    catch (Exception)
                    {
                        // The thrown exception leaves the worker's three-step block, so this
                        // message becomes the error text that CheckIfEnd shows.
                        throw new Exception("业务层ZalroVia文件夹下的EmailRunBusiness类里的Insert_ClientInformation函数出异常!");
                    }
                }
            }
            if (this.GetPageNumbers(this.mail_transmit, size) > 0)
            {
                int totalPageNumbers = this.GetPageNumbers(this.mail_transmit, size);
                List<string> sentClickList = this.CheckDetail(totalPageNumbers, size, SentFlag.Sent_Transmit);
                int clientTypeId = 2;
                int planProcessId = 16;
                foreach (string email in sentClickList)
                {
                    try
                    {
                        this.emailRunBusiness.Insert_ClientInformation(this.plan_Name, email, clientTypeId, planProcessId);
                        this.emailRunBusiness.Insert_Operate(this.plan_Name, email, this.planTheme, this.userID);
                    }
                    catch (Exception)
                    {
                        // Same handling as the click pass.
                        throw new Exception("业务层ZalroVia文件夹下的EmailRunBusiness类里的Insert_ClientInformation函数出异常!");
                    }
                }
            }
            if (this.GetPageNumbers(this.mail_Open, size) > 0)
            {
                int totalPageNumbers = this.GetPageNumbers(this.mail_Open, size);
                List<string> sentClickList = this.CheckDetail(totalPageNumbers, size, SentFlag.Sent_Open);
                int clientTypeId = 2;
                int planProcessId = 14;
                foreach (string email in sentClickList)
                {
                    try
                    {
                        this.emailRunBusiness.Insert_ClientInformation(this.plan_Name, email, clientTypeId, planProcessId);
                        this.emailRunBusiness.Insert_Operate(this.plan_Name, email, this.planTheme, this.userID);
                    }
                    catch (Exception)
                    {
                        // Same handling as the click pass.
                        throw new Exception("业务层ZalroVia文件夹下的EmailRunBusiness类里的Insert_ClientInformation函数出异常!");
                    }
                }
            }
        }

        /// <summary>
        /// Hovering makes the image fully visible, and leaving hides it again by opacity alone, so
        /// it still receives mouse input while invisible.
        /// </summary>
        private void imageReturnShub_MouseEnter(object sender, MouseEventArgs e)
        {
            this.imageReturnShub.Opacity = 1.0;
        }

        private void imageReturnShub_MouseLeave(object sender, MouseEventArgs e)
        {
            this.imageReturnShub.Opacity = 0.0;
        }

        /// <summary>
        /// Walks up a fixed nesting of Border, Grid, UserControl and Border, then swaps the outer
        /// border's child for a new Plan_Run view, which removes this control from the tree. A
        /// parent of another type makes a cast throw InvalidCastException, and a missing parent
        /// gives null, which leads to a NullReferenceException.
        /// </summary>
        private void imageReturnShub_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Border parentBorder = (Border) this.Parent;
            Grid parentGrid = (Grid) parentBorder.Parent;
            UserControl parentControl = (UserControl) parentGrid.Parent;
            Border hostBorder = (Border) parentControl.Parent;
            hostBorder.Child = new Plan_Run();
        }

        private void imageCheckShub_MouseEnter(object sender, MouseEventArgs e)
        {
            this.imageCheckShub.Opacity = 1.0;
        }

        private void imageCheckShub_MouseLeave(object sender, MouseEventArgs e)
        {
            this.imageCheckShub.Opacity = 0.0;
        }

        /// <summary>
        /// Reloads the whole report for the current plan, which starts a new worker and runs the
        /// inserts again.
        /// </summary>
        private void imageCheckShub_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Load_Report();
        }

        /// <summary>
        /// GetIndex is zero-based, so the first row is numbered 1.
        /// </summary>
        private void dg_EmailInformation_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        /// <summary>
        /// Supplies the plan ID used in the group name.
        /// </summary>
        private PlanRunBusiness planRunBusiness = new PlanRunBusiness();
        /// <summary>
        /// Polls CheckIfEnd once a second while a report is loading.
        /// </summary>
        private DispatcherTimer dispatcherTimer = new DispatcherTimer();
        /// <summary>
        /// Created by ReportHandingFunction; CheckIfEnd reads it, and the timer only starts after
        /// the thread has been assigned.
        /// </summary>
        private Thread th1 = null;
        /// <summary>
        /// Cleared before each run, written by the worker on failure and shown by CheckIfEnd.
        /// </summary>
        private string reportError = string.Empty;
        private MailBusiness mailBusiness = new MailBusiness();
        /// <summary>
        /// Labels of the eight summary rows; their order sets the index used by amounts, percents
        /// and the button handler.
        /// </summary>
        private string[] detailParams = new string[] { "邮件发送总数", "邮件发送成功总数", "邮件打开次数", "邮件打开人数", "邮件点击人数", "邮件硬退数", "邮件软退数", "邮件被转发数量" };
        /// <summary>
        /// Text for the four count boxes, written by MailReport and copied by CheckIfEnd; these
        /// stay "0" if no report is found.
        /// </summary>
        private string txtbSendAmount = "0";
        private string txtbHaveSuccess = "0";
        private string txtbHaveOpen = "0";
        private string txtbHaveClick = "0";
        private List<ZalroVia.EmailDetailReportInformation> listReport = new List<ZalroVia.EmailDetailReportInformation>();
        private Get_This_User thisUser = new Get_This_User();
        private List<URLClickReport> listURL = new List<URLClickReport>();
    }
}
