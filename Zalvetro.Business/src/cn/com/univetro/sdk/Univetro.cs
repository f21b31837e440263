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

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class chargeUpCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal chargeUpCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class getBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getBalanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class getEachFeeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getEachFeeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class getVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class logoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal logoutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class registDetailInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal registDetailInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class registExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal registExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class sendSMSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal sendSMSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class serialPwdUpdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal serialPwdUpdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class getReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class getMOCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getMOCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class cancelMOForwardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal cancelMOForwardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class setMOForwardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal setMOForwardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.33440")]
    public partial class setMOForwardExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal setMOForwardExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
}
