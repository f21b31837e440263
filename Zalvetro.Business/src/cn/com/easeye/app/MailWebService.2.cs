namespace Zalvetro.Business.cn.com.easeye.app {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class MailWebService : SoapHttpClientProtocol {

        private AddUserCompletedEventHandler eg;
        private UpdateUserCompletedEventHandler eh;
        private ManageUserPointCompletedEventHandler ei;
        private GetSumReportCompletedEventHandler ej;
        private GetReportDetailCompletedEventHandler ek;
        private GetReportMoreDetailCompletedEventHandler el;
        private GetWebServiceSumReportCompletedEventHandler em;
        private GetWebServiceReportDetailCompletedEventHandler en;
        private GetMailReportDetailCompletedEventHandler eo;
        private GetMailSumReportCompletedEventHandler ep;
        private EY_ImportContactByGroupDetailedCompletedEventHandler eq;
        private EY_SendMailListRequestCompletedEventHandler er;
        private EY_GetSumReportCompletedEventHandler es;
        private GetImportFailedRecordsCompletedEventHandler et;
        private ValidateEmailCompletedEventHandler eu;
        private GetGroupInfoByGroupNameCompletedEventHandler ev;
        private GetMailContactInActionCompletedEventHandler ew;
        private GetMailSenderStatusCompletedEventHandler ex;
        private UpdateRecipientsStatusCompletedEventHandler ey;
        private RemoveTemplateCompletedEventHandler ez;
        private UpdateTemplateCompletedEventHandler fa;
        private SendMailCompletedEventHandler fb;
        private GetSmtpSendResultByEmailCompletedEventHandler fc;
        private GetSmtpSendResultCompletedEventHandler fd;
        private UploadAttachmentCompletedEventHandler fe;
        private AttachmentQueryCompletedEventHandler ff;
        private GetMailTopicsCompletedEventHandler fg;

        /// <summary>
        /// Every event below pairs its add and remove with one field of its own. Both accessors
        /// must name the same field, or unsubscribing quietly does nothing and the handler stays
        /// attached.
        /// </summary>
        public event AddUserCompletedEventHandler AddUserCompleted {
            // Adding the same handler twice registers it twice, so it runs twice each time the
            // field's list is invoked. Adding null leaves the list unchanged.
            add { eg += value; }
            // Removal takes out the last matching registration only. Removing a handler that was
            // never added changes nothing.
            remove { eg -= value; }
        }

        public event UpdateUserCompletedEventHandler UpdateUserCompleted {
            add { eh += value; }
            remove { eh -= value; }
        }

        public event ManageUserPointCompletedEventHandler ManageUserPointCompleted {
            add { ei += value; }
            remove { ei -= value; }
        }

        public event GetSumReportCompletedEventHandler GetSumReportCompleted {
            add { ej += value; }
            remove { ej -= value; }
        }

        public event GetReportDetailCompletedEventHandler GetReportDetailCompleted {
            add { ek += value; }
            remove { ek -= value; }
        }

        public event GetReportMoreDetailCompletedEventHandler GetReportMoreDetailCompleted {
            add { el += value; }
            remove { el -= value; }
        }

        public event GetWebServiceSumReportCompletedEventHandler GetWebServiceSumReportCompleted {
            add { em += value; }
            remove { em -= value; }
        }

        public event GetWebServiceReportDetailCompletedEventHandler GetWebServiceReportDetailCompleted {
            add { en += value; }
            remove { en -= value; }
        }

        public event GetMailReportDetailCompletedEventHandler GetMailReportDetailCompleted {
            add { eo += value; }
            remove { eo -= value; }
        }

        public event GetMailSumReportCompletedEventHandler GetMailSumReportCompleted {
            add { ep += value; }
            remove { ep -= value; }
        }

        public event EY_ImportContactByGroupDetailedCompletedEventHandler EY_ImportContactByGroupDetailedCompleted {
            add { eq += value; }
            remove { eq -= value; }
        }

        public event EY_SendMailListRequestCompletedEventHandler EY_SendMailListRequestCompleted {
            add { er += value; }
            remove { er -= value; }
        }

        public event EY_GetSumReportCompletedEventHandler EY_GetSumReportCompleted {
            add { es += value; }
            remove { es -= value; }
        }

        public event GetImportFailedRecordsCompletedEventHandler GetImportFailedRecordsCompleted {
            add { et += value; }
            remove { et -= value; }
        }

        public event ValidateEmailCompletedEventHandler ValidateEmailCompleted {
            add { eu += value; }
            remove { eu -= value; }
        }

        public event GetGroupInfoByGroupNameCompletedEventHandler GetGroupInfoByGroupNameCompleted {
            add { ev += value; }
            remove { ev -= value; }
        }

        public event GetMailContactInActionCompletedEventHandler GetMailContactInActionCompleted {
            add { ew += value; }
            remove { ew -= value; }
        }

        public event GetMailSenderStatusCompletedEventHandler GetMailSenderStatusCompleted {
            add { ex += value; }
            remove { ex -= value; }
        }

        public event UpdateRecipientsStatusCompletedEventHandler UpdateRecipientsStatusCompleted {
            add { ey += value; }
            remove { ey -= value; }
        }

        public event RemoveTemplateCompletedEventHandler RemoveTemplateCompleted {
            add { ez += value; }
            remove { ez -= value; }
        }

        public event UpdateTemplateCompletedEventHandler UpdateTemplateCompleted {
            add { fa += value; }
            remove { fa -= value; }
        }

        /// <summary>
        /// A distinct field per event keeps each completion notification separate, so reusing a
        /// field here would mix two events' subscribers.
        /// </summary>
        public event SendMailCompletedEventHandler SendMailCompleted {
            add { fb += value; }
            remove { fb -= value; }
        }

        public event GetSmtpSendResultByEmailCompletedEventHandler GetSmtpSendResultByEmailCompleted {
            add { fc += value; }
            remove { fc -= value; }
        }

        public event GetSmtpSendResultCompletedEventHandler GetSmtpSendResultCompleted {
            add { fd += value; }
            remove { fd -= value; }
        }

        public event UploadAttachmentCompletedEventHandler UploadAttachmentCompleted {
            add { fe += value; }
            remove { fe -= value; }
        }

        public event AttachmentQueryCompletedEventHandler AttachmentQueryCompleted {
            add { ff += value; }
            remove { ff -= value; }
        }

        public event GetMailTopicsCompletedEventHandler GetMailTopicsCompleted {
            add { fg += value; }
            remove { fg -= value; }
        }
    }
}
