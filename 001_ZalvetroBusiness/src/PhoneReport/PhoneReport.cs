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
}
