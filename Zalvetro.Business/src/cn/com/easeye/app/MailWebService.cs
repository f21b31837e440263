namespace Zalvetro.Business.cn.com.easeye.app {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MailWebServiceSoap", Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class MailWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback HelloWorldOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailListRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailListRequestByGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelMaillistOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportContactByGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportContactByGroupExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportContactByGroupDetailedOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveContactToNewGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailReportResponseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCountByGroupNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryContactByGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyGroupNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteGroupByGroupNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AccessCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageUserPointOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSumReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportMoreDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebServiceSumReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebServiceReportDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMailReportDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMailSumReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback EY_ImportContactByGroupDetailedOperationCompleted;
        
        private System.Threading.SendOrPostCallback EY_SendMailListRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback EY_GetSumReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetImportFailedRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupInfoByGroupNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMailContactInActionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMailSenderStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateRecipientsStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSmtpSendResultByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSmtpSendResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadAttachmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttachmentQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMailTopicsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMailTopicOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddMailTopicOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyMailTopicOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMailTopicOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateRecipientsStatusExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteContactByGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountUserListOperationCompleted;
        
        private System.Threading.SendOrPostCallback AccountUserGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTemplateListOperationCompleted;
        
        private System.Threading.SendOrPostCallback TemplateGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransMailHardBounceListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransMailSpamReportsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddContactGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteContactGroupByGroupIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateContactGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContactGroupListOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteProjectAndListOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSenderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSMTPPlainReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSMTPReportDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSMTPBulkReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContactListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMailReportDetailExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebServiceReportDetailExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportListSentTagOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSmtpQueueInfoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public MailWebService() {
            this.Url = global::Zalvetro.Business.Properties.Settings.Default.business_cn_com_easeye_app_MailWebService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;
        
        /// <remarks/>
        public event SendMailListRequestCompletedEventHandler SendMailListRequestCompleted;
        
        /// <remarks/>
        public event SendMailListRequestByGroupCompletedEventHandler SendMailListRequestByGroupCompleted;
        
        /// <remarks/>
        public event CancelMaillistCompletedEventHandler CancelMaillistCompleted;
        
        /// <remarks/>
        public event ImportContactByGroupCompletedEventHandler ImportContactByGroupCompleted;
        
        /// <remarks/>
        public event ImportContactByGroupExtCompletedEventHandler ImportContactByGroupExtCompleted;
        
        /// <remarks/>
        public event ImportContactByGroupDetailedCompletedEventHandler ImportContactByGroupDetailedCompleted;
        
        /// <remarks/>
        public event MoveContactToNewGroupCompletedEventHandler MoveContactToNewGroupCompleted;
        
        /// <remarks/>
        public event SendMailReportResponseCompletedEventHandler SendMailReportResponseCompleted;
        
        /// <remarks/>
        public event GetCountByGroupNameCompletedEventHandler GetCountByGroupNameCompleted;
        
        /// <remarks/>
        public event QueryContactByGroupCompletedEventHandler QueryContactByGroupCompleted;
        
        /// <remarks/>
        public event GetGroupListCompletedEventHandler GetGroupListCompleted;
        
        /// <remarks/>
        public event ModifyGroupNameCompletedEventHandler ModifyGroupNameCompleted;
        
        /// <remarks/>
        public event DeleteGroupByGroupNameCompletedEventHandler DeleteGroupByGroupNameCompleted;
        
        /// <remarks/>
        public event CreateTaskCompletedEventHandler CreateTaskCompleted;
        
        /// <remarks/>
        public event SendTemplateCompletedEventHandler SendTemplateCompleted;
        
        /// <remarks/>
        public event AccessCheckCompletedEventHandler AccessCheckCompleted;
    }
}
