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
        internal AccountUserGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class AddContactGroupCompletedEventArgs : AsyncCompletedEventArgs {
        internal AddContactGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class EY_GetSumReportCompletedEventArgs : AsyncCompletedEventArgs {
        internal EY_GetSumReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class EY_ImportContactByGroupDetailedCompletedEventArgs : AsyncCompletedEventArgs {
        internal EY_ImportContactByGroupDetailedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class EY_SendMailListRequestCompletedEventArgs : AsyncCompletedEventArgs {
        internal EY_SendMailListRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetAccountUserListCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetAccountUserListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetContactGroupListCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetContactGroupListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetContactListCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetContactListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetCountByGroupNameCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetCountByGroupNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetGroupInfoByGroupNameCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetGroupInfoByGroupNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetGroupListCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetGroupListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetImportFailedRecordsCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetImportFailedRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetMailContactInActionCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetMailContactInActionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetMailReportDetailCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetMailReportDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetMailReportDetailExtCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetMailReportDetailExtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetMailSenderStatusCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetMailSenderStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetMailSumReportCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetMailSumReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetProjectListCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetProjectListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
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
        internal GetSMTPBulkReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetSMTPPlainReportCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetSMTPPlainReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetSMTPReportDetailCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetSMTPReportDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetSmtpQueueInfoCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetSmtpQueueInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetSmtpSendResultByEmailCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetSmtpSendResultByEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetSmtpSendResultCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetSmtpSendResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetSumReportCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetSumReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetTemplateListCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetTemplateListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetTransMailHardBounceListCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetTransMailHardBounceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetTransMailSpamReportsListCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetTransMailSpamReportsListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetWebServiceReportDetailCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetWebServiceReportDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetWebServiceReportDetailExtCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetWebServiceReportDetailExtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetWebServiceSumReportCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetWebServiceSumReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class HelloWorldCompletedEventArgs : AsyncCompletedEventArgs {
        internal HelloWorldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class ImportContactByGroupCompletedEventArgs : AsyncCompletedEventArgs {
        internal ImportContactByGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class ImportContactByGroupDetailedCompletedEventArgs : AsyncCompletedEventArgs {
        internal ImportContactByGroupDetailedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class ImportContactByGroupExtCompletedEventArgs : AsyncCompletedEventArgs {
        internal ImportContactByGroupExtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class ImportListSentTagCompletedEventArgs : AsyncCompletedEventArgs {
        internal ImportListSentTagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class ManageUserPointCompletedEventArgs : AsyncCompletedEventArgs {
        internal ManageUserPointCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class MoveContactToNewGroupCompletedEventArgs : AsyncCompletedEventArgs {
        internal MoveContactToNewGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class QueryContactByGroupCompletedEventArgs : AsyncCompletedEventArgs {
        internal QueryContactByGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class RemoveTemplateCompletedEventArgs : AsyncCompletedEventArgs {
        internal RemoveTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class SendMailCompletedEventArgs : AsyncCompletedEventArgs {
        internal SendMailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class SendMailListRequestByGroupCompletedEventArgs : AsyncCompletedEventArgs {
        internal SendMailListRequestByGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class SendMailListRequestCompletedEventArgs : AsyncCompletedEventArgs {
        internal SendMailListRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class SendMailReportResponseCompletedEventArgs : AsyncCompletedEventArgs {
        internal SendMailReportResponseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class SendTemplateCompletedEventArgs : AsyncCompletedEventArgs {
        internal SendTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class TemplateGetCompletedEventArgs : AsyncCompletedEventArgs {
        internal TemplateGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class UpdateContactGroupCompletedEventArgs : AsyncCompletedEventArgs {
        internal UpdateContactGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class UpdateProjectCompletedEventArgs : AsyncCompletedEventArgs {
        internal UpdateProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class UpdateRecipientsStatusCompletedEventArgs : AsyncCompletedEventArgs {
        internal UpdateRecipientsStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class UpdateRecipientsStatusExtCompletedEventArgs : AsyncCompletedEventArgs {
        internal UpdateRecipientsStatusExtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class UpdateTemplateCompletedEventArgs : AsyncCompletedEventArgs {
        internal UpdateTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class UploadAttachmentCompletedEventArgs : AsyncCompletedEventArgs {
        internal UploadAttachmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class ValidateEmailCompletedEventArgs : AsyncCompletedEventArgs {
        internal ValidateEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class AddUserCompletedEventArgs : AsyncCompletedEventArgs {
        internal AddUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class AddProjectCompletedEventArgs : AsyncCompletedEventArgs {
        internal AddProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class AddMailTopicCompletedEventArgs : AsyncCompletedEventArgs {
        internal AddMailTopicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class AttachmentQueryCompletedEventArgs : AsyncCompletedEventArgs {
        internal AttachmentQueryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class CancelMaillistCompletedEventArgs : AsyncCompletedEventArgs {
        internal CancelMaillistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class DeleteSenderCompletedEventArgs : AsyncCompletedEventArgs {
        internal DeleteSenderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class DeleteUserCompletedEventArgs : AsyncCompletedEventArgs {
        internal DeleteUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class DeleteProjectCompletedEventArgs : AsyncCompletedEventArgs {
        internal DeleteProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class DeleteProjectAndListCompletedEventArgs : AsyncCompletedEventArgs {
        internal DeleteProjectAndListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class DeleteMailTopicCompletedEventArgs : AsyncCompletedEventArgs {
        internal DeleteMailTopicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class DeleteGroupByGroupNameCompletedEventArgs : AsyncCompletedEventArgs {
        internal DeleteGroupByGroupNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class DeleteContactGroupByGroupIdCompletedEventArgs : AsyncCompletedEventArgs {
        internal DeleteContactGroupByGroupIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class DeleteContactByGroupCompletedEventArgs : AsyncCompletedEventArgs {
        internal DeleteContactByGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class UpdateUserCompletedEventArgs : AsyncCompletedEventArgs {
        internal UpdateUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetMailTopicCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetMailTopicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class GetMailTopicsCompletedEventArgs : AsyncCompletedEventArgs {
        internal GetMailTopicsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class ModifyMailTopicCompletedEventArgs : AsyncCompletedEventArgs {
        internal ModifyMailTopicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
}
