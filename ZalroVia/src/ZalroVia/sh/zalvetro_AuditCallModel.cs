namespace ZalroVia.sh {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class zalvetro_AuditCallModel {
        
        private int callIDField;
        
        private string callNumberField;
        
        private string remarkField;
        
        private string billImgField;
        
        private int callIDTypeField;
        
        private string businessLicenseField;
        
        private string creatWhenField;
        
        private int createUserIDField;
        
        private int auditStatusField;
        
        private int auditUserIDField;
        
        private string auditUserNameField;
        
        private string auditWhenField;
        
        private string auditRemarkField;
        
        public int callID {
            get {
                return this.callIDField;
            }
            set {
                this.callIDField = value;
            }
        }
        
        public string callNumber {
            get {
                return this.callNumberField;
            }
            set {
                this.callNumberField = value;
            }
        }
        
        public string remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        public string billImg {
            get {
                return this.billImgField;
            }
            set {
                this.billImgField = value;
            }
        }
        
        public int callIDType {
            get {
                return this.callIDTypeField;
            }
            set {
                this.callIDTypeField = value;
            }
        }
        
        public string businessLicense {
            get {
                return this.businessLicenseField;
            }
            set {
                this.businessLicenseField = value;
            }
        }
        
        public string creatWhen {
            get {
                return this.creatWhenField;
            }
            set {
                this.creatWhenField = value;
            }
        }
        
        public int createUserID {
            get {
                return this.createUserIDField;
            }
            set {
                this.createUserIDField = value;
            }
        }
        
        public int auditStatus {
            get {
                return this.auditStatusField;
            }
            set {
                this.auditStatusField = value;
            }
        }
        
        public int auditUserID {
            get {
                return this.auditUserIDField;
            }
            set {
                this.auditUserIDField = value;
            }
        }
        
        public string auditUserName {
            get {
                return this.auditUserNameField;
            }
            set {
                this.auditUserNameField = value;
            }
        }
        
        public string auditWhen {
            get {
                return this.auditWhenField;
            }
            set {
                this.auditWhenField = value;
            }
        }
        
        public string auditRemark {
            get {
                return this.auditRemarkField;
            }
            set {
                this.auditRemarkField = value;
            }
        }
    }
}
