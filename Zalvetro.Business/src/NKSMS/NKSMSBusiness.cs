/*
 * Posts one form-encoded SMS request to a fixed HTTP endpoint and returns the reply body as text.
 * It returns null when the request stream cannot be opened or the response cannot be read.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Zalvetro.Business.NKSMS
{
    public class NKSMSBusiness
    {
        private string linkString = "http://203.0.113.10/msg/HttpSendSM?";
        public NKSMSBusiness()
        {
        }
        /// <summary>
        /// 进行URL编码
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string URLEcode(string name)
        {
            // Wraps HttpUtility.UrlEncode, which turns non-ASCII text into UTF-8 percent escapes.
            return System.Web.HttpUtility.UrlEncode(name);
        }
        public string SendNKSMS()
        {
            //创建连接  
            System.Net.HttpWebRequest request = (HttpWebRequest)WebRequest.Create(linkString);  
             request.Method = "POST";  
             request.ContentType = "application/x-www-form-urlencoded";

            // Every key and value is fixed in code and encoded separately before the = and &
            // separators are added, which is why the method takes no arguments.
            string str = URLEcode("account") + "=" + URLEcode("ACCOUNT_PLACEHOLDER") + "&" +
                            URLEcode("pswd") + "=" + URLEcode("PASSWORD_PLACEHOLDER") + "&" +
                            URLEcode("mobile") + "=" + URLEcode("13800000001,13800000002,13800000003") + "&" +
                            URLEcode("msg") + "=" + URLEcode("示例测试短信") + "&" +
                            URLEcode("needstatus") + "=" + URLEcode("true");
            byte[] buf = Encoding.UTF8.GetBytes(str);
             // HttpWebRequest needs ContentLength set before GetRequestStream is called. Here it
             // is the UTF-8 byte count of the body.
             request.ContentLength = buf.Length; 

            Stream newStream = null;
            try
            {
                newStream = request.GetRequestStream();  
            }
            catch (Exception ex)
            {
                return null;
            }
             
             try
             {
                 newStream.Write(buf, 0, buf.Length);  
             }
             finally
             {
                 // The stream is closed in finally even when Write fails. A Write exception is not
                 // caught and reaches the caller.
                 newStream.Close();
             }
             string returnString=string.Empty;
             //发送成功，接收发送返回的值  
             try
             {
                 // GetResponse throws a WebException on an error status, and the catch below turns
                 // that into null, the same as a connection failure.
                 using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                 using (StreamReader stream = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                 {
                     returnString = stream.ReadToEnd();
                 }
             }
             catch (Exception ex)
             {
                 return null;
             }
             return returnString;  
        }

       
    }
}
