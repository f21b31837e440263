namespace Zalvetro.Business.cn.com.easeye.app
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void AccessCheckCompletedEventHandler(object sender, AccessCheckCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void AccountUserGetCompletedEventHandler(object sender, AccountUserGetCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void AddContactGroupCompletedEventHandler(object sender, AddContactGroupCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void EY_GetSumReportCompletedEventHandler(object sender, EY_GetSumReportCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void EY_ImportContactByGroupDetailedCompletedEventHandler(object sender, EY_ImportContactByGroupDetailedCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void EY_SendMailListRequestCompletedEventHandler(object sender, EY_SendMailListRequestCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetAccountUserListCompletedEventHandler(object sender, GetAccountUserListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetContactGroupListCompletedEventHandler(object sender, GetContactGroupListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetContactListCompletedEventHandler(object sender, GetContactListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetCountByGroupNameCompletedEventHandler(object sender, GetCountByGroupNameCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetGroupInfoByGroupNameCompletedEventHandler(object sender, GetGroupInfoByGroupNameCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetGroupListCompletedEventHandler(object sender, GetGroupListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetImportFailedRecordsCompletedEventHandler(object sender, GetImportFailedRecordsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetMailContactInActionCompletedEventHandler(object sender, GetMailContactInActionCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetMailReportDetailCompletedEventHandler(object sender, GetMailReportDetailCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetMailReportDetailExtCompletedEventHandler(object sender, GetMailReportDetailExtCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetMailSenderStatusCompletedEventHandler(object sender, GetMailSenderStatusCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetMailSumReportCompletedEventHandler(object sender, GetMailSumReportCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetProjectListCompletedEventHandler(object sender, GetProjectListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetReportDetailCompletedEventHandler(object sender, GetReportDetailCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetReportMoreDetailCompletedEventHandler(object sender, GetReportMoreDetailCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetSMTPBulkReportCompletedEventHandler(object sender, GetSMTPBulkReportCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetSMTPPlainReportCompletedEventHandler(object sender, GetSMTPPlainReportCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetSMTPReportDetailCompletedEventHandler(object sender, GetSMTPReportDetailCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetSmtpQueueInfoCompletedEventHandler(object sender, GetSmtpQueueInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetSmtpSendResultByEmailCompletedEventHandler(object sender, GetSmtpSendResultByEmailCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetSmtpSendResultCompletedEventHandler(object sender, GetSmtpSendResultCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetSumReportCompletedEventHandler(object sender, GetSumReportCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetTemplateListCompletedEventHandler(object sender, GetTemplateListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetTransMailHardBounceListCompletedEventHandler(object sender, GetTransMailHardBounceListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetTransMailSpamReportsListCompletedEventHandler(object sender, GetTransMailSpamReportsListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetWebServiceReportDetailCompletedEventHandler(object sender, GetWebServiceReportDetailCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetWebServiceReportDetailExtCompletedEventHandler(object sender, GetWebServiceReportDetailExtCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetWebServiceSumReportCompletedEventHandler(object sender, GetWebServiceSumReportCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void ImportContactByGroupCompletedEventHandler(object sender, ImportContactByGroupCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void ImportContactByGroupDetailedCompletedEventHandler(object sender, ImportContactByGroupDetailedCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void ImportContactByGroupExtCompletedEventHandler(object sender, ImportContactByGroupExtCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void ImportListSentTagCompletedEventHandler(object sender, ImportListSentTagCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void ManageUserPointCompletedEventHandler(object sender, ManageUserPointCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void ModifyGroupNameCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void MoveContactToNewGroupCompletedEventHandler(object sender, MoveContactToNewGroupCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void QueryContactByGroupCompletedEventHandler(object sender, QueryContactByGroupCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void RemoveTemplateCompletedEventHandler(object sender, RemoveTemplateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void SendMailCompletedEventHandler(object sender, SendMailCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void SendMailListRequestByGroupCompletedEventHandler(object sender, SendMailListRequestByGroupCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void SendMailListRequestCompletedEventHandler(object sender, SendMailListRequestCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void SendMailReportResponseCompletedEventHandler(object sender, SendMailReportResponseCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void SendTemplateCompletedEventHandler(object sender, SendTemplateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void TemplateGetCompletedEventHandler(object sender, TemplateGetCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void UpdateContactGroupCompletedEventHandler(object sender, UpdateContactGroupCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void UpdateProjectCompletedEventHandler(object sender, UpdateProjectCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void UpdateRecipientsStatusCompletedEventHandler(object sender, UpdateRecipientsStatusCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void UpdateRecipientsStatusExtCompletedEventHandler(object sender, UpdateRecipientsStatusExtCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void UpdateTemplateCompletedEventHandler(object sender, UpdateTemplateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void UploadAttachmentCompletedEventHandler(object sender, UploadAttachmentCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void ValidateEmailCompletedEventHandler(object sender, ValidateEmailCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void CreateTaskCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void AddUserCompletedEventHandler(object sender, AddUserCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void AddProjectCompletedEventHandler(object sender, AddProjectCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void AddMailTopicCompletedEventHandler(object sender, AddMailTopicCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void AttachmentQueryCompletedEventHandler(object sender, AttachmentQueryCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void CancelMaillistCompletedEventHandler(object sender, CancelMaillistCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void DeleteSenderCompletedEventHandler(object sender, DeleteSenderCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void DeleteUserCompletedEventHandler(object sender, DeleteUserCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void DeleteProjectCompletedEventHandler(object sender, DeleteProjectCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void DeleteProjectAndListCompletedEventHandler(object sender, DeleteProjectAndListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void DeleteMailTopicCompletedEventHandler(object sender, DeleteMailTopicCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void DeleteGroupByGroupNameCompletedEventHandler(object sender, DeleteGroupByGroupNameCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void DeleteContactGroupByGroupIdCompletedEventHandler(object sender, DeleteContactGroupByGroupIdCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void DeleteContactByGroupCompletedEventHandler(object sender, DeleteContactByGroupCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void UpdateUserCompletedEventHandler(object sender, UpdateUserCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetMailTopicCompletedEventHandler(object sender, GetMailTopicCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetMailTopicsCompletedEventHandler(object sender, GetMailTopicsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void ModifyMailTopicCompletedEventHandler(object sender, ModifyMailTopicCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class AccessCheckCompletedEventArgs : AsyncCompletedEventArgs {
        internal AccessCheckCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class AccountUserGetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AccountUserGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public AccountUserGetReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((AccountUserGetReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class AddContactGroupCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AddContactGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class EY_GetSumReportCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal EY_GetSumReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EY_MailStatusReportDTO[] Result { get { this.RaiseExceptionIfNecessary(); return ((EY_MailStatusReportDTO[])(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class EY_ImportContactByGroupDetailedCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal EY_ImportContactByGroupDetailedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeDetailedResultReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeDetailedResultReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class EY_SendMailListRequestCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal EY_SendMailListRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetAccountUserListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetAccountUserListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public AccountUserListReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((AccountUserListReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetContactGroupListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetContactGroupListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GetContactGroupListReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((GetContactGroupListReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetContactListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetContactListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GetContactListReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((GetContactListReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetCountByGroupNameCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetCountByGroupNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetGroupInfoByGroupNameCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetGroupInfoByGroupNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GetGroupInfoReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((GetGroupInfoReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetGroupListCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetGroupListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetImportFailedRecordsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetImportFailedRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeDetailedResultReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeDetailedResultReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetMailContactInActionCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMailContactInActionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public MailContactInActionReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((MailContactInActionReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetMailReportDetailCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMailReportDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public MailReportDetailReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((MailReportDetailReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetMailReportDetailExtCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMailReportDetailExtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public MailReportDetailExtReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((MailReportDetailExtReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetMailSenderStatusCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMailSenderStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeMailSenderStatusReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeMailSenderStatusReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetMailSumReportCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMailSumReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public MailSumReportReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((MailSumReportReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetProjectListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GetProjectListReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((GetProjectListReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetReportDetailCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetReportDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetReportMoreDetailCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetReportMoreDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetSMTPBulkReportCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetSMTPBulkReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public SMTPBulkReportDTO Result { get { this.RaiseExceptionIfNecessary(); return ((SMTPBulkReportDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetSMTPPlainReportCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetSMTPPlainReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public SMTPPlainReportDTO Result { get { this.RaiseExceptionIfNecessary(); return ((SMTPPlainReportDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetSMTPReportDetailCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetSMTPReportDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public SMTPReportDetailDTO Result { get { this.RaiseExceptionIfNecessary(); return ((SMTPReportDetailDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetSmtpQueueInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetSmtpQueueInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public SmtpQueueInfoReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((SmtpQueueInfoReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetSmtpSendResultByEmailCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetSmtpSendResultByEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public SmtpSendResultReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((SmtpSendResultReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetSmtpSendResultCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetSmtpSendResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public SmtpSendResultPaginationReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((SmtpSendResultPaginationReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetSumReportCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetSumReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetTemplateListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetTemplateListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GetTemplateListReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((GetTemplateListReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetTransMailHardBounceListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetTransMailHardBounceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public TransMailBounceGetReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((TransMailBounceGetReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetTransMailSpamReportsListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetTransMailSpamReportsListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public TransMailBounceGetReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((TransMailBounceGetReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetWebServiceReportDetailCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetWebServiceReportDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetWebServiceReportDetailExtCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetWebServiceReportDetailExtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public WebServiceReportDetailExtReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((WebServiceReportDetailExtReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetWebServiceSumReportCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetWebServiceSumReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public WebServiceReportReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((WebServiceReportReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class HelloWorldCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal HelloWorldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class ImportContactByGroupCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ImportContactByGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class ImportContactByGroupDetailedCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ImportContactByGroupDetailedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeDetailedResultReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeDetailedResultReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class ImportContactByGroupExtCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ImportContactByGroupExtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeDetailedResultReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeDetailedResultReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class ImportListSentTagCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ImportListSentTagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class ManageUserPointCompletedEventArgs : AsyncCompletedEventArgs {
        internal ManageUserPointCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class MoveContactToNewGroupCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal MoveContactToNewGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class QueryContactByGroupCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal QueryContactByGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class RemoveTemplateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal RemoveTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class SendMailCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SendMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class SendMailListRequestByGroupCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SendMailListRequestByGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class SendMailListRequestCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SendMailListRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class SendMailReportResponseCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SendMailReportResponseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public MailStatusReportDTO Result { get { this.RaiseExceptionIfNecessary(); return ((MailStatusReportDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class SendTemplateCompletedEventArgs : AsyncCompletedEventArgs {
        internal SendTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class TemplateGetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal TemplateGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public TemplateGetReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((TemplateGetReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class UpdateContactGroupCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateContactGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class UpdateProjectCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class UpdateRecipientsStatusCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateRecipientsStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeDetailedResultReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeDetailedResultReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class UpdateRecipientsStatusExtCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateRecipientsStatusExtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeDetailedResultReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeDetailedResultReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class UpdateTemplateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class UploadAttachmentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UploadAttachmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public AttachmentReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((AttachmentReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class ValidateEmailCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ValidateEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class AddUserCompletedEventArgs : AsyncCompletedEventArgs {
        internal AddUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class AddProjectCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AddProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class AddMailTopicCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AddMailTopicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class AttachmentQueryCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AttachmentQueryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public AttachmentReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((AttachmentReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class CancelMaillistCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CancelMaillistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeDetailedResultReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeDetailedResultReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class DeleteSenderCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteSenderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class DeleteUserCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class DeleteProjectCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class DeleteProjectAndListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteProjectAndListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class DeleteMailTopicCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteMailTopicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class DeleteGroupByGroupNameCompletedEventArgs : AsyncCompletedEventArgs {
        internal DeleteGroupByGroupNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class DeleteContactGroupByGroupIdCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteContactGroupByGroupIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class DeleteContactByGroupCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteContactByGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeDetailedResultReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeDetailedResultReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class UpdateUserCompletedEventArgs : AsyncCompletedEventArgs {
        internal UpdateUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetMailTopicCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMailTopicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GetTopicByTopicNameReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((GetTopicByTopicNameReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetMailTopicsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMailTopicsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public GetTopicReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((GetTopicReturnDTO)(this.results[0])); } }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class ModifyMailTopicCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ModifyMailTopicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public EaseyeReturnDTO Result { get { this.RaiseExceptionIfNecessary(); return ((EaseyeReturnDTO)(this.results[0])); } }
    }
}
