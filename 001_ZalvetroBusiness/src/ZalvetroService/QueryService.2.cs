namespace Zalvetro.Business.ZalvetroService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    public partial class QueryService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// 权限: the channels the user may use ("短信", "电话", "邮件", "传真").
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zalvetro.example/GetUserQXInfo", RequestNamespace="http://zalvetro.example/", ResponseNamespace="http://zalvetro.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetUserQXInfo(string userID) {
            object[] results = this.Invoke("GetUserQXInfo", new object[] {
                        userID});
            return ((string[])(results[0]));
        }
    }
}
