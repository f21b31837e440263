using System.Web.Services;
using System.Web.Services.Protocols;

namespace EvroVan.ZalvetroService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void BGRenewalCompletedEventHandler(object sender, BGRenewalCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void BackCostPhoneMoneyCompletedEventHandler(object sender, BackCostPhoneMoneyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void CheckUserCostAbilityAllCompletedEventHandler(object sender, CheckUserCostAbilityAllCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void CheckUserCostPhoneCompletedEventHandler(object sender, CheckUserCostPhoneCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void CheckUserNameCompletedEventHandler(object sender, CheckUserNameCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void CostPhoneMoneyCompletedEventHandler(object sender, CostPhoneMoneyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void CreateBGUserInfoCompletedEventHandler(object sender, CreateBGUserInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void CreateUserInfoCompletedEventHandler(object sender, CreateUserInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void CreateUserInfoofDLCompletedEventHandler(object sender, CreateUserInfoofDLCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void FAXQueryCurrentStateOfFAXIDCompletedEventHandler(object sender, FAXQueryCurrentStateOfFAXIDCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void GetKeysCompletedEventHandler(object sender, GetKeysCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void GetUserInfoCompletedEventHandler(object sender, GetUserInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void GetUserQXInfoCompletedEventHandler(object sender, GetUserQXInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void GetUserofDLCompletedEventHandler(object sender, GetUserofDLCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void GetUsersfDLCompletedEventHandler(object sender, GetUsersfDLCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void IntoMoneyCompletedEventHandler(object sender, IntoMoneyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void LoginUserCompletedEventHandler(object sender, LoginUserCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void OpenBGCostCompletedEventHandler(object sender, OpenBGCostCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void QueryAuthDateTimeCompletedEventHandler(object sender, QueryAuthDateTimeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void QueryRankInfoCompletedEventHandler(object sender, QueryRankInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void QuerySendMailInfoOfUserIDCompletedEventHandler(object sender, QuerySendMailInfoOfUserIDCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void SMSQueryCurrentStateOfSMSIDCompletedEventHandler(object sender, SMSQueryCurrentStateOfSMSIDCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public delegate void updateBanCompletedEventHandler(object sender, updateBanCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class BGRenewalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal BGRenewalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class BackCostPhoneMoneyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal BackCostPhoneMoneyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class CheckUserCostAbilityAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal CheckUserCostAbilityAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class CheckUserCostPhoneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal CheckUserCostPhoneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class CheckUserNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal CheckUserNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class CostPhoneMoneyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal CostPhoneMoneyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class CreateBGUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal CreateBGUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class CreateUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal CreateUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class CreateUserInfoofDLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal CreateUserInfoofDLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class FAXQueryCurrentStateOfFAXIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal FAXQueryCurrentStateOfFAXIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class GetKeysCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal GetKeysCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class GetUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal GetUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class GetUserQXInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal GetUserQXInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class GetUserofDLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal GetUserofDLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class GetUsersfDLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal GetUsersfDLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class IntoMoneyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal IntoMoneyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class LoginUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal LoginUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class OpenBGCostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal OpenBGCostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class QueryAuthDateTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal QueryAuthDateTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class QueryRankInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal QueryRankInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class QuerySendMailInfoOfUserIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal QuerySendMailInfoOfUserIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class SMSQueryCurrentStateOfSMSIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal SMSQueryCurrentStateOfSMSIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class updateBanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal updateBanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
}
