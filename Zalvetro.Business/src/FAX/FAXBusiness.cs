/*
 * Sends faxes and reads back their delivery results through one FaxService proxy, which each
 * instance creates in its constructor. Sending passes XML built by ToServiceXML straight to the
 * service. Querying sends a request built the same way, then walks the returned XML by fixed
 * element names into a list of FAXResult objects. Both calls share the proxy, so the timeout set
 * while sending stays on it for later queries.
 */
using Zalvetro.Business;
using System;
using System.Collections.Generic;
using System.Xml;
namespace Zalvetro.Business.FAX
{
    public class FAXBusiness
    {
        private FaxService _axService;

        public FAXBusiness()
        {
            _axService = new FaxService();
        }

        /// <summary>
        /// 发送传真
        /// </summary>
        /// <param name="faxFilePath"></param>
        /// <param name="faxNumber"></param>
        /// <param name="faxIndexs"></param>
        public void SendFax(string faxFilePath, string[] faxNumber, string[] faxIndexs)
        {
            _axService.Timeout = 12000;
            string requestXMLStr = ToServiceXML.getSendFaxToServerXMLStr(faxFilePath, faxNumber, faxIndexs);
            _axService.SendFaxToServer(requestXMLStr);
        }

        /// <summary>
        /// 获取传真状态
        /// </summary>
        /// <returns></returns>
        public List<FAXResult> QueryFAXResult()
        {
            string requestXMLStr = ToServiceXML.getQueryResultForSendTaskXMLstr();
            string returnXMLStr = _axService.QueryResultForSendTask(requestXMLStr);

            if (string.IsNullOrEmpty(returnXMLStr))
            {
                // A missing or empty reply gives null without any parsing, while a reply that
                // fails to parse throws instead.
                return null;
            }

            List<FAXResult> faxResultList = new List<FAXResult>();

            XmlDocument returnXMLdoc = new XmlDocument();
            try
            {
                returnXMLdoc.LoadXml(returnXMLStr);
                XmlNodeList returnXMLNodeList = returnXMLdoc.ChildNodes;
                // Item(1) is the second top-level node, for example the root element when the
                // reply opens with an XML declaration. The Header and the response body are both
                // searched under that node's first child.
                XmlNode soapNode = returnXMLNodeList.Item(1);
                XmlNodeList connList = soapNode.FirstChild.SelectSingleNode("QueryResultForSendTaskResponse").SelectSingleNode("QueryResultForSendTaskResult").SelectSingleNode("SendFaxResultList").SelectNodes("SendFaxResult");

                int conListCount = connList.Count;
                // Header must hold both ErrorFlag and ReturnMessage, or reading the missing node's
                // InnerText throws and the whole query fails.
                int errorFlag = Convert.ToInt32(soapNode.FirstChild.SelectSingleNode("Header").SelectSingleNode("ErrorFlag").InnerText);
                string returnMessage = soapNode.FirstChild.SelectSingleNode("Header").SelectSingleNode("ReturnMessage").InnerText;

                for (int i = 0; i <conListCount; i++)
                {
                    FAXResult tempResult = new FAXResult();
                    // Element names are case-sensitive, so result and startTime are matched in
                    // lowercase, and SendTime is filled from SendTimes. A missing or non-numeric
                    // element throws.
                    tempResult.ClientTaskID = Convert.ToInt64(connList.Item(i).SelectSingleNode("ClientTaskID").InnerText);
                    tempResult.Result = Convert.ToInt32(connList.Item(i).SelectSingleNode("result").InnerText);
                    tempResult.StartTime = connList.Item(i).SelectSingleNode("startTime").InnerText;
                    tempResult.CostTime = Convert.ToInt32(connList.Item(i).SelectSingleNode("CostTime").InnerText);
                    tempResult.NumberOfPages = Convert.ToInt32(connList.Item(i).SelectSingleNode("NumberOfPages").InnerText);
                    tempResult.SendTime = Convert.ToInt32(connList.Item(i).SelectSingleNode("SendTimes").InnerText);
                    tempResult.BillingFee = Convert.ToDouble(connList.Item(i).SelectSingleNode("BillingFee").InnerText);
                    faxResultList.Add(tempResult);
                }
                // The error flag is read before the loop but tested only after it, so every entry
                // must still parse. A nonzero flag and an empty list both give null, the same
                // value an empty reply gives.
                if (faxResultList.Count == 0 || errorFlag != 0)
                {
                    return null;
                }
                return faxResultList;
            }
            catch (Exception)
            {
                // Any failure above reaches the caller as a new Exception carrying only a fixed
                // message, with no inner exception.
                throw new Exception("调用传真查看状态异常");
            }
        }
   }
}
