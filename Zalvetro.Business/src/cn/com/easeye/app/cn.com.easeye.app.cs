namespace Zalvetro.Business.cn.com.easeye.app {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class EY_MessageReceiveDTO {
        
        private string eY_FirstNameField;
        
        private string eY_LastNameField;
        
        private string eY_MobilePhoneField;
        
        private string eY_HomePhoneField;
        
        private string eY_MiddleNameField;
        
        private string eY_FullNameField;
        
        private string eY_DesignationField;
        
        private string eY_NickNameField;
        
        private string eY_CompanyField;
        
        private string eY_WebsiteField;
        
        private string eY_WorkPhoneField;
        
        private string eY_WorkFaxField;
        
        private string eY_WorkAddressField;
        
        private string eY_WorkCityField;
        
        private string eY_WorkStateField;
        
        private string eY_WorkZipField;
        
        private string eY_WorkCountryField;
        
        private string eY_HomeFaxField;
        
        private string eY_PagerField;
        
        private string eY_HomeAddressField;
        
        private string eY_HomeCityField;
        
        private string eY_HomeStateField;
        
        private string eY_HomeZipField;
        
        private string eY_HomeCountryField;
        
        private string eY_NotesField;
        
        private System.Nullable<System.DateTime> eY_BirthdayField;
        
        private string eY_ToField;
        
        private string eY_Reserve1Field;
        
        private string eY_Reserve2Field;
        
        private string eY_Reserve3Field;
        
        /// <remarks/>
        public string EY_FirstName {
            get {
                return this.eY_FirstNameField;
            }
            set {
                this.eY_FirstNameField = value;
            }
        }
        
        /// <remarks/>
        public string EY_LastName {
            get {
                return this.eY_LastNameField;
            }
            set {
                this.eY_LastNameField = value;
            }
        }
        
        /// <remarks/>
        public string EY_MobilePhone {
            get {
                return this.eY_MobilePhoneField;
            }
            set {
                this.eY_MobilePhoneField = value;
            }
        }
        
        /// <remarks/>
        public string EY_HomePhone {
            get {
                return this.eY_HomePhoneField;
            }
            set {
                this.eY_HomePhoneField = value;
            }
        }
        
        /// <remarks/>
        public string EY_MiddleName {
            get {
                return this.eY_MiddleNameField;
            }
            set {
                this.eY_MiddleNameField = value;
            }
        }
        
        /// <remarks/>
        public string EY_FullName {
            get {
                return this.eY_FullNameField;
            }
            set {
                this.eY_FullNameField = value;
            }
        }
        
        /// <remarks/>
        public string EY_Designation {
            get {
                return this.eY_DesignationField;
            }
            set {
                this.eY_DesignationField = value;
            }
        }
        
        /// <remarks/>
        public string EY_NickName {
            get {
                return this.eY_NickNameField;
            }
            set {
                this.eY_NickNameField = value;
            }
        }
        
        /// <remarks/>
        public string EY_Company {
            get {
                return this.eY_CompanyField;
            }
            set {
                this.eY_CompanyField = value;
            }
        }
        
        /// <remarks/>
        public string EY_Website {
            get {
                return this.eY_WebsiteField;
            }
            set {
                this.eY_WebsiteField = value;
            }
        }
        
        /// <remarks/>
        public string EY_WorkPhone {
            get {
                return this.eY_WorkPhoneField;
            }
            set {
                this.eY_WorkPhoneField = value;
            }
        }
        
        /// <remarks/>
        public string EY_WorkFax {
            get {
                return this.eY_WorkFaxField;
            }
            set {
                this.eY_WorkFaxField = value;
            }
        }
        
        /// <remarks/>
        public string EY_WorkAddress {
            get {
                return this.eY_WorkAddressField;
            }
            set {
                this.eY_WorkAddressField = value;
            }
        }
        
        /// <remarks/>
        public string EY_WorkCity {
            get {
                return this.eY_WorkCityField;
            }
            set {
                this.eY_WorkCityField = value;
            }
        }
        
        /// <remarks/>
        public string EY_WorkState {
            get {
                return this.eY_WorkStateField;
            }
            set {
                this.eY_WorkStateField = value;
            }
        }
        
        /// <remarks/>
        public string EY_WorkZip {
            get {
                return this.eY_WorkZipField;
            }
            set {
                this.eY_WorkZipField = value;
            }
        }
        
        /// <remarks/>
        public string EY_WorkCountry {
            get {
                return this.eY_WorkCountryField;
            }
            set {
                this.eY_WorkCountryField = value;
            }
        }
        
        /// <remarks/>
        public string EY_HomeFax {
            get {
                return this.eY_HomeFaxField;
            }
            set {
                this.eY_HomeFaxField = value;
            }
        }
        
        /// <remarks/>
        public string EY_Pager {
            get {
                return this.eY_PagerField;
            }
            set {
                this.eY_PagerField = value;
            }
        }
        
        /// <remarks/>
        public string EY_HomeAddress {
            get {
                return this.eY_HomeAddressField;
            }
            set {
                this.eY_HomeAddressField = value;
            }
        }
        
        /// <remarks/>
        public string EY_HomeCity {
            get {
                return this.eY_HomeCityField;
            }
            set {
                this.eY_HomeCityField = value;
            }
        }
        
        /// <remarks/>
        public string EY_HomeState {
            get {
                return this.eY_HomeStateField;
            }
            set {
                this.eY_HomeStateField = value;
            }
        }
        
        /// <remarks/>
        public string EY_HomeZip {
            get {
                return this.eY_HomeZipField;
            }
            set {
                this.eY_HomeZipField = value;
            }
        }
        
        /// <remarks/>
        public string EY_HomeCountry {
            get {
                return this.eY_HomeCountryField;
            }
            set {
                this.eY_HomeCountryField = value;
            }
        }
        
        /// <remarks/>
        public string EY_Notes {
            get {
                return this.eY_NotesField;
            }
            set {
                this.eY_NotesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EY_Birthday {
            get {
                return this.eY_BirthdayField;
            }
            set {
                this.eY_BirthdayField = value;
            }
        }
        
        /// <remarks/>
        public string EY_To {
            get {
                return this.eY_ToField;
            }
            set {
                this.eY_ToField = value;
            }
        }
        
        /// <remarks/>
        public string EY_Reserve1 {
            get {
                return this.eY_Reserve1Field;
            }
            set {
                this.eY_Reserve1Field = value;
            }
        }
        
        /// <remarks/>
        public string EY_Reserve2 {
            get {
                return this.eY_Reserve2Field;
            }
            set {
                this.eY_Reserve2Field = value;
            }
        }
        
        /// <remarks/>
        public string EY_Reserve3 {
            get {
                return this.eY_Reserve3Field;
            }
            set {
                this.eY_Reserve3Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class MailSumReportReturnDTO {
        
        private int errorCodeField;
        
        private string errorInfoField;
        
        private MailStatusReportDTO[] mailSumReportDTOListField;
        
        /// <remarks/>
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorInfo {
            get {
                return this.errorInfoField;
            }
            set {
                this.errorInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public MailStatusReportDTO[] MailSumReportDTOList {
            get {
                return this.mailSumReportDTOListField;
            }
            set {
                this.mailSumReportDTOListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class MailStatusReportDTO {
        
        private int allCountField;
        
        private float sentPerCentField;
        
        private int unSendCountField;
        
        private int sentField;
        
        private int bounceField;
        
        private int delayField;
        
        private int errorField;
        
        private int optOutField;
        
        private int openField;
        
        private int successField;
        
        private int bounceFalseField;
        
        private float bouncePercentField;
        
        private float delayPercentField;
        
        private float errorPercentField;
        
        private float optOutPercentField;
        
        private float openPercentField;
        
        private float successPercentField;
        
        private float bounceFalsePercentField;
        
        private string userNameField;
        
        private string companyNameField;
        
        private string mailListNameField;
        
        private System.DateTime sendTimeField;
        
        private System.DateTime finishTimeField;
        
        private int sentMailListIdField;
        
        private int emailErrorCountField;
        
        private int emailSuccessCountField;
        
        private System.Nullable<int> mailClickedField;
        
        private System.Nullable<int> netLinkClickedField;
        
        private System.Nullable<int> sumLinkClickedField;
        
        private System.Nullable<int> transmitField;
        
        private System.Nullable<int> mailProjectIdField;
        
        private string mailProjectNameField;
        
        /// <remarks/>
        public int AllCount {
            get {
                return this.allCountField;
            }
            set {
                this.allCountField = value;
            }
        }
        
        /// <remarks/>
        public float SentPerCent {
            get {
                return this.sentPerCentField;
            }
            set {
                this.sentPerCentField = value;
            }
        }
        
        /// <remarks/>
        public int UnSendCount {
            get {
                return this.unSendCountField;
            }
            set {
                this.unSendCountField = value;
            }
        }
        
        /// <remarks/>
        public int Sent {
            get {
                return this.sentField;
            }
            set {
                this.sentField = value;
            }
        }
        
        /// <remarks/>
        public int Bounce {
            get {
                return this.bounceField;
            }
            set {
                this.bounceField = value;
            }
        }
        
        /// <remarks/>
        public int Delay {
            get {
                return this.delayField;
            }
            set {
                this.delayField = value;
            }
        }
        
        /// <remarks/>
        public int Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
        
        /// <remarks/>
        public int OptOut {
            get {
                return this.optOutField;
            }
            set {
                this.optOutField = value;
            }
        }
        
        /// <remarks/>
        public int Open {
            get {
                return this.openField;
            }
            set {
                this.openField = value;
            }
        }
        
        /// <remarks/>
        public int Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public int BounceFalse {
            get {
                return this.bounceFalseField;
            }
            set {
                this.bounceFalseField = value;
            }
        }
        
        /// <remarks/>
        public float BouncePercent {
            get {
                return this.bouncePercentField;
            }
            set {
                this.bouncePercentField = value;
            }
        }
        
        /// <remarks/>
        public float DelayPercent {
            get {
                return this.delayPercentField;
            }
            set {
                this.delayPercentField = value;
            }
        }
        
        /// <remarks/>
        public float ErrorPercent {
            get {
                return this.errorPercentField;
            }
            set {
                this.errorPercentField = value;
            }
        }
        
        /// <remarks/>
        public float OptOutPercent {
            get {
                return this.optOutPercentField;
            }
            set {
                this.optOutPercentField = value;
            }
        }
        
        /// <remarks/>
        public float OpenPercent {
            get {
                return this.openPercentField;
            }
            set {
                this.openPercentField = value;
            }
        }
        
        /// <remarks/>
        public float SuccessPercent {
            get {
                return this.successPercentField;
            }
            set {
                this.successPercentField = value;
            }
        }
        
        /// <remarks/>
        public float BounceFalsePercent {
            get {
                return this.bounceFalsePercentField;
            }
            set {
                this.bounceFalsePercentField = value;
            }
        }
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        public string MailListName {
            get {
                return this.mailListNameField;
            }
            set {
                this.mailListNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime SendTime {
            get {
                return this.sendTimeField;
            }
            set {
                this.sendTimeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FinishTime {
            get {
                return this.finishTimeField;
            }
            set {
                this.finishTimeField = value;
            }
        }
        
        /// <remarks/>
        public int SentMailListId {
            get {
                return this.sentMailListIdField;
            }
            set {
                this.sentMailListIdField = value;
            }
        }
        
        /// <remarks/>
        public int EmailErrorCount {
            get {
                return this.emailErrorCountField;
            }
            set {
                this.emailErrorCountField = value;
            }
        }
        
        /// <remarks/>
        public int EmailSuccessCount {
            get {
                return this.emailSuccessCountField;
            }
            set {
                this.emailSuccessCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MailClicked {
            get {
                return this.mailClickedField;
            }
            set {
                this.mailClickedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NetLinkClicked {
            get {
                return this.netLinkClickedField;
            }
            set {
                this.netLinkClickedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SumLinkClicked {
            get {
                return this.sumLinkClickedField;
            }
            set {
                this.sumLinkClickedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Transmit {
            get {
                return this.transmitField;
            }
            set {
                this.transmitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MailProjectId {
            get {
                return this.mailProjectIdField;
            }
            set {
                this.mailProjectIdField = value;
            }
        }
        
        /// <remarks/>
        public string MailProjectName {
            get {
                return this.mailProjectNameField;
            }
            set {
                this.mailProjectNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class MailReportDetailReturnDTO {
        
        private int errorCodeField;
        
        private string errorInfoField;
        
        private ReportDetail[] mailReportDetailDTOListField;
        
        /// <remarks/>
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorInfo {
            get {
                return this.errorInfoField;
            }
            set {
                this.errorInfoField = value;
            }
        }
        
        /// <remarks/>
        public ReportDetail[] MailReportDetailDTOList {
            get {
                return this.mailReportDetailDTOListField;
            }
            set {
                this.mailReportDetailDTOListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class ReportDetail {
        
        private string emailField;
        
        private int sentFlagField;
        
        private System.DateTime modifiedDateField;
        
        private string linkField;
        
        private int timesField;
        
        private string iPAddressField;
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public int SentFlag {
            get {
                return this.sentFlagField;
            }
            set {
                this.sentFlagField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ModifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        /// <remarks/>
        public string Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        /// <remarks/>
        public int Times {
            get {
                return this.timesField;
            }
            set {
                this.timesField = value;
            }
        }
        
        /// <remarks/>
        public string IPAddress {
            get {
                return this.iPAddressField;
            }
            set {
                this.iPAddressField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class WebServiceReportDetailReturnDTO {
        
        private int errorCodeField;
        
        private string errorInfoField;
        
        private ReportDetail[] webServiceReportDetailListField;
        
        /// <remarks/>
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorInfo {
            get {
                return this.errorInfoField;
            }
            set {
                this.errorInfoField = value;
            }
        }
        
        /// <remarks/>
        public ReportDetail[] WebServiceReportDetailList {
            get {
                return this.webServiceReportDetailListField;
            }
            set {
                this.webServiceReportDetailListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class WebServiceReportDTO {
        
        private string templateNameField;
        
        private System.DateTime sentDateTimeField;
        
        private int sentCountField;
        
        private int openCountField;
        
        private int optCountField;
        
        private int clickTimesField;
        
        private int hardBounceCountField;
        
        private int softBounceCountField;
        
        private int successCountField;
        
        /// <remarks/>
        public string TemplateName {
            get {
                return this.templateNameField;
            }
            set {
                this.templateNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime SentDateTime {
            get {
                return this.sentDateTimeField;
            }
            set {
                this.sentDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public int SentCount {
            get {
                return this.sentCountField;
            }
            set {
                this.sentCountField = value;
            }
        }
        
        /// <remarks/>
        public int OpenCount {
            get {
                return this.openCountField;
            }
            set {
                this.openCountField = value;
            }
        }
        
        /// <remarks/>
        public int OptCount {
            get {
                return this.optCountField;
            }
            set {
                this.optCountField = value;
            }
        }
        
        /// <remarks/>
        public int ClickTimes {
            get {
                return this.clickTimesField;
            }
            set {
                this.clickTimesField = value;
            }
        }
        
        /// <remarks/>
        public int HardBounceCount {
            get {
                return this.hardBounceCountField;
            }
            set {
                this.hardBounceCountField = value;
            }
        }
        
        /// <remarks/>
        public int SoftBounceCount {
            get {
                return this.softBounceCountField;
            }
            set {
                this.softBounceCountField = value;
            }
        }
        
        /// <remarks/>
        public int SuccessCount {
            get {
                return this.successCountField;
            }
            set {
                this.successCountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class WebServiceReportReturnDTO {
        
        private int errorCodeField;
        
        private string errorInfoField;
        
        private WebServiceReportDTO[] webServiceReportDTOListField;
        
        /// <remarks/>
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorInfo {
            get {
                return this.errorInfoField;
            }
            set {
                this.errorInfoField = value;
            }
        }
        
        /// <remarks/>
        public WebServiceReportDTO[] WebServiceReportDTOList {
            get {
                return this.webServiceReportDTOListField;
            }
            set {
                this.webServiceReportDTOListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class EaseyeReturnDTO {
        
        private int errorCodeField;
        
        private string errorInfoField;
        
        /// <remarks/>
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorInfo {
            get {
                return this.errorInfoField;
            }
            set {
                this.errorInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class EaseyeDetailedResultReturnDTO {
        
        private int errorCodeField;
        
        /// <remarks/>
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class EaseyeMessageTemplateDTO {
        
        private string templateNameField;
        
        private string subjectField;
        
        private string bodyField;
        
        private bool hasADField;
        
        private bool hasSysBodyField;
        
        private string trackLinkField;
        
        private string isBodyHtmlField;
        
        /// <remarks/>
        public string TemplateName {
            get {
                return this.templateNameField;
            }
            set {
                this.templateNameField = value;
            }
        }
        
        /// <remarks/>
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
        
        /// <remarks/>
        public string Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
        
        /// <remarks/>
        public bool HasAD {
            get {
                return this.hasADField;
            }
            set {
                this.hasADField = value;
            }
        }
        
        /// <remarks/>
        public bool HasSysBody {
            get {
                return this.hasSysBodyField;
            }
            set {
                this.hasSysBodyField = value;
            }
        }
        
        /// <remarks/>
        public string TrackLink {
            get {
                return this.trackLinkField;
            }
            set {
                this.trackLinkField = value;
            }
        }
        
        /// <remarks/>
        public string IsBodyHtml {
            get {
                return this.isBodyHtmlField;
            }
            set {
                this.isBodyHtmlField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class EaseyeGroupDTO {
        
        private string groupNameField;
        
        private int importOptionField;
        
        /// <remarks/>
        public string GroupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
        
        /// <remarks/>
        public int ImportOption {
            get {
                return this.importOptionField;
            }
            set {
                this.importOptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class EaseyeSendOptionDTO {
        
        private string mailListNameField;
        
        private string senderEmailField;
        
        private string senderNameField;
        
        private bool isActiveField;
        
        /// <remarks/>
        public string MailListName {
            get {
                return this.mailListNameField;
            }
            set {
                this.mailListNameField = value;
            }
        }
        
        /// <remarks/>
        public string SenderEmail {
            get {
                return this.senderEmailField;
            }
            set {
                this.senderEmailField = value;
            }
        }
        
        /// <remarks/>
        public string SenderName {
            get {
                return this.senderNameField;
            }
            set {
                this.senderNameField = value;
            }
        }
        
        /// <remarks/>
        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class EaseyeMessageReceiveDTO {
        
        private string toField;
        
        /// <remarks/>
        public string To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class TemplateFilters {
        
        private string templateNameField;
        
        private System.DateTime beginTimeField;
        
        private System.DateTime endTimeField;
        
        /// <remarks/>
        public string TemplateName {
            get {
                return this.templateNameField;
            }
            set {
                this.templateNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BeginTime {
            get {
                return this.beginTimeField;
            }
            set {
                this.beginTimeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class GetTemplateListReturnDTO {
        
        private int errorCodeField;
        
        private string errorInfoField;
        
        private SimpleTemplateInfo[] simpleTemplateInfoListField;
        
        /// <remarks/>
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorInfo {
            get {
                return this.errorInfoField;
            }
            set {
                this.errorInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SimpleTemplateInfo[] simpleTemplateInfoList {
            get {
                return this.simpleTemplateInfoListField;
            }
            set {
                this.simpleTemplateInfoListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class SimpleTemplateInfo {
        
        private int templateIdField;
        
        private string templateNameField;
        
        private string subjectField;
        
        private System.DateTime modifiedDateField;
        
        /// <remarks/>
        public int TemplateId {
            get {
                return this.templateIdField;
            }
            set {
                this.templateIdField = value;
            }
        }
        
        /// <remarks/>
        public string TemplateName {
            get {
                return this.templateNameField;
            }
            set {
                this.templateNameField = value;
            }
        }
        
        /// <remarks/>
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ModifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
    }
    
    // Types of operations that no code here calls: only their names are needed.
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class AccountUserGetReturnDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class AccountUserListReturnDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class AttachmentReturnDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class ContactFilter {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class ContactGroupFilters {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class CustomContactGroup {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class CustomProject {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class EY_MailStatusReportDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class EaseyeMailSenderStatusReturnDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class EaseyeMessageCustomReceiverDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class GetContactGroupListReturnDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class GetContactListReturnDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class GetGroupInfoReturnDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class GetTopicByTopicNameReturnDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class GetTopicReturnDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class MailContactInActionReturnDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class MailReportDetailExtReturnDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class Mail_Topic {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class GetProjectListReturnDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class ProjectFilters {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class SMTPBulkReportDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class SMTPPlainReportDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class SMTPReportDetailDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class SmtpSendResultPaginationReturnDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class SmtpSendResultReturnDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class TemplateGetReturnDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class TransMailBounceGetReturnDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class UpdateContactGroupDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class UpdateProjectDTO {
    }
    
    [System.Xml.Serialization.XmlType(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public partial class UserFilters {
    }
}
