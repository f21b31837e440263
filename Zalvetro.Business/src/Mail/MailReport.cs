namespace Zalvetro.Business.Mail
{
    /// <summary>
    /// 邮件发送汇总报告，与按群组查询的报告字段相同
    /// </summary>
    public class MailReport : MailReportOfGroup
    {
    }
}
