/*
 * Holds two plain employee records with the same properties except the last one.
 * SimpleEmployee1Mdl carries the creating operator's name, and SimpleEmployeeMdl carries an
 * associator code. Every property wraps its field directly except CreateTime, which is stored as a
 * string and converted on each access. Nothing here validates or fetches data; callers fill and
 * read the fields.
 */
using com.calvelia.basebusiness.contract;
using Core.Framework;
using System;

namespace com.calvelia.core.model
{
    /// <summary>
    /// Same fields as SimpleEmployeeMdl, with CreateOperName in place of AssociatorCode.
    /// </summary>
    public class SimpleEmployee1Mdl
    {
        private string personalId;
        private string name;
        private string sexName;
        private bool isInitiator;
        private string address;
        private string cardNo;
        private string introducerCode;
        private string accountNo;
        /// <summary>
        /// Kept as text; the CreateTime property is the only member that converts it.
        /// </summary>
        private string createTime;
        private string createOperCode;
        private bool isInitAccount;
        private string createOperName;
        public string PersonalId
        {
            get { return this.personalId; }
            set { this.personalId = value; }
        }
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        public string SexName
        {
            get { return this.sexName; }
            set { this.sexName = value; }
        }
        public bool IsInitiator
        {
            get { return this.isInitiator; }
            set { this.isInitiator = value; }
        }
        public string Address
        {
            get { return this.address; }
            set { this.address = value; }
        }
        public string CardNo
        {
            get { return this.cardNo; }
            set { this.cardNo = value; }
        }
        public string IntroducerCode
        {
            get { return this.introducerCode; }
            set { this.introducerCode = value; }
        }
        public string AccountNo
        {
            get { return this.accountNo; }
            set { this.accountNo = value; }
        }
        /// <summary>
        /// The setter stores DateTime.ToString() and the getter parses it with Convert.ToDateTime,
        /// both under the current culture. A value written under one culture may therefore fail to
        /// parse under another. The default text form has no fractions of a second, so those are
        /// lost. If nothing was set, the field is null and the getter returns DateTime.MinValue.
        /// </summary>
        public DateTime CreateTime
        {
            get { return System.Convert.ToDateTime(this.createTime); }
            set { this.createTime = value.ToString(); }
        }
        public string CreateOperCode
        {
            get { return this.createOperCode; }
            set { this.createOperCode = value; }
        }
        public bool IsInitAccount
        {
            get { return this.isInitAccount; }
            set { this.isInitAccount = value; }
        }
        public string CreateOperName
        {
            get { return this.createOperName; }
            set { this.createOperName = value; }
        }
    }
}

namespace com.calvelia.core.model
{
    /// <summary>
    /// Same fields as SimpleEmployee1Mdl, with AssociatorCode in place of CreateOperName.
    /// </summary>
    public class SimpleEmployeeMdl
    {
        private string personalId;
        private string name;
        private string sexName;
        private bool isInitiator;
        private string address;
        private string cardNo;
        private string introducerCode;
        private string accountNo;
        /// <summary>
        /// Kept as text; the CreateTime property is the only member that converts it.
        /// </summary>
        private string createTime;
        private string createOperCode;
        private bool isInitAccount;
        private string associatorCode;
        public string PersonalId
        {
            get { return this.personalId; }
            set { this.personalId = value; }
        }
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        public string SexName
        {
            get { return this.sexName; }
            set { this.sexName = value; }
        }
        public bool IsInitiator
        {
            get { return this.isInitiator; }
            set { this.isInitiator = value; }
        }
        public string Address
        {
            get { return this.address; }
            set { this.address = value; }
        }
        public string CardNo
        {
            get { return this.cardNo; }
            set { this.cardNo = value; }
        }
        public string IntroducerCode
        {
            get { return this.introducerCode; }
            set { this.introducerCode = value; }
        }
        public string AccountNo
        {
            get { return this.accountNo; }
            set { this.accountNo = value; }
        }
        /// <summary>
        /// Uses the same culture-dependent string round trip as SimpleEmployee1Mdl.CreateTime, with
        /// the same loss of fractional seconds and MinValue when unset.
        /// </summary>
        public DateTime CreateTime
        {
            get { return System.Convert.ToDateTime(this.createTime); }
            set { this.createTime = value.ToString(); }
        }
        public string CreateOperCode
        {
            get { return this.createOperCode; }
            set { this.createOperCode = value; }
        }
        public bool IsInitAccount
        {
            get { return this.isInitAccount; }
            set { this.isInitAccount = value; }
        }
        public string AssociatorCode
        {
            get { return this.associatorCode; }
            set { this.associatorCode = value; }
        }
    }
}
