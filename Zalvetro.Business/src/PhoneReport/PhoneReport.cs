namespace Zalvetro.Business.PhoneReport {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void getFileCompletedEventHandler(object sender, getFileCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void getAuditVoiceBase64ByVoiceIDCompletedEventHandler(object sender, getAuditVoiceBase64ByVoiceIDCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void getVoiceFileByVoiceIDCompletedEventHandler(object sender, getVoiceFileByVoiceIDCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void audisLoginCompletedEventHandler(object sender, audisLoginCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void getAllCallCompletedEventHandler(object sender, getAllCallCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void getVoiceCompletedEventHandler(object sender, getVoiceCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void getAllVoiceCompletedEventHandler(object sender, getAllVoiceCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void getAllAuditVoiceByUserIDCompletedEventHandler(object sender, getAllAuditVoiceByUserIDCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void getAllVoiceByAuditStatusCompletedEventHandler(object sender, getAllVoiceByAuditStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void getAllVoiceByUserIDCompletedEventHandler(object sender, getAllVoiceByUserIDCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void getAllVoiceByTypeCompletedEventHandler(object sender, getAllVoiceByTypeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void addVoiceCompletedEventHandler(object sender, addVoiceCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void auditsCompletedEventHandler(object sender, auditsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void getAllAuditCallByUserIDCompletedEventHandler(object sender, getAllAuditCallByUserIDCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void getCallNumberByCallIDCompletedEventHandler(object sender, getCallNumberByCallIDCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void getCallNumberCompletedEventHandler(object sender, getCallNumberCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void getCallVoiceCompletedEventHandler(object sender, getCallVoiceCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void getCalledTaskResultByBatchNoCompletedEventHandler(object sender, getCalledTaskResultByBatchNoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void getCostTimeSumByBatchNoCompletedEventHandler(object sender, getCostTimeSumByBatchNoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void getStatisticsByBatchNoCompletedEventHandler(object sender, getStatisticsByBatchNoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class getFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class getAuditVoiceBase64ByVoiceIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getAuditVoiceBase64ByVoiceIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class getVoiceFileByVoiceIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getVoiceFileByVoiceIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class audisLoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal audisLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class getAllCallCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getAllCallCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class getVoiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getVoiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class getAllVoiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getAllVoiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class getAllAuditVoiceByUserIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getAllAuditVoiceByUserIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class getAllVoiceByAuditStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getAllVoiceByAuditStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class getAllVoiceByUserIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getAllVoiceByUserIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class getAllVoiceByTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getAllVoiceByTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class addVoiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal addVoiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class auditsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal auditsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class getAllAuditCallByUserIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getAllAuditCallByUserIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class getCallNumberByCallIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getCallNumberByCallIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class getCallNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getCallNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class getCallVoiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getCallVoiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class getCalledTaskResultByBatchNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getCalledTaskResultByBatchNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class getCostTimeSumByBatchNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getCostTimeSumByBatchNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public partial class getStatisticsByBatchNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getStatisticsByBatchNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
}
