-- db.mdb 的结构（Access SQL）：客户搜索程序存的搜索纪录和搜到的数据。程序目录里没有 db.mdb 时，
-- DataBase 的构造函数用 ADOX 新建它，再逐条执行本文件的语句。语句以;分隔，--开头的行是注释。

-- 搜索纪录（searchterm 是纪录名称）
CREATE TABLE searchhistory (id AUTOINCREMENT PRIMARY KEY, searchterm TEXT(255));

-- 搜到的联系人（列同 SearchModel），SearchID 是 searchhistory 的 id；LinkMan 带称呼（先生、女士）
CREATE TABLE searchdata (ID AUTOINCREMENT PRIMARY KEY, SearchID TEXT(50), engineid TEXT(255), [Name] TEXT(255), LinkMan TEXT(255), Tel TEXT(255), Fax TEXT(255), Mobile TEXT(255), Email TEXT(255), Post TEXT(255), Address TEXT(255), Homepage TEXT(255), Url TEXT(255), Area TEXT(255), [Type] TEXT(255), Remark LONGTEXT, State TEXT(255), [Note] LONGTEXT, Rank TEXT(255), remark1 TEXT(255), remark2 TEXT(255), remark3 TEXT(255), [Level] TEXT(255), Product TEXT(255), Industry TEXT(255), Model TEXT(255), RegisteredCapital TEXT(255), RegisteredAddress TEXT(255), Employee TEXT(255), Founded TEXT(255), head TEXT(255), [Money] TEXT(255), website TEXT(255), duty TEXT(255), memberid TEXT(255), registerdate TEXT(255), memberdate TEXT(255), city TEXT(255), qq TEXT(255), msn TEXT(255), skype TEXT(255), searchtime DATETIME);
