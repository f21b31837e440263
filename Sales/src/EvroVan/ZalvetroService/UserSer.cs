using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace EvroVan.ZalvetroService
{


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://sales-service.example/")]
    public partial class UserTariff
    {

        private string userNameField;

        private long rankIDField;

        private double sMSField;

        private double fAXField;

        private double mAILField;

        private double pHONEField;

        /// <remarks/>
        public string UserName
        {
            get
            {
                return this.userNameField;
            }
            set
            {
                this.userNameField = value;
            }
        }

        /// <remarks/>
        public long RankID
        {
            get
            {
                return this.rankIDField;
            }
            set
            {
                this.rankIDField = value;
            }
        }

        /// <remarks/>
        public double SMS
        {
            get
            {
                return this.sMSField;
            }
            set
            {
                this.sMSField = value;
            }
        }

        /// <remarks/>
        public double FAX
        {
            get
            {
                return this.fAXField;
            }
            set
            {
                this.fAXField = value;
            }
        }

        /// <remarks/>
        public double MAIL
        {
            get
            {
                return this.mAILField;
            }
            set
            {
                this.mAILField = value;
            }
        }

        /// <remarks/>
        public double PHONE
        {
            get
            {
                return this.pHONEField;
            }
            set
            {
                this.pHONEField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://sales-service.example/")]
    public partial class SMSstatusReport
    {

        private int reportStatusField;

        private string mobileField;

        private string submitDateField;

        private string receiveDateField;

        private string errorCodeField;

        private string memoField;

        private string serviceCodeAddField;

        private long seqIDField;

        /// <remarks/>
        public int ReportStatus
        {
            get
            {
                return this.reportStatusField;
            }
            set
            {
                this.reportStatusField = value;
            }
        }

        /// <remarks/>
        public string Mobile
        {
            get
            {
                return this.mobileField;
            }
            set
            {
                this.mobileField = value;
            }
        }

        /// <remarks/>
        public string SubmitDate
        {
            get
            {
                return this.submitDateField;
            }
            set
            {
                this.submitDateField = value;
            }
        }

        /// <remarks/>
        public string ReceiveDate
        {
            get
            {
                return this.receiveDateField;
            }
            set
            {
                this.receiveDateField = value;
            }
        }

        /// <remarks/>
        public string ErrorCode
        {
            get
            {
                return this.errorCodeField;
            }
            set
            {
                this.errorCodeField = value;
            }
        }

        /// <remarks/>
        public string Memo
        {
            get
            {
                return this.memoField;
            }
            set
            {
                this.memoField = value;
            }
        }

        /// <remarks/>
        public string ServiceCodeAdd
        {
            get
            {
                return this.serviceCodeAddField;
            }
            set
            {
                this.serviceCodeAddField = value;
            }
        }

        /// <remarks/>
        public long SeqID
        {
            get
            {
                return this.seqIDField;
            }
            set
            {
                this.seqIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://sales-service.example/")]
    public partial class FAXResult
    {

        private int clientTaskIDField;

        private int resultField;

        private string startTimeField;

        private int costTimeField;

        private int numberOfPagesField;

        private int sendTimeField;

        private double billingFeeField;

        /// <remarks/>
        public int ClientTaskID
        {
            get
            {
                return this.clientTaskIDField;
            }
            set
            {
                this.clientTaskIDField = value;
            }
        }

        /// <remarks/>
        public int Result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
            }
        }

        /// <remarks/>
        public string StartTime
        {
            get
            {
                return this.startTimeField;
            }
            set
            {
                this.startTimeField = value;
            }
        }

        /// <remarks/>
        public int CostTime
        {
            get
            {
                return this.costTimeField;
            }
            set
            {
                this.costTimeField = value;
            }
        }

        /// <remarks/>
        public int NumberOfPages
        {
            get
            {
                return this.numberOfPagesField;
            }
            set
            {
                this.numberOfPagesField = value;
            }
        }

        /// <remarks/>
        public int SendTime
        {
            get
            {
                return this.sendTimeField;
            }
            set
            {
                this.sendTimeField = value;
            }
        }

        /// <remarks/>
        public double BillingFee
        {
            get
            {
                return this.billingFeeField;
            }
            set
            {
                this.billingFeeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://sales-service.example/")]
    public partial class UserInfo
    {

        private long userIDField;

        private string dgNameField;

        private string passWordField;

        private string bgNameField;

        private string createDateField;

        private string authorizeDateField;

        private string balancesField;

        private string mobileField;

        private string qqField;

        private string eMAILField;

        private long rankIDField;

        /// <remarks/>
        public long UserID
        {
            get
            {
                return this.userIDField;
            }
            set
            {
                this.userIDField = value;
            }
        }

        /// <remarks/>
        public string DgName
        {
            get
            {
                return this.dgNameField;
            }
            set
            {
                this.dgNameField = value;
            }
        }

        /// <remarks/>
        public string PassWord
        {
            get
            {
                return this.passWordField;
            }
            set
            {
                this.passWordField = value;
            }
        }

        /// <remarks/>
        public string BgName
        {
            get
            {
                return this.bgNameField;
            }
            set
            {
                this.bgNameField = value;
            }
        }

        /// <remarks/>
        public string CreateDate
        {
            get
            {
                return this.createDateField;
            }
            set
            {
                this.createDateField = value;
            }
        }

        /// <remarks/>
        public string AuthorizeDate
        {
            get
            {
                return this.authorizeDateField;
            }
            set
            {
                this.authorizeDateField = value;
            }
        }

        /// <remarks/>
        public string Balances
        {
            get
            {
                return this.balancesField;
            }
            set
            {
                this.balancesField = value;
            }
        }

        /// <remarks/>
        public string Mobile
        {
            get
            {
                return this.mobileField;
            }
            set
            {
                this.mobileField = value;
            }
        }

        /// <remarks/>
        public string QQ
        {
            get
            {
                return this.qqField;
            }
            set
            {
                this.qqField = value;
            }
        }

        /// <remarks/>
        public string EMAIL
        {
            get
            {
                return this.eMAILField;
            }
            set
            {
                this.eMAILField = value;
            }
        }

        /// <remarks/>
        public long RankID
        {
            get
            {
                return this.rankIDField;
            }
            set
            {
                this.rankIDField = value;
            }
        }
    }
}
