namespace Zalvetro.Business.cn.com.univetro.sdk
{
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void chargeUpCompletedEventHandler(object sender, chargeUpCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void getBalanceCompletedEventHandler(object sender, getBalanceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void getEachFeeCompletedEventHandler(object sender, getEachFeeCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void getVersionCompletedEventHandler(object sender, getVersionCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void logoutCompletedEventHandler(object sender, logoutCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void registDetailInfoCompletedEventHandler(object sender, registDetailInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void registExCompletedEventHandler(object sender, registExCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void sendSMSCompletedEventHandler(object sender, sendSMSCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void serialPwdUpdCompletedEventHandler(object sender, serialPwdUpdCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void getReportCompletedEventHandler(object sender, getReportCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void getMOCompletedEventHandler(object sender, getMOCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void cancelMOForwardCompletedEventHandler(object sender, cancelMOForwardCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void setMOForwardCompletedEventHandler(object sender, setMOForwardCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public delegate void setMOForwardExCompletedEventHandler(object sender, setMOForwardExCompletedEventArgs e);
}
