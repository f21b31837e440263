/*
 * Wraps a mail web service proxy to send mail and to read send reports. MailBusiness holds one
 * proxy and one account object, and every service call passes that account. A group send first
 * imports the recipients into a contact group in batches of 200 through GroupInsertContact, then
 * asks the service to send a template to that group. A single send first updates a template
 * through TemplateFunction, then sends it by name to one address. The report methods call the
 * service, treat codes under a threshold as success, and copy each returned DTO field by field
 * into local types such as TemplateInfo.
 */
using System;
using System.Collections.Generic;

namespace Zalvetro.Business.Mail
{
    /// <summary>
    /// Its only state is the proxy and the account object, so one instance can serve calls in
    /// sequence. The group send path removes every address from the list the caller passes in.
    /// </summary>
    public class MailBusiness
    {
        /// <summary>
        /// Created once in the constructor and reused by every method, so all requests go through
        /// the same proxy instance.
        /// </summary>
        private cn.com.easeye.app.MailWebService _mailService;

        /// <summary>
        /// 本地主题
        /// </summary>
        private string _subject;
        /// <summary>
        /// 本地主题
        /// </summary>
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        /// <summary>
        /// 邮件模板名称
        /// </summary>
        private string _templateName;
        /// <summary>
        /// 邮件模板名
        /// </summary>
        public string TemplateName
        {
            get { return _templateName; }
            set { _templateName = value; }
        }

        /// <summary>
        /// 本地邮件模板内容
        /// </summary>
        private string _templateContent;
        /// <summary>
        /// 本地邮件模板内容
        /// </summary>
        public string TemplateContent
        {
            get { return _templateContent; }
            set { _templateContent = value; }
        }

        /// <summary>
        /// 登录账号
        /// </summary>
        cn.com.easeye.app.EaseyeUserAccountDTO _easeyeUserAccountDTO = new cn.com.easeye.app.EaseyeUserAccountDTO() { Email = "YOUR_ACCOUNT", Password = "YOUR_PASSWORD" };

        /// <summary>
        /// 发送邮件使用的邮箱
        /// </summary>
        string _userSendMail = "appt@sender.example";

        public MailBusiness()
        {
            _mailService = new cn.com.easeye.app.MailWebService();
        }

        /// <summary>
        /// 直接发送接口 
        /// </summary>
        /// <param name="groupName"></param>
        /// <param name="toMailAddress"></param>
        /// <param name="templateName"></param>
        /// <param name="subject"></param>
        /// <param name="body"></param>
        /// <param name="subjectAd"></param>
        /// <param name="hasSysBody"></param>
        /// <param name="sendMail"></param>
        /// <param name="sendName"></param>
        /// <returns></returns>
        public MailReturnMessage GroupSendMail(string groupName, List<string> toMailAddress ,string templateName, string subject, string body,  bool subjectAd = true, bool hasSysBody = true, string sendMail = "appt@sender.example", string sendName = "资讯")
        {
            // Both names are checked before any contact is imported, so an empty name ends with an
            // exception and nothing reaches the service.
            if (string.IsNullOrEmpty(templateName)||string.IsNullOrEmpty(groupName))
            {
                throw new Exception("模板名或组名不能为空");
            }
            // The result carries only the service's code and text. A refused send does not throw,
            // so callers must check ErrorCode themselves.
            MailReturnMessage message = new MailReturnMessage();

            //创建模板
            cn.com.easeye.app.EaseyeMessageTemplateDTO template = new cn.com.easeye.app.EaseyeMessageTemplateDTO();
            // These template settings match the ones TemplateFunction builds, except that
            // IsBodyHtml is left unset here.
            template.TemplateName = templateName;
            template.Subject = subject;
            template.Body = body;
            template.HasAD = subjectAd;
            template.HasSysBody = hasSysBody;
            template.TrackLink = "1";


            //联系人导入 
            bool tf = this.GroupInsertContact(templateName, toMailAddress);//批量

            // GroupInsertContact empties toMailAddress while batching. It reports true only when
            // every batch was imported, so a partly failed import is not sent.
            if (!tf)
            {
                throw new Exception("添加联系人异常");
            }


            //创建邮件名 创建发送人 并发送邮件
            cn.com.easeye.app.EaseyeGroupDTO easeyeGroupDTO = new cn.com.easeye.app.EaseyeGroupDTO();
            easeyeGroupDTO.GroupName = templateName;


            //创建发送参数 
            cn.com.easeye.app.EaseyeSendOptionDTO easeyeSendOptionDTO = new cn.com.easeye.app.EaseyeSendOptionDTO();
            // MailListName and GroupName both take templateName, which keeps the send options tied
            // to the group filled above.
            easeyeSendOptionDTO.MailListName = templateName;
            easeyeSendOptionDTO.SenderEmail = sendMail;
            easeyeSendOptionDTO.SenderName = sendName;
            easeyeSendOptionDTO.IsActive = true;


            // The template, the group and the send options go out in one call. Exceptions from the
            // proxy are not caught here and reach the caller as they are.
            cn.com.easeye.app.EaseyeReturnDTO edReturnDTO = this._mailService.SendMailListRequestByGroup(_easeyeUserAccountDTO, template, easeyeGroupDTO, easeyeSendOptionDTO);
            message.ErrorCode = edReturnDTO.ErrorCode;
            message.ErrorInfo = edReturnDTO.ErrorInfo;
            return message;
        }


        
        /// <summary>
        /// 查询邮件阅读情况
        /// </summary>
        /// <param name="statTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public MailReport[] QuerySendMailReport(DateTime statTime,DateTime endTime)
        {

            // Both name filters are empty strings. As in the template and group report methods,
            // one day is added to endTime so that a date-only end is inclusive.
            cn.com.easeye.app.MailSumReportReturnDTO mailSumReport =
                this._mailService.GetMailSumReport(this._easeyeUserAccountDTO, string.Empty, string.Empty, statTime,endTime.AddDays(1));
            // Codes of 300 or less count as success here, while the template and group report
            // methods accept anything below 400. For example, a code of 350 gives null here.
            if (mailSumReport.ErrorCode <= 300)
            {

                // Null is returned both for an error code and for a null or empty list, so a
                // non-null result always has at least one entry.
                if (mailSumReport.MailSumReportDTOList != null && mailSumReport.MailSumReportDTOList.Length > 0)
                {
                    int arrLen = mailSumReport.MailSumReportDTOList.Length;
                    MailReport[] sumReport = new MailReport[arrLen];
                    // Each service entry is copied field by field into a new MailReport in the
                    // service's order, so the result has the same length as the returned list.
                    for (int i = 0; i < arrLen; i++)
                    {
                        sumReport[i] = new MailReport();
                        sumReport[i].Bounce = mailSumReport.MailSumReportDTOList[i].Bounce;
                        sumReport[i].BounceFalse = mailSumReport.MailSumReportDTOList[i].BounceFalse;
                        sumReport[i].FinishTime = mailSumReport.MailSumReportDTOList[i].FinishTime;
                        sumReport[i].MailClicked = mailSumReport.MailSumReportDTOList[i].MailClicked;
                        sumReport[i].MailListName = mailSumReport.MailSumReportDTOList[i].MailListName;
                        sumReport[i].MailProjectName = mailSumReport.MailSumReportDTOList[i].MailProjectName;
                        sumReport[i].Open = mailSumReport.MailSumReportDTOList[i].Open;
                        sumReport[i].OptOut = mailSumReport.MailSumReportDTOList[i].OptOut;
                        sumReport[i].Sent = mailSumReport.MailSumReportDTOList[i].Sent;
                        sumReport[i].SentMailListId = mailSumReport.MailSumReportDTOList[i].SentMailListId;
                        sumReport[i].SendTime = mailSumReport.MailSumReportDTOList[i].SendTime;
                        sumReport[i].Success = mailSumReport.MailSumReportDTOList[i].Success;
                        sumReport[i].Transmit = mailSumReport.MailSumReportDTOList[i].Transmit;


                    }


                    return sumReport;

                }
                else
                {
                    return null;
                }



            }
            else
            {

                return null;
            }


        }

        /// <summary>
        /// 根据模板名获得模板名列表
        /// </summary>
        /// <param name="templateNameFilters"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public TemplateInfo[] GetTemplateNameList(string templateNameFilters,
            int pageIndex,
            int pageSize)
        {
            // Both values must lie between 0 and 1000 inclusive. For example, pageIndex 0 with
            // pageSize 1000 passes, while pageSize 1001 or -1 throws before any request is made.
            if (pageIndex > 1000 || pageIndex< 0 || pageSize>1000 || pageSize< 0)
            {
                throw new Exception("调用 GetTemplateNameList 方法 输入的参数不符合格式要求");
            }

            cn.com.easeye.app.TemplateFilters templateFilters = new cn.com.easeye.app.TemplateFilters();
            templateFilters.TemplateName = templateNameFilters ;
            // The time span runs from a fixed start up to the moment of the call, so in practice
            // only the name filter narrows the list.
            templateFilters.BeginTime = new DateTime(2010,1,1);
            templateFilters.EndTime = DateTime.Now;


            // Everything in this block, including the exception thrown for an error code, is
            // caught below and rewrapped. Callers therefore see the outer message, with the
            // original exception as InnerException.
            try
            {
                cn.com.easeye.app.GetTemplateListReturnDTO getTemplateReturn =
                this._mailService.GetTemplateList(this._easeyeUserAccountDTO, templateFilters, pageIndex, pageSize);
                // Here a code of exactly 300 already counts as failure, while singleSendMail only
                // stops above 300.
                if (getTemplateReturn.ErrorCode >= 300)
                {
                    throw new Exception( string.Format("调用GetTemplateList 出现错误 错误码{0}错误信息{1}", getTemplateReturn.ErrorCode, getTemplateReturn.ErrorInfo));
                }
                else
                {
                    // Unlike the report methods, an empty list gives an empty array rather than
                    // null.
                    int arrLen = getTemplateReturn.simpleTemplateInfoList.Length;

                    TemplateInfo[] templateInfos = new TemplateInfo[arrLen];

                    for (int i = 0; i < arrLen; i++)
                    {

                        templateInfos[i] = new TemplateInfo();
                        templateInfos[i].ModifiedDate = getTemplateReturn.simpleTemplateInfoList[i].ModifiedDate;
                        templateInfos[i].Subject = getTemplateReturn.simpleTemplateInfoList[i].Subject;
                        templateInfos[i].TemplateId = getTemplateReturn.simpleTemplateInfoList[i].TemplateId;
                        templateInfos[i].TemplateName = getTemplateReturn.simpleTemplateInfoList[i].TemplateName;


                    }

                    return templateInfos;
                }
            }
            catch (Exception ex)
            {

                throw new Exception("调用GetTemplateList异常出错 ", ex);
            }
        }

        /// <summary>
        /// 通过模板名获取结果字段
        /// </summary>
        /// <param name="templateName"></param>
        /// <param name="statTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public MailReportOfTemplateName[] QuerySendMailReportOfTemplateName(string templateName, DateTime statTime,
            DateTime endTime)
        {
            // Asks for the service's per-template summary with templateName as the only filter. A
            // null or empty name is passed on unchanged.
            cn.com.easeye.app.WebServiceReportReturnDTO webServiceReportReturn =
                this._mailService.GetWebServiceSumReport(_easeyeUserAccountDTO, templateName, statTime,
                    endTime.AddDays(1));
            // Codes below 400 count as success. An error code, a null list and an empty list all
            // give null, so a non-null result always has at least one row.
            if (webServiceReportReturn.ErrorCode < 400)
            {
                if (webServiceReportReturn.WebServiceReportDTOList == null)
                {
                    return null;
                }
                int len = webServiceReportReturn.WebServiceReportDTOList.Length;
                if (len > 0)
                {
                    MailReportOfTemplateName[] mailReports = new MailReportOfTemplateName[len];
                    for (int i = 0; i < len; i++)
                    {
                        mailReports[i] = new MailReportOfTemplateName();
                        mailReports[i].ClickTimes = webServiceReportReturn.WebServiceReportDTOList[i].ClickTimes;
                        mailReports[i].HardBounceCount = webServiceReportReturn.WebServiceReportDTOList[i].HardBounceCount;
                        mailReports[i].OpenCount = webServiceReportReturn.WebServiceReportDTOList[i].OpenCount;
                        mailReports[i].OptCount = webServiceReportReturn.WebServiceReportDTOList[i].OptCount;
                        mailReports[i].SentCount = webServiceReportReturn.WebServiceReportDTOList[i].SentCount;
                        mailReports[i].SentDateTime = webServiceReportReturn.WebServiceReportDTOList[i].SentDateTime;
                        mailReports[i].SoftBounceCount = webServiceReportReturn.WebServiceReportDTOList[i].SoftBounceCount;
                        mailReports[i].SuccessCount = webServiceReportReturn.WebServiceReportDTOList[i].SuccessCount;
                        mailReports[i].TemplateName = webServiceReportReturn.WebServiceReportDTOList[i].TemplateName;
                    }

                    return mailReports;

                }
                else
                {
                    return null;
                }
                
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 通过模板名获取结果字段
        /// </summary>
        /// <param name="templateName"></param>
        /// <param name="statTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public MailReportOfGroup[] QuerySendMailReportOfGroup(string templateName, DateTime statTime,
            DateTime endTime)
        {
            // This is the same service call as QuerySendMailReport, except that templateName is
            // passed as the second filter while the first stays empty.
            cn.com.easeye.app.MailSumReportReturnDTO groupSumReturn =
                this._mailService.GetMailSumReport(_easeyeUserAccountDTO, string.Empty, templateName, statTime,
                    endTime.AddDays(1));
            // This method accepts any code below 400, so a code such as 350 is read here but gives
            // null in QuerySendMailReport.
            if (groupSumReturn.ErrorCode < 400)
            {
                if (groupSumReturn.MailSumReportDTOList == null)
                {
                    return null;
                }
                int len = groupSumReturn.MailSumReportDTOList.Length;
                if (len > 0)
                {
                    // The copy mirrors QuerySendMailReport field for field, filling
                    // MailReportOfGroup instead of MailReport.
                    MailReportOfGroup[] mailReports = new MailReportOfGroup[len];
                    for (int i = 0; i < len; i++)
                    {
                        mailReports[i] = new MailReportOfGroup();
                        mailReports[i].Bounce = groupSumReturn.MailSumReportDTOList[i].Bounce;
                        mailReports[i].BounceFalse = groupSumReturn.MailSumReportDTOList[i].BounceFalse;
                        mailReports[i].FinishTime= groupSumReturn.MailSumReportDTOList[i].FinishTime;
                        mailReports[i].MailClicked = groupSumReturn.MailSumReportDTOList[i].MailClicked;
                        mailReports[i].MailListName = groupSumReturn.MailSumReportDTOList[i].MailListName;
                        mailReports[i].MailProjectName = groupSumReturn.MailSumReportDTOList[i].MailProjectName;
                        mailReports[i].Open = groupSumReturn.MailSumReportDTOList[i].Open;
                        mailReports[i].OptOut= groupSumReturn.MailSumReportDTOList[i].OptOut;
                        mailReports[i].SentMailListId= groupSumReturn.MailSumReportDTOList[i].SentMailListId;
                        mailReports[i].SendTime = groupSumReturn.MailSumReportDTOList[i].SendTime;
                        mailReports[i].Sent = groupSumReturn.MailSumReportDTOList[i].Sent;
                        mailReports[i].Success = groupSumReturn.MailSumReportDTOList[i].Success;
                        mailReports[i].Transmit = groupSumReturn.MailSumReportDTOList[i].Transmit;


                       
                    }

                    return mailReports;

                }
                else
                {
                    return null;
                }

            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// 获取群发列表中的邮件明细
        /// </summary>
        /// <param name="mailListID"></param>
        /// <param name="sentFlag"></param>
        /// <param name="pageSize"></param>
        /// <param name="currentPageIndex"></param>
        /// <returns></returns>
        public MailReportDetail[] QuerySendMailDetailOfMailListID(int mailListID, SentFlag sentFlag,int pageSize,int currentPageIndex)
        {
            // The enum is sent as its underlying integer, so its numeric values must match the
            // codes the service expects for the sent flag.
            int sentFlagInt = (int)sentFlag;
            // pageSize and currentPageIndex go to the service as given, without the range check
            // that GetTemplateNameList applies.
            cn.com.easeye.app.MailReportDetailReturnDTO mailDetailListDto =
                this._mailService.GetMailReportDetail(_easeyeUserAccountDTO, mailListID, sentFlagInt, pageSize,
                    currentPageIndex);
            // As in the other report methods, an error code of 400 or more, a null list and an
            // empty list all give null.
            if (mailDetailListDto.ErrorCode < 400)
            {
                if (mailDetailListDto.MailReportDetailDTOList == null)
                {
                    return null;
                }
                int len = mailDetailListDto.MailReportDetailDTOList.Length;
                if (len > 0)
                {
                    MailReportDetail[] mailReports = new MailReportDetail[len];
                    for (int i = 0; i < len; i++)
                    {
                        mailReports[i] = new MailReportDetail();
                        mailReports[i].Email = mailDetailListDto.MailReportDetailDTOList[i].Email;
                        mailReports[i].IPAddress = mailDetailListDto.MailReportDetailDTOList[i].IPAddress;
                        mailReports[i].Link = mailDetailListDto.MailReportDetailDTOList[i].Link;
                        mailReports[i].ModifiedDate = mailDetailListDto.MailReportDetailDTOList[i].ModifiedDate;
                        mailReports[i].SentFlag = mailDetailListDto.MailReportDetailDTOList[i].SentFlag;
                        mailReports[i].Times = mailDetailListDto.MailReportDetailDTOList[i].Times;
                    }

                    return mailReports;

                }
                else
                {
                    return null;
                }

            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 联系人导入到适用组，批量操作。
        /// </summary>
        /// <param name="groupName">联系人组名</param>
        /// <param name="toMailAddress">收件人地址</param>
        /// <returns></returns>
        public bool GroupInsertContact(string groupName, List<string> toMailAddress)
        {

            //创建并 配置组
            cn.com.easeye.app.EaseyeGroupDTO easeyeGroupDTO = new cn.com.easeye.app.EaseyeGroupDTO();
            easeyeGroupDTO.GroupName = groupName;

            easeyeGroupDTO.ImportOption = 1;

            int times = 0;
            int index = 0;
            bool success = false;
            bool rejected = false;

            // A buffer of 200 slots; index counts how many slots hold an address in the current
            // batch.
            Zalvetro.Business.cn.com.easeye.app.EaseyeMessageReceiveDTO[] emrDTOs 
                  = new cn.com.easeye.app.EaseyeMessageReceiveDTO[200];
            // Each pass takes the first address off the list, so the loop ends with the caller's
            // list empty. For example, 450 addresses send full batches after the 200th and 400th
            // address, and the last 50 are left for the call after the loop.
            while (toMailAddress.Count > 0)
            {
                emrDTOs[index] = new cn.com.easeye.app.EaseyeMessageReceiveDTO(){To = toMailAddress[0]};
                index++;
                toMailAddress.RemoveAt(0);
                // When a batch fills it is sent and a fresh array is started. A result of 400 or
                // more does not stop the loop but marks the import as rejected.
                if (index == 200)
                {

                    // A full batch is sent with an empty string as the last argument. Only the
                    // result code decides whether this batch counts as success or rejection.
                    cn.com.easeye.app.EaseyeDetailedResultReturnDTO returnDTOMSG = this._mailService.ImportContactByGroupDetailed(this._easeyeUserAccountDTO, easeyeGroupDTO, emrDTOs, string.Empty);

                    if (returnDTOMSG.ErrorCode < 400)
                    {
                        success = true;
                    }
                    else
                    {
                        rejected = true;
                    }
                    index = 0;
                    emrDTOs = new cn.com.easeye.app.EaseyeMessageReceiveDTO[200];
                    if (toMailAddress.Count > 0)
                    {
                        times++;
                    }
                }
            }

            // This call always runs after the loop, even when index is 0 and every slot is null.
            // Otherwise the leftover addresses sit in the first index slots and the remaining
            // slots stay null.
            cn.com.easeye.app.EaseyeDetailedResultReturnDTO lastReturnDTOMSG = this._mailService.ImportContactByGroupDetailed(this._easeyeUserAccountDTO, easeyeGroupDTO, emrDTOs, string.Empty);

            if (lastReturnDTOMSG.ErrorCode < 400)
            {
                success = true;
                times++;
            }
            else if (index > 0)
            {
                rejected = true;
            }


            // True only when every import that held addresses returned below 400; the empty
            // remainder after full batches may be refused.
            return success && !rejected;

        }

        /// <summary>
        /// 邮件模板的生成方法
        /// </summary>
        /// <param name="templateName"></param>
        /// <param name="body"></param>
        /// <param name="subject"></param>
        /// <param name="subjectAd"></param>
        /// <param name="hasSysBody"></param>
        /// <param name="isHtml"></param>
        /// <returns></returns>
        cn.com.easeye.app.EaseyeReturnDTO TemplateFunction(string templateName, string body, string subject
, bool subjectAd = true, bool hasSysBody = true, bool isHtml = true)
        {
            // This private helper is used only by singleSendMail. It sends the template to
            // UpdateTemplate under templateName and returns the service's DTO unchanged for the
            // caller to check.
            cn.com.easeye.app.EaseyeMessageTemplateDTO template = new cn.com.easeye.app.EaseyeMessageTemplateDTO();

            template.TemplateName = templateName;
            template.Subject = subject;
            template.Body = body;
            template.HasAD = subjectAd;
            template.HasSysBody = hasSysBody;
            template.TrackLink = "1";
            // The bool is sent as the string "1" or "0"; for example, isHtml false sends "0".
            template.IsBodyHtml = isHtml == true ? "1" : "0";
            return this._mailService.UpdateTemplate(this._easeyeUserAccountDTO, template);
        }

        /// <summary>
        /// 单个邮件发送方法（通过webservie 的单播功能）
        /// </summary>
        /// <param name="templateName"></param>
        /// <param name="body"></param>
        /// <param name="toMialAddress"></param>
        /// <param name="subject"></param>
        /// <param name="subjectAd"></param>
        /// <param name="hasSysBody"></param>
        /// <param name="isHtml"></param>
        /// <param name="sendMail"></param>
        /// <param name="sendName"></param>
        /// <returns></returns>
        public MailReturnMessage singleSendMail(string templateName, string body, string toMialAddress, string subject
    ,  bool subjectAd = true, bool hasSysBody = true, bool isHtml = true, string sendMail = "appt@sender.example", string sendName = "资讯")
        {
            Zalvetro.Business.Mail.MailReturnMessage message= new Zalvetro.Business.Mail.MailReturnMessage();
            // The body and subject reach the service only through this template update. SendMail
            // below gets just the template name, so the update has to come first.
            cn.com.easeye.app.EaseyeReturnDTO edTemplateReturn =this.TemplateFunction(templateName,body,subject,subjectAd,hasSysBody,isHtml);

            // Codes above 300 stop here and are returned as they are. For example, 301 returns
            // before any send, while 300 goes on to send.
            if (edTemplateReturn.ErrorCode > 300)
            {
                message.ErrorCode = edTemplateReturn.ErrorCode;
                message.ErrorInfo = edTemplateReturn.ErrorInfo;
                return message;
            }

            cn.com.easeye.app.EaseyeMessageReceiveDTO messageReceiveDto = new cn.com.easeye.app.EaseyeMessageReceiveDTO();
            messageReceiveDto.To = toMialAddress;

            // Unlike GroupSendMail, these options set only the sender address and name, with no
            // mail list name and no IsActive.
            cn.com.easeye.app.EaseyeSendOptionDTO sendDto = new cn.com.easeye.app.EaseyeSendOptionDTO();

            sendDto.SenderEmail = sendMail;
            sendDto.SenderName =sendName;

            cn.com.easeye.app.EaseyeReturnDTO edRTSend = new cn.com.easeye.app.EaseyeReturnDTO();
            try
            {
                // Only this call is guarded. An exception from TemplateFunction above leaves the
                // method uncaught.
                edRTSend = this._mailService.SendMail(this._easeyeUserAccountDTO, messageReceiveDto, templateName, sendDto);
                message.ErrorCode = edRTSend.ErrorCode;
                message.ErrorInfo = edRTSend.ErrorInfo;
                return message;
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; a failure code (not below 400) tells the caller
                // that nothing was sent.
                message.ErrorCode = 500;
                message.ErrorInfo = ex.Message;
                return message;
            }
        }

    }



    /// <summary>
    /// A plain data holder that GetTemplateNameList fills, one per template the service lists, with
    /// no logic beyond its backing fields.
    /// </summary>
    public class TemplateInfo
    {
            /// <summary>
            /// 模板名id
            /// </summary>
            private int _templateId;      

        public int TemplateId
        {
            get { return _templateId; }
            set { _templateId = value; }
        }


        /// <summary>
        /// 模板名
        /// </summary>
        private string _templateName;

        public string TemplateName
        {
            get { return _templateName; }
            set { _templateName = value; }
        }


        /// <summary>
        /// 邮件标题
        /// </summary>
        private string _subject;

        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime _modifiedDate;
        public DateTime ModifiedDate
        {
            get { return _modifiedDate; }
            set { _modifiedDate = value; }
        }
    }
}
