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

}
