/*
 * SOAP client proxy for the call-audit web service used for voice outbound calls. Through it the
 * callers upload voices, list a user's voices and caller numbers with their audit state, create a
 * call task under a batch number, and read back statistics, results and recordings for a batch.
 * Each method puts its arguments in an object array in declared order, calls Invoke synchronously
 * with the operation name, and casts the first result to its return type. The endpoint URL is read
 * from the application settings in the constructor.
 */
namespace Zalvetro.Business.PhoneReport {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// 语音外呼审核服务. Only the operations the programs call are written here.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CallAuditSoap", Namespace="http://tempuri.org/")]
    public partial class CallAudit : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public CallAudit() {
            // Each instance reads the configured URL, and Url can still be changed on an instance
            // afterwards.
            this.Url = global::Zalvetro.Business.Properties.Settings.Default.Zalvetro_Business_PhoneReport_CallAudit;
        }
        
        /// <summary>
        /// 录音文件: the batch's recordings as one zip in Base64, empty when there are none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getFile(string key, string batchNo) {
            // The array order, key then batchNo, must match the service's parameters, since Invoke
            // maps them by position.
            object[] results = this.Invoke("getFile", new object[] {
                        key,
                        batchNo});
            // Cast straight to string; a Base64 zip, or empty when the batch has no recordings.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The user's audited voices (zalvetro_AuditVoiceModel columns: voiceID, voiceName …).
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getCallVoice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getCallVoice(int userID) {
            // The user id is sent as an int, and the DataTable is deserialised from the reply.
            object[] results = this.Invoke("getCallVoice", new object[] {
                        userID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// The user's audited caller numbers (zalvetro_AuditCallModel columns: callID, callNumber …).
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getCallNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getCallNumber(int userID) {
            // Returns an untyped DataTable, whereas getAllAuditCallByUserID returns typed models
            // of the same numbers.
            object[] results = this.Invoke("getCallNumber", new object[] {
                        userID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// 上传语音 for audit; true when stored.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addVoice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addVoice(string key, zalvetro_AuditVoiceModel model) {
            // The model is serialised into the SOAP body together with the key.
            object[] results = this.Invoke("addVoice", new object[] {
                        key,
                        model});
            // The reply is cast to bool; true means the voice was stored.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// 统计: one column cc; Phone_StateReport reads row 0 总数, 1 外呼中, 2 已反馈 and 4 总花费.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getStatisticsByBatchNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getStatisticsByBatchNo(string key, string batchNo) {
            // Rows are read by position, so the order of rows in the table carries its meaning.
            object[] results = this.Invoke("getStatisticsByBatchNo", new object[] {
                        key,
                        batchNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// All voices the user uploaded, with their audit state (ZalroVia's Phone_yylist).
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getAllAuditVoiceByUserID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public zalvetro_AuditVoiceModel[] getAllAuditVoiceByUserID(int userID) {
            // Returns typed models that Phone_yylist copies field by field into its own list
            // items.
            object[] results = this.Invoke("getAllAuditVoiceByUserID", new object[] {
                        userID});
            return ((zalvetro_AuditVoiceModel[])(results[0]));
        }
        
        /// <summary>
        /// All caller numbers of the user, with their audit state (ZalroVia's Phone_wxlist).
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getAllAuditCallByUserID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public zalvetro_AuditCallModel[] getAllAuditCallByUserID(int userID) {
            // Returns typed models that Phone_wxlist turns into anonymous rows with a status text.
            object[] results = this.Invoke("getAllAuditCallByUserID", new object[] {
                        userID});
            return ((zalvetro_AuditCallModel[])(results[0]));
        }
        
        /// <summary>
        /// 外呼结果: one row per called number (callingnumber, result, billingfee, starttime,
        /// relatedenddtmf, costtime, callednumber, seatphone, seatresult).
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getCalledTaskResultByBatchNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getCalledTaskResultByBatchNo(string key, string batchNo) {
            // Takes the same key and batchNo pair as the statistics and recording calls for a
            // batch.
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
            // All eleven arguments are passed by position in exactly this order, so the array must
            // follow the method signature when a parameter is added or moved.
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
            // The int reply is passed straight back; 1 means the task was created.
            return ((int)(results[0]));
        }
    }
}
