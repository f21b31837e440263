namespace Zalvetro.Business.cn.com.easeye.app {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public class SMTPBulkReport {
        
        private string categoryField;
        
        private string campaignField;
        
        private System.DateTime countDateTimeField;
        
        private int processCountField;
        
        private int successCountField;
        
        private int openCountField;
        
        private int clickCountField;
        
        private int clickTimesField;
        
        private int hardBounceField;
        
        private int softBounceField;
        
        private int unsubscribeCountField;
        
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        public string Campaign {
            get {
                return this.campaignField;
            }
            set {
                this.campaignField = value;
            }
        }
        
        public System.DateTime CountDateTime {
            get {
                return this.countDateTimeField;
            }
            set {
                this.countDateTimeField = value;
            }
        }
        
        public int ProcessCount {
            get {
                return this.processCountField;
            }
            set {
                this.processCountField = value;
            }
        }
        
        public int SuccessCount {
            get {
                return this.successCountField;
            }
            set {
                this.successCountField = value;
            }
        }
        
        public int OpenCount {
            get {
                return this.openCountField;
            }
            set {
                this.openCountField = value;
            }
        }
        
        public int ClickCount {
            get {
                return this.clickCountField;
            }
            set {
                this.clickCountField = value;
            }
        }
        
        public int ClickTimes {
            get {
                return this.clickTimesField;
            }
            set {
                this.clickTimesField = value;
            }
        }
        
        public int HardBounce {
            get {
                return this.hardBounceField;
            }
            set {
                this.hardBounceField = value;
            }
        }
        
        public int SoftBounce {
            get {
                return this.softBounceField;
            }
            set {
                this.softBounceField = value;
            }
        }
        
        public int UnsubscribeCount {
            get {
                return this.unsubscribeCountField;
            }
            set {
                this.unsubscribeCountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public class SMTPReportDetail {
        
        private string emailField;
        
        private System.DateTime sentDateTimeField;
        
        private string categoryField;
        
        private string campaignField;
        
        private string uniqueMsgIDField;
        
        private string ipField;
        
        private string regionField;
        
        private string linkField;
        
        private string reasonField;
        
        private short statusField;
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public System.DateTime SentDateTime {
            get {
                return this.sentDateTimeField;
            }
            set {
                this.sentDateTimeField = value;
            }
        }
        
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        public string Campaign {
            get {
                return this.campaignField;
            }
            set {
                this.campaignField = value;
            }
        }
        
        public string UniqueMsgID {
            get {
                return this.uniqueMsgIDField;
            }
            set {
                this.uniqueMsgIDField = value;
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
        
        public string Region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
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
        
        public string Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        public short Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.43/MailWebService/MailWebService.asmx")]
    public class SMTPPlainReport {
        
        private string categoryField;
        
        private System.DateTime countDateTimeField;
        
        private int processCountField;
        
        private int successCountField;
        
        private int openCountField;
        
        private int clickCountField;
        
        private int clickTimesField;
        
        private int hardBounceField;
        
        private int softBounceField;
        
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        public System.DateTime CountDateTime {
            get {
                return this.countDateTimeField;
            }
            set {
                this.countDateTimeField = value;
            }
        }
        
        public int ProcessCount {
            get {
                return this.processCountField;
            }
            set {
                this.processCountField = value;
            }
        }
        
        public int SuccessCount {
            get {
                return this.successCountField;
            }
            set {
                this.successCountField = value;
            }
        }
        
        public int OpenCount {
            get {
                return this.openCountField;
            }
            set {
                this.openCountField = value;
            }
        }
        
        public int ClickCount {
            get {
                return this.clickCountField;
            }
            set {
                this.clickCountField = value;
            }
        }
        
        public int ClickTimes {
            get {
                return this.clickTimesField;
            }
            set {
                this.clickTimesField = value;
            }
        }
        
        public int HardBounce {
            get {
                return this.hardBounceField;
            }
            set {
                this.hardBounceField = value;
            }
        }
        
        public int SoftBounce {
            get {
                return this.softBounceField;
            }
            set {
                this.softBounceField = value;
            }
        }
    }
}
