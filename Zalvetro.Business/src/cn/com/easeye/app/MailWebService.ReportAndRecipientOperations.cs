/*
 * Calls a remote mail service over SOAP for report queries, contact import, mail-list sending,
 * email validation, group lookup, sender status, recipient status updates and template changes.
 * Each operation has a blocking form, which passes its arguments to the inherited Invoke and casts
 * the first result. Each also has asynchronous forms, which create a SendOrPostCallback once,
 * start InvokeAsync with it, and on completion raise the matching event if anything is subscribed.
 * Argument arrays must keep the order of the method parameters because they are bound by position.
 * The callback fields and event delegates are per-instance state shared by every call on one
 * client object.
 */
namespace Zalvetro.Business.cn.com.easeye.app {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class MailWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute sets the SOAPAction header and the request and response namespaces. With
        /// Wrapped style, the five parameters travel as child elements of one wrapper element named
        /// after the operation. With Literal use, they are written as plain XML with no
        /// SOAP-encoding type annotations. The action and namespace strings have to match what the
        /// service expects, or it will not route the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetMailReportDetail", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MailReportDetailReturnDTO GetMailReportDetail(EaseyeUserAccountDTO easeyeUserAccountDTO, int sentMailListId, int sentFlag, int pageSize, int currentPageIndex) {
            // Invoke blocks until the response arrives and throws if the call fails or the service
            // returns a SOAP fault. For example, GetMailReportDetail(account, 15, 1, 20, 2) sends
            // elements in the order account, 15, 1, 20, 2. Swapping two ints here would still
            // compile but would send the values under the wrong parameter names.
            object[] results = this.Invoke("GetMailReportDetail", new object[] {
                        easeyeUserAccountDTO,
                        sentMailListId,
                        sentFlag,
                        pageSize,
                        currentPageIndex});
            // The return value always sits at index 0 of the results array. If the response holds
            // no body value, the cast yields null rather than throwing, so callers should check
            // for null.
            return ((MailReportDetailReturnDTO)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState, so the caller cannot tell concurrent
        /// GetMailReportDetail calls apart when the completion event fires, and cannot target one
        /// of them with CancelAsync.
        /// </summary>
        public void GetMailReportDetailAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, int sentMailListId, int sentFlag, int pageSize, int currentPageIndex) {
            this.GetMailReportDetailAsync(easeyeUserAccountDTO, sentMailListId, sentFlag, pageSize, currentPageIndex, null);
        }
        
        public void GetMailReportDetailAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, int sentMailListId, int sentFlag, int pageSize, int currentPageIndex, object userState) {
            // The callback delegate is built on the first asynchronous call and then reused by
            // every later call, so only one delegate instance exists per client.
            if ((this.GetMailReportDetailOperationCompleted == null)) {
                this.GetMailReportDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMailReportDetailOperationCompleted);
            }
            // InvokeAsync returns at once. The completion callback is posted through the
            // synchronization context captured at this call, so in a UI application the result
            // comes back on the thread that started the call.
            this.InvokeAsync("GetMailReportDetail", new object[] {
                        easeyeUserAccountDTO,
                        sentMailListId,
                        sentFlag,
                        pageSize,
                        currentPageIndex}, this.GetMailReportDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous GetMailReportDetail finishes, whether it succeeded, failed or
        /// was cancelled.
        /// </summary>
        private void OnGetMailReportDetailOperationCompleted(object arg) {
            // If no handler is attached, the outcome is dropped, including any error. Subscribe
            // before calling the Async method to see failures.
            if ((this.getMailReportDetailCompleted != null)) {
                // The cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // event arguments, so a handler must check Error and Cancelled before trusting the
                // result.
                this.getMailReportDetailCompleted(this, new GetMailReportDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a project name, a mail-list name and a sent-date range, and the service returns
        /// one summary object. The strings and dates are passed through without any local checks.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetMailSumReport", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MailSumReportReturnDTO GetMailSumReport(EaseyeUserAccountDTO easeyeUserAccountDTO, string projectName, string maillistName, System.DateTime sentDatetimeFrom, System.DateTime sentDatetimeTo) {
            // DateTime values are serialized as xs:dateTime, and their Kind decides whether a
            // time-zone offset is written. Local and UTC values for the same clock time can
            // therefore reach the service as different instants.
            object[] results = this.Invoke("GetMailSumReport", new object[] {
                        easeyeUserAccountDTO,
                        projectName,
                        maillistName,
                        sentDatetimeFrom,
                        sentDatetimeTo});
            // Returns the cast summary object. If the response has no body value, the result is
            // null.
            return ((MailSumReportReturnDTO)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState, like the other short asynchronous overloads.
        /// </summary>
        public void GetMailSumReportAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string projectName, string maillistName, System.DateTime sentDatetimeFrom, System.DateTime sentDatetimeTo) {
            this.GetMailSumReportAsync(easeyeUserAccountDTO, projectName, maillistName, sentDatetimeFrom, sentDatetimeTo, null);
        }
        
        public void GetMailSumReportAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string projectName, string maillistName, System.DateTime sentDatetimeFrom, System.DateTime sentDatetimeTo, object userState) {
            // Uses its own callback field, separate from the other operations, so completions of
            // different operations never go to the wrong handler.
            if ((this.GetMailSumReportOperationCompleted == null)) {
                this.GetMailSumReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMailSumReportOperationCompleted);
            }
            // The array order must match the parameter order of the GetMailSumReport declaration.
            this.InvokeAsync("GetMailSumReport", new object[] {
                        easeyeUserAccountDTO,
                        projectName,
                        maillistName,
                        sentDatetimeFrom,
                        sentDatetimeTo}, this.GetMailSumReportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the summary result, or the error or cancellation, to any handler of the
        /// summary-report completion event. With no handler, the result is silently discarded.
        /// </summary>
        private void OnGetMailSumReportOperationCompleted(object arg) {
            if ((this.getMailSumReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the object given to the six-argument overload, or null from the
                // five-argument one.
                this.getMailSumReportCompleted(this, new GetMailSumReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two string literals are joined at compile time into one constant, so the split does
        /// not change the action name that is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/EY_ImportContactByGroupD" +
            "etailed", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeDetailedResultReturnDTO EY_ImportContactByGroupDetailed(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeGroupDTO easeyeGroupDTO, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] EY_MessageReceiveDTO[] ey_MessageReceiveDTOArray) {
            // The contact array is marked with XmlArrayItem IsNullable=false, so its items are
            // written as plain elements without nil markers. An empty array is still sent as an
            // empty wrapper element.
            object[] results = this.Invoke("EY_ImportContactByGroupDetailed", new object[] {
                        easeyeUserAccountDTO,
                        easeyeGroupDTO,
                        ey_MessageReceiveDTOArray});
            // Shares its return type with GetImportFailedRecords and UpdateRecipientsStatus, so
            // code that reads the detailed result can be reused across all three.
            return ((EaseyeDetailedResultReturnDTO)(results[0]));
        }
        
        public void EY_ImportContactByGroupDetailedAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeGroupDTO easeyeGroupDTO, EY_MessageReceiveDTO[] ey_MessageReceiveDTOArray) {
            // Forwards to the four-argument overload with null userState.
            this.EY_ImportContactByGroupDetailedAsync(easeyeUserAccountDTO, easeyeGroupDTO, ey_MessageReceiveDTOArray, null);
        }
        
        public void EY_ImportContactByGroupDetailedAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeGroupDTO easeyeGroupDTO, EY_MessageReceiveDTO[] ey_MessageReceiveDTOArray, object userState) {
            // Creates the import callback only once per client instance.
            if ((this.EY_ImportContactByGroupDetailedOperationCompleted == null)) {
                this.EY_ImportContactByGroupDetailedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEY_ImportContactByGroupDetailedOperationCompleted);
            }
            // The contact array is passed by reference into the argument list. Changing it after
            // this call but before serialization runs could change what is sent.
            this.InvokeAsync("EY_ImportContactByGroupDetailed", new object[] {
                        easeyeUserAccountDTO,
                        easeyeGroupDTO,
                        ey_MessageReceiveDTOArray}, this.EY_ImportContactByGroupDetailedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion data into
        /// EY_ImportContactByGroupDetailedCompletedEventArgs for subscribers of the import event.
        /// </summary>
        private void OnEY_ImportContactByGroupDetailedOperationCompleted(object arg) {
            // The event delegate field is read as it stands. Handlers added after the call was
            // started but before it completed will still be raised.
            if ((this.ey_ImportContactByGroupDetailedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ey_ImportContactByGroupDetailedCompleted(this, new EY_ImportContactByGroupDetailedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an account, a message template, the recipient array and send options, and returns
        /// a single status object. Recipients use the same non-nullable array-item rule as the
        /// import call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/EY_SendMailListRequest", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO EY_SendMailListRequest(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeMessageTemplateDTO easeyeMessageTemplateDTO, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] EY_MessageReceiveDTO[] ey_MessageReceiveDTOArray, EaseyeSendOptionDTO easeyeSendOptionDTO) {
            // All four values go in one request. If one fails to serialize, Invoke throws before
            // anything is sent.
            object[] results = this.Invoke("EY_SendMailListRequest", new object[] {
                        easeyeUserAccountDTO,
                        easeyeMessageTemplateDTO,
                        ey_MessageReceiveDTOArray,
                        easeyeSendOptionDTO});
            // The result is cast to the base return type, not to the detailed result type used by
            // the import operations.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        public void EY_SendMailListRequestAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeMessageTemplateDTO easeyeMessageTemplateDTO, EY_MessageReceiveDTO[] ey_MessageReceiveDTOArray, EaseyeSendOptionDTO easeyeSendOptionDTO) {
            // Null userState again. Calling this twice in a row gives completions that can only be
            // told apart by their result.
            this.EY_SendMailListRequestAsync(easeyeUserAccountDTO, easeyeMessageTemplateDTO, ey_MessageReceiveDTOArray, easeyeSendOptionDTO, null);
        }
        
        public void EY_SendMailListRequestAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeMessageTemplateDTO easeyeMessageTemplateDTO, EY_MessageReceiveDTO[] ey_MessageReceiveDTOArray, EaseyeSendOptionDTO easeyeSendOptionDTO, object userState) {
            // The lazy check keeps later sends from allocating a new callback each time.
            if ((this.EY_SendMailListRequestOperationCompleted == null)) {
                this.EY_SendMailListRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEY_SendMailListRequestOperationCompleted);
            }
            // The send options come last, matching the fourth parameter of EY_SendMailListRequest.
            this.InvokeAsync("EY_SendMailListRequest", new object[] {
                        easeyeUserAccountDTO,
                        easeyeMessageTemplateDTO,
                        ey_MessageReceiveDTOArray,
                        easeyeSendOptionDTO}, this.EY_SendMailListRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the send-request completion event with the service's reply, or with the error if
        /// the call failed.
        /// </summary>
        private void OnEY_SendMailListRequestOperationCompleted(object arg) {
            if ((this.ey_SendMailListRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ey_SendMailListRequestCompleted(this, new EY_SendMailListRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters as GetMailSumReport but a different action. The extra return attribute
        /// makes the response array items non-nullable elements, and the service returns an array
        /// of status entries rather than one summary object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/EY_GetSumReport", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public EY_MailStatusReportDTO[] EY_GetSumReport(EaseyeUserAccountDTO easeyeUserAccountDTO, string projectName, string maillistName, System.DateTime sentDatetimeFrom, System.DateTime sentDatetimeTo) {
            // The arguments are bound by position just as in GetMailSumReport, so the same
            // DateTime Kind rule applies to the date range.
            object[] results = this.Invoke("EY_GetSumReport", new object[] {
                        easeyeUserAccountDTO,
                        projectName,
                        maillistName,
                        sentDatetimeFrom,
                        sentDatetimeTo});
            // The cast is to an array type. An empty array and a null result are different
            // outcomes, so callers should handle both before looping.
            return ((EY_MailStatusReportDTO[])(results[0]));
        }
        
        public void EY_GetSumReportAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string projectName, string maillistName, System.DateTime sentDatetimeFrom, System.DateTime sentDatetimeTo) {
            // Forwards with a null userState.
            this.EY_GetSumReportAsync(easeyeUserAccountDTO, projectName, maillistName, sentDatetimeFrom, sentDatetimeTo, null);
        }
        
        public void EY_GetSumReportAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string projectName, string maillistName, System.DateTime sentDatetimeFrom, System.DateTime sentDatetimeTo, object userState) {
            // The callback is created once per client instance for the status-report operation.
            if ((this.EY_GetSumReportOperationCompleted == null)) {
                this.EY_GetSumReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEY_GetSumReportOperationCompleted);
            }
            // Starts the asynchronous status-report request. The result reaches subscribers only
            // through the completion event.
            this.InvokeAsync("EY_GetSumReport", new object[] {
                        easeyeUserAccountDTO,
                        projectName,
                        maillistName,
                        sentDatetimeFrom,
                        sentDatetimeTo}, this.EY_GetSumReportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the array result through the typed EY_GetSumReportCompletedEventArgs.
        /// </summary>
        private void OnEY_GetSumReportOperationCompleted(object arg) {
            if ((this.ey_GetSumReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ey_GetSumReportCompleted(this, new EY_GetSumReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up failed import records by import name, one page at a time. pageSize and
        /// currentPageIndex are sent unchanged. For example, 50 and 3 ask the service for the page
        /// at index 3 with 50 records per page, however the service numbers its pages.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetImportFailedRecords", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeDetailedResultReturnDTO GetImportFailedRecords(EaseyeUserAccountDTO easeyeUserAccountDTO, string importName, int pageSize, int currentPageIndex) {
            // No local check rejects a zero or negative page size. Any such value goes to the
            // service as it stands.
            object[] results = this.Invoke("GetImportFailedRecords", new object[] {
                        easeyeUserAccountDTO,
                        importName,
                        pageSize,
                        currentPageIndex});
            // Returns the same detailed result type as the import call, holding the requested page
            // of failed records.
            return ((EaseyeDetailedResultReturnDTO)(results[0]));
        }
        
        public void GetImportFailedRecordsAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string importName, int pageSize, int currentPageIndex) {
            // Null userState variant of the paged failed-records request.
            this.GetImportFailedRecordsAsync(easeyeUserAccountDTO, importName, pageSize, currentPageIndex, null);
        }
        
        public void GetImportFailedRecordsAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string importName, int pageSize, int currentPageIndex, object userState) {
            // Creates the failed-records callback only once.
            if ((this.GetImportFailedRecordsOperationCompleted == null)) {
                this.GetImportFailedRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetImportFailedRecordsOperationCompleted);
            }
            // Argument order: account, import name, page size, page index. The two ints are easy
            // to swap unnoticed.
            this.InvokeAsync("GetImportFailedRecords", new object[] {
                        easeyeUserAccountDTO,
                        importName,
                        pageSize,
                        currentPageIndex}, this.GetImportFailedRecordsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the page result, error or cancellation to any handler of the failed-records
        /// completion event.
        /// </summary>
        private void OnGetImportFailedRecordsOperationCompleted(object arg) {
            if ((this.getImportFailedRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getImportFailedRecordsCompleted(this, new GetImportFailedRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an email address and a return URL as plain strings. Any format checking is left to
        /// the service, and its verdict comes back in the return object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/ValidateEmail", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO ValidateEmail(EaseyeUserAccountDTO easeyeUserAccountDTO, string email, string returnUrl) {
            // Both strings go out as they are. A null string is written without a value, so the
            // service decides what that means.
            object[] results = this.Invoke("ValidateEmail", new object[] {
                        easeyeUserAccountDTO,
                        email,
                        returnUrl});
            // Returns the service status object for the validation request.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        public void ValidateEmailAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string email, string returnUrl) {
            // Null userState variant of the validation call.
            this.ValidateEmailAsync(easeyeUserAccountDTO, email, returnUrl, null);
        }
        
        public void ValidateEmailAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string email, string returnUrl, object userState) {
            // Creates the validation callback once per client.
            if ((this.ValidateEmailOperationCompleted == null)) {
                this.ValidateEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateEmailOperationCompleted);
            }
            // Starts validation in the background. The result arrives only through the validation
            // completion event.
            this.InvokeAsync("ValidateEmail", new object[] {
                        easeyeUserAccountDTO,
                        email,
                        returnUrl}, this.ValidateEmailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the validation completion event if a handler is attached. Otherwise the outcome
        /// is lost.
        /// </summary>
        private void OnValidateEmailOperationCompleted(object arg) {
            if ((this.validateEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.validateEmailCompleted(this, new ValidateEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up group information by group name. The two literals join at compile time into the
        /// full action name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetGroupInfoByGroupNam" +
            "e", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetGroupInfoReturnDTO GetGroupInfoByGroupName(EaseyeUserAccountDTO easeyeUserAccountDTO, string GroupName) {
            // With Wrapped style, XML element names come from the C# parameter names. Renaming
            // GroupName, even just its case, would change the element the service receives.
            object[] results = this.Invoke("GetGroupInfoByGroupName", new object[] {
                        easeyeUserAccountDTO,
                        GroupName});
            // Returns the group information object, or null if the response body holds no value.
            return ((GetGroupInfoReturnDTO)(results[0]));
        }
        
        public void GetGroupInfoByGroupNameAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string GroupName) {
            // Null userState variant of the group lookup.
            this.GetGroupInfoByGroupNameAsync(easeyeUserAccountDTO, GroupName, null);
        }
        
        public void GetGroupInfoByGroupNameAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string GroupName, object userState) {
            // Creates the group-lookup callback once.
            if ((this.GetGroupInfoByGroupNameOperationCompleted == null)) {
                this.GetGroupInfoByGroupNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupInfoByGroupNameOperationCompleted);
            }
            // Sends only the account and group name, in that order.
            this.InvokeAsync("GetGroupInfoByGroupName", new object[] {
                        easeyeUserAccountDTO,
                        GroupName}, this.GetGroupInfoByGroupNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the group lookup outcome to any subscribed handler.
        /// </summary>
        private void OnGetGroupInfoByGroupNameOperationCompleted(object arg) {
            if ((this.getGroupInfoByGroupNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getGroupInfoByGroupNameCompleted(this, new GetGroupInfoByGroupNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a send flag, a date range and paging values, six arguments in all, and the service
        /// returns one contact-activity result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetMailContactInAction", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MailContactInActionReturnDTO GetMailContactInAction(EaseyeUserAccountDTO easeyeUserAccountDTO, int sentFlag, System.DateTime dateFrom, System.DateTime dateTo, int pageSize, int currentPageIndex) {
            // The order is account, flag, start date, end date, page size, page index. Both
            // DateTime values follow the same Kind rule as the report calls.
            object[] results = this.Invoke("GetMailContactInAction", new object[] {
                        easeyeUserAccountDTO,
                        sentFlag,
                        dateFrom,
                        dateTo,
                        pageSize,
                        currentPageIndex});
            // Returns the contact-activity result for the requested page.
            return ((MailContactInActionReturnDTO)(results[0]));
        }
        
        public void GetMailContactInActionAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, int sentFlag, System.DateTime dateFrom, System.DateTime dateTo, int pageSize, int currentPageIndex) {
            // Null userState variant of the contact-activity query.
            this.GetMailContactInActionAsync(easeyeUserAccountDTO, sentFlag, dateFrom, dateTo, pageSize, currentPageIndex, null);
        }
        
        public void GetMailContactInActionAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, int sentFlag, System.DateTime dateFrom, System.DateTime dateTo, int pageSize, int currentPageIndex, object userState) {
            // Creates the contact-activity callback once per client.
            if ((this.GetMailContactInActionOperationCompleted == null)) {
                this.GetMailContactInActionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMailContactInActionOperationCompleted);
            }
            // Passes the same six values in the same order as the blocking call.
            this.InvokeAsync("GetMailContactInAction", new object[] {
                        easeyeUserAccountDTO,
                        sentFlag,
                        dateFrom,
                        dateTo,
                        pageSize,
                        currentPageIndex}, this.GetMailContactInActionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the contact-activity completion event with the page result or the failure.
        /// </summary>
        private void OnGetMailContactInActionOperationCompleted(object arg) {
            if ((this.getMailContactInActionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMailContactInActionCompleted(this, new GetMailContactInActionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two email strings and returns a sender status object. Which string the service
        /// reads as which role depends only on the parameter names email and sendEmail, so they
        /// must not be renamed or swapped.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetMailSenderStatus", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeMailSenderStatusReturnDTO GetMailSenderStatus(EaseyeUserAccountDTO easeyeUserAccountDTO, string email, string sendEmail) {
            // Both strings are serialized as they stand, with no local trimming or checks.
            object[] results = this.Invoke("GetMailSenderStatus", new object[] {
                        easeyeUserAccountDTO,
                        email,
                        sendEmail});
            // Returns the sender status object from the response.
            return ((EaseyeMailSenderStatusReturnDTO)(results[0]));
        }
        
        public void GetMailSenderStatusAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string email, string sendEmail) {
            // Null userState variant of the sender-status call.
            this.GetMailSenderStatusAsync(easeyeUserAccountDTO, email, sendEmail, null);
        }
        
        public void GetMailSenderStatusAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string email, string sendEmail, object userState) {
            // Creates the sender-status callback once.
            if ((this.GetMailSenderStatusOperationCompleted == null)) {
                this.GetMailSenderStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMailSenderStatusOperationCompleted);
            }
            // Starts the sender-status query. Its outcome reaches code only through the completion
            // event.
            this.InvokeAsync("GetMailSenderStatus", new object[] {
                        easeyeUserAccountDTO,
                        email,
                        sendEmail}, this.GetMailSenderStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the sender-status outcome to any handler of the matching event.
        /// </summary>
        private void OnGetMailSenderStatusOperationCompleted(object arg) {
            if ((this.getMailSenderStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMailSenderStatusCompleted(this, new GetMailSenderStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole array of recipient strings with a single int status in one request, and
        /// returns a detailed result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/UpdateRecipientsStatus", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeDetailedResultReturnDTO UpdateRecipientsStatus(EaseyeUserAccountDTO easeyeUserAccountDTO, string[] recipients, int status) {
            // The string array goes out as repeated child elements. Its length sets how many
            // recipients the single status value is sent with.
            object[] results = this.Invoke("UpdateRecipientsStatus", new object[] {
                        easeyeUserAccountDTO,
                        recipients,
                        status});
            // Returns the detailed result for the batch, the same type used by the import
            // operations.
            return ((EaseyeDetailedResultReturnDTO)(results[0]));
        }
        
        public void UpdateRecipientsStatusAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string[] recipients, int status) {
            // Null userState variant of the batch status update.
            this.UpdateRecipientsStatusAsync(easeyeUserAccountDTO, recipients, status, null);
        }
        
        public void UpdateRecipientsStatusAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string[] recipients, int status, object userState) {
            // Creates the recipient-status callback once.
            if ((this.UpdateRecipientsStatusOperationCompleted == null)) {
                this.UpdateRecipientsStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRecipientsStatusOperationCompleted);
            }
            // The recipient array is passed by reference, so it should not be modified until the
            // call completes.
            this.InvokeAsync("UpdateRecipientsStatus", new object[] {
                        easeyeUserAccountDTO,
                        recipients,
                        status}, this.UpdateRecipientsStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the recipient-status completion event with the batch outcome.
        /// </summary>
        private void OnUpdateRecipientsStatusOperationCompleted(object arg) {
            if ((this.updateRecipientsStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateRecipientsStatusCompleted(this, new UpdateRecipientsStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes a template by name and returns the base status object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/RemoveTemplate", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO RemoveTemplate(EaseyeUserAccountDTO easeyeUserAccountDTO, string templateName) {
            // Only the account and the template name are sent. The name must match the service's
            // stored name exactly, because nothing here normalizes it.
            object[] results = this.Invoke("RemoveTemplate", new object[] {
                        easeyeUserAccountDTO,
                        templateName});
            // Returns the service's status object for the removal.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        public void RemoveTemplateAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string templateName) {
            // Null userState variant of template removal.
            this.RemoveTemplateAsync(easeyeUserAccountDTO, templateName, null);
        }
        
        public void RemoveTemplateAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string templateName, object userState) {
            // Creates the template-removal callback once.
            if ((this.RemoveTemplateOperationCompleted == null)) {
                this.RemoveTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveTemplateOperationCompleted);
            }
            // Starts the removal in the background. Until the completion event fires, the
            // template's state on the service is unknown.
            this.InvokeAsync("RemoveTemplate", new object[] {
                        easeyeUserAccountDTO,
                        templateName}, this.RemoveTemplateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the removal outcome, including any error, to the subscribed handler.
        /// </summary>
        private void OnRemoveTemplateOperationCompleted(object arg) {
            if ((this.removeTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeTemplateCompleted(this, new RemoveTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a full template object for the given account and returns the base status object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/UpdateTemplate", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO UpdateTemplate(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeMessageTemplateDTO easeyeMessageTemplateDTO) {
            // The whole template object is serialized in the request. Any public members it
            // exposes that the service does not expect may be sent as extra elements.
            object[] results = this.Invoke("UpdateTemplate", new object[] {
                        easeyeUserAccountDTO,
                        easeyeMessageTemplateDTO});
            // Returns the status object describing whether the update was accepted.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        public void UpdateTemplateAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeMessageTemplateDTO easeyeMessageTemplateDTO) {
            // Forwards with a null userState to the overload that also takes a state object.
            this.UpdateTemplateAsync(easeyeUserAccountDTO, easeyeMessageTemplateDTO, null);
        }
    }
}
