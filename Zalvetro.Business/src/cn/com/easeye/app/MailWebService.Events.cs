/*
 * Keeps the subscriber lists for the completion events of the MailWebService SOAP client and
 * exposes each list through a public event. Each of the 27 private delegate fields backs one
 * event, and that event's add and remove accessors only combine a handler into that field or take
 * one out of it. Because the fields are private, outside callers can subscribe and unsubscribe but
 * cannot invoke or clear a list. A field stays null until its first handler is added and goes back
 * to null when its last handler is removed, so code that invokes one must check for null first.
 */
namespace Zalvetro.Business.cn.com.easeye.app {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class MailWebService : SoapHttpClientProtocol {

        /// <summary>
        /// Each field holds the combined invocation list for one event. Its delegate type fixes the
        /// handler signature that the event accepts, so a handler written for another operation's
        /// result cannot be attached here.
        /// </summary>
        private AddUserCompletedEventHandler addUserCompleted;
        private UpdateUserCompletedEventHandler updateUserCompleted;
        private ManageUserPointCompletedEventHandler manageUserPointCompleted;
        private GetSumReportCompletedEventHandler getSumReportCompleted;
        private GetReportDetailCompletedEventHandler getReportDetailCompleted;
        private GetReportMoreDetailCompletedEventHandler getReportMoreDetailCompleted;
        private GetWebServiceSumReportCompletedEventHandler getWebServiceSumReportCompleted;
        private GetWebServiceReportDetailCompletedEventHandler getWebServiceReportDetailCompleted;
        private GetMailReportDetailCompletedEventHandler getMailReportDetailCompleted;
        private GetMailSumReportCompletedEventHandler getMailSumReportCompleted;
        private EY_ImportContactByGroupDetailedCompletedEventHandler ey_ImportContactByGroupDetailedCompleted;
        private EY_SendMailListRequestCompletedEventHandler ey_SendMailListRequestCompleted;
        private EY_GetSumReportCompletedEventHandler ey_GetSumReportCompleted;
        private GetImportFailedRecordsCompletedEventHandler getImportFailedRecordsCompleted;
        private ValidateEmailCompletedEventHandler validateEmailCompleted;
        private GetGroupInfoByGroupNameCompletedEventHandler getGroupInfoByGroupNameCompleted;
        private GetMailContactInActionCompletedEventHandler getMailContactInActionCompleted;
        private GetMailSenderStatusCompletedEventHandler getMailSenderStatusCompleted;
        private UpdateRecipientsStatusCompletedEventHandler updateRecipientsStatusCompleted;
        private RemoveTemplateCompletedEventHandler removeTemplateCompleted;
        private UpdateTemplateCompletedEventHandler updateTemplateCompleted;
        private SendMailCompletedEventHandler sendMailCompleted;
        private GetSmtpSendResultByEmailCompletedEventHandler getSmtpSendResultByEmailCompleted;
        private GetSmtpSendResultCompletedEventHandler getSmtpSendResultCompleted;
        private UploadAttachmentCompletedEventHandler uploadAttachmentCompleted;
        private AttachmentQueryCompletedEventHandler attachmentQueryCompleted;
        private GetMailTopicsCompletedEventHandler getMailTopicsCompleted;

        public event AddUserCompletedEventHandler AddUserCompleted {
            // The += calls Delegate.Combine, which appends the new handler, so handlers run in the
            // order they were subscribed. Adding the same handler twice puts it on the list twice,
            // and it then runs twice for each invocation. Adding null leaves the field unchanged.
            add { addUserCompleted += value; }
            // The -= calls Delegate.Remove, which takes out only the last matching occurrence. For
            // example, after adding A, B and A the list is A, B, A, and removing A leaves A, B.
            // Removing a handler that was never added, or removing null, leaves the list as it
            // was.
            remove { addUserCompleted -= value; }
        }

        public event UpdateUserCompletedEventHandler UpdateUserCompleted {
            add { updateUserCompleted += value; }
            // Removing the only remaining handler sets updateUserCompleted back to null, not to an
            // empty list.
            remove { updateUserCompleted -= value; }
        }

        public event ManageUserPointCompletedEventHandler ManageUserPointCompleted {
            add { manageUserPointCompleted += value; }
            remove { manageUserPointCompleted -= value; }
        }

        public event GetSumReportCompletedEventHandler GetSumReportCompleted {
            add { getSumReportCompleted += value; }
            remove { getSumReportCompleted -= value; }
        }

        public event GetReportDetailCompletedEventHandler GetReportDetailCompleted {
            add { getReportDetailCompleted += value; }
            remove { getReportDetailCompleted -= value; }
        }

        public event GetReportMoreDetailCompletedEventHandler GetReportMoreDetailCompleted {
            add { getReportMoreDetailCompleted += value; }
            remove { getReportMoreDetailCompleted -= value; }
        }

        public event GetWebServiceSumReportCompletedEventHandler GetWebServiceSumReportCompleted {
            add { getWebServiceSumReportCompleted += value; }
            remove { getWebServiceSumReportCompleted -= value; }
        }

        public event GetWebServiceReportDetailCompletedEventHandler GetWebServiceReportDetailCompleted {
            add { getWebServiceReportDetailCompleted += value; }
            remove { getWebServiceReportDetailCompleted -= value; }
        }

        public event GetMailReportDetailCompletedEventHandler GetMailReportDetailCompleted {
            add { getMailReportDetailCompleted += value; }
            remove { getMailReportDetailCompleted -= value; }
        }

        public event GetMailSumReportCompletedEventHandler GetMailSumReportCompleted {
            add { getMailSumReportCompleted += value; }
            remove { getMailSumReportCompleted -= value; }
        }

        /// <summary>
        /// The three EY_ events follow the same pattern, with backing fields that keep the prefix
        /// in lower case as ey_. Both accessors must refer to this event's own field, because
        /// pointing either one at another field would send subscriptions to a different event
        /// without any error.
        /// </summary>
        public event EY_ImportContactByGroupDetailedCompletedEventHandler EY_ImportContactByGroupDetailedCompleted {
            add { ey_ImportContactByGroupDetailedCompleted += value; }
            remove { ey_ImportContactByGroupDetailedCompleted -= value; }
        }

        public event EY_SendMailListRequestCompletedEventHandler EY_SendMailListRequestCompleted {
            add { ey_SendMailListRequestCompleted += value; }
            remove { ey_SendMailListRequestCompleted -= value; }
        }

        public event EY_GetSumReportCompletedEventHandler EY_GetSumReportCompleted {
            add { ey_GetSumReportCompleted += value; }
            remove { ey_GetSumReportCompleted -= value; }
        }

        public event GetImportFailedRecordsCompletedEventHandler GetImportFailedRecordsCompleted {
            add { getImportFailedRecordsCompleted += value; }
            remove { getImportFailedRecordsCompleted -= value; }
        }

        public event ValidateEmailCompletedEventHandler ValidateEmailCompleted {
            add { validateEmailCompleted += value; }
            remove { validateEmailCompleted -= value; }
        }

        /// <summary>
        /// Handlers added here are stored apart from those of every other event. Unsubscribing from
        /// one event therefore never affects another event's list, even when the same method is
        /// attached to several events.
        /// </summary>
        public event GetGroupInfoByGroupNameCompletedEventHandler GetGroupInfoByGroupNameCompleted {
            add { getGroupInfoByGroupNameCompleted += value; }
            remove { getGroupInfoByGroupNameCompleted -= value; }
        }

        public event GetMailContactInActionCompletedEventHandler GetMailContactInActionCompleted {
            add { getMailContactInActionCompleted += value; }
            remove { getMailContactInActionCompleted -= value; }
        }

        public event GetMailSenderStatusCompletedEventHandler GetMailSenderStatusCompleted {
            add { getMailSenderStatusCompleted += value; }
            remove { getMailSenderStatusCompleted -= value; }
        }

        public event UpdateRecipientsStatusCompletedEventHandler UpdateRecipientsStatusCompleted {
            add { updateRecipientsStatusCompleted += value; }
            remove { updateRecipientsStatusCompleted -= value; }
        }

        public event RemoveTemplateCompletedEventHandler RemoveTemplateCompleted {
            add { removeTemplateCompleted += value; }
            remove { removeTemplateCompleted -= value; }
        }

        public event UpdateTemplateCompletedEventHandler UpdateTemplateCompleted {
            add { updateTemplateCompleted += value; }
            remove { updateTemplateCompleted -= value; }
        }

        public event SendMailCompletedEventHandler SendMailCompleted {
            add { sendMailCompleted += value; }
            remove { sendMailCompleted -= value; }
        }

        public event GetSmtpSendResultByEmailCompletedEventHandler GetSmtpSendResultByEmailCompleted {
            add { getSmtpSendResultByEmailCompleted += value; }
            remove { getSmtpSendResultByEmailCompleted -= value; }
        }

        public event GetSmtpSendResultCompletedEventHandler GetSmtpSendResultCompleted {
            add { getSmtpSendResultCompleted += value; }
            remove { getSmtpSendResultCompleted -= value; }
        }

        /// <summary>
        /// Subscribing and unsubscribing only change this field. Neither one sends a request to the
        /// service or starts a call.
        /// </summary>
        public event UploadAttachmentCompletedEventHandler UploadAttachmentCompleted {
            add { uploadAttachmentCompleted += value; }
            remove { uploadAttachmentCompleted -= value; }
        }

        public event AttachmentQueryCompletedEventHandler AttachmentQueryCompleted {
            add { attachmentQueryCompleted += value; }
            remove { attachmentQueryCompleted -= value; }
        }

        /// <summary>
        /// As with the other events, a subscribed handler stays referenced by the client object,
        /// which keeps the handler's target alive, until the handler is removed.
        /// </summary>
        public event GetMailTopicsCompletedEventHandler GetMailTopicsCompleted {
            add { getMailTopicsCompleted += value; }
            remove { getMailTopicsCompleted -= value; }
        }
    }
}
