/*
 * A SOAP client for a remote service that logs users in and answers account, tariff, charging,
 * registration and SMS queries. Each method puts its arguments into an object array in parameter
 * order and hands it, with its own name, to the inherited Invoke. Invoke sends a document-literal
 * request under the attribute's SOAP action, blocks until the reply arrives and returns the
 * decoded return value as element 0, which the method casts to its declared type. An instance
 * keeps no state of its own beyond the endpoint Url read from application settings. SOAP faults
 * and transport errors come out of Invoke as exceptions, and no method here catches them.
 */
namespace Zalvetro.Business.ZalvetroService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// 查询服务（登录、资费、余额、扣费）。Only the operations the programs call are written here.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="QueryServiceSoap", Namespace="http://zalvetro.example/")]
    public partial class QueryService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public QueryService() {
            // The endpoint is read from the application's settings whenever an instance is built;
            // setting Url afterwards sends that instance's later calls to another address.
            this.Url = global::Zalvetro.Business.Properties.Settings.Default.Zalvetro_Business_ZalvetroService_QueryService;
        }
        
        /// <summary>
        /// UserID is 0 when the name and password match no user.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zalvetro.example/LoginUser", RequestNamespace="http://zalvetro.example/", ResponseNamespace="http://zalvetro.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfo LoginUser(string userName, string passWord) {
            // The string passed to Invoke must equal this C# method's name, because Invoke finds
            // the method's SOAP metadata by that name, so renaming one without the other breaks
            // the call. Arguments must follow the parameter order.
            object[] results = this.Invoke("LoginUser", new object[] {
                        userName,
                        passWord});
            return ((UserInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zalvetro.example/QueryRankInfo", RequestNamespace="http://zalvetro.example/", ResponseNamespace="http://zalvetro.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserTariff QueryRankInfo(string userName, long rankID) {
            object[] results = this.Invoke("QueryRankInfo", new object[] {
                        userName,
                        rankID});
            return ((UserTariff)(results[0]));
        }
        
        /// <summary>
        /// One row with ID, DG_USER_NAME, BALANCES, RANK_ID, GIVE_SMS, GIVE_EMAIL and GIVE_FAX; no row for an unknown user.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zalvetro.example/GetUserInfo", RequestNamespace="http://zalvetro.example/", ResponseNamespace="http://zalvetro.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetUserInfo(string userID) {
            // An unknown user gives an empty table, not an exception, so check Rows.Count before
            // reading row 0.
            object[] results = this.Invoke("GetUserInfo", new object[] {
                        userID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// [0] 发件人名称, [1] 发件邮箱.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zalvetro.example/QuerySendMailInfoOfUserID", RequestNamespace="http://zalvetro.example/", ResponseNamespace="http://zalvetro.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] QuerySendMailInfoOfUserID(string userID) {
            // Check Length before reading index 1; a shorter array makes that read throw
            // IndexOutOfRangeException.
            object[] results = this.Invoke("QuerySendMailInfoOfUserID", new object[] {
                        userID});
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// 扣费: charges unitPrice × count × multiple to the user and answers true, or answers false
        /// and charges nothing when the balance is short. sendType is the channel (2 邮件, 3 传真).
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zalvetro.example/CheckUserCostAbilityAll", RequestNamespace="http://zalvetro.example/", ResponseNamespace="http://zalvetro.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckUserCostAbilityAll(string userID, double unitPrice, int count, int sendType, int multiple) {
            // The five values must keep this order. Example: unitPrice 0.05, count 200 and
            // multiple 2 ask the service to charge 0.05 × 200 × 2 = 20.
            object[] results = this.Invoke("CheckUserCostAbilityAll", new object[] {
                        userID,
                        unitPrice,
                        count,
                        sendType,
                        multiple});
            // The balance check and the deduction both run on the service, so true means the
            // amount has already been taken; nothing is charged locally.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// 注册: true when the user name is already taken.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zalvetro.example/CheckUserName", RequestNamespace="http://zalvetro.example/", ResponseNamespace="http://zalvetro.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckUserName(string userName) {
            // Since true means taken, a registration should go on to CreateUserInfo only when this
            // answers false.
            object[] results = this.Invoke("CheckUserName", new object[] {
                        userName});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// 注册: creates the user from DgName, PassWord, BgName, Mobile, QQ and EMAIL; true when created.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zalvetro.example/CreateUserInfo", RequestNamespace="http://zalvetro.example/", ResponseNamespace="http://zalvetro.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CreateUserInfo(UserInfo userInfo) {
            object[] results = this.Invoke("CreateUserInfo", new object[] {
                        userInfo});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// 权限: the channels the user may use ("短信", "电话", "邮件", "传真").
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zalvetro.example/GetUserQXInfo", RequestNamespace="http://zalvetro.example/", ResponseNamespace="http://zalvetro.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetUserQXInfo(string userID) {
            // An empty array means the user may use no channel; CreatePlanBusiness.getQx turns a
            // null answer into an empty list.
            object[] results = this.Invoke("GetUserQXInfo", new object[] {
                        userID});
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// 短信非法关键字.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zalvetro.example/GetKeys", RequestNamespace="http://zalvetro.example/", ResponseNamespace="http://zalvetro.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetKeys() {
            // The method takes no parameters, so an empty argument array is sent. The list is
            // fetched again on every call and nothing is cached here.
            object[] results = this.Invoke("GetKeys", new object[0]);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// 短信状态报告: one SMSstatusReport per number of the send with this SMS ID (ReportStatus 0 = 发送成功).
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zalvetro.example/SMSQueryCurrentStateOfSMSID", RequestNamespace="http://zalvetro.example/", ResponseNamespace="http://zalvetro.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SMSstatusReport[] SMSQueryCurrentStateOfSMSID(string userID, string smsID) {
            // The reply holds one element per number of that send, so its length follows the
            // number count; only ReportStatus 0 marks success.
            object[] results = this.Invoke("SMSQueryCurrentStateOfSMSID", new object[] {
                        userID,
                        smsID});
            return ((SMSstatusReport[])(results[0]));
        }
    }
}
