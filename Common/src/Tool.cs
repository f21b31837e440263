/*
 * Static helpers for importing customer contacts and validating form input. The validators cover
 * numbers, letters, mobile and landline phones, fax numbers and email addresses. Other helpers
 * build zero-padded batch numbers, DES-encrypt and decrypt strings through Base64, and map Chinese
 * column headers to field names. CheckIs_Or_Not and CheckFax are built on IsNumber and IsEnglisCh,
 * and the phone, mobile, fax and email checks strip half-width spaces first. None of the methods
 * reads or writes the static fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Security.Cryptography;

namespace Common
{
    /// <summary>
    /// 工具类
    /// </summary>
    public static class Tool
    {
        /// <summary>
        /// 数据有效期，通过EncryptKey解密，注意EncryptKey安全
        /// </summary>
        public static string EncryptKey = "asdf";
        /// <summary>
        /// Headers expected in an imported spreadsheet. This array and acess_column_name below are
        /// kept in the same order, so the header at index i names the field at index i of the other
        /// array.
        /// </summary>
        public static string[] excel_column_name = { "联系人姓名", "联系人性别", "联系人手机", "联系人固定电话", "联系人邮箱", "联系人职务", "联系人传真", "联系人备注", "公司电话", "公司传真", "客户分类", "客户状态", "来源", "成熟度", "法人代表", "意向产品", "主营行业", "人员规模", "年收入", "国家", "省份", "城市", "区/县", "详细地址", "邮编", "公司主页", "注册时间", "客户备注" };
        /// <summary>
        /// Field names paired by position with excel_column_name, as the trailing comments show.
        /// Reordering or inserting in one array without the other shifts every later pairing.
        /// </summary>
        public static string[] acess_column_name = { 
                                                       "User_name",//联系人姓名
                                                      "sex",//联系人性别
                                                        "Mobile" ,//联系人手机
                                                        "Telephone" ,//联系人固定电话
                                                        "E_mail" ,//联系人邮箱
                                                        "Duties", //联系人职务
                                                       "Fax" ,//联系人传真
                                                        "Remark" ,//联系人备注
                                                       "Company_telephone", //公司电话
                                                        "Company_fax",//公司传真
                                                        "Customer_sort",//客户分类
                                                       "Customer_zt", //客户状态
                                                        "Customer_from", //来源
                                                        "Customer_maturity",//成熟度
                                                        "Legal_represent",//法人代表
                                                        "Purpose_product" ,//意向产品
                                                       "Main_run",//主营行业
                                                        "Company_size" ,//人员规模
                                                        "Year_income",//年收入
                                                        "Country",//国家
                                                        "Province",//省份
                                                        "City",//城市
                                                        "Xian",//区/县
                                                        "Detail_Adress",//详细地址
                                                        "PostCode" ,//邮编
                                                        "Company_page" ,//公司主页
                                                        "Register_time" ,//注册时间
                                                        "Customer_remark"//客户备注
};
        /// <summary>
        /// 获取数据批次
        /// </summary>
        /// <param name="id"></param>
        /// <param name="user_id"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public static string GetPici_Number(string id, string user_id,NumberMode flag )
        {
            // The batch number is id followed by user_id, then right-padded with '0' to the length
            // given by the NumberMode value. Example: id "12", user_id "345" with Mode15 gives
            // length 5, so ten zeros are added, producing "123450000000000".
            string pici_number = id + user_id;
       
            // The length is captured before padding so the loop bound stays fixed while
            // pici_number grows. If the joined string is already longer than the target, the bound
            // is negative, no zeros are added, and the string is returned untruncated.
            int length_pici = pici_number.Length;

            if (flag  == NumberMode.Mode19)
            {

                for (int pici = 0; pici < (int)NumberMode.Mode19 - length_pici; pici++)
                {
                    pici_number = pici_number + "0";
                }

                return pici_number;
            }

            else   //为15位
            {
                for (int pici = 0; pici < (int)NumberMode.Mode15 - length_pici; pici++)
                {
                    pici_number = pici_number + "0";
                }

                return pici_number;
            }

        }
     

        /// <summary>
        /// 判断一个字符串是否为合法数字(指整数和浮点数)
        /// </summary>
        /// <param name="strNumber"></param>
        /// <returns></returns>
        public static bool IsNumber(string strNumber)
        {
            // Four regexes together decide the result. The input must contain no character other
            // than digits, '.' and '-', and it may not contain two dots or two minus signs
            // separated only by digits. It must also fit the decimal or integer shape. Examples:
            // "-1.5" and ".5" pass, "1..2" and "1-2" fail, and the empty string fails because
            // every shape needs at least one character. A lone "-" passes through the integer
            // pattern.
            Regex strFlag1 = new Regex(@"[^0-9.-]");       // 判断是否存在非数字字符 
            Regex strFlag2 = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");   //判断小数点个数 
            Regex strFlag3 = new Regex(@"[0-9]*[-][0-9]*[-][0-9]*");   //判断负号个数 
            string strValidRealPattern = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";     //小数 
            string strValidIntegerPattern = @"^([-]|[0-9])[0-9]*$";                     //整数 
            Regex objNumberPattern = new Regex("(" + strValidRealPattern + ")|(" + strValidIntegerPattern + ")");

            return (!strFlag1.IsMatch(strNumber) && !strFlag2.IsMatch(strNumber) && !strFlag3.IsMatch(strNumber) && objNumberPattern.IsMatch(strNumber));
        }


        /// <summary> 
        /// 校验用户输入长度 
        /// </summary> 
        /// <param name="strinput">用户输入值</param> 
        /// <returns></returns> 
        public static bool CheckStr_length(string strinput)
        {
            // The length must fall between 5 and 9 inclusive, so a 4-character or 10-character
            // input returns false.
            if (strinput.Length >= 5 && strinput.Length <= 9)
            {
                return true;
             }
            return false;
        }

        /// <summary>
        /// 是否是字母
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsEnglisCh(string input)
        {   
            // Only ASCII letters count, and at least one is required, so an empty string returns
            // false.
            Regex rg = new Regex(@"^[A-Za-z]+$");

            return rg.IsMatch(input); 
  }

  /// <summary>
   /// 验证输入字符串是否由数字和字母组成且不能全是字母或者数字
  /// </summary>
  /// <param name="input">输入值</param>
  /// <returns></returns>
        public static bool CheckIs_Or_Not(string input)
        {
   
            // The input is rejected early if IsNumber or IsEnglisCh accepts it. Otherwise every
            // character must be an ASCII digit or letter. Example: "abc1" returns true, while
            // "1.5a" fails on the '.' in the loop. An empty string passes both early checks and
            // the empty loop, so it returns true.
            char[] str = input.ToArray();

            bool res = true;//true代表包含

            // IsNumber also accepts signed and decimal forms such as "-12", so those are rejected
            // here as well.
            if (IsNumber(input))
            {
                 return false;//全是数字
               }

            if (IsEnglisCh(input))
            {
                return false;//全是字母
            }

            for (int i = 0; i < str.Length; i++)
            {
                if ((str[i] >= '0' && str[i] <= '9') ||
                   ((str[i] >= 'A' && str[i] <= 'Z') ||
                   (str[i] >= 'a' && str[i] <= 'z')))
                {

                }
                else
                {
                    res = false;
                    break;
                }
            }
            return res;
        }
        
        /// <summary>
        /// 验证是否是合法手机号
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsMobilePhone(String input)
        {
  
            // Spaces are removed first, so "138 0000 0000" is tested as "13800000000". It must
            // then be eleven digits: a leading 1, one of 3, 4, 5, 8 or 9, and nine more digits.
            input = input.Replace(" ", "");
            Regex regexMobile = new Regex(@"^1[34589]\d{9}$");
            return regexMobile.IsMatch(input);

        }

        /// <summary>
        /// 校验输入联系电话格式
        /// </summary>
        /// <param name="input">格式必须为（区号:3或4;中间连接符:0或1;号码:7或8)，号码总数不能大于11位，也不能小于10位。</param>
        /// <returns></returns>
        public static bool IsPhone(String input)
        {
            // Spaces are already removed here, so the space option inside "[- ]?" can never match
            // and only the dash separator remains.
            input = input.Replace(" ", "");
            // There are two shapes, each optionally wrapping the area code in parentheses: a
            // 3-digit area code starting with 0 plus 8 digits, or a 4-digit area code starting
            // with 0 plus 7 digits. Both give 11 digits, for example "010-12345678" or
            // "(0755)1234567".
            string strReg = "^\\(0\\d{2}\\)[- ]?\\d{8}$|^0\\d{2}[- ]?\\d{8}$|^\\(0\\d{3}\\)[- ]?\\d{7}$|^0\\d{3}[- ]?\\d{7}$";
            Regex regexPhone = new Regex(strReg);
            return regexPhone.IsMatch(input);   

        }
    

        /// <summary>
        /// 邮箱正则
        /// </summary>
        /// <param name="strEmail"></param>
        /// <returns></returns>
        public static bool CheckEmail(string strEmail)
        {

            int i, len;
            string strNoSpace, strAT;
            string strChar = "abcdefghijklmnopqrstuvwxyz_-.0123456789";
            // In this method true means the input was found invalid, so the returned flag reads as
            // "has bad data".
            bool blnEmail = false; //是否有不合法的数据
            //去除所有半角空格
            strNoSpace = strEmail.Replace(" ", "");
            //如果全是空格，则默认为合法
            if (strNoSpace == "" || strNoSpace.Length == 0)
            {
                // An empty or all-space input returns false, which is the "valid" result under
                // this method's convention.
                blnEmail = false;
                return (blnEmail);
            }
            else
            {
                // An input with no '@' at all is reported as invalid.
                if (strNoSpace.IndexOf("@") < 0)
                {
                    blnEmail = true;
                    return (blnEmail);
                }
                else
                {

                    // Each piece between '@' signs must be non-empty and use only the characters
                    // in strChar, compared case-insensitively. More than one '@' is not rejected
                    // by itself. Example: "a.b@x-y.com" returns false, and "a@" returns true
                    // because of the empty second piece.
                    string[] strArrayAT = strNoSpace.Split('@');
                    foreach (string s in strArrayAT)
                    {
                        len = s.Length;
                        if (len == 0)
                        {
                            blnEmail = true;
                            return blnEmail;
                        }
                        for (i = 0; i < len; i++)
                        {
                            strAT = s.Substring(i, 1).ToLower();
                            if (strChar.IndexOf(strAT) < 0)
                            {
                                blnEmail = true;
                                return blnEmail;

                            }//根据Email字符规则“abcdefghijklmnopqrstuvwxyz_-.0123456789”查找指定字符。
                        }
                    }
                    return blnEmail;
                }
            }
        }


        /// <summary>
        /// 检测输入传真的格式为以下2种：6-14位的纯数字；或者6-18位的数组加-或者只加1次横杠，且不能出现在首尾
        /// </summary>
        /// <param name="faxNumber">传真号码</param>
        /// <returns>输入格式&gt;=6-14位的数字&lt;=或者>=6-18位的数字和-组成 </returns>
        public static bool CheckFax(string faxNumber)
        {
            // Spaces are removed before any length is measured. An empty result skips the
            // faxNumber[0] check because IsNumber("") is false, then fails both length ranges.
            faxNumber = faxNumber.Replace(" ", "");
            // In the first form the whole value is numeric, does not start with '-', and is 6 to
            // 14 characters long. IsNumber also lets a decimal point through here.
            if (IsNumber(faxNumber) && faxNumber[0] != '-')
            {
                if (faxNumber.Length >= 6 && faxNumber.Length <= 14)
                {
                    return true;
                }
            }
            // In the second form a single interior dash is allowed, so 6 to 18 digits plus that
            // dash gives the 7 to 19 length range. A dash at the first or last position is not
            // counted and is kept in str. Example: "0755-1234567" fails the first form, then gives
            // flag 1 and str "07551234567", so it returns true. A plain 15 to 19 digit value
            // reaches here with flag 0 and returns false.
            if (faxNumber.Length >= 7 && faxNumber.Length <= 19)
            {
                int flag = 0;
                string str = "";
                for (int i = 0; i < faxNumber.Length; i++)
                {
                    if (faxNumber[i] == '-' && i != 0 && i != faxNumber.Length - 1)
                    {
                        flag++;
                    }
                    else
                    {
                        str += faxNumber[i];
                    }
                }
                if (IsNumber(str) && faxNumber[0] != '-')
                {
                    if (flag != 1)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                return false;
            }

            return false;
        }


        /// <summary>
        /// DES加密
        /// </summary>
        /// <param name="EncryptKey">密匙</param>
        /// <param name="data">数据</param>
        /// <returns>加密</returns>
        public static string Encode(string EncryptKey, string data)
        {
            // The parameter named EncryptKey hides the static field of the same name, so the field
            // is used only when a caller passes it. The same ASCII bytes serve as both key and IV.
            // DES needs an 8-byte key and an 8-byte IV, so the string must be 8 ASCII characters.
            byte[] Key = Encoding.ASCII.GetBytes(EncryptKey);
            byte[] IV = Encoding.ASCII.GetBytes(EncryptKey);
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
            int i = DES.KeySize;
            MemoryStream MS = new MemoryStream();
            CryptoStream cs = new CryptoStream(MS, DES.CreateEncryptor(Key, IV), CryptoStreamMode.Write);
            // The StreamWriter encodes the text as UTF-8 before it reaches the encryptor.
            StreamWriter SW = new StreamWriter(cs);
            SW.Write(data);
            // The writer is flushed before FlushFinalBlock so its buffered text reaches the
            // encryptor before the final padded block is written.
            SW.Flush();
            cs.FlushFinalBlock();
            SW.Flush();
            // GetBuffer can return a longer array than the bytes written, so only MS.Length bytes
            // are Base64-encoded.
            return Convert.ToBase64String(MS.GetBuffer(), 0, (int)MS.Length);
        }

        /// <summary>
        /// DES解密
        /// </summary>
        /// <param name="EncryptKey">密匙</param>
        /// <param name="data">数据</param>
        /// <returns></returns>
        public static string Decode(string EncryptKey, string data)
        {
            byte[] Key = Encoding.ASCII.GetBytes(EncryptKey);
            byte[] IV = Encoding.ASCII.GetBytes(EncryptKey);
            byte[] byEnc;
            try
            {
                // Only a malformed Base64 string is caught, returning null. A wrong key or
                // corrupted ciphertext is not caught here, so the cryptographic exception reaches
                // the caller.
                byEnc = Convert.FromBase64String(data);
            }
            catch
            {
                return null;
            }
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
            MemoryStream MS = new MemoryStream(byEnc);
            CryptoStream cs = new CryptoStream(MS, DES.CreateDecryptor(Key, IV), CryptoStreamMode.Read);
            // Decode must use the same key as Encode. The decrypted bytes are read back as text,
            // matching the UTF-8 written by Encode.
            StreamReader SR = new StreamReader(cs);
            return SR.ReadToEnd();
        }

        /// <summary>
        /// A new dictionary is built on each call, mapping a Chinese header to a field name. Its
        /// names differ from acess_column_name in places: for example, "联系人性别" maps to "User_Sex"
        /// here but to "sex" there. It also has entries that array lacks, such as company name,
        /// birthday and upload time. Dictionary.Add throws on a duplicate key, so every new header
        /// must be distinct from those already present.
        /// </summary>
        public static Dictionary<string, string> CorrespondingDiction()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("联系人姓名", "User_name");//联系人姓名
            dictionary.Add("联系人性别","User_Sex");//联系人性别
            dictionary.Add("联系人手机","Mobile");//Mobile//联系人手机
            dictionary.Add("联系人固定电话","Tel");//Telephone//联系人固定电话
            dictionary.Add("联系人邮箱", "Email");//E_mail//联系人邮箱
            dictionary.Add("联系人职务", "duty" );//Duties//联系人职务
            dictionary.Add("联系人传真", "Fax");//Fax//联系人传真
            dictionary.Add("联系人备注", "Remark");//Remark//联系人备注
            dictionary.Add("公司名称","Company_Name");//Company_name//公司名称
            dictionary.Add("公司电话", "Company_telephone");//Company_telephone//公司电话
            dictionary.Add("公司传真", "Company_fax");//Company_fax//公司传真
            dictionary.Add("客户分类", "Type");//Customer_sort//客户分类
            dictionary.Add("客户状态", "State");//Customer_zt//客户状态
            dictionary.Add("来源", "Url");//Customer_from//来源
            dictionary.Add("成熟度", "Customer_maturity");//Customer_maturity//成熟度
            dictionary.Add("法人代表", "head");//Legal_represent//法人代表
            dictionary.Add("意向产品","Product");//Purpose_product//意向产品
            dictionary.Add("主营行业","Industry");//Main_run//主营行业
            dictionary.Add("人员规模","Enployee");//Company_size//人员规模
            dictionary.Add("年收入","Capital");//Year_income//年收入
            dictionary.Add("国家","Country");//Country//国家
            dictionary.Add("省份","Province");//Province//省份
            dictionary.Add("城市","city");//City//城市
            dictionary.Add("区/县", "Xian");//Xian//区/县
            dictionary.Add("详细地址","Address");//Detail_Adress//详细地址
            dictionary.Add("邮编","Post");//PostCode//邮编
            dictionary.Add("公司主页","Homepage");//Company_page//公司主页
            dictionary.Add("注册时间","registerdate");//Register_time//注册时间
            dictionary.Add("客户备注","Customer_remark");//Customer_remark//客户备注

            dictionary.Add("客户生日","BIRTHDAY");//生日

            // The trailing comment states that CSV imports have no upload-time column, so callers
            // cannot expect that header in a CSV source.
            dictionary.Add("上传时间","UploadTime");//上传时间,csv导入没有

            return dictionary;
            
        }



 
        /// <summary>
        /// 19或15
        /// </summary>
        public enum NumberMode
        {
            /// <summary>
            /// The member values are used directly as target lengths by casting to int in
            /// GetPici_Number, so changing a value changes the padded length.
            /// </summary>
            Mode19 = 19,
            Mode15 = 15
        }

    }
}
