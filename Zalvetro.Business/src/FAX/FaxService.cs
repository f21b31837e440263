/*
 * SOAP client proxy for the fax web service. The endpoint URL comes from the application settings.
 * Each of the two operations sends one XML string and returns the service's string reply through
 * SoapHttpClientProtocol.Invoke. Invoke is synchronous, so each call blocks its caller until the
 * reply arrives or the request fails.
 */
namespace Zalvetro.Business.FAX {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// 传真服务. Both operations take a request document built by ToServiceXML and answer a document as a string.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FaxServiceSoap", Namespace="http://tempuri.org/")]
    public partial class FaxService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public FaxService() {
            // Read when the instance is created; setting Url later changes only that instance.
            this.Url = global::Zalvetro.Business.Properties.Settings.Default.Zalvetro_Business_FAX_FaxService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendFaxToServer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SendFaxToServer(string xmlStr) {
            // Arguments go in an object array in declared order, and results[0] is the wrapped
            // return value, cast to string.
            object[] results = this.Invoke("SendFaxToServer", new object[] {
                        xmlStr});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/QueryResultForSendTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string QueryResultForSendTask(string xmlStr) {
            // Same pattern: one XML string in, the service's string reply out.
            object[] results = this.Invoke("QueryResultForSendTask", new object[] {
                        xmlStr});
            return ((string)(results[0]));
        }
    }
}
