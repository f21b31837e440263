using System;
using System.IO;
using System.Xml.Linq;

namespace Zalvetro.Business.FAX
{
    /// <summary>
    /// 传真服务的请求报文: an Envelope whose Body holds the request, the same layout as the replies
    /// that QueryFAXResult reads.
    /// </summary>
    public static class ToServiceXML
    {
        /// <summary>
        /// 发送传真: the file goes in Base64, and each number with its client task ID. With fewer IDs
        /// than numbers (a single send passes one ID) the last ID is used for the rest.
        /// </summary>
        public static string getSendFaxToServerXMLStr(string faxFilePath, string[] faxNumber, string[] faxIndexs)
        {
            XElement request = new XElement("SendFaxToServer",
                new XElement("FileName", Path.GetFileName(faxFilePath)),
                new XElement("FileData", Convert.ToBase64String(File.ReadAllBytes(faxFilePath))));
            for (int i = 0; i < faxNumber.Length; i++)
            {
                request.Add(new XElement("SendFax",
                    new XElement("ClientTaskID", faxIndexs[Math.Min(i, faxIndexs.Length - 1)]),
                    new XElement("FaxNumber", faxNumber[i])));
            }
            return ToEnvelope(request);
        }

        /// <summary>
        /// 查询传真结果 of the tasks sent.
        /// </summary>
        public static string getQueryResultForSendTaskXMLstr()
        {
            return ToEnvelope(new XElement("QueryResultForSendTask"));
        }

        static string ToEnvelope(XElement request)
        {
            return new XDeclaration("1.0", "utf-8", null).ToString() + new XElement("Envelope", new XElement("Body", request)).ToString(SaveOptions.DisableFormatting);
        }
    }
}
