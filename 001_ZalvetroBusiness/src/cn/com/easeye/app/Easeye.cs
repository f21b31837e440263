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

}
