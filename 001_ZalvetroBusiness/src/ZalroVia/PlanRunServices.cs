namespace Zalvetro.Business.ZalvetroService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    /// <summary>
    /// The query-service operations that the plan runs call (SMSPlanRun).
    /// </summary>
    public partial class QueryService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// 短信非法关键字.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zalvetro.example/GetKeys", RequestNamespace="http://zalvetro.example/", ResponseNamespace="http://zalvetro.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetKeys() {
            object[] results = this.Invoke("GetKeys", new object[0]);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// 短信状态报告: one SMSstatusReport per number of the send with this SMS ID (ReportStatus 0 = 发送成功).
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zalvetro.example/SMSQueryCurrentStateOfSMSID", RequestNamespace="http://zalvetro.example/", ResponseNamespace="http://zalvetro.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SMSstatusReport[] SMSQueryCurrentStateOfSMSID(string userID, string smsID) {
            object[] results = this.Invoke("SMSQueryCurrentStateOfSMSID", new object[] {
                        userID,
                        smsID});
            return ((SMSstatusReport[])(results[0]));
        }
    }
}

namespace Zalvetro.Business.PhoneReport {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    /// <summary>
    /// The call-audit operations that the plan runs call (PhonePlanRun).
    /// </summary>
    public partial class CallAudit : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// 外呼结果: one row per called number (callingnumber, result, billingfee, starttime,
        /// relatedenddtmf, costtime, callednumber, seatphone, seatresult).
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getCalledTaskResultByBatchNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getCalledTaskResultByBatchNo(string key, string batchNo) {
            object[] results = this.Invoke("getCalledTaskResultByBatchNo", new object[] {
                        key,
                        batchNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// 创建外呼任务 under the batch number: the voice is played to every number from the caller
        /// number; 1 when the task is created.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addCallTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int addCallTask(string batchNo, int userID, string voiceID, string callID, string[] numbers, string transferKey, string replayKey, string redialTimes, string agentNumbers, double unitFee, int isWorkday) {
            object[] results = this.Invoke("addCallTask", new object[] {
                        batchNo,
                        userID,
                        voiceID,
                        callID,
                        numbers,
                        transferKey,
                        replayKey,
                        redialTimes,
                        agentNumbers,
                        unitFee,
                        isWorkday});
            return ((int)(results[0]));
        }
    }
}
