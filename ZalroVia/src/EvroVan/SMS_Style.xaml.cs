/*
 * Builds a fixed catalogue of SMS template texts as an XML file in the application's base folder.
 * It then shows one category of that catalogue at a time in a list view and puts the selected text
 * on the clipboard. The constructor runs addItem, which deletes and rewrites SMSModel.xml and sets
 * filepath, and then calls Handle(0). Handle reloads that file on every call, so it depends on
 * addItem having run first. Each category button's click passes a number from 0 to 6 to Handle to
 * pick one child group of the Config root, and its MouseEnter handler stores the same number in
 * EnterIndex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Xml;
using System.IO;
namespace EvroVan
{
    /// <summary>
    /// SMS_Style.xaml 的交互逻辑
    /// </summary>
    public partial class SMS_Style : Window
    {
        /// <summary>
        /// Full path of SMSModel.xml, assigned in addItem; until then it is null and Handle cannot
        /// load the file.
        /// </summary>
        public string filepath;
        List<SMSListModel> list = new List<SMSListModel>();
        private List<int> selectUid = new List<int>();//选中的项目列表
        /// <summary>
        /// Category number of the button the pointer last entered, 0 for btnJR through 6 for
        /// btnZhiTou, matching the argument that button's click handler passes to Handle.
        /// </summary>
        public int EnterIndex;

        
        public SMS_Style()
        {
            // InitializeComponent must come first so listViewSMS_Model exists before Handle fills
            // it.
            InitializeComponent();

            // Writes the XML file and sets filepath; Handle reads that path, so this call has to
            // precede it.
            addItem();
            // Opens the window on the JinRong group, the same list btnJR shows.
            Handle(0);
            
        }
        /// <summary>
        /// Rebuilds the whole template file from the literals below on every call. The tree is
        /// Config with seven group elements in the order JinRong, XuanChuanChuxiao, JieRiHuoD,
        /// HuiYuanTongZhi, ShengRiZhuFu, JianFeiHuaZ and ZhiTouChuX, holding 1, 5, 3, 5, 2, 3 and 3
        /// leaves, 22 in all. Each leaf has one attribute whose value is the label shown in the
        /// list, and its inner text is the message.
        /// </summary>
        private void addItem()
        {
            // BaseDirectory is concatenated directly with the file name, so the file lands in the
            // application's base folder.
            filepath = AppDomain.CurrentDomain.BaseDirectory + "SMSModel.xml";
            // Deleting first means changes made to the file on disk do not survive reopening the
            // window; the document built here fully replaces it.
            if (File.Exists(filepath))      //文件存在的话，删除
                File.Delete(filepath);
            // The tree is built in memory and saved only at the end, so after the delete above no
            // file exists until Save runs.
            XmlDocument doc1 = new XmlDocument();
            //根节点
            XmlElement SMSList = doc1.CreateElement("Config");  


            // Every group follows the same pattern: create the group, create each leaf with one
            // attribute, append the leaves to the group, then append the group to the root. The
            // group's element name is the key Handle matches on.
            XmlElement newElem = doc1.CreateElement("JinRong");
            //根节点下的子节点
        XmlElement son = doc1.CreateElement("DaiKuan");  //添加（创建）子节点
            // Attribute names differ from leaf to leaf, but Handle reads attributes by value and
            // ignores their names, so a new leaf may use any attribute name.
            XmlAttribute daiKuan = doc1.CreateAttribute("daiKuan");
            daiKuan.InnerText = "金融贷款：";
            son.InnerText = "缺资金？找XX！我公司新推出XXXX，300万元两天放款，房产一押二押月全部成本低至XXX％,咨询：XXXX";//子节点设置值
            son.Attributes.Append(daiKuan);
            newElem.AppendChild(son);
            // Append order sets document order, and document order is the order rows appear in the
            // list.
            SMSList.AppendChild(newElem);

            //旋转除销
            XmlElement son1 = doc1.CreateElement("XuanChuanChuxiao");
            // Leaves are appended in this order, so Handle(1) lists Kaiye, Dazhe, TuoGou,
            // GeXingHua and HuiKui from top to bottom.
            XmlElement son12 = doc1.CreateElement("Kaiye");  //添加（创建）子节点
            XmlAttribute kaiye = doc1.CreateAttribute("kaiye");
            kaiye.InnerText = "新店开业信息：";
            son12.InnerText = "XXXX 百货正在举行春鞋季末出清展卖会，XXX、XXX、XXX、XXX 等名牌商品均以超低特价出清现场更有减价惊喜，本条免费，XX 百货会员部";//子节点设置值
            son12.Attributes.Append(kaiye);
            son1.AppendChild(son12);

            XmlElement son13 = doc1.CreateElement("Dazhe");  //添加（创建）子节点
            XmlAttribute dazhe = doc1.CreateAttribute("dazhe");
            dazhe.InnerText = "打折并积分活动：";
            son13.InnerText = "即日起XX 店举办迎五一满200 返80 礼券活动，小家电满200 返30 礼券，珠宝部门5 折优惠；超市双倍积分（特价特例品除外）。详情见店内海报！";//子节点设置值
            son13.Attributes.Append(dazhe);
            son1.AppendChild(son13);

            XmlElement son14 = doc1.CreateElement("TuoGou");  //添加（创建）子节点
            XmlAttribute tuoGou = doc1.CreateAttribute("tuoGou");
            tuoGou.InnerText = "团购抽奖促销：";
            son14.InnerText = "尊敬的客户：您好！XX 商城定于05 年4 月20 至30 日举行机关团购抽奖活动，欢迎您前来购物！详情致电010-xxxxxxxx 祝您工作愉快！";//子节点设置值
            son14.Attributes.Append(tuoGou);
            son1.AppendChild(son14);

            XmlElement son15 = doc1.CreateElement("GeXingHua");  //添加（创建）子节点
            XmlAttribute geXingHua = doc1.CreateAttribute("geXingHua");
            geXingHua.InnerText = "个性化促销：";
            son15.InnerText = "XX 百货惊喜不断;4 月9 日起购买流行商品每100 元送30 折扣券;满额还可参加十二生肖转、转、转， “鸡”不可失好礼送转盘活动";//子节点设置值
            son15.Attributes.Append(geXingHua);
            son1.AppendChild(son15);

            XmlElement son16 = doc1.CreateElement("HuiKui");  //添加（创建）子节点
            XmlAttribute huiKui = doc1.CreateAttribute("huiKui");
            huiKui.InnerText = "回馈老客户促销：";
            son16.InnerText = "4 月22 日XXX 百货回馈老顾客，在商场四楼组织二十多个知名品牌的服装、童装、内衣商品1～3折特回酬宾；持VIP 卡可再九五折，欢迎惠顾";//子节点设置值
            son16.Attributes.Append(huiKui);
            son1.AppendChild(son16);
            SMSList.AppendChild(son1);

            //节日活动
            XmlElement son2 = doc1.CreateElement("JieRiHuoD");
            XmlElement son21 = doc1.CreateElement("HangyeJier");  //添加（创建）子节点
            XmlAttribute hangyeJier = doc1.CreateAttribute("hangyeJier");
            hangyeJier.InnerText = "行业节日促销：";
            son21.InnerText = "上海国际服装节XXX 商厦分会场开幕，４月１６日至２４日购服饰类商品满２００送６０、４０，多买多送；凭会员卡“来就送”礼品１份。此信息免费！";//子节点设置值
            son21.Attributes.Append(hangyeJier);
            son2.AppendChild(son21);

            XmlElement son22 = doc1.CreateElement("Lvyou");  //添加（创建）子节点
            XmlAttribute lvyou = doc1.CreateAttribute("lvyou");
            lvyou.InnerText = "旅游节促销：";
            son22.InnerText = "庆祝第八届中国XX 国际旅游节开幕，4 月23、24 日（周末二天）XX 商厦推出购服饰类商品累计满200 送60、40 活动。多买多送！此信息免费！";//子节点设置值
            son22.Attributes.Append(lvyou);
            son2.AppendChild(son22);

            XmlElement son23 = doc1.CreateElement("MuQinJ");  //添加（创建）子节点
            XmlAttribute muQinJ = doc1.CreateAttribute("muQinJ");
            muQinJ.InnerText = "母亲节比赛活动：";
            son23.InnerText = "XX 商场快讯：4-1 至5-8：小朋友参加画妈妈大赛可获赠礼品一份；购物可获赠康乃馨一支；购物满500 元赠50 元餐券一张。XX 商场祝您节日快乐";//子节点设置值
            son23.Attributes.Append(muQinJ);
            son2.AppendChild(son23);
            SMSList.AppendChild(son2);

            //会员通知
            XmlElement son3 = doc1.CreateElement("HuiYuanTongZhi");
            XmlElement son31 = doc1.CreateElement("HuiYuanChuX");  //添加（创建）子节点
            XmlAttribute huiYuanChuX = doc1.CreateAttribute("huiYuanChuX");
            huiYuanChuX.InnerText = "抽奖促销：";
            son31.InnerText = "会员朋友：XX 购物广场今日现金满100 元返88 元礼券，购买化妆品可参加抽奖活动，百分百中奖，奖品最小为面值40 元百货券，赶紧来参与吧！";//子节点设置值
            son31.Attributes.Append(huiYuanChuX);
            son3.AppendChild(son31);

            XmlElement son32 = doc1.CreateElement("Quehuo");  //添加（创建）子节点
            XmlAttribute quehuo = doc1.CreateAttribute("quehuo");
            quehuo.InnerText = "缺货通知：";
            son32.InnerText = "会员朋友您好：我店无保险柜销售，感谢您对XXX 购物中心的支持";//子节点设置值
            son32.Attributes.Append(quehuo);
            son3.AppendChild(son32);

            XmlElement son33 = doc1.CreateElement("DianQin");  //添加（创建）子节点
            XmlAttribute dianQin = doc1.CreateAttribute("dianQin");
            dianQin.InnerText = "店庆促销：";
            son33.InnerText = "会员您好！XXX 珠宝于本月16 日起在XX 总店一楼周年庆典，带来“发财戒”及微镶系列，全场震撼价，购物有礼，期待光临！";//子节点设置值
            son33.Attributes.Append(dianQin);
            son3.AppendChild(son33);

            XmlElement son34 = doc1.CreateElement("Vip");  //添加（创建）子节点
            XmlAttribute vip = doc1.CreateAttribute("vip");
            vip.InnerText = "VIP促销：";
            son34.InnerText = "尊敬的VIP 贵宾：即日起至5 月7 日，凡至XXX 化妆品专柜购买产品满720 元可获赠精美晶莹嫩白礼包一套，购满750 元可额外获赠专业化妆镜一面。XX 商场会员部";//子节点设置值
            son34.Attributes.Append(vip);
            son3.AppendChild(son34);

            XmlElement son35 = doc1.CreateElement("Season");  //添加（创建）子节点
            XmlAttribute season = doc1.CreateAttribute("season");
            season.InnerText = "季节特惠：";
            son35.InnerText = "免费会员信息，XX 专卖店4 月8-11 日在银泰两店举行春季特惠送礼活动，满620 元即送超值八件套加时尚拎包，生日当天购买可获礼品和1.5 倍积分！";//子节点设置值
            son35.Attributes.Append(season);
            son3.AppendChild(son35);
            SMSList.AppendChild(son3);

            //生日祝福
            XmlElement son4 = doc1.CreateElement("ShengRiZhuFu");
            XmlElement son41 = doc1.CreateElement("Birthday");  //添加（创建）子节点
            XmlAttribute birthday = doc1.CreateAttribute("birthday");
            birthday.InnerText = "生日祝福：";
            son41.InnerText = "尊敬的会员，XXX 商场全体员工祝您节日快乐！";//子节点设置值
            son41.Attributes.Append(birthday);
            son4.AppendChild(son41);

            XmlElement son42 = doc1.CreateElement("XBirthday");  //添加（创建）子节点
            XmlAttribute Xbirthday = doc1.CreateAttribute("Xbirthday");
            Xbirthday.InnerText = "生日赠送礼品：";
            son42.InnerText = "亲爱的会员，您的生日将至，诚邀您携带身份证和会员卡至XXVIP 会所领取精美手机链并享受一次免费肌肤护理。预约咨询XXXX";//子节点设置值
            son42.Attributes.Append(Xbirthday);
            son4.AppendChild(son42);
            SMSList.AppendChild(son4);

            //健肤护理
            XmlElement son5 = doc1.CreateElement("JianFeiHuaZ");
            XmlElement son51 = doc1.CreateElement("MianfeiTiyan");  //添加（创建）子节点
            XmlAttribute mianfeiTiyan = doc1.CreateAttribute("mianfeiTiyan");
            mianfeiTiyan.InnerText = "新产品上市免费体验：";
            son51.InnerText = "本条免费，韩国著名化妆品牌4 月26 日成都XX 商场全新上市亲临专柜领取体验装，上市期间有系列特惠大礼。客户咨询热线XXX";//子节点设置值
            son51.Attributes.Append(mianfeiTiyan);
            son5.AppendChild(son51);

            XmlElement son52 = doc1.CreateElement("ZhuanFaChuX");  //添加（创建）子节点
            XmlAttribute zhuanFaChuX = doc1.CreateAttribute("zhuanFaChuX");
            zhuanFaChuX.InnerText = "化妆品促销：";
            son52.InnerText = "本条免费您喜爱的化妆品XX 品牌将于5 月1 至4 日在XXX 百货进行新品推广活动，全新韩国进口品及超值礼品敬请光临！凭短信可领试用装！转发有效";//子节点设置值
            son52.Attributes.Append(zhuanFaChuX);
            son5.AppendChild(son52);

            XmlElement son53 = doc1.CreateElement("Huazhuangp");  //添加（创建）子节点
            XmlAttribute huazhuangp = doc1.CreateAttribute("huazhuangp");
            huazhuangp.InnerText = "化妆品节促销：";
            son53.InnerText = "庆五一，XX 购物广场4.29、30 - 5.1、2 仅四天举办化妆品节，购化妆品享受5 倍积分， 4.28 -5.10XX购物广场信用卡购物享受2 倍积分。优惠多多！";//子节点设置值
            son53.Attributes.Append(huazhuangp);
            son5.AppendChild(son53);
            SMSList.AppendChild(son5);

            //直投促销
            XmlElement son6 = doc1.CreateElement("ZhiTouChuX");
            XmlElement son61 = doc1.CreateElement("LiBao");  //添加（创建）子节点
            XmlAttribute liBao = doc1.CreateAttribute("liBao");
            liBao.InnerText = "礼包赠送：";
            son61.InnerText = "您好！请于15 日上午11 点前，查收给您的一个礼品包。如能收到后给予回复，将不胜感激，谢谢！";//子节点设置值
            son61.Attributes.Append(liBao);
            son6.AppendChild(son61);

            XmlElement son62 = doc1.CreateElement("DMZhiTou");  //添加（创建）子节点
            XmlAttribute dmZhiTou = doc1.CreateAttribute("dmZhiTou");
            dmZhiTou.InnerText = "DM直投促销方式：";
            son62.InnerText = "XX 百货本月4 至5 日，凡持本店VIP 卡和DM 可在各柜享受最低折扣，众多高端品牌首次参与，优惠空前。敬请在3 日前于贵宅邮箱查收DM。本条免费";//子节点设置值
            son62.Attributes.Append(dmZhiTou);
            son6.AppendChild(son62);

            XmlElement son63 = doc1.CreateElement("YaoQin");  //添加（创建）子节点
            XmlAttribute yaoQin = doc1.CreateAttribute("yaoQin");
            yaoQin.InnerText = "参会邀请：";
            son63.InnerText = "您好！请4 月4 日上午11 点前查收给您的一个快件，内容是XXX 品牌春夏服装发布会请柬，如未收到请告之XXXX 市场部";//子节点设置值
            son63.Attributes.Append(yaoQin);
            son6.AppendChild(son63);
            // Last group appended; Handle maps every type outside 0 to 5 to this one.
            SMSList.AppendChild(son6); 
            // The root is attached only after all groups are in place, making it the document
            // element that Handle later looks up by the name Config.
            doc1.AppendChild(SMSList);   //添加到
            // Save overwrites filepath; an IO error here propagates out of addItem and so out of
            // the window's constructor.
            doc1.Save(filepath);//保存  路径
        
        }
        /// <summary>
        /// Refreshes the list with one category read back from disk. A type of 0 to 5 selects
        /// JinRong, XuanChuanChuxiao, JieRiHuoD, HuiYuanTongZhi, ShengRiZhuFu or JianFeiHuaZ. Any
        /// other value, including 6 and negatives, falls to the final else and selects ZhiTouChuX.
        /// Every branch runs the same steps with only the group name changed. Example: Handle(4)
        /// clears the list, finds ShengRiZhuFu and adds two rows, Birthday then XBirthday.
        /// </summary>
        public void Handle(int type)
        {
            #region type=0
            XmlDocument doc1 = new XmlDocument();
            // The file is loaded fresh on each call rather than cached, so it must still exist at
            // filepath; a missing file or a null filepath makes Load throw.
            doc1.Load(filepath);
            if (type == 0)
            {
                // Clearing also removes any selection, so SelectionChanged can fire with
                // SelectedItem null, which that handler guards against.
                listViewSMS_Model.Items.Clear();
                // SelectSingleNode with the bare name matches the document element Config; if the
                // root had another name this would return null and reading ChildNodes would throw.
                XmlNode xfsjmy = doc1.SelectSingleNode("Config");
                XmlNodeList xnl = xfsjmy.ChildNodes;
                foreach (XmlNode xn in xnl)
                {

                    // The group is found by element name, and the Count check skips an empty
                    // group; if two groups shared a name, both would be listed one after the
                    // other.
                    if (xn.ChildNodes.Count != 0 && xn.Name.Equals("JinRong"))
                    {
                        foreach (XmlNode xns in xn.ChildNodes)
                        {
                            XmlAttributeCollection xac = xns.Attributes;
                            // One row is added per attribute, not per leaf. Every leaf written by
                            // addItem has a single attribute and so gives a single row. A leaf
                            // with a second attribute would list its text twice under different
                            // labels.
                            foreach (XmlAttribute xa in xac)
                            {
                                // The attribute value becomes the row's Type label, and the leaf's
                                // InnerText becomes its SMSContent, the field later copied to the
                                // clipboard.
                                string Type = xa.Value;
                                string SMSContent = xns.InnerText;
                                SMSListModel smsListmodel = new SMSListModel() { Type = Type, SMSContent = SMSContent };
                                listViewSMS_Model.Items.Add(smsListmodel);
                            }
                        }

                    }
                }
            }


            //旋转除销
            else if (type == 1)
            {
                listViewSMS_Model.Items.Clear();
                XmlNode xfsjmy = doc1.SelectSingleNode("Config");
                XmlNodeList xnl = xfsjmy.ChildNodes;
                foreach (XmlNode xn in xnl)
                {

                    if (xn.ChildNodes.Count != 0 && xn.Name.Equals("XuanChuanChuxiao"))
                    {

                        foreach (XmlNode xns in xn.ChildNodes)
                        {
                            XmlAttributeCollection xac = xns.Attributes;
                            foreach (XmlAttribute xa in xac)
                            {
                                string Type = xa.Value;
                                string SMSContent = xns.InnerText;
                                SMSListModel smsListmodel = new SMSListModel() { Type = Type, SMSContent = SMSContent };
                                listViewSMS_Model.Items.Add(smsListmodel);
                            }
                        }
                    }
                }
            }

            //节日活动
            else if (type == 2)
            {
                listViewSMS_Model.Items.Clear();
                XmlNode xfsjmy = doc1.SelectSingleNode("Config");
                XmlNodeList xnl = xfsjmy.ChildNodes;
                foreach (XmlNode xn in xnl)
                {

                    if (xn.ChildNodes.Count != 0 && xn.Name.Equals("JieRiHuoD"))
                    {

                        foreach (XmlNode xns in xn.ChildNodes)
                        {
                            XmlAttributeCollection xac = xns.Attributes;
                            foreach (XmlAttribute xa in xac)
                            {
                                string Type = xa.Value;
                                string SMSContent = xns.InnerText;
                                SMSListModel smsListmodel = new SMSListModel() { Type = Type, SMSContent = SMSContent };
                                listViewSMS_Model.Items.Add(smsListmodel);
                            }
                        }
                    }
                }
            }

            //会员通知
            else if (type == 3)
            {
                listViewSMS_Model.Items.Clear();
                XmlNode xfsjmy = doc1.SelectSingleNode("Config");
                XmlNodeList xnl = xfsjmy.ChildNodes;
                foreach (XmlNode xn in xnl)
                {

                    if (xn.ChildNodes.Count != 0 && xn.Name.Equals("HuiYuanTongZhi"))
                    {

                        foreach (XmlNode xns in xn.ChildNodes)
                        {
                            XmlAttributeCollection xac = xns.Attributes;
                            foreach (XmlAttribute xa in xac)
                            {
                                string Type = xa.Value;
                                string SMSContent = xns.InnerText;
                                SMSListModel smsListmodel = new SMSListModel() { Type = Type, SMSContent = SMSContent };
                                listViewSMS_Model.Items.Add(smsListmodel);
                            }
                        }
                    }
                }
            }

            
            //生日祝福
            else if (type == 4)
            {
                listViewSMS_Model.Items.Clear();
                XmlNode xfsjmy = doc1.SelectSingleNode("Config");
                XmlNodeList xnl = xfsjmy.ChildNodes;
                foreach (XmlNode xn in xnl)
                {

                    if (xn.ChildNodes.Count != 0 && xn.Name.Equals("ShengRiZhuFu"))
                    {
                      
                        foreach (XmlNode xns in xn.ChildNodes)
                        {
                            XmlAttributeCollection xac = xns.Attributes;
                            foreach (XmlAttribute xa in xac)
                            {
                                string Type = xa.Value;
                                string SMSContent = xns.InnerText;
                                SMSListModel smsListmodel = new SMSListModel() { Type = Type, SMSContent = SMSContent };
                                listViewSMS_Model.Items.Add(smsListmodel);
                            }
                        }
                    }
                }
            }

            
            //健肤护理
            else if (type == 5)
            {
                listViewSMS_Model.Items.Clear();
                XmlNode xfsjmy = doc1.SelectSingleNode("Config");
                XmlNodeList xnl = xfsjmy.ChildNodes;
                foreach (XmlNode xn in xnl)
                {

                    if (xn.ChildNodes.Count != 0 && xn.Name.Equals("JianFeiHuaZ"))
                    {
                       
                        foreach (XmlNode xns in xn.ChildNodes)
                        {
                            XmlAttributeCollection xac = xns.Attributes;
                            foreach (XmlAttribute xa in xac)
                            {
                                string Type = xa.Value;
                                string SMSContent = xns.InnerText;
                                SMSListModel smsListmodel = new SMSListModel() { Type = Type, SMSContent = SMSContent };
                                listViewSMS_Model.Items.Add(smsListmodel);
                            }
                        }
                    }
                }
            }

            //直投促销
            else
            {
                // Reached for 6 and for any value not matched by the branches above.
                listViewSMS_Model.Items.Clear();
                XmlNode xfsjmy = doc1.SelectSingleNode("Config");
                XmlNodeList xnl = xfsjmy.ChildNodes;
                foreach (XmlNode xn in xnl)
                {

                    if (xn.ChildNodes.Count != 0 && xn.Name.Equals("ZhiTouChuX"))
                    {
                       
                        foreach (XmlNode xns in xn.ChildNodes)
                        {
                            XmlAttributeCollection xac = xns.Attributes;
                            foreach (XmlAttribute xa in xac)
                            {
                                string Type = xa.Value;
                                string SMSContent = xns.InnerText;
                                SMSListModel smsListmodel = new SMSListModel() { Type = Type, SMSContent = SMSContent };
                                listViewSMS_Model.Items.Add(smsListmodel);
                            }
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Copies the selected message to the clipboard as soon as a row is selected, so the text
        /// is already there before the copy button is pressed.
        /// </summary>
        private void listViewSMS_Model_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            
            // SelectedItem is null after Items.Clear in Handle or when the selection is removed;
            // without this check, model would be null.
            if (listViewSMS_Model.SelectedItem != null)
            {
                //增加一行操作复制文本到剪切板
                SMSListModel model = listViewSMS_Model.SelectedItem as SMSListModel;
                string content = model.SMSContent.ToString();

                // SetDataObject with a string places the message on the clipboard as plain text.
                Clipboard.SetDataObject(content);
            }
           
        }

        private void listViewSMS_Model_FocusableChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
      
        }

        /// <summary>
        /// Only shows a message, because the copying already happened in the selection handler. The
        /// success notice appears whenever a row is selected, since that row's text was placed on
        /// the clipboard when it was selected.
        /// </summary>
        private void btn_CopySMS_Click(object sender, RoutedEventArgs e)
        {
           
            if (listViewSMS_Model.SelectedItem == null)             //复制未选中项时给出提示
            {
                MessageBox.Show("请选中一项后再复制!", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else
            {
                MessageBox.Show("成功复制短信内容!", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Information);//提示成功复制
            }
        }

        /// <summary>
        /// Each MouseEnter handler records its button's category number in EnterIndex; the number
        /// matches the Handle argument of the same button's click handler, here 0 for btnJR.
        /// </summary>
        private void btnJR_MouseEnter(object sender, MouseEventArgs e)
        {
            EnterIndex = 0;
        }

        private void btnXuanC_MouseEnter(object sender, MouseEventArgs e)
        {
            EnterIndex = 1;
        }

        private void btnJieR_MouseEnter(object sender, MouseEventArgs e)
        {
            EnterIndex = 2;
        }

        private void btnHuiYuan_MouseEnter(object sender, MouseEventArgs e)
        {
            EnterIndex = 3;
        }

        private void btnBirthday_MouseEnter(object sender, MouseEventArgs e)
        {
            EnterIndex = 4;
        }

        private void btnJianfei_MouseEnter(object sender, MouseEventArgs e)
        {
            EnterIndex = 5;
        }

        private void btnZhiTou_MouseEnter(object sender, MouseEventArgs e)
        {
            // 6 pairs with btnZhiTou_Click calling Handle(6), which Handle serves through its
            // final else.
            EnterIndex = 6;
        }


        /// <summary>
        /// Each of the seven click handlers reloads the list for one category; they differ only in
        /// the number passed to Handle.
        /// </summary>
        private void btnJR_Click(object sender, RoutedEventArgs e)
        {

            Handle(0);

        }
        private void btnXuanC_Click(object sender, RoutedEventArgs e)
        {

            Handle(1);

        }
        private void btnJieR_Click(object sender, RoutedEventArgs e)
        {

            Handle(2);

        }
        private void btnHuiYuan_Click(object sender, RoutedEventArgs e)
        {

            Handle(3);

        }
        private void btnBirthday_Click(object sender, RoutedEventArgs e)
        {

            Handle(4);
        }
        private void btnJianfei_Click(object sender, RoutedEventArgs e)
        {

            Handle(5);

        }
        private void btnZhiTou_Click(object sender, RoutedEventArgs e)
        {

            Handle(6);

        }

        /// <summary>
        /// Lets the window be dragged by its title element. DragMove is called only while the left
        /// button is down, because it throws when no left button is pressed.
        /// </summary>
        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }

        /// <summary>
        /// Closes the window when the left button is released over the shut element.
        /// </summary>
        private void shut_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }

    }
}
