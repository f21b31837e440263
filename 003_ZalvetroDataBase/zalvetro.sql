-- zalvetro.mdb 的结构（Access SQL）。程序目录里没有 zalvetro.mdb 时，DataBase 的构造函数用 ADOX 新建它，
-- 再逐条执行本文件的语句：建表，插入代码按编号用到的固定数据。语句以;分隔，--开头的行是注释。

-- 客户管理
CREATE TABLE CLIENT_INFOMATION (id AUTOINCREMENT PRIMARY KEY, user_name TEXT(255), user_sex TEXT(255), mobile TEXT(255), fax TEXT(255), Birthday TEXT(255), duty TEXT(255), email TEXT(255), address TEXT(255), from_id LONG, level_id LONG, Tel TEXT(255), Remark TEXT(255), Company_telephone TEXT(255), Company_fax TEXT(255), [Type] TEXT(255), State TEXT(255), Url TEXT(255), Customer_maturity TEXT(255), head TEXT(255), Product TEXT(255), Industry TEXT(255), Enployee TEXT(255), Capital TEXT(255), Country TEXT(255), Province TEXT(255), city TEXT(255), Xian TEXT(255), Post TEXT(255), Homepage TEXT(255), registerdate TEXT(255), Customer_remark LONGTEXT, Create_date DATETIME, Company_Name TEXT(255));

-- 客户级别：三个分组（PARENT_ID '0'）和它们下面的级别
CREATE TABLE LEVEL_CLIENT_DICT (ID LONG PRIMARY KEY, LEVEL_NAME TEXT(50), PARENT_ID TEXT(10));
INSERT INTO LEVEL_CLIENT_DICT (ID, LEVEL_NAME, PARENT_ID) VALUES (1, '潜在客户', '0');
INSERT INTO LEVEL_CLIENT_DICT (ID, LEVEL_NAME, PARENT_ID) VALUES (2, '潜客池', '1');
INSERT INTO LEVEL_CLIENT_DICT (ID, LEVEL_NAME, PARENT_ID) VALUES (3, '次要客户', '1');
INSERT INTO LEVEL_CLIENT_DICT (ID, LEVEL_NAME, PARENT_ID) VALUES (4, '主要客户', '1');
INSERT INTO LEVEL_CLIENT_DICT (ID, LEVEL_NAME, PARENT_ID) VALUES (5, '成交客户', '0');
INSERT INTO LEVEL_CLIENT_DICT (ID, LEVEL_NAME, PARENT_ID) VALUES (6, '大型客户', '5');
INSERT INTO LEVEL_CLIENT_DICT (ID, LEVEL_NAME, PARENT_ID) VALUES (7, '中型客户', '5');
INSERT INTO LEVEL_CLIENT_DICT (ID, LEVEL_NAME, PARENT_ID) VALUES (8, '小型客户', '5');
INSERT INTO LEVEL_CLIENT_DICT (ID, LEVEL_NAME, PARENT_ID) VALUES (9, '战败客户', '0');
INSERT INTO LEVEL_CLIENT_DICT (ID, LEVEL_NAME, PARENT_ID) VALUES (10, '死亡客户', '9');
INSERT INTO LEVEL_CLIENT_DICT (ID, LEVEL_NAME, PARENT_ID) VALUES (11, '可在跟进客户客户', '9');

-- 客户来源
CREATE TABLE client_from_dict (id LONG PRIMARY KEY, from_name TEXT(50));
INSERT INTO client_from_dict (id, from_name) VALUES (1, '网络搜索');
INSERT INTO client_from_dict (id, from_name) VALUES (2, '自有数据');
INSERT INTO client_from_dict (id, from_name) VALUES (3, '合作伙伴');
INSERT INTO client_from_dict (id, from_name) VALUES (4, '员工推荐');
INSERT INTO client_from_dict (id, from_name) VALUES (5, '注册会员');
INSERT INTO client_from_dict (id, from_name) VALUES (6, '朋友介绍');
INSERT INTO client_from_dict (id, from_name) VALUES (7, '手工录入');
INSERT INTO client_from_dict (id, from_name) VALUES (8, '行业展会');
INSERT INTO client_from_dict (id, from_name) VALUES (9, '客户介绍');
INSERT INTO client_from_dict (id, from_name) VALUES (10, '电子商务');
INSERT INTO client_from_dict (id, from_name) VALUES (11, '其他');
INSERT INTO client_from_dict (id, from_name) VALUES (12, '广告');
INSERT INTO client_from_dict (id, from_name) VALUES (13, '市场活动');
INSERT INTO client_from_dict (id, from_name) VALUES (14, '邮件打开');
INSERT INTO client_from_dict (id, from_name) VALUES (15, '邮件点击');
INSERT INTO client_from_dict (id, from_name) VALUES (16, '邮件转发');
INSERT INTO client_from_dict (id, from_name) VALUES (999, '电话');

-- 省份和城市
CREATE TABLE promary (proID LONG PRIMARY KEY, proName TEXT(50));
CREATE TABLE city (cityName TEXT(50), proID LONG);

-- 客户的操作记录
CREATE TABLE Operate_SMS (CLIENT_ID LONG, Create_Date DATETIME, Create_Type_Value TEXT(255), Create_Value TEXT(255), Ele_Value TEXT(255));
CREATE TABLE Operate_Email (CLIENT_ID LONG, Create_Date DATETIME, Create_Type_Value TEXT(255), Create_Value TEXT(255), Ele_Value TEXT(255));
CREATE TABLE Operate_Fax (CLIENT_ID LONG, Create_Date DATETIME, Create_Type_Value TEXT(255), Create_Value TEXT(255), Ele_Value TEXT(255));
CREATE TABLE Operate_Plan (CLIENT_ID LONG, Create_Date DATETIME, Create_Type_Value TEXT(255), Create_Value TEXT(255), Ele_Value TEXT(255));
CREATE TABLE Operate_Phone (CLIENT_ID LONG, Create_Date DATETIME, Create_Type_Value TEXT(255), Create_Value TEXT(255), Ele_Value TEXT(255));

-- 登录过的用户和费率；r1 越大越是最近登录的用户
CREATE TABLE USER_INFO (id AUTOINCREMENT PRIMARY KEY, userID TEXT(50), userName TEXT(255), bg_name TEXT(255), EMAIL_Cost DOUBLE, FAX_Cost DOUBLE, PHONE_Cost DOUBLE, SMS_Cost DOUBLE, r1 TEXT(50));

-- 提醒设置：设置界面用 where 1=1 修改这一行（生日、节日、计划提前天数，r1 是备忘录提醒）
CREATE TABLE USER_Settings (BIRTHDAY_REMIND LONG, HOLIDAT_REMIND LONG, PLAN_REMIND LONG, r1 TEXT(50));
INSERT INTO USER_Settings (BIRTHDAY_REMIND, HOLIDAT_REMIND, PLAN_REMIND, r1) VALUES (7, 10, 7, '1');

-- 备忘录
CREATE TABLE Memorandum (ID AUTOINCREMENT PRIMARY KEY, AddTime DATETIME, reminderTime DATETIME, Content LONGTEXT, isLook TEXT(10), UpdateTime DATETIME, r1 TEXT(255));

-- 跟进计划（007 PlanMessage；列同 FollowUpPlanClass，contacts 是客户ID，时间为"日期 小时"文字）
CREATE TABLE FollowUpPlan (ID AUTOINCREMENT PRIMARY KEY, contacts TEXT(50), planName TEXT(255), FollowPeople TEXT(255), task LONGTEXT, LastFollowUpTime TEXT(50), LastFollowUpTheWay TEXT(255), LastFollowUpResults LONGTEXT, mature TEXT(255), [type] TEXT(255), objection LONGTEXT, interest LONGTEXT, NextFollowUpPlace TEXT(255), NextFollowUpTime TEXT(50), Tel TEXT(255), EMAIL TEXT(255), FAX TEXT(255));

-- 营销计划（DataBase.CreateMarketingPlan 的列，加上修改计划写的描述 r2）
CREATE TABLE MarketingPlan (ID AUTOINCREMENT PRIMARY KEY, Flag TEXT(255), Table_Flag TEXT(255), Plan_Name TEXT(255), Plan_Type TEXT(255), Goal_Group TEXT(255), Start_Time TEXT(255), End_Time TEXT(255), Predict_Cost TEXT(255), Plan_Descript LONGTEXT, Plan_State TEXT(255), Schedule TEXT(255), Creat_Time TEXT(255), Record_Acount TEXT(255), r2 LONGTEXT);

-- 计划的联系人：来自客户管理、上传、搜索
CREATE TABLE PlanFromCrm (ID AUTOINCREMENT PRIMARY KEY, PlanID TEXT(50), User_ID TEXT(50), CrmValue TEXT(255));
CREATE TABLE PlanFromUpload (ID AUTOINCREMENT PRIMARY KEY, MarketPlan_ID TEXT(50), Mobile TEXT(255), Email TEXT(255), Fax TEXT(255));
CREATE TABLE PlanFromSearch (ID AUTOINCREMENT PRIMARY KEY, MarketPlan_ID TEXT(50), Mobile TEXT(255), Email TEXT(255), Fax TEXT(255));

-- 计划运行后的发送状态
CREATE TABLE SMS_State (PlanID LONG, Phone TEXT(50), Submit TEXT(10), SendOrNot TEXT(10), SendTime TEXT(50), SMSID TEXT(50));
CREATE TABLE Fax_State (PlanID LONG, Fax TEXT(50), CheckID TEXT(50), SendOrNot TEXT(10), Cost TEXT(50), CostTime TEXT(50), NumberOfPages TEXT(50));
CREATE TABLE Email_State (PlanID LONG, Email_Name TEXT(255), Email_Theme TEXT(255), Sent_Time TEXT(50));

-- 上传的数据和上传纪录（与 DataBase.createTable、createHistoryTable 建的表相同）
CREATE TABLE uploadData (ID autoincrement PRIMARY key, searchId Text, Pici_ID Text, Pici_return Text, User_name Text, User_Sex Text, Mobile Text, Tel Text, Email Text, duty Text, Fax Text, Remark Text, Company_Name Text, Company_telephone Text, Company_fax Text, [Type] Text, State Text, Url Text, Customer_maturity Text, head Text, Product Text, Industry Text, Enployee Text, Capital Text, Country Text, Province Text, city Text, Xian Text, Address Text, Post Text, Homepage Text, registerdate Text, Customer_remark Text, BIRTHDAY Text, UploadTime DateTime);
CREATE TABLE historyRecord (ID autoincrement PRIMARY key, historyRecord_Name Text(50));

-- 数据分析的关键字：key_type '1' 部门，'2' 职位；key_value 里的关键字以、分隔
CREATE TABLE keywordDataList (key_name TEXT(50), key_value TEXT(255), key_type TEXT(10));
