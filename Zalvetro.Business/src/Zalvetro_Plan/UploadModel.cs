/*
 * A plain holder for one uploaded contact row, with every field kept as a settable string. It has
 * no checks or logic, so nulls, empty text and values in any format pass through as given; whoever
 * reads the values has to convert numbers or dates.
 */
namespace Zalvetro.Business.Zalvetro_Plan
{
    /// <summary>
    /// 上传数据（uploadData表）的一行，属性名即列名
    /// </summary>
    public class UploadModel
    {
        public string ID { get; set; }
        public string searchId { get; set; }
        public string Pici_ID { get; set; }
        public string Pici_return { get; set; }
        public string User_name { get; set; }
        public string User_Sex { get; set; }
        /// <summary>
        /// Mobile, Email and Fax are the only properties the upload CreatePlan overload reads; the
        /// rest never reach a plan.
        /// </summary>
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string duty { get; set; }
        public string Fax { get; set; }
        public string Remark { get; set; }
        public string Company_Name { get; set; }
        public string Company_telephone { get; set; }
        public string Company_fax { get; set; }
        public string Type { get; set; }
        public string State { get; set; }
        public string Url { get; set; }
        public string Customer_maturity { get; set; }
        public string head { get; set; }
        public string Product { get; set; }
        public string Industry { get; set; }
        public string Enployee { get; set; }
        public string Capital { get; set; }
        public string Country { get; set; }
        public string Province { get; set; }
        public string city { get; set; }
        public string Xian { get; set; }
        public string Address { get; set; }
        public string Post { get; set; }
        public string Homepage { get; set; }
        public string registerdate { get; set; }
        public string Customer_remark { get; set; }
        public string BIRTHDAY { get; set; }
        public string UploadTime { get; set; }
    }
}
