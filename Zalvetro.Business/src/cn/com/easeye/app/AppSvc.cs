namespace Zalvetro.Business.cn.com.easeye.app {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MailWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public void DeleteSenderAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string senderEmail, object userState) {
            if ((this.DeleteSenderOperationCompleted == null)) {
                this.DeleteSenderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSenderOperationCompleted);
            }
            this.InvokeAsync("DeleteSender", new object[] {
                        easeyeUserAccountDTO,
                        senderEmail}, this.DeleteSenderOperationCompleted, userState);
        }
        
        private void OnDeleteSenderOperationCompleted(object arg) {
            if ((this.deleteSenderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteSenderCompleted(this, new DeleteSenderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetSMTPPlainReport", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SMTPPlainReportDTO GetSMTPPlainReport(EaseyeUserAccountDTO easeyeUserAccountDTO, string category, System.DateTime beginTime, System.DateTime endTime, int pageSize, int currentPageIndex) {
            object[] results = this.Invoke("GetSMTPPlainReport", new object[] {
                        easeyeUserAccountDTO,
                        category,
                        beginTime,
                        endTime,
                        pageSize,
                        currentPageIndex});
            return ((SMTPPlainReportDTO)(results[0]));
        }
        
        public void GetSMTPPlainReportAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string category, System.DateTime beginTime, System.DateTime endTime, int pageSize, int currentPageIndex) {
            this.GetSMTPPlainReportAsync(easeyeUserAccountDTO, category, beginTime, endTime, pageSize, currentPageIndex, null);
        }
        
        public void GetSMTPPlainReportAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string category, System.DateTime beginTime, System.DateTime endTime, int pageSize, int currentPageIndex, object userState) {
            if ((this.GetSMTPPlainReportOperationCompleted == null)) {
                this.GetSMTPPlainReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSMTPPlainReportOperationCompleted);
            }
            this.InvokeAsync("GetSMTPPlainReport", new object[] {
                        easeyeUserAccountDTO,
                        category,
                        beginTime,
                        endTime,
                        pageSize,
                        currentPageIndex}, this.GetSMTPPlainReportOperationCompleted, userState);
        }
        
        private void OnGetSMTPPlainReportOperationCompleted(object arg) {
            if ((this.getSMTPPlainReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSMTPPlainReportCompleted(this, new GetSMTPPlainReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetSMTPReportDetail", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SMTPReportDetailDTO GetSMTPReportDetail(EaseyeUserAccountDTO easeyeUserAccountDTO, int reportType, int reportCategory, string email, string category, string campaign, string uniqueMsgID, System.DateTime beginTime, System.DateTime endTime, int pageSize, int currentPageIndex) {
            object[] results = this.Invoke("GetSMTPReportDetail", new object[] {
                        easeyeUserAccountDTO,
                        reportType,
                        reportCategory,
                        email,
                        category,
                        campaign,
                        uniqueMsgID,
                        beginTime,
                        endTime,
                        pageSize,
                        currentPageIndex});
            return ((SMTPReportDetailDTO)(results[0]));
        }
        
        public void GetSMTPReportDetailAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, int reportType, int reportCategory, string email, string category, string campaign, string uniqueMsgID, System.DateTime beginTime, System.DateTime endTime, int pageSize, int currentPageIndex) {
            this.GetSMTPReportDetailAsync(easeyeUserAccountDTO, reportType, reportCategory, email, category, campaign, uniqueMsgID, beginTime, endTime, pageSize, currentPageIndex, null);
        }
        
        public void GetSMTPReportDetailAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, int reportType, int reportCategory, string email, string category, string campaign, string uniqueMsgID, System.DateTime beginTime, System.DateTime endTime, int pageSize, int currentPageIndex, object userState) {
            if ((this.GetSMTPReportDetailOperationCompleted == null)) {
                this.GetSMTPReportDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSMTPReportDetailOperationCompleted);
            }
            this.InvokeAsync("GetSMTPReportDetail", new object[] {
                        easeyeUserAccountDTO,
                        reportType,
                        reportCategory,
                        email,
                        category,
                        campaign,
                        uniqueMsgID,
                        beginTime,
                        endTime,
                        pageSize,
                        currentPageIndex}, this.GetSMTPReportDetailOperationCompleted, userState);
        }
        
        private void OnGetSMTPReportDetailOperationCompleted(object arg) {
            if ((this.getSMTPReportDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSMTPReportDetailCompleted(this, new GetSMTPReportDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetSMTPBulkReport", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SMTPBulkReportDTO GetSMTPBulkReport(EaseyeUserAccountDTO easeyeUserAccountDTO, string category, string campaign, System.DateTime beginTime, System.DateTime endTime, int pageSize, int currentPageIndex) {
            object[] results = this.Invoke("GetSMTPBulkReport", new object[] {
                        easeyeUserAccountDTO,
                        category,
                        campaign,
                        beginTime,
                        endTime,
                        pageSize,
                        currentPageIndex});
            return ((SMTPBulkReportDTO)(results[0]));
        }
        
        public void GetSMTPBulkReportAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string category, string campaign, System.DateTime beginTime, System.DateTime endTime, int pageSize, int currentPageIndex) {
            this.GetSMTPBulkReportAsync(easeyeUserAccountDTO, category, campaign, beginTime, endTime, pageSize, currentPageIndex, null);
        }
        
        public void GetSMTPBulkReportAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string category, string campaign, System.DateTime beginTime, System.DateTime endTime, int pageSize, int currentPageIndex, object userState) {
            if ((this.GetSMTPBulkReportOperationCompleted == null)) {
                this.GetSMTPBulkReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSMTPBulkReportOperationCompleted);
            }
            this.InvokeAsync("GetSMTPBulkReport", new object[] {
                        easeyeUserAccountDTO,
                        category,
                        campaign,
                        beginTime,
                        endTime,
                        pageSize,
                        currentPageIndex}, this.GetSMTPBulkReportOperationCompleted, userState);
        }
        
        private void OnGetSMTPBulkReportOperationCompleted(object arg) {
            if ((this.getSMTPBulkReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSMTPBulkReportCompleted(this, new GetSMTPBulkReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetContactList", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetContactListReturnDTO GetContactList(EaseyeUserAccountDTO easeyeUserAccountDTO, ContactFilter contactFilter, int pageIndex, int pageSize) {
            object[] results = this.Invoke("GetContactList", new object[] {
                        easeyeUserAccountDTO,
                        contactFilter,
                        pageIndex,
                        pageSize});
            return ((GetContactListReturnDTO)(results[0]));
        }
        
        public void GetContactListAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, ContactFilter contactFilter, int pageIndex, int pageSize) {
            this.GetContactListAsync(easeyeUserAccountDTO, contactFilter, pageIndex, pageSize, null);
        }
        
        public void GetContactListAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, ContactFilter contactFilter, int pageIndex, int pageSize, object userState) {
            if ((this.GetContactListOperationCompleted == null)) {
                this.GetContactListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContactListOperationCompleted);
            }
            this.InvokeAsync("GetContactList", new object[] {
                        easeyeUserAccountDTO,
                        contactFilter,
                        pageIndex,
                        pageSize}, this.GetContactListOperationCompleted, userState);
        }
        
        private void OnGetContactListOperationCompleted(object arg) {
            if ((this.getContactListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContactListCompleted(this, new GetContactListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public void DeleteUserAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string userEmail) {
            this.DeleteUserAsync(easeyeUserAccountDTO, userEmail, null);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/DeleteUser", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO DeleteUser(EaseyeUserAccountDTO easeyeUserAccountDTO, string userEmail) {
            object[] results = this.Invoke("DeleteUser", new object[] {
                        easeyeUserAccountDTO,
                        userEmail});
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        public void DeleteUserAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string userEmail, object userState) {
            if ((this.DeleteUserOperationCompleted == null)) {
                this.DeleteUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserOperationCompleted);
            }
            this.InvokeAsync("DeleteUser", new object[] {
                        easeyeUserAccountDTO,
                        userEmail}, this.DeleteUserOperationCompleted, userState);
        }
        
        private void OnDeleteUserOperationCompleted(object arg) {
            if ((this.deleteUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteUserCompleted(this, new DeleteUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetMailReportDetailExt", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MailReportDetailExtReturnDTO GetMailReportDetailExt(EaseyeUserAccountDTO easeyeUserAccountDTO, string mailListName, int sentFlag, System.DateTime datetimeFrom, System.DateTime datetimeTo, int pageSize, int currentPageIndex) {
            object[] results = this.Invoke("GetMailReportDetailExt", new object[] {
                        easeyeUserAccountDTO,
                        mailListName,
                        sentFlag,
                        datetimeFrom,
                        datetimeTo,
                        pageSize,
                        currentPageIndex});
            return ((MailReportDetailExtReturnDTO)(results[0]));
        }
        
        public void GetMailReportDetailExtAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string mailListName, int sentFlag, System.DateTime datetimeFrom, System.DateTime datetimeTo, int pageSize, int currentPageIndex) {
            this.GetMailReportDetailExtAsync(easeyeUserAccountDTO, mailListName, sentFlag, datetimeFrom, datetimeTo, pageSize, currentPageIndex, null);
        }
        
        public void GetMailReportDetailExtAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string mailListName, int sentFlag, System.DateTime datetimeFrom, System.DateTime datetimeTo, int pageSize, int currentPageIndex, object userState) {
            if ((this.GetMailReportDetailExtOperationCompleted == null)) {
                this.GetMailReportDetailExtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMailReportDetailExtOperationCompleted);
            }
            this.InvokeAsync("GetMailReportDetailExt", new object[] {
                        easeyeUserAccountDTO,
                        mailListName,
                        sentFlag,
                        datetimeFrom,
                        datetimeTo,
                        pageSize,
                        currentPageIndex}, this.GetMailReportDetailExtOperationCompleted, userState);
        }
        
        private void OnGetMailReportDetailExtOperationCompleted(object arg) {
            if ((this.getMailReportDetailExtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMailReportDetailExtCompleted(this, new GetMailReportDetailExtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetWebServiceReportDetailExt", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceReportDetailExtReturnDTO GetWebServiceReportDetailExt(EaseyeUserAccountDTO easeyeUserAccountDTO, string templateName, System.DateTime datetimeFrom, System.DateTime datetimeTo, int sentFlag, int pageSize, int currentPageIndex) {
            object[] results = this.Invoke("GetWebServiceReportDetailExt", new object[] {
                        easeyeUserAccountDTO,
                        templateName,
                        datetimeFrom,
                        datetimeTo,
                        sentFlag,
                        pageSize,
                        currentPageIndex});
            return ((WebServiceReportDetailExtReturnDTO)(results[0]));
        }
        
        public void GetWebServiceReportDetailExtAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string templateName, System.DateTime datetimeFrom, System.DateTime datetimeTo, int sentFlag, int pageSize, int currentPageIndex) {
            this.GetWebServiceReportDetailExtAsync(easeyeUserAccountDTO, templateName, datetimeFrom, datetimeTo, sentFlag, pageSize, currentPageIndex, null);
        }
        
        public void GetWebServiceReportDetailExtAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string templateName, System.DateTime datetimeFrom, System.DateTime datetimeTo, int sentFlag, int pageSize, int currentPageIndex, object userState) {
            if ((this.GetWebServiceReportDetailExtOperationCompleted == null)) {
                this.GetWebServiceReportDetailExtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWebServiceReportDetailExtOperationCompleted);
            }
            this.InvokeAsync("GetWebServiceReportDetailExt", new object[] {
                        easeyeUserAccountDTO,
                        templateName,
                        datetimeFrom,
                        datetimeTo,
                        sentFlag,
                        pageSize,
                        currentPageIndex}, this.GetWebServiceReportDetailExtOperationCompleted, userState);
        }
        
        private void OnGetWebServiceReportDetailExtOperationCompleted(object arg) {
            if ((this.getWebServiceReportDetailExtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWebServiceReportDetailExtCompleted(this, new GetWebServiceReportDetailExtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/ImportListSentTag", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO ImportListSentTag(EaseyeUserAccountDTO easeyeUserAccountDTO, string mailListName, string[] tagName, ListSentTagDTO[] listSentTagArray) {
            object[] results = this.Invoke("ImportListSentTag", new object[] {
                        easeyeUserAccountDTO,
                        mailListName,
                        tagName,
                        listSentTagArray});
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        public void ImportListSentTagAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string mailListName, string[] tagName, ListSentTagDTO[] listSentTagArray) {
            this.ImportListSentTagAsync(easeyeUserAccountDTO, mailListName, tagName, listSentTagArray, null);
        }
        
        public void ImportListSentTagAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string mailListName, string[] tagName, ListSentTagDTO[] listSentTagArray, object userState) {
            if ((this.ImportListSentTagOperationCompleted == null)) {
                this.ImportListSentTagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportListSentTagOperationCompleted);
            }
            this.InvokeAsync("ImportListSentTag", new object[] {
                        easeyeUserAccountDTO,
                        mailListName,
                        tagName,
                        listSentTagArray}, this.ImportListSentTagOperationCompleted, userState);
        }
        
        private void OnImportListSentTagOperationCompleted(object arg) {
            if ((this.importListSentTagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importListSentTagCompleted(this, new ImportListSentTagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetSmtpQueueInfo", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SmtpQueueInfoReturnDTO GetSmtpQueueInfo(EaseyeUserAccountDTO easeyeUserAccountDTO) {
            object[] results = this.Invoke("GetSmtpQueueInfo", new object[] {
                        easeyeUserAccountDTO});
            return ((SmtpQueueInfoReturnDTO)(results[0]));
        }
        
        public void GetSmtpQueueInfoAsync(EaseyeUserAccountDTO easeyeUserAccountDTO) {
            this.GetSmtpQueueInfoAsync(easeyeUserAccountDTO, null);
        }
        
        public void GetSmtpQueueInfoAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, object userState) {
            if ((this.GetSmtpQueueInfoOperationCompleted == null)) {
                this.GetSmtpQueueInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSmtpQueueInfoOperationCompleted);
            }
            this.InvokeAsync("GetSmtpQueueInfo", new object[] {
                        easeyeUserAccountDTO}, this.GetSmtpQueueInfoOperationCompleted, userState);
        }
        
        private void OnGetSmtpQueueInfoOperationCompleted(object arg) {
            if ((this.getSmtpQueueInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSmtpQueueInfoCompleted(this, new GetSmtpQueueInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class EaseyeUserAccountDTO {
        
        private string accountCodeField;
        
        private string emailField;
        
        private string passwordField;
        
        private string ipField;
        
        public string AccountCode {
            get {
                return this.accountCodeField;
            }
            set {
                this.accountCodeField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public string Ip {
            get {
                return this.ipField;
            }
            set {
                this.ipField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class SmtpQueueInfoReturnDTO {
        
        private int errorCodeField;
        
        private string errorInfoField;
        
        private int totalCountField;
        
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        public string ErrorInfo {
            get {
                return this.errorInfoField;
            }
            set {
                this.errorInfoField = value;
            }
        }
        
        public int TotalCount {
            get {
                return this.totalCountField;
            }
            set {
                this.totalCountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class ListSentTagDTO {
        
        private string toField;
        
        private string[] tagValueField;
        
        public string To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        public string[] TagValue {
            get {
                return this.tagValueField;
            }
            set {
                this.tagValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class WebServiceReportDetailExtReturnDTO {
        
        private int errorCodeField;
        
        private string errorInfoField;
        
        private int totalCountField;
        
        private ReportDetailExt[] mailReportDetailExtDTOListField;
        
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        public string ErrorInfo {
            get {
                return this.errorInfoField;
            }
            set {
                this.errorInfoField = value;
            }
        }
        
        public int TotalCount {
            get {
                return this.totalCountField;
            }
            set {
                this.totalCountField = value;
            }
        }
        
        public ReportDetailExt[] MailReportDetailExtDTOList {
            get {
                return this.mailReportDetailExtDTOListField;
            }
            set {
                this.mailReportDetailExtDTOListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class ReportDetailExt {
        
        private string emailField;
        
        private int sentFlagField;
        
        private int subSentFlagField;
        
        private System.DateTime eventDateField;
        
        private System.DateTime addDateField;
        
        private System.DateTime sentDateField;
        
        private string uaField;
        
        private string platformField;
        
        private string browserTypeField;
        
        private string linkField;
        
        private string titleField;
        
        private string ipField;
        
        private string templateNameField;
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public int SentFlag {
            get {
                return this.sentFlagField;
            }
            set {
                this.sentFlagField = value;
            }
        }
        
        public int SubSentFlag {
            get {
                return this.subSentFlagField;
            }
            set {
                this.subSentFlagField = value;
            }
        }
        
        public System.DateTime EventDate {
            get {
                return this.eventDateField;
            }
            set {
                this.eventDateField = value;
            }
        }
        
        public System.DateTime AddDate {
            get {
                return this.addDateField;
            }
            set {
                this.addDateField = value;
            }
        }
        
        public System.DateTime SentDate {
            get {
                return this.sentDateField;
            }
            set {
                this.sentDateField = value;
            }
        }
        
        public string UA {
            get {
                return this.uaField;
            }
            set {
                this.uaField = value;
            }
        }
        
        public string Platform {
            get {
                return this.platformField;
            }
            set {
                this.platformField = value;
            }
        }
        
        public string BrowserType {
            get {
                return this.browserTypeField;
            }
            set {
                this.browserTypeField = value;
            }
        }
        
        public string Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string IP {
            get {
                return this.ipField;
            }
            set {
                this.ipField = value;
            }
        }
        
        public string TemplateName {
            get {
                return this.templateNameField;
            }
            set {
                this.templateNameField = value;
            }
        }
    }
}
