namespace Zalvetro.Business.PhoneReport
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class zalvetro_AuditVoiceModel {
        
        private string voiceIDField;
        
        private string remarkField;
        
        private string voiceNameField;
        
        private string voiceFilesField;
        
        private string createWhenField;
        
        private decimal createUserIDField;
        
        private decimal auditStatusField;
        
        private decimal auditUserIDField;
        
        private string auditUserNameField;
        
        private string auditWhenField;
        
        private string auditRemarkField;
        
        public string voiceID {
            get {
                return this.voiceIDField;
            }
            set {
                this.voiceIDField = value;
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
        
        public string voiceName {
            get {
                return this.voiceNameField;
            }
            set {
                this.voiceNameField = value;
            }
        }
        
        public string voiceFiles {
            get {
                return this.voiceFilesField;
            }
            set {
                this.voiceFilesField = value;
            }
        }
        
        public string createWhen {
            get {
                return this.createWhenField;
            }
            set {
                this.createWhenField = value;
            }
        }
        
        public decimal createUserID {
            get {
                return this.createUserIDField;
            }
            set {
                this.createUserIDField = value;
            }
        }
        
        public decimal auditStatus {
            get {
                return this.auditStatusField;
            }
            set {
                this.auditStatusField = value;
            }
        }
        
        public decimal auditUserID {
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
