/*
 * Wraps the remote mail service's SOAP operations as client calls. Each operation has a blocking
 * method that sends its arguments through Invoke and casts the first result, plus a pair of
 * asynchronous methods that send through InvokeAsync and report back through a completion event.
 * The async overload without userState forwards null to the one with it, which creates its
 * SendOrPostCallback on first use, keeps it for reuse and hands it to InvokeAsync. When the call
 * ends, the base class passes that callback an InvokeCompletedEventArgs, and the matching
 * On...OperationCompleted method copies its results, error, cancel flag and user state into an
 * operation-specific event argument and raises the event if a handler is attached. Four completion
 * events here keep their handlers in private delegate fields through explicit add and remove
 * accessors.
 */
namespace Zalvetro.Business.cn.com.easeye.app {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MailWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Handler list behind GetMailReportDetailExtCompleted. It is null until the first handler
        /// is added, and becomes null again once the last handler is removed.
        /// </summary>
        private GetMailReportDetailExtCompletedEventHandler getMailReportDetailExtCompleted;
        /// <summary>
        /// Handler list behind GetWebServiceReportDetailExtCompleted, with the same null-when-empty
        /// rule as the field above.
        /// </summary>
        private GetWebServiceReportDetailExtCompletedEventHandler getWebServiceReportDetailExtCompleted;
        /// <summary>
        /// Handler list behind ImportListSentTagCompleted. It is only changed through the event's
        /// add and remove accessors below.
        /// </summary>
        private ImportListSentTagCompletedEventHandler importListSentTagCompleted;
        /// <summary>
        /// Handler list behind GetSmtpQueueInfoCompleted. It stays null while no handler is
        /// attached.
        /// </summary>
        private GetSmtpQueueInfoCompletedEventHandler getSmtpQueueInfoCompleted;
        
        /// <remarks/>
        public event GetMailReportDetailExtCompletedEventHandler GetMailReportDetailExtCompleted {
            // += builds a new multicast delegate in getMailReportDetailExtCompleted. Handlers run in the order they were added,
            // and adding null leaves the list unchanged.
            add {
                this.getMailReportDetailExtCompleted += value;
            }
            // -= removes the last matching subscription. Removing a handler that was never added
            // leaves getMailReportDetailExtCompleted unchanged.
            remove {
                this.getMailReportDetailExtCompleted -= value;
            }
        }
        
        /// <remarks/>
        public event GetWebServiceReportDetailExtCompletedEventHandler GetWebServiceReportDetailExtCompleted {
            // The add and remove rules of the accessor pair above apply here to getWebServiceReportDetailExtCompleted.
            add {
                this.getWebServiceReportDetailExtCompleted += value;
            }
            remove {
                this.getWebServiceReportDetailExtCompleted -= value;
            }
        }
        
        /// <remarks/>
        public event ImportListSentTagCompletedEventHandler ImportListSentTagCompleted {
            // The add and remove rules of the first accessor pair apply here to importListSentTagCompleted.
            add {
                this.importListSentTagCompleted += value;
            }
            remove {
                this.importListSentTagCompleted -= value;
            }
        }
        
        /// <remarks/>
        public event GetSmtpQueueInfoCompletedEventHandler GetSmtpQueueInfoCompleted {
            // The add and remove rules of the first accessor pair apply here to getSmtpQueueInfoCompleted.
            add {
                this.getSmtpQueueInfoCompleted += value;
            }
            remove {
                this.getSmtpQueueInfoCompleted -= value;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/HelloWorld", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HelloWorld() {
            // Invoke finds the operation's SOAP metadata by this name, so the string must match
            // the C# method name exactly. It blocks until the response arrives and throws if the
            // transport fails or the server answers with a SOAP fault.
            object[] results = this.Invoke("HelloWorld", new object[0]);
            // The results array holds the decoded return value first and any out or ref values
            // after it. This operation has none of those, so only index 0 is read and cast to
            // string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void HelloWorldAsync() {
            // Forwards a null userState, so the completion handler sees a null UserState and
            // cannot tell calls started this way apart from each other.
            this.HelloWorldAsync(null);
        }
        
        /// <remarks/>
        public void HelloWorldAsync(object userState) {
            // The callback is created once per proxy instance, on the first async call. It is then
            // reused by every later HelloWorld call, including overlapping ones, which are
            // distinguished only by their userState.
            if ((this.HelloWorldOperationCompleted == null)) {
                // The delegate points at OnHelloWorldOperationCompleted. That method turns the raw
                // completion into the typed HelloWorldCompleted event.
                this.HelloWorldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHelloWorldOperationCompleted);
            }
            // Returns at once without a result. The outcome arrives later through the callback,
            // posted to the synchronization context that was current when this call was made, so a
            // call started on a UI thread completes on that thread. userState is also the value
            // CancelAsync takes to cancel this particular call.
            this.InvokeAsync("HelloWorld", new object[0], this.HelloWorldOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for HelloWorld. arg is the InvokeCompletedEventArgs built by the
        /// base class when the call finished, failed or was cancelled.
        /// </summary>
        private void OnHelloWorldOperationCompleted(object arg) {
            // With no subscriber, the result or any error is dropped here without being observed.
            if ((this.HelloWorldCompleted != null)) {
                // The cast gives access to Results, Error, Cancelled and UserState, which the
                // plain object parameter cannot expose.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values are passed on unchanged, with this proxy as sender. A failed
                // call still raises the event, carrying the error instead of throwing here.
                this.HelloWorldCompleted(this, new HelloWorldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/SendMailListRequest", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO SendMailListRequest(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeMessageTemplateDTO easeyeMessageTemplateDTO, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] EaseyeMessageReceiveDTO[] easeyeMessageReceiveDTOArray, EaseyeSendOptionDTO easeyeSendOptionDTO) {
            // Arguments are matched to the wrapped request element by position, so this array must
            // list them in the method's parameter order. Null entries in
            // easeyeMessageReceiveDTOArray are left out of the XML because its items are marked
            // not nullable.
            object[] results = this.Invoke("SendMailListRequest", new object[] {
                        easeyeUserAccountDTO,
                        easeyeMessageTemplateDTO,
                        easeyeMessageReceiveDTOArray,
                        easeyeSendOptionDTO});
            // The first result is the deserialized EaseyeReturnDTO. Transport errors and SOAP
            // faults have already surfaced as exceptions from Invoke.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void SendMailListRequestAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeMessageTemplateDTO easeyeMessageTemplateDTO, EaseyeMessageReceiveDTO[] easeyeMessageReceiveDTOArray, EaseyeSendOptionDTO easeyeSendOptionDTO) {
            // Same call with a null userState, so the completion event cannot tell overlapping
            // sends apart.
            this.SendMailListRequestAsync(easeyeUserAccountDTO, easeyeMessageTemplateDTO, easeyeMessageReceiveDTOArray, easeyeSendOptionDTO, null);
        }
        
        /// <remarks/>
        public void SendMailListRequestAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeMessageTemplateDTO easeyeMessageTemplateDTO, EaseyeMessageReceiveDTO[] easeyeMessageReceiveDTOArray, EaseyeSendOptionDTO easeyeSendOptionDTO, object userState) {
            // Lazily builds the shared SendMailListRequest callback, and does so only once per
            // proxy instance.
            if ((this.SendMailListRequestOperationCompleted == null)) {
                this.SendMailListRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMailListRequestOperationCompleted);
            }
            // The argument order here must match the synchronous call above, because both map
            // positionally onto the same operation. The completion is routed to
            // OnSendMailListRequestOperationCompleted.
            this.InvokeAsync("SendMailListRequest", new object[] {
                        easeyeUserAccountDTO,
                        easeyeMessageTemplateDTO,
                        easeyeMessageReceiveDTOArray,
                        easeyeSendOptionDTO}, this.SendMailListRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// This follows the same completion rules as OnHelloWorldOperationCompleted. Nothing is
        /// raised when SendMailListRequestCompleted has no handler.
        /// </summary>
        private void OnSendMailListRequestOperationCompleted(object arg) {
            if ((this.SendMailListRequestCompleted != null)) {
                // arg carries the outcome of one SendMailListRequest call, and its UserState is
                // the value the caller passed in.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMailListRequestCompleted(this, new SendMailListRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/SendMailListRequestByGroup", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO SendMailListRequestByGroup(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeMessageTemplateDTO easeyeMessageTemplateDTO, EaseyeGroupDTO easeyeGroupDTO, EaseyeSendOptionDTO easeyeSendOptionDTO) {
            // Sends a whole EaseyeGroupDTO in place of a recipient array, so there is no array
            // item rule here. The four values must keep the parameter order.
            object[] results = this.Invoke("SendMailListRequestByGroup", new object[] {
                        easeyeUserAccountDTO,
                        easeyeMessageTemplateDTO,
                        easeyeGroupDTO,
                        easeyeSendOptionDTO});
            // Returns the same EaseyeReturnDTO type as SendMailListRequest.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void SendMailListRequestByGroupAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeMessageTemplateDTO easeyeMessageTemplateDTO, EaseyeGroupDTO easeyeGroupDTO, EaseyeSendOptionDTO easeyeSendOptionDTO) {
            // Convenience overload that passes a null userState.
            this.SendMailListRequestByGroupAsync(easeyeUserAccountDTO, easeyeMessageTemplateDTO, easeyeGroupDTO, easeyeSendOptionDTO, null);
        }
        
        /// <remarks/>
        public void SendMailListRequestByGroupAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeMessageTemplateDTO easeyeMessageTemplateDTO, EaseyeGroupDTO easeyeGroupDTO, EaseyeSendOptionDTO easeyeSendOptionDTO, object userState) {
            // The callback is created on first use and reused by every later
            // SendMailListRequestByGroup call on this instance.
            if ((this.SendMailListRequestByGroupOperationCompleted == null)) {
                this.SendMailListRequestByGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMailListRequestByGroupOperationCompleted);
            }
            // Posts the request without blocking. Completion goes to
            // OnSendMailListRequestByGroupOperationCompleted on the caller's synchronization
            // context.
            this.InvokeAsync("SendMailListRequestByGroup", new object[] {
                        easeyeUserAccountDTO,
                        easeyeMessageTemplateDTO,
                        easeyeGroupDTO,
                        easeyeSendOptionDTO}, this.SendMailListRequestByGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion of a SendMailListRequestByGroup call into its typed event.
        /// </summary>
        private void OnSendMailListRequestByGroupOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.SendMailListRequestByGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy, and error and cancellation details travel inside the
                // event args.
                this.SendMailListRequestByGroupCompleted(this, new SendMailListRequestByGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/CancelMaillist", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeDetailedResultReturnDTO CancelMaillist(EaseyeUserAccountDTO easeyeUserAccountDTO, string mailListName) {
            // Only two values are sent, the account DTO and the list name string, in that order.
            object[] results = this.Invoke("CancelMaillist", new object[] {
                        easeyeUserAccountDTO,
                        mailListName});
            // Unlike the send calls, this operation returns an EaseyeDetailedResultReturnDTO.
            return ((EaseyeDetailedResultReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void CancelMaillistAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string mailListName) {
            // Passes null as userState to the full overload.
            this.CancelMaillistAsync(easeyeUserAccountDTO, mailListName, null);
        }
        
        /// <remarks/>
        public void CancelMaillistAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string mailListName, object userState) {
            // Builds the CancelMaillist callback once and keeps it in its field for reuse.
            if ((this.CancelMaillistOperationCompleted == null)) {
                this.CancelMaillistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelMaillistOperationCompleted);
            }
            // Starts the cancel request asynchronously. Its outcome reaches
            // OnCancelMaillistOperationCompleted later.
            this.InvokeAsync("CancelMaillist", new object[] {
                        easeyeUserAccountDTO,
                        mailListName}, this.CancelMaillistOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CancelMaillistCompleted from the base class's completion data.
        /// </summary>
        private void OnCancelMaillistOperationCompleted(object arg) {
            // Skips raising when no handler is attached, and the outcome is then lost.
            if ((this.CancelMaillistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into
                // CancelMaillistCompletedEventArgs.
                this.CancelMaillistCompleted(this, new CancelMaillistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/ImportContactByGroup", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO ImportContactByGroup(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeGroupDTO easeyeGroupDTO, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] EaseyeMessageReceiveDTO[] easeyeMessageReceiveDTOArray) {
            // Null items in easeyeMessageReceiveDTOArray are left out of the request because its
            // items are marked not nullable. The order must stay account, group, array.
            object[] results = this.Invoke("ImportContactByGroup", new object[] {
                        easeyeUserAccountDTO,
                        easeyeGroupDTO,
                        easeyeMessageReceiveDTOArray});
            // Casts the first result to EaseyeReturnDTO.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void ImportContactByGroupAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeGroupDTO easeyeGroupDTO, EaseyeMessageReceiveDTO[] easeyeMessageReceiveDTOArray) {
            // Forwards with a null userState.
            this.ImportContactByGroupAsync(easeyeUserAccountDTO, easeyeGroupDTO, easeyeMessageReceiveDTOArray, null);
        }
        
        /// <remarks/>
        public void ImportContactByGroupAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeGroupDTO easeyeGroupDTO, EaseyeMessageReceiveDTO[] easeyeMessageReceiveDTOArray, object userState) {
            // Creates the ImportContactByGroup callback only if it has not been created yet on
            // this instance.
            if ((this.ImportContactByGroupOperationCompleted == null)) {
                this.ImportContactByGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportContactByGroupOperationCompleted);
            }
            // Sends the same three values as the blocking form, in the same order.
            this.InvokeAsync("ImportContactByGroup", new object[] {
                        easeyeUserAccountDTO,
                        easeyeGroupDTO,
                        easeyeMessageReceiveDTOArray}, this.ImportContactByGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ImportContactByGroup.
        /// </summary>
        private void OnImportContactByGroupOperationCompleted(object arg) {
            // If no handler is attached, the result is not delivered anywhere.
            if ((this.ImportContactByGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the base class's results and state through to the handler unchanged.
                this.ImportContactByGroupCompleted(this, new ImportContactByGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/ImportContactByGroupExt", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeDetailedResultReturnDTO ImportContactByGroupExt(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeGroupDTO easeyeGroupDTO, EaseyeMessageCustomReceiverDTO easeyeMessageReceiveDTO, string importName) {
            // Takes a single EaseyeMessageCustomReceiverDTO instead of an array, plus an
            // importName string. Four values are sent in parameter order.
            object[] results = this.Invoke("ImportContactByGroupExt", new object[] {
                        easeyeUserAccountDTO,
                        easeyeGroupDTO,
                        easeyeMessageReceiveDTO,
                        importName});
            // Returns the detailed result type rather than EaseyeReturnDTO.
            return ((EaseyeDetailedResultReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void ImportContactByGroupExtAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeGroupDTO easeyeGroupDTO, EaseyeMessageCustomReceiverDTO easeyeMessageReceiveDTO, string importName) {
            // Uses null as userState.
            this.ImportContactByGroupExtAsync(easeyeUserAccountDTO, easeyeGroupDTO, easeyeMessageReceiveDTO, importName, null);
        }
        
        /// <remarks/>
        public void ImportContactByGroupExtAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeGroupDTO easeyeGroupDTO, EaseyeMessageCustomReceiverDTO easeyeMessageReceiveDTO, string importName, object userState) {
            // The ImportContactByGroupExt callback is built lazily and shared by all of this
            // instance's calls.
            if ((this.ImportContactByGroupExtOperationCompleted == null)) {
                this.ImportContactByGroupExtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportContactByGroupExtOperationCompleted);
            }
            // Does not block. The completion is routed to
            // OnImportContactByGroupExtOperationCompleted.
            this.InvokeAsync("ImportContactByGroupExt", new object[] {
                        easeyeUserAccountDTO,
                        easeyeGroupDTO,
                        easeyeMessageReceiveDTO,
                        importName}, this.ImportContactByGroupExtOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns a finished ImportContactByGroupExt call into its typed event.
        /// </summary>
        private void OnImportContactByGroupExtOperationCompleted(object arg) {
            // Raises the event only when a handler is attached.
            if ((this.ImportContactByGroupExtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded, so handlers must check them before reading
                // the result.
                this.ImportContactByGroupExtCompleted(this, new ImportContactByGroupExtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/ImportContactByGroupDetailed", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeDetailedResultReturnDTO ImportContactByGroupDetailed(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeGroupDTO easeyeGroupDTO, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] EaseyeMessageReceiveDTO[] easeyeMessageReceiveDTOArray, string importName) {
            // Combines the array form of ImportContactByGroup with an importName. Null array items
            // are left out of the request.
            object[] results = this.Invoke("ImportContactByGroupDetailed", new object[] {
                        easeyeUserAccountDTO,
                        easeyeGroupDTO,
                        easeyeMessageReceiveDTOArray,
                        importName});
            // Returns EaseyeDetailedResultReturnDTO, the same type as the Ext variant.
            return ((EaseyeDetailedResultReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void ImportContactByGroupDetailedAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeGroupDTO easeyeGroupDTO, EaseyeMessageReceiveDTO[] easeyeMessageReceiveDTOArray, string importName) {
            // Forwards a null userState.
            this.ImportContactByGroupDetailedAsync(easeyeUserAccountDTO, easeyeGroupDTO, easeyeMessageReceiveDTOArray, importName, null);
        }
        
        /// <remarks/>
        public void ImportContactByGroupDetailedAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeGroupDTO easeyeGroupDTO, EaseyeMessageReceiveDTO[] easeyeMessageReceiveDTOArray, string importName, object userState) {
            // Creates the ImportContactByGroupDetailed callback on first use.
            if ((this.ImportContactByGroupDetailedOperationCompleted == null)) {
                this.ImportContactByGroupDetailedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportContactByGroupDetailedOperationCompleted);
            }
            // Sends the four values in parameter order and returns immediately.
            this.InvokeAsync("ImportContactByGroupDetailed", new object[] {
                        easeyeUserAccountDTO,
                        easeyeGroupDTO,
                        easeyeMessageReceiveDTOArray,
                        importName}, this.ImportContactByGroupDetailedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for ImportContactByGroupDetailed.
        /// </summary>
        private void OnImportContactByGroupDetailedOperationCompleted(object arg) {
            // No handler means nothing is raised.
            if ((this.ImportContactByGroupDetailedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data in ImportContactByGroupDetailedCompletedEventArgs,
                // with this proxy as sender.
                this.ImportContactByGroupDetailedCompleted(this, new ImportContactByGroupDetailedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/MoveContactToNewGroup", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO MoveContactToNewGroup(EaseyeUserAccountDTO easeyeUserAccountDTO, string newGroupName, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] EaseyeMessageReceiveDTO[] easeyeMessageReceiveDTOArray) {
            // The target group is given by name as a string, and the contacts as an array whose
            // null items are left out. The order is account, name, array.
            object[] results = this.Invoke("MoveContactToNewGroup", new object[] {
                        easeyeUserAccountDTO,
                        newGroupName,
                        easeyeMessageReceiveDTOArray});
            // Reads the single return value as EaseyeReturnDTO.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void MoveContactToNewGroupAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string newGroupName, EaseyeMessageReceiveDTO[] easeyeMessageReceiveDTOArray) {
            // Calls the full overload with a null userState.
            this.MoveContactToNewGroupAsync(easeyeUserAccountDTO, newGroupName, easeyeMessageReceiveDTOArray, null);
        }
        
        /// <remarks/>
        public void MoveContactToNewGroupAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string newGroupName, EaseyeMessageReceiveDTO[] easeyeMessageReceiveDTOArray, object userState) {
            // The MoveContactToNewGroup callback is built once and then reused.
            if ((this.MoveContactToNewGroupOperationCompleted == null)) {
                this.MoveContactToNewGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveContactToNewGroupOperationCompleted);
            }
            // Starts the move asynchronously, and its outcome arrives at
            // OnMoveContactToNewGroupOperationCompleted.
            this.InvokeAsync("MoveContactToNewGroup", new object[] {
                        easeyeUserAccountDTO,
                        newGroupName,
                        easeyeMessageReceiveDTOArray}, this.MoveContactToNewGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises MoveContactToNewGroupCompleted from the base class's completion data.
        /// </summary>
        private void OnMoveContactToNewGroupOperationCompleted(object arg) {
            // Does nothing if no handler is attached.
            if ((this.MoveContactToNewGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on as received.
                this.MoveContactToNewGroupCompleted(this, new MoveContactToNewGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/SendMailReportResponse", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MailStatusReportDTO SendMailReportResponse(EaseyeUserAccountDTO easeyeUserAccountDTO, string queryId, int reportOption) {
            // reportOption is sent as the integer given. The client does not check its range, so
            // any int value goes to the server.
            object[] results = this.Invoke("SendMailReportResponse", new object[] {
                        easeyeUserAccountDTO,
                        queryId,
                        reportOption});
            // The response is cast to MailStatusReportDTO, a different return type from the send
            // and import calls.
            return ((MailStatusReportDTO)(results[0]));
        }
        
        /// <remarks/>
        public void SendMailReportResponseAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string queryId, int reportOption) {
            // Forwards with a null userState.
            this.SendMailReportResponseAsync(easeyeUserAccountDTO, queryId, reportOption, null);
        }
        
        /// <remarks/>
        public void SendMailReportResponseAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string queryId, int reportOption, object userState) {
            // Lazily creates the SendMailReportResponse callback for this instance.
            if ((this.SendMailReportResponseOperationCompleted == null)) {
                this.SendMailReportResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMailReportResponseOperationCompleted);
            }
            // Posts the request with the same three values in parameter order.
            this.InvokeAsync("SendMailReportResponse", new object[] {
                        easeyeUserAccountDTO,
                        queryId,
                        reportOption}, this.SendMailReportResponseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for SendMailReportResponse.
        /// </summary>
        private void OnSendMailReportResponseOperationCompleted(object arg) {
            // Raises the event only when a handler is attached.
            if ((this.SendMailReportResponseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy. Failures arrive in the args rather than as exceptions
                // here.
                this.SendMailReportResponseCompleted(this, new SendMailReportResponseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetCountByGroupName", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCountByGroupName(EaseyeUserAccountDTO easeyeUserAccountDTO, string groupName) {
            // Sends the account DTO and the group name, in that order.
            object[] results = this.Invoke("GetCountByGroupName", new object[] {
                        easeyeUserAccountDTO,
                        groupName});
            // results[0] holds a boxed int, which is unboxed here to the count.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetCountByGroupNameAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string groupName) {
            // Forwards with null as userState.
            this.GetCountByGroupNameAsync(easeyeUserAccountDTO, groupName, null);
        }
        
        /// <remarks/>
        public void GetCountByGroupNameAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string groupName, object userState) {
            // The GetCountByGroupName callback is created only on the first async call.
            if ((this.GetCountByGroupNameOperationCompleted == null)) {
                this.GetCountByGroupNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCountByGroupNameOperationCompleted);
            }
            // Returns immediately, and the count is delivered later through the completion event.
            this.InvokeAsync("GetCountByGroupName", new object[] {
                        easeyeUserAccountDTO,
                        groupName}, this.GetCountByGroupNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts a finished GetCountByGroupName call into its typed event.
        /// </summary>
        private void OnGetCountByGroupNameOperationCompleted(object arg) {
            // Skips raising when no handler is attached.
            if ((this.GetCountByGroupNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boxed count stays inside Results, and GetCountByGroupNameCompletedEventArgs
                // is built from it.
                this.GetCountByGroupNameCompleted(this, new GetCountByGroupNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/QueryContactByGroup", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool QueryContactByGroup(EaseyeUserAccountDTO easeyeUserAccountDTO, string groupName, string email) {
            // Sends three values in order: account, group name and email.
            object[] results = this.Invoke("QueryContactByGroup", new object[] {
                        easeyeUserAccountDTO,
                        groupName,
                        email});
            // The response's first value is a boxed bool, unboxed here.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void QueryContactByGroupAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string groupName, string email) {
            // Passes null for userState.
            this.QueryContactByGroupAsync(easeyeUserAccountDTO, groupName, email, null);
        }
        
        /// <remarks/>
        public void QueryContactByGroupAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string groupName, string email, object userState) {
            // Builds the QueryContactByGroup callback once per instance.
            if ((this.QueryContactByGroupOperationCompleted == null)) {
                this.QueryContactByGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryContactByGroupOperationCompleted);
            }
            // Sends asynchronously, with completion going to
            // OnQueryContactByGroupOperationCompleted.
            this.InvokeAsync("QueryContactByGroup", new object[] {
                        easeyeUserAccountDTO,
                        groupName,
                        email}, this.QueryContactByGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for QueryContactByGroup.
        /// </summary>
        private void OnQueryContactByGroupOperationCompleted(object arg) {
            // No handler, no event.
            if ((this.QueryContactByGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the base class's completion data unchanged into the typed args.
                this.QueryContactByGroupCompleted(this, new QueryContactByGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetWebServiceSumReport", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceReportReturnDTO GetWebServiceSumReport(EaseyeUserAccountDTO easeyeUserAccountDTO, string templateName, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            // The two DateTime values are written as XML dateTime. Their Kind decides the offset
            // written, so a local time carries the machine's offset and a UTC time is marked as
            // UTC.
            object[] results = this.Invoke("GetWebServiceSumReport", new object[] {
                        easeyeUserAccountDTO,
                        templateName,
                        datetimeFrom,
                        datetimeTo});
            // Casts the first result to WebServiceReportReturnDTO.
            return ((WebServiceReportReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void GetWebServiceSumReportAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string templateName, System.DateTime datetimeFrom, System.DateTime datetimeTo) {
            // Forwards with a null userState.
            this.GetWebServiceSumReportAsync(easeyeUserAccountDTO, templateName, datetimeFrom, datetimeTo, null);
        }
        
        /// <remarks/>
        public void GetWebServiceSumReportAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string templateName, System.DateTime datetimeFrom, System.DateTime datetimeTo, object userState) {
            // Creates the GetWebServiceSumReport callback on first use and keeps it for reuse.
            if ((this.GetWebServiceSumReportOperationCompleted == null)) {
                this.GetWebServiceSumReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWebServiceSumReportOperationCompleted);
            }
            // The date range is passed in the same order as the blocking call, from before to.
            this.InvokeAsync("GetWebServiceSumReport", new object[] {
                        easeyeUserAccountDTO,
                        templateName,
                        datetimeFrom,
                        datetimeTo}, this.GetWebServiceSumReportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetWebServiceSumReport.
        /// </summary>
        private void OnGetWebServiceSumReportOperationCompleted(object arg) {
            // Checks the delegate held in the field getWebServiceSumReportCompleted, and raises
            // nothing while it is null.
            if ((this.getWebServiceSumReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Invokes that delegate with this proxy as sender and the completion data wrapped
                // in GetWebServiceSumReportCompletedEventArgs.
                this.getWebServiceSumReportCompleted(this, new GetWebServiceSumReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
