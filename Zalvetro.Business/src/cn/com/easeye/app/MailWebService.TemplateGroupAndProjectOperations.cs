#pragma warning disable 1591

namespace Zalvetro.Business.cn.com.easeye.app {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class MailWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void AccountUserGetAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, int userId, object userState) {
            // The callback field is checked for null so that one SendOrPostCallback is built on
            // the first AccountUserGetAsync call. Every later call on this instance reuses that
            // delegate.
            if ((this.AccountUserGetOperationCompleted == null)) {
                // Binding the delegate to the private handler is what links the queued call back
                // to the accountUserGetCompleted delegate once the reply arrives.
                this.AccountUserGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAccountUserGetOperationCompleted);
            }
            // InvokeAsync returns at once. The reply is handled later, and the callback is posted
            // through the base class's asynchronous operation, so it runs on the synchronization
            // context that was current when the call started. The array order, account first and
            // userId second, must match the web method's parameter order, because values are
            // serialized by position.
            this.InvokeAsync("AccountUserGet", new object[] {
                        easeyeUserAccountDTO,
                        userId}, this.AccountUserGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the object that the base class hands to the completion callback for each
        /// finished AccountUserGetAsync call.
        /// </summary>
        private void OnAccountUserGetOperationCompleted(object arg) {
            // When accountUserGetCompleted is null, the result of the finished call, including any error, is dropped
            // with no notice.
            if ((this.accountUserGetCompleted != null)) {
                // The cast expects the InvokeCompletedEventArgs that the base class passes to
                // completion callbacks; any other argument type would throw InvalidCastException
                // here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed or cancelled call does not throw here. Its exception travels in Error
                // and its state in Cancelled, so a subscriber must check both before using the
                // result. UserState is the value given to AccountUserGetAsync, returned unchanged.
                this.accountUserGetCompleted(this, new AccountUserGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetTemplateList", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTemplateListReturnDTO GetTemplateList(EaseyeUserAccountDTO easeyeUserAccountDTO, TemplateFilters templateFilters, int pageIndex, int pageSize) {
            // Invoke blocks until the reply arrives and throws on a SOAP fault or a transport
            // error. The string must equal this method's name, because the base class finds the
            // SOAP action and namespaces by looking up the method of that name. In the wrapped
            // literal style the four values become child elements of one request element, in this
            // order. pageIndex and pageSize are sent as given, with no range check here, so a zero
            // or negative size reaches the service unchanged.
            object[] results = this.Invoke("GetTemplateList", new object[] {
                        easeyeUserAccountDTO,
                        templateFilters,
                        pageIndex,
                        pageSize});
            // Element 0 of the array holds the deserialized return value of the operation. Any
            // later elements would carry out or ref parameters, and this operation has none.
            return ((GetTemplateListReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void GetTemplateListAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, TemplateFilters templateFilters, int pageIndex, int pageSize) {
            // Forwards with a null user state, so the completion args for this call report
            // UserState as null. That value cannot tell it apart from other GetTemplateList calls
            // started the same way.
            this.GetTemplateListAsync(easeyeUserAccountDTO, templateFilters, pageIndex, pageSize, null);
        }
        
        /// <remarks/>
        public void GetTemplateListAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, TemplateFilters templateFilters, int pageIndex, int pageSize, object userState) {
            // The same one-time setup as in AccountUserGetAsync: the first call on this instance
            // builds the delegate, and later calls reuse it.
            if ((this.GetTemplateListOperationCompleted == null)) {
                // The delegate targets OnGetTemplateListOperationCompleted, which turns the raw
                // completion into GetTemplateListCompletedEventArgs.
                this.GetTemplateListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTemplateListOperationCompleted);
            }
            // Queues the request without blocking. userState is the value that the base class's
            // CancelAsync takes to pick out this call, and it comes back as UserState on
            // completion.
            this.InvokeAsync("GetTemplateList", new object[] {
                        easeyeUserAccountDTO,
                        templateFilters,
                        pageIndex,
                        pageSize}, this.GetTemplateListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same pattern as the AccountUserGet handler: when getTemplateListCompleted is null, nothing is raised and the
        /// result is lost.
        /// </summary>
        private void OnGetTemplateListOperationCompleted(object arg) {
            // The delegate is read only when the reply has been handled. A subscriber added after
            // the call was queued, but before it finished, still receives the result.
            if ((this.getTemplateListCompleted != null)) {
                // Unwraps the base class's completion arguments; an unexpected argument type would
                // throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as received. A fault from
                // the service therefore reaches the subscriber through Error rather than as an
                // exception.
                this.getTemplateListCompleted(this, new GetTemplateListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/TemplateGet", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TemplateGetReturnDTO TemplateGet(EaseyeUserAccountDTO easeyeUserAccountDTO, int templateId) {
            // Blocks until the template reply arrives. templateId is sent as given, with no check
            // for zero or negative values before the request leaves.
            object[] results = this.Invoke("TemplateGet", new object[] {
                        easeyeUserAccountDTO,
                        templateId});
            // Casts the first result to TemplateGetReturnDTO; a reply element of a different type
            // would throw InvalidCastException instead of returning.
            return ((TemplateGetReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void TemplateGetAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, int templateId) {
            // A convenience overload that passes a null user state to the three-argument form.
            this.TemplateGetAsync(easeyeUserAccountDTO, templateId, null);
        }
        
        /// <remarks/>
        public void TemplateGetAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, int templateId, object userState) {
            // The TemplateGet callback is built only on the first asynchronous call, which keeps
            // one delegate per instance.
            if ((this.TemplateGetOperationCompleted == null)) {
                // Points the callback at OnTemplateGetOperationCompleted, which raises
                // templateGetCompleted.
                this.TemplateGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemplateGetOperationCompleted);
            }
            // Sends the same two arguments as the blocking TemplateGet, in the same order, without
            // waiting for the reply.
            this.InvokeAsync("TemplateGet", new object[] {
                        easeyeUserAccountDTO,
                        templateId}, this.TemplateGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// When templateGetCompleted is null, the finished call's result and any error go unseen.
        /// </summary>
        private void OnTemplateGetOperationCompleted(object arg) {
            // This test runs in the posted callback after the reply, not at the moment
            // TemplateGetAsync was called.
            if ((this.templateGetCompleted != null)) {
                // arg is the InvokeCompletedEventArgs that the base class built for this
                // particular call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A subscriber must test Error and Cancelled before trusting anything drawn from
                // Results; a cancelled or failed call still arrives here.
                this.templateGetCompleted(this, new TemplateGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetTransMailHardBounceList" +
            "", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransMailBounceGetReturnDTO GetTransMailHardBounceList(EaseyeUserAccountDTO easeyeUserAccountDTO, string senderEmail, System.DateTime startTime, System.DateTime endTime, int pageSize, int currentPageIndex) {
            // XmlSerializer writes startTime and endTime in xs:dateTime form. A Utc value gets a Z
            // suffix, a Local value the machine's offset, and an Unspecified value no offset, so
            // each value's Kind decides which instant the service sees. The six values are sent in
            // this order, with pageSize ahead of currentPageIndex.
            object[] results = this.Invoke("GetTransMailHardBounceList", new object[] {
                        easeyeUserAccountDTO,
                        senderEmail,
                        startTime,
                        endTime,
                        pageSize,
                        currentPageIndex});
            // Hard bounces come back as TransMailBounceGetReturnDTO, the same type the spam-report
            // operation returns, so one piece of code can read either list.
            return ((TransMailBounceGetReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void GetTransMailHardBounceListAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string senderEmail, System.DateTime startTime, System.DateTime endTime, int pageSize, int currentPageIndex) {
            // Passes a null user state to the seven-argument overload, keeping the other six
            // arguments in the same order.
            this.GetTransMailHardBounceListAsync(easeyeUserAccountDTO, senderEmail, startTime, endTime, pageSize, currentPageIndex, null);
        }
        
        /// <remarks/>
        public void GetTransMailHardBounceListAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string senderEmail, System.DateTime startTime, System.DateTime endTime, int pageSize, int currentPageIndex, object userState) {
            // One callback per instance, created on the first asynchronous hard-bounce request.
            if ((this.GetTransMailHardBounceListOperationCompleted == null)) {
                // The delegate leads to OnGetTransMailHardBounceListOperationCompleted, which
                // raises getTransMailHardBounceListCompleted.
                this.GetTransMailHardBounceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransMailHardBounceListOperationCompleted);
            }
            // The order matches the blocking call. For example, pageSize 50 and currentPageIndex 2
            // go out as the fifth and sixth values; swapping them would send 2 as the page size
            // and 50 as the page number.
            this.InvokeAsync("GetTransMailHardBounceList", new object[] {
                        easeyeUserAccountDTO,
                        senderEmail,
                        startTime,
                        endTime,
                        pageSize,
                        currentPageIndex}, this.GetTransMailHardBounceListOperationCompleted, userState);
        }
        
        /// <summary>
        /// When getTransMailHardBounceListCompleted is null, the hard-bounce result is dropped.
        /// </summary>
        private void OnGetTransMailHardBounceListOperationCompleted(object arg) {
            // The delegate field is read when the posted callback runs, after the reply has been
            // processed.
            if ((this.getTransMailHardBounceListCompleted != null)) {
                // The same unwrapping of the base class's completion arguments as in the other
                // handlers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results to GetTransMailHardBounceListCompletedEventArgs together
                // with the error, cancel flag and user state.
                this.getTransMailHardBounceListCompleted(this, new GetTransMailHardBounceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetTransMailSpamReportsList" +
            "", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransMailBounceGetReturnDTO GetTransMailSpamReportsList(EaseyeUserAccountDTO easeyeUserAccountDTO, string senderEmail, System.DateTime startTime, System.DateTime endTime, int pageSize, int currentPageIndex) {
            // Same shape as the hard-bounce request, differing only in the operation name, so the
            // same DateTime Kind rules apply to startTime and endTime.
            object[] results = this.Invoke("GetTransMailSpamReportsList", new object[] {
                        easeyeUserAccountDTO,
                        senderEmail,
                        startTime,
                        endTime,
                        pageSize,
                        currentPageIndex});
            // Casts to the bounce return type that the hard-bounce operation also uses.
            return ((TransMailBounceGetReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void GetTransMailSpamReportsListAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string senderEmail, System.DateTime startTime, System.DateTime endTime, int pageSize, int currentPageIndex) {
            // Forwards with a null user state; the arguments keep their order.
            this.GetTransMailSpamReportsListAsync(easeyeUserAccountDTO, senderEmail, startTime, endTime, pageSize, currentPageIndex, null);
        }
        
        /// <remarks/>
        public void GetTransMailSpamReportsListAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string senderEmail, System.DateTime startTime, System.DateTime endTime, int pageSize, int currentPageIndex, object userState) {
            // Spam-report calls get their own callback field, built once on first use.
            if ((this.GetTransMailSpamReportsListOperationCompleted == null)) {
                // Targets OnGetTransMailSpamReportsListOperationCompleted, so spam-report
                // completions never reach the hard-bounce delegate.
                this.GetTransMailSpamReportsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransMailSpamReportsListOperationCompleted);
            }
            // Queued without blocking; the value order is the same as in
            // GetTransMailSpamReportsList.
            this.InvokeAsync("GetTransMailSpamReportsList", new object[] {
                        easeyeUserAccountDTO,
                        senderEmail,
                        startTime,
                        endTime,
                        pageSize,
                        currentPageIndex}, this.GetTransMailSpamReportsListOperationCompleted, userState);
        }
        
        /// <summary>
        /// When getTransMailSpamReportsListCompleted is null, the spam-report result is dropped.
        /// </summary>
        private void OnGetTransMailSpamReportsListOperationCompleted(object arg) {
            // Checked in the posted callback, after the reply.
            if ((this.getTransMailSpamReportsListCompleted != null)) {
                // The argument is the base class's InvokeCompletedEventArgs for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in GetTransMailSpamReportsListCompletedEventArgs with the
                // caller's user state.
                this.getTransMailSpamReportsListCompleted(this, new GetTransMailSpamReportsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/AddContactGroup", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO AddContactGroup(EaseyeUserAccountDTO easeyeUserAccountDTO, CustomContactGroup contactGroup) {
            // Adds a contact group described by a CustomContactGroup. The update operation takes a
            // different type, UpdateContactGroupDTO, so one object cannot be passed to both.
            object[] results = this.Invoke("AddContactGroup", new object[] {
                        easeyeUserAccountDTO,
                        contactGroup});
            // The add, update and delete operations here share EaseyeReturnDTO as their return
            // type, taken from element 0 of the results.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void AddContactGroupAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, CustomContactGroup contactGroup) {
            // Passes a null user state to the three-argument overload.
            this.AddContactGroupAsync(easeyeUserAccountDTO, contactGroup, null);
        }
        
        /// <remarks/>
        public void AddContactGroupAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, CustomContactGroup contactGroup, object userState) {
            // The callback for adding groups is built on the first call and then reused.
            if ((this.AddContactGroupOperationCompleted == null)) {
                // Binds to OnAddContactGroupOperationCompleted, which raises
                // addContactGroupCompleted.
                this.AddContactGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddContactGroupOperationCompleted);
            }
            // Returns before the group exists on the service side; the outcome is known only in
            // the completion handler.
            this.InvokeAsync("AddContactGroup", new object[] {
                        easeyeUserAccountDTO,
                        contactGroup}, this.AddContactGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// When addContactGroupCompleted is null, the outcome of adding the group, including a failure, is not reported.
        /// </summary>
        private void OnAddContactGroupOperationCompleted(object arg) {
            // The delegate is read only after the reply arrives.
            if ((this.addContactGroupCompleted != null)) {
                // Unwraps the completion arguments built by the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error carries any fault from the add, and Cancelled marks a call cancelled
                // through its user state.
                this.addContactGroupCompleted(this, new AddContactGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/DeleteContactGroupByGroupId", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO DeleteContactGroupByGroupId(EaseyeUserAccountDTO easeyeUserAccountDTO, int groupId) {
            // Deletes by numeric group id. The id is sent as given, so an id that names no group
            // is left to the service to answer.
            object[] results = this.Invoke("DeleteContactGroupByGroupId", new object[] {
                        easeyeUserAccountDTO,
                        groupId});
            // The service's answer comes back as EaseyeReturnDTO, cast from the first result.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteContactGroupByGroupIdAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, int groupId) {
            // Forwards with a null user state.
            this.DeleteContactGroupByGroupIdAsync(easeyeUserAccountDTO, groupId, null);
        }
        
        /// <remarks/>
        public void DeleteContactGroupByGroupIdAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, int groupId, object userState) {
            // A separate callback field for group deletes, created once per instance.
            if ((this.DeleteContactGroupByGroupIdOperationCompleted == null)) {
                // Binds to OnDeleteContactGroupByGroupIdOperationCompleted.
                this.DeleteContactGroupByGroupIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteContactGroupByGroupIdOperationCompleted);
            }
            // Queues the delete with the account first and the group id second, matching the
            // blocking call.
            this.InvokeAsync("DeleteContactGroupByGroupId", new object[] {
                        easeyeUserAccountDTO,
                        groupId}, this.DeleteContactGroupByGroupIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// When deleteContactGroupByGroupIdCompleted is null, the outcome of the delete is not reported.
        /// </summary>
        private void OnDeleteContactGroupByGroupIdOperationCompleted(object arg) {
            // Read when the posted callback runs.
            if ((this.deleteContactGroupByGroupIdCompleted != null)) {
                // The InvokeCompletedEventArgs for this delete call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancel flag and user state unchanged.
                this.deleteContactGroupByGroupIdCompleted(this, new DeleteContactGroupByGroupIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/UpdateContactGroup", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO UpdateContactGroup(EaseyeUserAccountDTO easeyeUserAccountDTO, UpdateContactGroupDTO contactGroup) {
            // Takes UpdateContactGroupDTO rather than the CustomContactGroup that AddContactGroup
            // uses.
            object[] results = this.Invoke("UpdateContactGroup", new object[] {
                        easeyeUserAccountDTO,
                        contactGroup});
            // Casts the first result to EaseyeReturnDTO.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateContactGroupAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, UpdateContactGroupDTO contactGroup) {
            // Passes a null user state to the three-argument overload.
            this.UpdateContactGroupAsync(easeyeUserAccountDTO, contactGroup, null);
        }
        
        /// <remarks/>
        public void UpdateContactGroupAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, UpdateContactGroupDTO contactGroup, object userState) {
            // The update callback is built on the first call and reused after that.
            if ((this.UpdateContactGroupOperationCompleted == null)) {
                // Binds to OnUpdateContactGroupOperationCompleted.
                this.UpdateContactGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateContactGroupOperationCompleted);
            }
            // Sends the account and the update DTO without waiting for the reply.
            this.InvokeAsync("UpdateContactGroup", new object[] {
                        easeyeUserAccountDTO,
                        contactGroup}, this.UpdateContactGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs in the posted callback once for each finished UpdateContactGroupAsync call, and
        /// raises updateContactGroupCompleted only if it has a subscriber.
        /// </summary>
        private void OnUpdateContactGroupOperationCompleted(object arg) {
            // The subscriber check happens after the reply, not when the call was queued.
            if ((this.updateContactGroupCompleted != null)) {
                // Unwraps the base class's completion arguments.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A fault from the update appears in Error; no exception is thrown to the caller
                // of UpdateContactGroupAsync.
                this.updateContactGroupCompleted(this, new UpdateContactGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetContactGroupList", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetContactGroupListReturnDTO GetContactGroupList(EaseyeUserAccountDTO easeyeUserAccountDTO, ContactGroupFilters contactGroupFilters, int pageIndex, int pageSize) {
            // A paged listing of contact groups filtered by ContactGroupFilters. It uses the same
            // pageIndex and pageSize pair as the template and project listings, sent as given.
            object[] results = this.Invoke("GetContactGroupList", new object[] {
                        easeyeUserAccountDTO,
                        contactGroupFilters,
                        pageIndex,
                        pageSize});
            // Casts the first result to GetContactGroupListReturnDTO.
            return ((GetContactGroupListReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void GetContactGroupListAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, ContactGroupFilters contactGroupFilters, int pageIndex, int pageSize) {
            // Forwards with a null user state.
            this.GetContactGroupListAsync(easeyeUserAccountDTO, contactGroupFilters, pageIndex, pageSize, null);
        }
        
        /// <remarks/>
        public void GetContactGroupListAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, ContactGroupFilters contactGroupFilters, int pageIndex, int pageSize, object userState) {
            // The contact-group listing gets its own callback field, built once.
            if ((this.GetContactGroupListOperationCompleted == null)) {
                // Binds to OnGetContactGroupListOperationCompleted.
                this.GetContactGroupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContactGroupListOperationCompleted);
            }
            // The four values keep the order of the blocking GetContactGroupList.
            this.InvokeAsync("GetContactGroupList", new object[] {
                        easeyeUserAccountDTO,
                        contactGroupFilters,
                        pageIndex,
                        pageSize}, this.GetContactGroupListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getContactGroupListCompleted for each finished listing call if a subscriber is
        /// attached when the reply arrives.
        /// </summary>
        private void OnGetContactGroupListOperationCompleted(object arg) {
            // The subscriber check runs inside the posted callback.
            if ((this.getContactGroupListCompleted != null)) {
                // The argument is the base class's completion record for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results on with the error, cancel flag and user state.
                this.getContactGroupListCompleted(this, new GetContactGroupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/AddProject", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO AddProject(EaseyeUserAccountDTO easeyeUserAccountDTO, CustomProject customProject) {
            // Creates a project from a CustomProject. UpdateProject takes UpdateProjectDTO
            // instead, mirroring the split between the contact-group add and update operations.
            object[] results = this.Invoke("AddProject", new object[] {
                        easeyeUserAccountDTO,
                        customProject});
            // Casts the first result to EaseyeReturnDTO.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void AddProjectAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, CustomProject customProject) {
            // Passes a null user state to the three-argument overload.
            this.AddProjectAsync(easeyeUserAccountDTO, customProject, null);
        }
        
        /// <remarks/>
        public void AddProjectAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, CustomProject customProject, object userState) {
            // The project-add callback is built on first use.
            if ((this.AddProjectOperationCompleted == null)) {
                // Binds to OnAddProjectOperationCompleted.
                this.AddProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddProjectOperationCompleted);
            }
            // Queues the add without blocking; the outcome is known only when addProjectCompleted
            // is raised.
            this.InvokeAsync("AddProject", new object[] {
                        easeyeUserAccountDTO,
                        customProject}, this.AddProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises addProjectCompleted for each finished AddProjectAsync call, if a subscriber is
        /// present when the reply is handled.
        /// </summary>
        private void OnAddProjectOperationCompleted(object arg) {
            // Checked after the reply, in the posted callback.
            if ((this.addProjectCompleted != null)) {
                // Unwraps the completion arguments.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed add reports its fault through Error.
                this.addProjectCompleted(this, new AddProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/DeleteProject", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO DeleteProject(EaseyeUserAccountDTO easeyeUserAccountDTO, int mailProjectId) {
            // DeleteProject and DeleteProjectAndList send identical arguments and differ on the
            // client only in the operation name, so the choice of method decides which service
            // operation runs.
            object[] results = this.Invoke("DeleteProject", new object[] {
                        easeyeUserAccountDTO,
                        mailProjectId});
            // Casts the first result to EaseyeReturnDTO.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteProjectAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, int mailProjectId) {
            // Forwards with a null user state.
            this.DeleteProjectAsync(easeyeUserAccountDTO, mailProjectId, null);
        }
        
        /// <remarks/>
        public void DeleteProjectAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, int mailProjectId, object userState) {
            // A callback field kept apart from the one for DeleteProjectAndList, so completions of
            // the two deletes never share a handler.
            if ((this.DeleteProjectOperationCompleted == null)) {
                // Binds to OnDeleteProjectOperationCompleted.
                this.DeleteProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteProjectOperationCompleted);
            }
            // Queues the delete with the account and project id.
            this.InvokeAsync("DeleteProject", new object[] {
                        easeyeUserAccountDTO,
                        mailProjectId}, this.DeleteProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// When deleteProjectCompleted is null, the delete outcome, including any error, is dropped.
        /// </summary>
        private void OnDeleteProjectOperationCompleted(object arg) {
            // Read when the posted callback runs.
            if ((this.deleteProjectCompleted != null)) {
                // The InvokeCompletedEventArgs for this delete.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome unchanged to the deleteProjectCompleted subscriber.
                this.deleteProjectCompleted(this, new DeleteProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/DeleteProjectAndList", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO DeleteProjectAndList(EaseyeUserAccountDTO easeyeUserAccountDTO, int mailProjectId) {
            // Same arguments as DeleteProject, sent under the DeleteProjectAndList operation name.
            object[] results = this.Invoke("DeleteProjectAndList", new object[] {
                        easeyeUserAccountDTO,
                        mailProjectId});
            // Casts the first result to EaseyeReturnDTO.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteProjectAndListAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, int mailProjectId) {
            // Passes a null user state to the three-argument overload.
            this.DeleteProjectAndListAsync(easeyeUserAccountDTO, mailProjectId, null);
        }
        
        /// <remarks/>
        public void DeleteProjectAndListAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, int mailProjectId, object userState) {
            // Built on the first DeleteProjectAndListAsync call.
            if ((this.DeleteProjectAndListOperationCompleted == null)) {
                // Binds to OnDeleteProjectAndListOperationCompleted.
                this.DeleteProjectAndListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteProjectAndListOperationCompleted);
            }
            // Queued without blocking, with the account first and the project id second.
            this.InvokeAsync("DeleteProjectAndList", new object[] {
                        easeyeUserAccountDTO,
                        mailProjectId}, this.DeleteProjectAndListOperationCompleted, userState);
        }
        
        /// <summary>
        /// When deleteProjectAndListCompleted is null, the outcome of this delete is dropped.
        /// </summary>
        private void OnDeleteProjectAndListOperationCompleted(object arg) {
            // The check runs after the reply has been handled.
            if ((this.deleteProjectAndListCompleted != null)) {
                // Unwraps the base class's completion arguments.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in DeleteProjectAndListCompletedEventArgs.
                this.deleteProjectAndListCompleted(this, new DeleteProjectAndListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/UpdateProject", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO UpdateProject(EaseyeUserAccountDTO easeyeUserAccountDTO, UpdateProjectDTO mailProject) {
            // Sends the project changes as an UpdateProjectDTO; the service's answer is an
            // EaseyeReturnDTO.
            object[] results = this.Invoke("UpdateProject", new object[] {
                        easeyeUserAccountDTO,
                        mailProject});
            // Casts the first result to EaseyeReturnDTO.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateProjectAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, UpdateProjectDTO mailProject) {
            // Forwards with a null user state.
            this.UpdateProjectAsync(easeyeUserAccountDTO, mailProject, null);
        }
        
        /// <remarks/>
        public void UpdateProjectAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, UpdateProjectDTO mailProject, object userState) {
            // The project-update callback is built once per instance.
            if ((this.UpdateProjectOperationCompleted == null)) {
                // Binds to OnUpdateProjectOperationCompleted.
                this.UpdateProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateProjectOperationCompleted);
            }
            // Queues the update with the account and DTO in the same order as the blocking call.
            this.InvokeAsync("UpdateProject", new object[] {
                        easeyeUserAccountDTO,
                        mailProject}, this.UpdateProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises updateProjectCompleted once for each finished UpdateProjectAsync call that has a
        /// subscriber at that point.
        /// </summary>
        private void OnUpdateProjectOperationCompleted(object arg) {
            // Checked inside the posted callback.
            if ((this.updateProjectCompleted != null)) {
                // Unwraps the completion arguments.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A fault from the update arrives through Error.
                this.updateProjectCompleted(this, new UpdateProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/GetProjectList", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetProjectListReturnDTO GetProjectList(EaseyeUserAccountDTO easeyeUserAccountDTO, ProjectFilters projectFilters, int pageIndex, int pageSize) {
            // A paged, filtered project listing. pageIndex and pageSize are passed through
            // unchanged, as in the other list operations.
            object[] results = this.Invoke("GetProjectList", new object[] {
                        easeyeUserAccountDTO,
                        projectFilters,
                        pageIndex,
                        pageSize});
            // Casts the first result to GetProjectListReturnDTO.
            return ((GetProjectListReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void GetProjectListAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, ProjectFilters projectFilters, int pageIndex, int pageSize) {
            // Passes a null user state to the five-argument overload.
            this.GetProjectListAsync(easeyeUserAccountDTO, projectFilters, pageIndex, pageSize, null);
        }
        
        /// <remarks/>
        public void GetProjectListAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, ProjectFilters projectFilters, int pageIndex, int pageSize, object userState) {
            // The project-listing callback is built on first use and reused.
            if ((this.GetProjectListOperationCompleted == null)) {
                // Binds to OnGetProjectListOperationCompleted.
                this.GetProjectListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectListOperationCompleted);
            }
            // The four values keep the order of the blocking GetProjectList.
            this.InvokeAsync("GetProjectList", new object[] {
                        easeyeUserAccountDTO,
                        projectFilters,
                        pageIndex,
                        pageSize}, this.GetProjectListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getProjectListCompleted for each finished listing call, if subscribed when the
        /// reply is handled.
        /// </summary>
        private void OnGetProjectListOperationCompleted(object arg) {
            // The subscriber check runs after the reply.
            if ((this.getProjectListCompleted != null)) {
                // The InvokeCompletedEventArgs for this listing call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancel flag and user state unchanged.
                this.getProjectListCompleted(this, new GetProjectListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.43/MailWebService/MailWebService.asmx/DeleteSender", RequestNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", ResponseNamespace="http://192.168.0.43/MailWebService/MailWebService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EaseyeReturnDTO DeleteSender(EaseyeUserAccountDTO easeyeUserAccountDTO, string senderEmail) {
            // Identifies the sender by its email string, while the group and project deletes use
            // numeric ids; the string is sent as given.
            object[] results = this.Invoke("DeleteSender", new object[] {
                        easeyeUserAccountDTO,
                        senderEmail});
            // Casts the first result to EaseyeReturnDTO.
            return ((EaseyeReturnDTO)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteSenderAsync(EaseyeUserAccountDTO easeyeUserAccountDTO, string senderEmail) {
            // Forwards with a null user state to the three-argument DeleteSenderAsync overload.
            this.DeleteSenderAsync(easeyeUserAccountDTO, senderEmail, null);
        }
    }
}

#pragma warning restore 1591
