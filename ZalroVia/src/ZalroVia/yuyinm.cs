/*
 * Adds a status label to the audit voice model by turning the inherited auditStatus into one of
 * three fixed texts.
 */
namespace ZalroVia
{
    using Zalvetro.Business.ZalroVia;
    using System;

    public class yuyinm : Zalvetro.Business.PhoneReport.zalvetro_AuditVoiceModel
    {
        /// <summary>
        /// The setter discards values, so a binding that writes here changes nothing.
        /// </summary>
        public string zhuangtai
        {
            get
            {
                return this.getVal(Convert.ToInt32(base.auditStatus));
            }
            set
            {
            }
        }

        /// <summary>
        /// Enum values start at 0, so 0 maps to the pass label and 1 to the reject label; every
        /// other number, including Unaudited's 2, gets the pending label.
        /// </summary>
        public string getVal(int status)
        {
            switch (status)
            {
                case (int)AuditStatus.Pass:
                    return "通过";

                case (int)AuditStatus.Reject:
                    return "驳回";
            }
            return "待审核";
        }

        public enum AuditStatus
        {
            Pass,
            Reject,
            Unaudited
        }
    }
}
