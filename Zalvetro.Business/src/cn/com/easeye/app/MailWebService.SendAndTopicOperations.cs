/*
 * Wraps remote SOAP operations for sending mail, reading SMTP send results, handling attachments,
 * managing mail topics, updating recipient status, removing contacts from a group and reading
 * account users, all as members of one client proxy class. Each synchronous method packs its
 * arguments into an object array in declaration order, hands it to Invoke with the operation name,
 * and casts the first returned element to the result type. Asynchronous overloads without a user
 * state forward to the overload that takes one. That overload creates its completion callback on
 * first use, keeps it in a field, and starts InvokeAsync. When the call ends, the matching private
 * On…Completed method unwraps InvokeCompletedEventArgs and raises the typed completion event, or
 * does nothing if no handler is attached.
 */
namespace Zalvetro.Business.cn.com.easeye.app {
    public partial class MailWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void UpdateTemplateAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeMessageTemplateDTO easeyeMessageTemplateDTO, object userState) {
            // The callback delegate is built once per proxy instance and then reused from the
            // field, so repeated asynchronous calls do not allocate a new delegate each time. The
            // callback is the only route by which completion reaches
            // OnUpdateTemplateOperationCompleted, so the field must be set before InvokeAsync
            // runs.
            if ((this.UpdateTemplateOperationCompleted == null)) {
                this.UpdateTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTemplateOperationCompleted);
            }
            // The operation name must match the proxy method that carries this operation's SOAP
            // attribute, because the base class looks up the action, namespaces and parameter
            // layout by that name. The array order must follow that method's parameters. The call
            // returns at once, and userState comes back unchanged in the completion arguments,
            // where it identifies this call and can be passed to CancelAsync.
            this.InvokeAsync("UpdateTemplate", new object[] {
                        easeyeUserAccountDTO,
                        easeyeMessageTemplateDTO}, this.UpdateTemplateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context that was current when InvokeAsync started, such as a
        /// UI thread, or on a thread-pool thread when there was none, so handlers may touch UI
        /// state only in the first case.
        /// </summary>
        private void OnUpdateTemplateOperationCompleted(object arg) {
            // When updateTemplateCompleted is null, the result, any error and the cancellation flag are all dropped
            // without notice. Nothing is rethrown, so a failed call with no handler leaves no
            // trace.
            if ((this.updateTemplateCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast holds
                // for the callback registered by UpdateTemplateAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // On success, Results holds the deserialized return value at index 0. On a fault,
                // Error is set; after CancelAsync, Cancelled is true. All four values go to the
                // handler unchanged, so the handler must check Error and Cancelled before it reads
                // the result.
                this.updateTemplateCompleted(this, new UpdateTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/SendMail", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO SendMail(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeMessageReceiveDTO easeyeMessageReceiveDTO, string templateName, EaseyeSendOptionDTO easeyeSendOptionDTO) {
            // Blocks the calling thread until the response arrives. A SOAP fault returned by the
            // server surfaces here as a SoapException, and an HTTP or network failure surfaces as
            // a WebException, so callers of SendMail must be ready for both.
            object[] results = this.Invoke("SendMail", new object[] {
                        easeyeUserAccountDTO,
                        easeyeMessageReceiveDTO,
                        templateName,
                        easeyeSendOptionDTO});
            // With a wrapped literal response, index 0 is the method's return value and any out
            // parameters would follow it. This operation has none, so the array has one element
            // that matters.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void SendMailAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeMessageReceiveDTO easeyeMessageReceiveDTO, string templateName, EaseyeSendOptionDTO easeyeSendOptionDTO) {
            // Supplies null as the user state, so handlers of the completion event receive no
            // token that separates one send from another when several are in flight.
            this.SendMailAsync(easeyeUserAccountDTO, easeyeMessageReceiveDTO, templateName, easeyeSendOptionDTO, null);
        }
        
        /// <remarks/>
        public void SendMailAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, EaseyeMessageReceiveDTO easeyeMessageReceiveDTO, string templateName, EaseyeSendOptionDTO easeyeSendOptionDTO, object userState) {
            // Same lazy setup as the other operations. This code never clears the field, so the
            // branch runs only on the first asynchronous send through this proxy instance.
            if ((this.SendMailOperationCompleted == null)) {
                this.SendMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMailOperationCompleted);
            }
            // Arguments keep the order of the synchronous SendMail, because both calls share that
            // method's SOAP description. Swapping templateName and the option object would fail
            // the typed serialization, not just send wrong data.
            this.InvokeAsync("SendMail", new object[] {
                        easeyeUserAccountDTO,
                        easeyeMessageReceiveDTO,
                        templateName,
                        easeyeSendOptionDTO}, this.SendMailOperationCompleted, userState);
        }
        
        /// <summary>
        /// If sendMailCompleted is null, the send result and any error are discarded.
        /// </summary>
        private void OnSendMailOperationCompleted(object arg) {
            if ((this.sendMailCompleted != null)) {
                // The cast matches the argument type that InvokeAsync passes to
                // OnSendMailOperationCompleted, which was registered in SendMailAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on, with the send outcome at index 0 when
                // Error is null.
                this.sendMailCompleted(this, new SendMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetSmtpSendResultByEmail", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SmtpSendResultReturnDTO GetSmtpSendResultByEmail(EaseyeUserAccountDTO easeyeUserAccountDTO, string email, System.DateTime dtBeginTime, System.DateTime dtEndTime) {
            // The two DateTime values bound the query window. XmlSerializer writes them as
            // xs:dateTime, and each value's Kind decides whether a time-zone offset is written.
            // Mixing Local and Unspecified values can therefore shift one end of the window
            // relative to the other.
            object[] results = this.Invoke("GetSmtpSendResultByEmail", new object[] {
                        easeyeUserAccountDTO,
                        email,
                        dtBeginTime,
                        dtEndTime});
            // The result type here is the single-email form. The paged variant, GetSmtpSendResult,
            // returns a different pagination type even though it takes the same email and time
            // range.
            return ((SmtpSendResultReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void GetSmtpSendResultByEmailAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string email, System.DateTime dtBeginTime, System.DateTime dtEndTime) {
            // Forwards with a null user state. The completion handler then gets no caller token
            // for this query.
            this.GetSmtpSendResultByEmailAsync(easeyeUserAccountDTO, email, dtBeginTime, dtEndTime, null);
        }
        
        /// <remarks/>
        public void GetSmtpSendResultByEmailAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string email, System.DateTime dtBeginTime, System.DateTime dtEndTime, object userState) {
            // Creates the callback only once and reuses the stored delegate for every later
            // GetSmtpSendResultByEmailAsync call on this instance.
            if ((this.GetSmtpSendResultByEmailOperationCompleted == null)) {
                this.GetSmtpSendResultByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSmtpSendResultByEmailOperationCompleted);
            }
            // The four values must stay in the order of the synchronous method's parameters,
            // because the request element lists its children positionally.
            this.InvokeAsync("GetSmtpSendResultByEmail", new object[] {
                        easeyeUserAccountDTO,
                        email,
                        dtBeginTime,
                        dtEndTime}, this.GetSmtpSendResultByEmailOperationCompleted, userState);
        }
        
        private void OnGetSmtpSendResultByEmailOperationCompleted(object arg) {
            // Marshalling to the captured context has already happened before this method runs, so
            // the event is raised directly, without any further thread switch.
            if ((this.getSmtpSendResultByEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument object receives the raw Results array, so the SMTP result
                // object sits at index 0 on success.
                this.getSmtpSendResultByEmailCompleted(this, new GetSmtpSendResultByEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetSmtpSendResult", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SmtpSendResultPaginationReturnDTO GetSmtpSendResult(EaseyeUserAccountDTO easeyeUserAccountDTO, string email, System.DateTime dtBeginTime, System.DateTime dtEndTime, int pageIndex, int pageSize) {
            // pageIndex and pageSize are sent exactly as given, after the two dates. For example,
            // page 2 with 50 rows is written as the integers 2 and 50. The client checks no range,
            // so zero or negative values reach the server unchanged.
            object[] results = this.Invoke("GetSmtpSendResult", new object[] {
                        easeyeUserAccountDTO,
                        email,
                        dtBeginTime,
                        dtEndTime,
                        pageIndex,
                        pageSize});
            // One response object carries the page; paging through results means repeated calls
            // with a changed pageIndex, each a separate round trip.
            return ((SmtpSendResultPaginationReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void GetSmtpSendResultAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string email, System.DateTime dtBeginTime, System.DateTime dtEndTime, int pageIndex, int pageSize) {
            // Forwards with a null user state. A caller that fires several page requests at once
            // should use the overload with userState to match each response to its page.
            this.GetSmtpSendResultAsync(easeyeUserAccountDTO, email, dtBeginTime, dtEndTime, pageIndex, pageSize, null);
        }
        
        /// <remarks/>
        public void GetSmtpSendResultAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string email, System.DateTime dtBeginTime, System.DateTime dtEndTime, int pageIndex, int pageSize, object userState) {
            // Lazy one-time creation, so the same callback serves every paged query started from
            // this instance.
            if ((this.GetSmtpSendResultOperationCompleted == null)) {
                this.GetSmtpSendResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSmtpSendResultOperationCompleted);
            }
            // The six arguments follow the synchronous GetSmtpSendResult order. pageIndex and
            // pageSize come last, after the time window.
            this.InvokeAsync("GetSmtpSendResult", new object[] {
                        easeyeUserAccountDTO,
                        email,
                        dtBeginTime,
                        dtEndTime,
                        pageIndex,
                        pageSize}, this.GetSmtpSendResultOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when getSmtpSendResultCompleted has no subscriber, so an asynchronous page
        /// request with no handler has no visible effect, even when it fails.
        /// </summary>
        private void OnGetSmtpSendResultOperationCompleted(object arg) {
            if ((this.getSmtpSendResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through untouched, letting the handler tell
                // a failed page request from an empty page.
                this.getSmtpSendResultCompleted(this, new GetSmtpSendResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/UploadAttachment", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AttachmentReturnDTO UploadAttachment(EaseyeUserAccountDTO easeyeUserAccountDTO, string attachmentContent, string attachmentName, string uploadMode) {
            // attachmentContent travels as one plain string element. Nothing here encodes,
            // compresses or splits it, so large content makes one large request, and the caller
            // must supply it already in the form the server expects. uploadMode is likewise sent
            // as a free string, with no check on the client.
            object[] results = this.Invoke("UploadAttachment", new object[] {
                        easeyeUserAccountDTO,
                        attachmentContent,
                        attachmentName,
                        uploadMode});
            // UploadAttachment and AttachmentQuery both return AttachmentReturnDTO, so one piece
            // of result-handling code can serve both calls.
            return ((AttachmentReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void UploadAttachmentAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string attachmentContent, string attachmentName, string uploadMode) {
            // Forwards with a null user state. The upload's completion handler gets no token back.
            this.UploadAttachmentAsync(easeyeUserAccountDTO, attachmentContent, attachmentName, uploadMode, null);
        }
        
        /// <remarks/>
        public void UploadAttachmentAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string attachmentContent, string attachmentName, string uploadMode, object userState) {
            // The callback is created once and stored, after which every asynchronous upload
            // reuses it.
            if ((this.UploadAttachmentOperationCompleted == null)) {
                this.UploadAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadAttachmentOperationCompleted);
            }
            // The content string is placed in the request array as is, so the whole attachment
            // stays in memory until the request has been serialized.
            this.InvokeAsync("UploadAttachment", new object[] {
                        easeyeUserAccountDTO,
                        attachmentContent,
                        attachmentName,
                        uploadMode}, this.UploadAttachmentOperationCompleted, userState);
        }
        
        private void OnUploadAttachmentOperationCompleted(object arg) {
            // Without an uploadAttachmentCompleted handler, the upload result and any error are
            // dropped with no exception.
            if ((this.uploadAttachmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadAttachmentCompleted(this, new UploadAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/AttachmentQuery", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AttachmentReturnDTO AttachmentQuery(EaseyeUserAccountDTO easeyeUserAccountDTO, string fileName) {
            // Only the account object and the file name are sent. The client does not validate
            // fileName, so null or empty names go to the server as given.
            object[] results = this.Invoke("AttachmentQuery", new object[] {
                        easeyeUserAccountDTO,
                        fileName});
            // The cast gives the same attachment result type that UploadAttachment returns.
            return ((AttachmentReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void AttachmentQueryAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string fileName) {
            // Forwards with a null user state.
            this.AttachmentQueryAsync(easeyeUserAccountDTO, fileName, null);
        }
        
        /// <remarks/>
        public void AttachmentQueryAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string fileName, object userState) {
            // One-time creation of the attachment-query callback, reused after the first call.
            if ((this.AttachmentQueryOperationCompleted == null)) {
                this.AttachmentQueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttachmentQueryOperationCompleted);
            }
            // Two-element array in the same order as the synchronous AttachmentQuery parameters.
            this.InvokeAsync("AttachmentQuery", new object[] {
                        easeyeUserAccountDTO,
                        fileName}, this.AttachmentQueryOperationCompleted, userState);
        }
        
        private void OnAttachmentQueryOperationCompleted(object arg) {
            // No handler means the query result is silently discarded.
            if ((this.attachmentQueryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.attachmentQueryCompleted(this, new AttachmentQueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetMailTopics", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTopicReturnDTO GetMailTopics(EaseyeUserAccountDTO easeyeUserAccountDTO) {
            // The account object is the only argument. Even so, it still goes inside an object
            // array, because Invoke takes parameters positionally.
            object[] results = this.Invoke("GetMailTopics", new object[] {
                        easeyeUserAccountDTO});
            // Returns the topic-list result type, not the single-topic type that GetMailTopic
            // returns.
            return ((GetTopicReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void GetMailTopicsAsync(EaseyeUserAccountDTO easeyeUserAccountDTO) {
            // Forwards with a null user state.
            this.GetMailTopicsAsync(easeyeUserAccountDTO, null);
        }
        
        /// <remarks/>
        public void GetMailTopicsAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, object userState) {
            // Lazily creates and keeps the topic-list callback for reuse.
            if ((this.GetMailTopicsOperationCompleted == null)) {
                this.GetMailTopicsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMailTopicsOperationCompleted);
            }
            // A one-element array is still required here; the positional layout matches the
            // synchronous GetMailTopics.
            this.InvokeAsync("GetMailTopics", new object[] {
                        easeyeUserAccountDTO}, this.GetMailTopicsOperationCompleted, userState);
        }
        
        private void OnGetMailTopicsOperationCompleted(object arg) {
            // Without a getMailTopicsCompleted handler, the topic list from an asynchronous call
            // is lost.
            if ((this.getMailTopicsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMailTopicsCompleted(this, new GetMailTopicsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetMailTopic", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTopicByTopicNameReturnDTO GetMailTopic(EaseyeUserAccountDTO easeyeUserAccountDTO, string topicName) {
            // Looks a topic up by name only. By contrast, AddMailTopic and ModifyMailTopic send a
            // whole Mail_Topic object.
            object[] results = this.Invoke("GetMailTopic", new object[] {
                        easeyeUserAccountDTO,
                        topicName});
            // The single-topic return type differs from the list type of GetMailTopics, so each
            // call needs its own result handling.
            return ((GetTopicByTopicNameReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void GetMailTopicAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string topicName) {
            // Forwards with a null user state.
            this.GetMailTopicAsync(easeyeUserAccountDTO, topicName, null);
        }
        
        /// <remarks/>
        public void GetMailTopicAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string topicName, object userState) {
            // The callback is created on the first asynchronous lookup and reused afterwards.
            if ((this.GetMailTopicOperationCompleted == null)) {
                this.GetMailTopicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMailTopicOperationCompleted);
            }
            // The same two-element layout as GetMailTopic, with the account first and the topic
            // name second.
            this.InvokeAsync("GetMailTopic", new object[] {
                        easeyeUserAccountDTO,
                        topicName}, this.GetMailTopicOperationCompleted, userState);
        }
        
        private void OnGetMailTopicOperationCompleted(object arg) {
            // Skips silently when no handler is attached.
            if ((this.getMailTopicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMailTopicCompleted(this, new GetMailTopicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/AddMailTopic", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO AddMailTopic(EaseyeUserAccountDTO easeyeUserAccountDTO, Mail_Topic topic) {
            // The Mail_Topic instance is serialized by value into the request, so changes made to
            // it after this call returns do not reach the server.
            object[] results = this.Invoke("AddMailTopic", new object[] {
                        easeyeUserAccountDTO,
                        topic});
            // Add, modify and delete of a topic all return the same general return DTO, so one
            // status check can serve all three.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void AddMailTopicAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, Mail_Topic topic) {
            // Forwards with a null user state.
            this.AddMailTopicAsync(easeyeUserAccountDTO, topic, null);
        }
        
        /// <remarks/>
        public void AddMailTopicAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, Mail_Topic topic, object userState) {
            // One-time creation of the add-topic callback.
            if ((this.AddMailTopicOperationCompleted == null)) {
                this.AddMailTopicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddMailTopicOperationCompleted);
            }
            // InvokeAsync returns before the request completes. The topic object is read during
            // serialization, so a caller that keeps changing it should wait until the add has
            // completed.
            this.InvokeAsync("AddMailTopic", new object[] {
                        easeyeUserAccountDTO,
                        topic}, this.AddMailTopicOperationCompleted, userState);
        }
        
        private void OnAddMailTopicOperationCompleted(object arg) {
            // With no handler, an asynchronous add that fails leaves no trace.
            if ((this.addMailTopicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addMailTopicCompleted(this, new AddMailTopicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/ModifyMailTopic", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO ModifyMailTopic(EaseyeUserAccountDTO easeyeUserAccountDTO, Mail_Topic topic) {
            // Sends a full Mail_Topic, just as AddMailTopic does. Which topic is changed depends
            // on the data inside that object, since no separate name argument is passed.
            object[] results = this.Invoke("ModifyMailTopic", new object[] {
                        easeyeUserAccountDTO,
                        topic});
            // The cast gives the same general return type as AddMailTopic and DeleteMailTopic.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void ModifyMailTopicAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, Mail_Topic topic) {
            // Forwards with a null user state.
            this.ModifyMailTopicAsync(easeyeUserAccountDTO, topic, null);
        }
        
        /// <remarks/>
        public void ModifyMailTopicAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, Mail_Topic topic, object userState) {
            // Lazy one-time creation of the modify-topic callback.
            if ((this.ModifyMailTopicOperationCompleted == null)) {
                this.ModifyMailTopicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyMailTopicOperationCompleted);
            }
            // The argument order matches the synchronous ModifyMailTopic.
            this.InvokeAsync("ModifyMailTopic", new object[] {
                        easeyeUserAccountDTO,
                        topic}, this.ModifyMailTopicOperationCompleted, userState);
        }
        
        private void OnModifyMailTopicOperationCompleted(object arg) {
            // Results from an unhandled asynchronous modify are dropped.
            if ((this.modifyMailTopicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.modifyMailTopicCompleted(this, new ModifyMailTopicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/DeleteMailTopic", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO DeleteMailTopic(EaseyeUserAccountDTO easeyeUserAccountDTO, string topicName) {
            // Identifies the topic by name alone. The client passes topicName as given and does
            // not check it for null or emptiness.
            object[] results = this.Invoke("DeleteMailTopic", new object[] {
                        easeyeUserAccountDTO,
                        topicName});
            // The general return DTO comes back, with the same shape as the add and modify
            // results.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteMailTopicAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string topicName) {
            // Forwards with a null user state.
            this.DeleteMailTopicAsync(easeyeUserAccountDTO, topicName, null);
        }
        
        /// <remarks/>
        public void DeleteMailTopicAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string topicName, object userState) {
            // The callback is created once and reused by every asynchronous delete.
            if ((this.DeleteMailTopicOperationCompleted == null)) {
                this.DeleteMailTopicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMailTopicOperationCompleted);
            }
            // Two-element array: the account, then the topic name.
            this.InvokeAsync("DeleteMailTopic", new object[] {
                        easeyeUserAccountDTO,
                        topicName}, this.DeleteMailTopicOperationCompleted, userState);
        }
        
        private void OnDeleteMailTopicOperationCompleted(object arg) {
            // No handler means the outcome of an asynchronous delete is not observed.
            if ((this.deleteMailTopicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteMailTopicCompleted(this, new DeleteMailTopicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/UpdateRecipientsStatusExt", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeDetailedResultReturnDTO UpdateRecipientsStatusExt(EaseyeUserAccountDTO easeyeUserAccountDTO, string[] recipients, int status, string topicNames) {
            // recipients is serialized as an array element with one child per string. status is a
            // bare integer that the client does not validate. topicNames is a single string rather
            // than an array. For example, three addresses and status 1 yield three child elements
            // followed by the integer 1.
            object[] results = this.Invoke("UpdateRecipientsStatusExt", new object[] {
                        easeyeUserAccountDTO,
                        recipients,
                        status,
                        topicNames});
            // Returns the detailed result type, which DeleteContactByGroup shares.
            return ((EaseyeDetailedResultReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateRecipientsStatusExtAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string[] recipients, int status, string topicNames) {
            // Forwards with a null user state.
            this.UpdateRecipientsStatusExtAsync(easeyeUserAccountDTO, recipients, status, topicNames, null);
        }
        
        /// <remarks/>
        public void UpdateRecipientsStatusExtAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string[] recipients, int status, string topicNames, object userState) {
            // One-time creation of the status-update callback.
            if ((this.UpdateRecipientsStatusExtOperationCompleted == null)) {
                this.UpdateRecipientsStatusExtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRecipientsStatusExtOperationCompleted);
            }
            // The recipients array is serialized when the request is written, so changing its
            // elements right after this call can alter what is sent.
            this.InvokeAsync("UpdateRecipientsStatusExt", new object[] {
                        easeyeUserAccountDTO,
                        recipients,
                        status,
                        topicNames}, this.UpdateRecipientsStatusExtOperationCompleted, userState);
        }
        
        private void OnUpdateRecipientsStatusExtOperationCompleted(object arg) {
            // If updateRecipientsStatusExtCompleted is null, the detailed per-recipient outcome of an asynchronous update is lost.
            if ((this.updateRecipientsStatusExtCompleted != null)) {
                // The cast matches what InvokeAsync passes to the callback registered in
                // UpdateRecipientsStatusExtAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler must check Error and Cancelled before it uses the detailed result.
                this.updateRecipientsStatusExtCompleted(this, new UpdateRecipientsStatusExtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/DeleteContactByGroup", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeDetailedResultReturnDTO DeleteContactByGroup(EaseyeUserAccountDTO easeyeUserAccountDTO, string[] emails, string groupName) {
            // Even an empty emails array makes a full round trip, because nothing on the client
            // skips the call. groupName is passed as a plain string.
            object[] results = this.Invoke("DeleteContactByGroup", new object[] {
                        easeyeUserAccountDTO,
                        emails,
                        groupName});
            // The cast gives the same detailed result type that UpdateRecipientsStatusExt returns.
            return ((EaseyeDetailedResultReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteContactByGroupAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string[] emails, string groupName) {
            // Forwards with a null user state.
            this.DeleteContactByGroupAsync(easeyeUserAccountDTO, emails, groupName, null);
        }
        
        /// <remarks/>
        public void DeleteContactByGroupAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string[] emails, string groupName, object userState) {
            // Lazily creates the callback for asynchronous group-contact deletion.
            if ((this.DeleteContactByGroupOperationCompleted == null)) {
                this.DeleteContactByGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteContactByGroupOperationCompleted);
            }
            // The array order is the account, the emails, then the group name, matching the
            // synchronous DeleteContactByGroup.
            this.InvokeAsync("DeleteContactByGroup", new object[] {
                        easeyeUserAccountDTO,
                        emails,
                        groupName}, this.DeleteContactByGroupOperationCompleted, userState);
        }
        
        private void OnDeleteContactByGroupOperationCompleted(object arg) {
            // Without a handler, an asynchronous deletion result is silently dropped.
            if ((this.deleteContactByGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteContactByGroupCompleted(this, new DeleteContactByGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetAccountUserList", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AccountUserListReturnDTO GetAccountUserList(EaseyeUserAccountDTO easeyeUserAccountDTO, UserFilters userFilters) {
            // The UserFilters object is sent as one nested element. This method does no filtering
            // of its own.
            object[] results = this.Invoke("GetAccountUserList", new object[] {
                        easeyeUserAccountDTO,
                        userFilters});
            // The cast gives the user-list result type for the filtered query.
            return ((AccountUserListReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void GetAccountUserListAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, UserFilters userFilters) {
            // Forwards with a null user state.
            this.GetAccountUserListAsync(easeyeUserAccountDTO, userFilters, null);
        }
        
        /// <remarks/>
        public void GetAccountUserListAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, UserFilters userFilters, object userState) {
            // The callback is created once and kept for every later asynchronous user-list
            // request.
            if ((this.GetAccountUserListOperationCompleted == null)) {
                this.GetAccountUserListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountUserListOperationCompleted);
            }
            // Two-element array: the account, then the filters.
            this.InvokeAsync("GetAccountUserList", new object[] {
                        easeyeUserAccountDTO,
                        userFilters}, this.GetAccountUserListOperationCompleted, userState);
        }
        
        private void OnGetAccountUserListOperationCompleted(object arg) {
            // If getAccountUserListCompleted is null, the user list from an asynchronous call is discarded.
            if ((this.getAccountUserListCompleted != null)) {
                // The cast relies on InvokeAsync passing InvokeCompletedEventArgs to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAccountUserListCompleted(this, new GetAccountUserListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/AccountUserGet", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AccountUserGetReturnDTO AccountUserGet(EaseyeUserAccountDTO easeyeUserAccountDTO, int userId) {
            // userId is sent as an int. The client rejects no zero or negative ids before making
            // the request.
            object[] results = this.Invoke("AccountUserGet", new object[] {
                        easeyeUserAccountDTO,
                        userId});
            // Returns the single-user result type, as opposed to the list type of
            // GetAccountUserList.
            return ((AccountUserGetReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void AccountUserGetAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, int userId) {
            // Forwards with a null user state, like every other overload in this file that takes
            // no state.
            this.AccountUserGetAsync(easeyeUserAccountDTO, userId, null);
        }
    }
}
