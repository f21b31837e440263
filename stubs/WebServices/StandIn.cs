// Stand-in for the web services whose real servers can't be had: the query service (sign-in,
// tariffs, balances, cost checks), the e-mail platform, call audit, fax and the SMS SDK.
// One HttpListener answers the operations the programs call, SOAP 1.1 document/literal as
// Zalvetro.Business's proxies send them, DataTable results as schema and diffgram. Sign-in takes the users of
// WebServiceStandIn.xml; every balance is 0, so cost checks refuse, unless a test's own call
// (SetBalance) sets one. Mails, calls, faxes and SMS are taken in, never delivered; their
// reports and statuses are computed from what was sent.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace WebServiceStandIn
{
    public sealed class StandIn : IDisposable
    {
        public const string DefaultPrefix = "http://127.0.0.1:8731/";

        readonly HttpListener listener = new HttpListener();
        readonly XElement data;
        readonly List<XElement> users;
        readonly Dictionary<string, double> balances = new Dictionary<string, double>();
        XNamespace ns;

        public StandIn(string prefix, string dataFile)
        {
            data = XElement.Load(dataFile);
            users = data.Elements("user").ToList();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// A test's own call: gives the user a balance. Nothing else sets one.
        /// </summary>
        public void SetBalance(long userID, double balance)
        {
            lock (this) balances[userID.ToString()] = balance;
        }

        public void Dispose()
        {
            listener.Close();
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    Reply(context);
                }
                catch (Exception)
                {
                    // The caller went away before the answer was written.
                }
            }
        }

        void Reply(HttpListenerContext context)
        {
            string body;
            if (context.Request.HttpMethod == "GET" && context.Request.Url.AbsolutePath.EndsWith("/Zalvetro_config.xml"))
            {
                // transfer.exe's update check: no update is offered.
                byte[] config = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><AutoUpdater></AutoUpdater>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(config, 0, config.Length);
                context.Response.Close();
                return;
            }
            try
            {
                XElement call;
                using (StreamReader reader = new StreamReader(context.Request.InputStream))
                    call = XElement.Parse(reader.ReadToEnd()).Elements().Last().Elements().First();
                lock (this) body = Answer(call).ToString(SaveOptions.DisableFormatting);
            }
            catch (Exception ex)
            {
                context.Response.StatusCode = 500;
                body = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", (ex.InnerException ?? ex).Message)).ToString();
            }
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Soap.NamespaceName + "\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// Each operation is the method of its name below that takes a Call.
        /// </summary>
        XElement Answer(XElement request)
        {
            string op = request.Name.LocalName;
            MethodInfo method = typeof(StandIn).GetMethod(op, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Call) }, null);
            if (method == null)
            {
                throw new InvalidOperationException("不支持的操作 " + op);
            }
            ns = request.Name.Namespace;
            object result = method.Invoke(this, new object[] { new Call(request) });
            XElement answer;
            DataTable table = result as DataTable;
            if (op == "sendSMS")
            {
                answer = new XElement("return", result);
            }
            else if (table != null)
            {
                table.AcceptChanges();
                StringWriter schema = new StringWriter(), diffgram = new StringWriter();
                table.WriteXmlSchema(schema);
                table.WriteXml(diffgram, XmlWriteMode.DiffGram);
                answer = new XElement(ns + (op + "Result"), XElement.Parse(schema.ToString()), XElement.Parse(diffgram.ToString()));
            }
            else
            {
                answer = E(op + "Result", result);
            }
            return new XElement(ns + (op + "Response"), answer);
        }

        /// <summary>
        /// An element of the answer, in the namespace of the call.
        /// </summary>
        XElement E(string name, params object[] content)
        {
            return new XElement(ns + name, content.Select(Text));
        }

        static object Text(object value)
        {
            if (value is bool) return XmlConvert.ToString((bool)value);
            if (value is double) return XmlConvert.ToString((double)value);
            if (value is DateTime) return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind);
            return value;
        }

        /// <summary>
        /// The operation element of a request; its parameters are read by name.
        /// </summary>
        sealed class Call
        {
            readonly XElement request;

            public Call(XElement request)
            {
                this.request = request;
            }

            public string this[string name]
            {
                get
                {
                    XElement e = request.Elements().FirstOrDefault(x => x.Name.LocalName == name);
                    return e == null ? null : e.Value;
                }
            }

            /// <summary>The values of every element of that name inside the request.</summary>
            public List<string> All(string name)
            {
                return request.Descendants().Where(x => x.Name.LocalName == name).Select(x => x.Value).ToList();
            }
        }

        // ---- Query service: sign-in, tariffs, balances and cost checks ----

        XElement User(string userID)
        {
            return users.FirstOrDefault(u => (string)u.Attribute("id") == userID);
        }

        double Balance(XElement user)
        {
            double balance;
            return balances.TryGetValue((string)user.Attribute("id"), out balance) ? balance : 0;
        }

        object LoginUser(Call c)
        {
            XElement u = users.FirstOrDefault(x => (string)x.Attribute("name") == c["userName"] && (string)x.Attribute("password") == c["passWord"]);
            if (u == null)
            {
                return E("UserID", 0);
            }
            return new[] {
                E("UserID", (string)u.Attribute("id")), E("DgName", (string)u.Attribute("name")), E("PassWord", (string)u.Attribute("password")),
                E("BgName", (string)u.Attribute("bgName")), E("CreateDate", (string)u.Attribute("createDate")), E("AuthorizeDate", (string)u.Attribute("authorizeDate")),
                E("Balances", Balance(u).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)), E("Mobile", (string)u.Attribute("mobile")),
                E("QQ", (string)u.Attribute("qq")), E("EMAIL", (string)u.Attribute("email")), E("RankID", (string)u.Attribute("rank")) };
        }

        object QueryRankInfo(Call c)
        {
            XElement rank = data.Elements("rank").FirstOrDefault(r => (string)r.Attribute("id") == c["rankID"]);
            List<XElement> tariff = new List<XElement> { E("UserName", c["userName"]), E("RankID", c["rankID"]) };
            if (rank != null)
            {
                tariff.AddRange(new[] { "SMS", "FAX", "MAIL", "PHONE" }.Select(n => E(n, (string)rank.Attribute(n))));
            }
            return tariff;
        }

        object GetUserInfo(Call c)
        {
            DataTable table = new DataTable("USER_INFO");
            table.Columns.Add("ID", typeof(long));
            table.Columns.Add("DG_USER_NAME", typeof(string));
            table.Columns.Add("BALANCES", typeof(double));
            table.Columns.Add("RANK_ID", typeof(long));
            foreach (string free in new[] { "GIVE_SMS", "GIVE_EMAIL", "GIVE_FAX" })
                table.Columns.Add(free, typeof(int));
            XElement u = User(c["userID"]);
            if (u != null)
            {
                table.Rows.Add((long)u.Attribute("id"), (string)u.Attribute("name"), Balance(u), (long)u.Attribute("rank"), 0, 0, 0);
            }
            return table;
        }

        object QuerySendMailInfoOfUserID(Call c)
        {
            XElement u = User(c["userID"]);
            return u == null ? null : new[] { E("string", (string)u.Attribute("senderName")), E("string", (string)u.Attribute("senderMail")) };
        }

        object GetUserQXInfo(Call c)
        {
            XElement u = User(c["userID"]);
            return u == null ? null : ((string)u.Attribute("channels")).Split(',').Select(q => E("string", q));
        }

        object GetKeys(Call c)
        {
            return data.Elements("key").Select(k => E("string", k.Value));
        }

        /// <summary>
        /// 扣费: unitPrice × count × multiple comes off the balance when the balance covers it.
        /// </summary>
        object CheckUserCostAbilityAll(Call c)
        {
            XElement u = User(c["userID"]);
            double cost = XmlConvert.ToDouble(c["unitPrice"]) * int.Parse(c["count"]) * int.Parse(c["multiple"]);
            if (u == null || Balance(u) <= 0 || Balance(u) < cost)
            {
                return false;
            }
            balances[(string)u.Attribute("id")] = Balance(u) - cost;
            return true;
        }

        object CheckUserName(Call c)
        {
            return users.Any(u => (string)u.Attribute("name") == c["userName"]);
        }

        /// <summary>
        /// 注册: the new user (rank 1, balance 0) can sign in until the stand-in stops.
        /// </summary>
        object CreateUserInfo(Call c)
        {
            string name = c.All("DgName").FirstOrDefault(), password = c.All("PassWord").FirstOrDefault();
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(password) || users.Any(u => (string)u.Attribute("name") == name))
            {
                return false;
            }
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            users.Add(new XElement("user", new XAttribute("id", users.Max(u => (long)u.Attribute("id")) + 1), new XAttribute("name", name),
                new XAttribute("password", password), new XAttribute("bgName", c.All("BgName").FirstOrDefault() ?? ""), new XAttribute("rank", 1),
                new XAttribute("createDate", today), new XAttribute("authorizeDate", today), new XAttribute("mobile", c.All("Mobile").FirstOrDefault() ?? ""),
                new XAttribute("qq", c.All("QQ").FirstOrDefault() ?? ""), new XAttribute("email", c.All("EMAIL").FirstOrDefault() ?? ""),
                new XAttribute("senderName", name), new XAttribute("senderMail", c.All("EMAIL").FirstOrDefault() ?? ""), new XAttribute("channels", "短信,电话,邮件,传真")));
            return true;
        }

        // ---- SMS SDK and the SMS status reports of the query service ----

        readonly Dictionary<string, Tuple<List<string>, DateTime>> smsSent = new Dictionary<string, Tuple<List<string>, DateTime>>();

        static bool IsMobile(string number)
        {
            return Regex.IsMatch(number ?? "", @"^1\d{10}$");
        }

        /// <summary>
        /// arg3 are the numbers, arg4 the text, arg8 the SMS ID: 0 when taken, -1 with nothing to send.
        /// </summary>
        object sendSMS(Call c)
        {
            List<string> mobiles = c.All("arg3");
            if (mobiles.Count == 0 || string.IsNullOrEmpty(c["arg4"]))
            {
                return -1;
            }
            smsSent[c["arg8"]] = Tuple.Create(mobiles, DateTime.Now);
            return 0;
        }

        /// <summary>
        /// 状态报告: a mobile number (1 and ten digits) is delivered (0), any other fails (1).
        /// </summary>
        object SMSQueryCurrentStateOfSMSID(Call c)
        {
            Tuple<List<string>, DateTime> sent;
            if (!smsSent.TryGetValue(c["smsID"] ?? "", out sent))
            {
                return null;
            }
            string time = sent.Item2.ToString("yyyy-MM-dd HH:mm:ss");
            return sent.Item1.Select(m => E("SMSstatusReport", E("ReportStatus", IsMobile(m) ? 0 : 1), E("Mobile", m),
                E("SubmitDate", time), E("ReceiveDate", time), E("SeqID", c["smsID"])));
        }

        // ---- E-mail platform ----

        const int MailOk = 200, MailNone = 400, MailUnknown = 404;
        readonly HashSet<string> templates = new HashSet<string>();
        readonly Dictionary<string, List<string>> groups = new Dictionary<string, List<string>>();
        readonly List<Tuple<int, string, DateTime, List<string>>> mailLists = new List<Tuple<int, string, DateTime, List<string>>>();

        static bool IsEmail(string address)
        {
            return Regex.IsMatch(address ?? "", @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        object Code(int code)
        {
            return new[] { E("ErrorCode", code), E("ErrorInfo", code == MailOk ? "成功" : code == MailNone ? "没有可用的收件人" : "模板或邮件列表不存在") };
        }

        int SendList(string name, List<string> to)
        {
            mailLists.Add(Tuple.Create(mailLists.Count + 1, name, DateTime.Now, to));
            return MailOk;
        }

        object UpdateTemplate(Call c)
        {
            templates.Add(c.All("TemplateName").First());
            return Code(MailOk);
        }

        object SendMail(Call c)
        {
            string template = c["templateName"];
            if (template == null || !templates.Contains(template))
            {
                return Code(MailUnknown);
            }
            return Code(SendList(c.All("MailListName").FirstOrDefault() ?? template, c.All("To")));
        }

        object ImportContactByGroupDetailed(Call c)
        {
            string group = c.All("GroupName").First();
            List<string> to = c.All("To");
            if (!groups.ContainsKey(group))
            {
                groups[group] = new List<string>();
            }
            groups[group].AddRange(to.Distinct().Except(groups[group]).ToList());
            return E("ErrorCode", to.Count > 0 ? MailOk : MailNone);
        }

        object SendMailListRequestByGroup(Call c)
        {
            List<string> to;
            if (!groups.TryGetValue(c.All("GroupName").First(), out to) || to.Count == 0)
            {
                return Code(MailNone);
            }
            templates.Add(c.All("TemplateName").First());
            return Code(SendList(c.All("MailListName").First(), to.ToList()));
        }

        /// <summary>
        /// The mail lists sent in the time span (by name, when one is given), latest first: a
        /// well-formed address counts as delivered, any other bounces; no mail is opened.
        /// </summary>
        object GetMailSumReport(Call c)
        {
            DateTime from = XmlConvert.ToDateTime(c["sentDatetimeFrom"], XmlDateTimeSerializationMode.Local), to = XmlConvert.ToDateTime(c["sentDatetimeTo"], XmlDateTimeSerializationMode.Local);
            string name = c["maillistName"];
            var lists = mailLists.Where(l => (string.IsNullOrEmpty(name) || l.Item2 == name) && l.Item3 >= from && l.Item3 <= to).Reverse();
            return new[] { E("ErrorCode", MailOk), E("ErrorInfo", "成功"), E("MailSumReportDTOList", lists.Select(l => E("MailStatusReportDTO",
                E("AllCount", l.Item4.Count), E("Sent", l.Item4.Count), E("Success", l.Item4.Count(IsEmail)), E("Bounce", l.Item4.Count(a => !IsEmail(a))),
                E("Open", 0), E("OptOut", 0), E("BounceFalse", 0), E("MailClicked", 0), E("Transmit", 0), E("MailListName", l.Item2),
                E("SendTime", l.Item3), E("FinishTime", l.Item3), E("SentMailListId", l.Item1)))) };
        }

        /// <summary>
        /// A page (from 1) of a mail list's records of one kind: 1 sent, 4 bounced; the other
        /// kinds (opened, clicked …) have none.
        /// </summary>
        object GetMailReportDetail(Call c)
        {
            var list = mailLists.FirstOrDefault(l => l.Item1.ToString() == c["sentMailListId"]);
            if (list == null)
            {
                return Code(MailUnknown);
            }
            int flag = int.Parse(c["sentFlag"]), size = int.Parse(c["pageSize"]), page = int.Parse(c["currentPageIndex"]);
            IEnumerable<string> records = flag == 1 ? list.Item4 : flag == 4 ? list.Item4.Where(a => !IsEmail(a)) : Enumerable.Empty<string>();
            return new[] { E("ErrorCode", MailOk), E("ErrorInfo", "成功"), E("MailReportDetailDTOList", records.Skip(Math.Max(0, page - 1) * size).Take(size)
                .Select(a => E("ReportDetail", E("Email", a), E("SentFlag", flag), E("ModifiedDate", list.Item3), E("Times", 1)))) };
        }

        // ---- Call audit: voices, caller numbers and call tasks ----

        readonly List<XElement> voices = new List<XElement>();
        readonly Dictionary<string, DataTable> callTasks = new Dictionary<string, DataTable>();

        /// <summary>
        /// The user's voices of the data file (all passed) and those uploaded, whatever their audit state.
        /// </summary>
        IEnumerable<XElement> AllVoices(string userID)
        {
            XElement u = User(userID);
            return (u == null ? Enumerable.Empty<XElement>() : u.Elements("voice")).Concat(voices.Where(v => (string)v.Attribute("user") == userID));
        }

        IEnumerable<XElement> Voices(string userID)
        {
            return AllVoices(userID).Where(v => ((string)v.Attribute("auditStatus") ?? "0") == "0");
        }

        /// <summary>
        /// The user's voices that passed the audit.
        /// </summary>
        object getCallVoice(Call c)
        {
            DataTable table = new DataTable("zalvetro_AuditVoice");
            table.Columns.Add("voiceID");
            table.Columns.Add("voiceName");
            foreach (XElement v in Voices(c["userID"]))
                table.Rows.Add((string)v.Attribute("id"), (string)v.Attribute("name"));
            return table;
        }

        object getCallNumber(Call c)
        {
            DataTable table = new DataTable("zalvetro_AuditCall");
            table.Columns.Add("callID", typeof(int));
            table.Columns.Add("callNumber");
            XElement u = User(c["userID"]);
            if (u != null)
            {
                foreach (XElement n in u.Elements("caller"))
                    table.Rows.Add((int)n.Attribute("id"), (string)n.Attribute("number"));
            }
            return table;
        }

        /// <summary>
        /// 语音列表: all the user's voices with their audit state (0 passed, 1 rejected).
        /// </summary>
        object getAllAuditVoiceByUserID(Call c)
        {
            return AllVoices(c["userID"]).Select(v => E("zalvetro_AuditVoiceModel", E("voiceID", (string)v.Attribute("id")), E("remark", (string)v.Attribute("remark")),
                    E("voiceName", (string)v.Attribute("name")), E("createWhen", (string)v.Attribute("createWhen")), E("createUserID", c["userID"]), E("auditStatus", (string)v.Attribute("auditStatus") ?? "0"), E("auditUserID", 0)));
        }

        /// <summary>
        /// 外显号码列表: the user's caller numbers, all passed.
        /// </summary>
        object getAllAuditCallByUserID(Call c)
        {
            XElement u = User(c["userID"]);
            return (u == null ? Enumerable.Empty<XElement>() : u.Elements("caller"))
                .Select(n => E("zalvetro_AuditCallModel", E("callID", (string)n.Attribute("id")), E("callNumber", (string)n.Attribute("number")),
                    E("callIDType", 0), E("createUserID", c["userID"]), E("auditStatus", 0), E("auditUserID", 0)));
        }

        /// <summary>
        /// 上传语音: the audit passes (0) a voice whose file is a WAVE file, else rejects it (1). Its
        /// remark and the upload time are kept for the voice list.
        /// </summary>
        object addVoice(Call c)
        {
            byte[] file;
            try { file = Convert.FromBase64String(c.All("voiceFiles").FirstOrDefault() ?? ""); }
            catch (FormatException) { file = new byte[0]; }
            bool wave = file.Length > 12 && Encoding.ASCII.GetString(file, 0, 4) == "RIFF" && Encoding.ASCII.GetString(file, 8, 4) == "WAVE";
            voices.Add(new XElement("voice", new XAttribute("id", "v" + (voices.Count + 1)), new XAttribute("name", c.All("voiceName").FirstOrDefault() ?? ""),
                new XAttribute("remark", c.All("remark").FirstOrDefault() ?? ""), new XAttribute("createWhen", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                new XAttribute("user", c.All("createUserID").FirstOrDefault() ?? ""), new XAttribute("auditStatus", wave ? "0" : "1")));
            return true;
        }

        /// <summary>
        /// 外呼任务: 1 when the voice and the caller number are the user's and there are numbers.
        /// Each number that has 7 to 12 digits is answered for 30 seconds at unitFee a minute; no
        /// key is pressed. Others are not reached.
        /// </summary>
        object addCallTask(Call c)
        {
            XElement u = User(c["userID"]);
            XElement caller = u == null ? null : u.Elements("caller").FirstOrDefault(n => (string)n.Attribute("id") == c["callID"]);
            List<string> numbers = c.All("string");
            if (caller == null || !Voices(c["userID"]).Any(v => (string)v.Attribute("id") == c["voiceID"]) || numbers.Count == 0)
            {
                return 0;
            }
            DataTable result = new DataTable("CallResult");
            foreach (string column in new[] { "callingnumber", "result", "billingfee", "starttime", "relatedenddtmf", "costtime", "callednumber", "seatphone", "seatresult" })
                result.Columns.Add(column);
            double fee = XmlConvert.ToDouble(c["unitFee"]) / 2;
            foreach (string number in numbers)
            {
                bool reached = Regex.IsMatch(number, @"^\d{7,12}$");
                result.Rows.Add((string)caller.Attribute("number"), reached ? "接通" : "未接通", XmlConvert.ToString(reached ? fee : 0),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "", reached ? "30" : "0", number, "", "");
            }
            callTasks[c["batchNo"]] = result;
            return 1;
        }

        object getCalledTaskResultByBatchNo(Call c)
        {
            DataTable result;
            return callTasks.TryGetValue(c["batchNo"] ?? "", out result) ? result : new DataTable("CallResult");
        }

        /// <summary>
        /// 统计 in column cc: 总数, 外呼中, 已反馈 (answered), 未接通, 总花费.
        /// </summary>
        object getStatisticsByBatchNo(Call c)
        {
            DataTable result, table = new DataTable("Statistics");
            table.Columns.Add("cc");
            if (callTasks.TryGetValue(c["batchNo"] ?? "", out result))
            {
                int answered = result.Select("result = '接通'").Length;
                double cost = result.Rows.Cast<DataRow>().Sum(r => XmlConvert.ToDouble((string)r["billingfee"]));
                foreach (object cc in new object[] { result.Rows.Count, 0, answered, result.Rows.Count - answered, XmlConvert.ToString(cost) })
                    table.Rows.Add(cc);
            }
            return table;
        }

        /// <summary>
        /// 录音: the stand-in records no calls, so there is never a file.
        /// </summary>
        object getFile(Call c)
        {
            return "";
        }

        // ---- Fax ----

        readonly List<XElement> faxResults = new List<XElement>();

        /// <summary>
        /// Takes the file and its numbers: a number of 7 to 12 digits (dashes aside) gets the fax
        /// (result 0), one minute a page, pages counted in a PDF, else 1; any other fails (1).
        /// </summary>
        object SendFaxToServer(Call c)
        {
            XElement request = XElement.Parse(c["xmlStr"]);
            string file = Encoding.ASCII.GetString(Convert.FromBase64String((string)request.Descendants("FileData").Single()));
            int pages = Math.Max(1, Regex.Matches(file, @"/Type\s*/Page\b").Count);
            foreach (XElement fax in request.Descendants("SendFax"))
            {
                bool sent = Regex.IsMatch(((string)fax.Element("FaxNumber")).Replace("-", ""), @"^\d{7,12}$");
                faxResults.Add(new XElement("SendFaxResult", new XElement("ClientTaskID", (string)fax.Element("ClientTaskID")),
                    new XElement("result", sent ? 0 : 1), new XElement("startTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                    new XElement("CostTime", sent ? 60 * pages : 0), new XElement("NumberOfPages", sent ? pages : 0),
                    new XElement("SendTimes", 1), new XElement("BillingFee", 0)));
            }
            return FaxReply(new XElement("SendFaxToServerResponse"));
        }

        object QueryResultForSendTask(Call c)
        {
            return FaxReply(new XElement("QueryResultForSendTaskResponse", new XElement("QueryResultForSendTaskResult",
                new XElement("SendFaxResultList", faxResults))));
        }

        static string FaxReply(XElement response)
        {
            return new XDeclaration("1.0", "utf-8", null).ToString() + new XElement("Envelope", new XElement("Body",
                new XElement("Header", new XElement("ErrorFlag", 0), new XElement("ReturnMessage", "成功")), response)).ToString(SaveOptions.DisableFormatting);
        }
    }
}
