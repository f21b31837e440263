/*
 * Holds one record of contact and company details as a mutable set of strings. Each public
 * property reads and writes its own private field with no checks, conversion or side effects, so
 * values come out exactly as they went in. No member depends on another, nothing is shared between
 * instances, and properties may be set in any order. Every field starts as null, so a property
 * that is never assigned returns null rather than an empty string.
 */
using System;

namespace Zalvetro.Business.Zalvetro_Plan
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so a caller creates an instance with new
    /// and fills whichever properties it needs; the rest stay null.
    /// </summary>
    public class SearchModel
    {
        /// <summary>
        /// Every backing field is a string, including ones whose names suggest numbers or dates, so
        /// nothing is parsed or range-checked when a value is stored.
        /// </summary>
        private string _id;
        private string _searchid;
        private string _engineid;
        private string _name;
        private string _linkman;
        private string _tel;
        private string _fax;
        private string _mobile;
        private string _email;
        private string _post;
        private string _address;
        private string _homepage;
        private string _url;
        private string _area;
        private string _type;
        private string _remark;
        private string _state;
        private string _note;
        private string _rank;
        private string _remark1;
        private string _remark2;
        private string _remark3;
        private string _level;
        private string _product;
        private string _industry;
        private string _model;
        private string _registeredcapital;
        private string _registeredaddress;
        private string _employee;
        private string _founded;
        private string _head;
        private string _money;
        private string _website;
        private string _duty;
        private string _memberid;
        private string _registerdate;
        private string _memberdate;
        private string _city;
        private string _qq;
        private string _msn;
        private string _skype;
        private string _searchtime;

        /// <summary>
        /// Each property passes straight through to the field of the matching name; it accepts null
        /// or any text, and reading it never changes the stored value.
        /// </summary>
        public string ID { get { return _id; } set { _id = value; } }
        public string SearchID { get { return _searchid; } set { _searchid = value; } }
        /// <summary>
        /// Property names keep their mixed casing, such as engineid here and head, website and city
        /// below, so code that reaches members by name must use exactly these spellings.
        /// </summary>
        public string engineid { get { return _engineid; } set { _engineid = value; } }
        public string Name { get { return _name; } set { _name = value; } }
        public string LinkMan { get { return _linkman; } set { _linkman = value; } }
        public string Tel { get { return _tel; } set { _tel = value; } }
        public string Fax { get { return _fax; } set { _fax = value; } }
        public string Mobile { get { return _mobile; } set { _mobile = value; } }
        public string Email { get { return _email; } set { _email = value; } }
        public string Post { get { return _post; } set { _post = value; } }
        public string Address { get { return _address; } set { _address = value; } }
        public string Homepage { get { return _homepage; } set { _homepage = value; } }
        public string Url { get { return _url; } set { _url = value; } }
        public string Area { get { return _area; } set { _area = value; } }
        public string Type { get { return _type; } set { _type = value; } }
        public string Remark { get { return _remark; } set { _remark = value; } }
        public string State { get { return _state; } set { _state = value; } }
        public string Note { get { return _note; } set { _note = value; } }
        public string Rank { get { return _rank; } set { _rank = value; } }
        /// <summary>
        /// remark1, remark2 and remark3 are three independent slots alongside Remark and Note;
        /// setting one leaves the others unchanged.
        /// </summary>
        public string remark1 { get { return _remark1; } set { _remark1 = value; } }
        public string remark2 { get { return _remark2; } set { _remark2 = value; } }
        public string remark3 { get { return _remark3; } set { _remark3 = value; } }
        public string Level { get { return _level; } set { _level = value; } }
        public string Product { get { return _product; } set { _product = value; } }
        public string Industry { get { return _industry; } set { _industry = value; } }
        public string Model { get { return _model; } set { _model = value; } }
        /// <summary>
        /// RegisteredCapital, Employee and Founded hold text, so a value such as 1,000 keeps its
        /// comma, and any numeric use requires the caller to convert it first.
        /// </summary>
        public string RegisteredCapital { get { return _registeredcapital; } set { _registeredcapital = value; } }
        public string RegisteredAddress { get { return _registeredaddress; } set { _registeredaddress = value; } }
        public string Employee { get { return _employee; } set { _employee = value; } }
        public string Founded { get { return _founded; } set { _founded = value; } }
        public string head { get { return _head; } set { _head = value; } }
        public string Money { get { return _money; } set { _money = value; } }
        public string website { get { return _website; } set { _website = value; } }
        public string duty { get { return _duty; } set { _duty = value; } }
        public string memberid { get { return _memberid; } set { _memberid = value; } }
        /// <summary>
        /// registerdate and memberdate are strings with no enforced format, so comparing or sorting
        /// them compares the text, not dates.
        /// </summary>
        public string registerdate { get { return _registerdate; } set { _registerdate = value; } }
        public string memberdate { get { return _memberdate; } set { _memberdate = value; } }
        public string city { get { return _city; } set { _city = value; } }
        public string qq { get { return _qq; } set { _qq = value; } }
        public string msn { get { return _msn; } set { _msn = value; } }
        public string skype { get { return _skype; } set { _skype = value; } }
        /// <summary>
        /// searchtime is also plain text, and nothing here sets it automatically when an instance
        /// is created.
        /// </summary>
        public string searchtime { get { return _searchtime; } set { _searchtime = value; } }
    }
}
