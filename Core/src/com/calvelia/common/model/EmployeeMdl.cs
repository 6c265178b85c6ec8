/*
 * A serializable data holder for one employee: identity and contact fields, a type id with its
 * display name, a validity flag and three credit settings. Its [Serializable] attribute makes
 * runtime serialization include every private field, so a new field is copied too unless marked
 * [NonSerialized]. The permission-password lookup in the Ctrl layer returns this type from the
 * Employee service.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;


namespace com.calvelia.common.model
{
	/// <summary>
	/// 雇员基础类
	/// </summary>
	[Serializable]
    public class EmployeeMdl
	{
		
		//雇员编码
        private string code;
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

		//雇员名称
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

		//雇员类型ID
        private int employeeTypeId;
        /// <summary>
        /// The id and EmployeeTypeName are set independently, so nothing here keeps the name in
        /// step with the id.
        /// </summary>
        public int EmployeeTypeId
        {
            get { return employeeTypeId; }
            set { employeeTypeId = value; }
        }

		//雇员类型名称
        private string employeeTypeName;
        public string EmployeeTypeName
        {
            get { return employeeTypeName; }
            set { employeeTypeName = value; }
        }

		//是否单独授信
        private bool limitLoan;
        /// <summary>
        /// The flag and both limits are separate fields; nothing here ties LimitPer or LimitAll to
        /// LimitLoan being true, or checks that LimitPer stays within LimitAll.
        /// </summary>
        public bool LimitLoan
        {
            get { return limitLoan; }
            set { limitLoan = value; }
        }

		//单次限额
        private double limitPer;
        public double LimitPer
        {
            get { return limitPer; }
            set { limitPer = value; }
        }

		//月度限额
        private double limitAll;
        public double LimitAll
        {
            get { return limitAll; }
            set { limitAll = value; }
        }

		//身份证号
        private string personalId;
        public string PersonalId
        {
            get { return personalId; }
            set { personalId = value; }
        }

		//手机号
        private string phoneNo;
        public string PhoneNo
        {
            get { return phoneNo; }
            set { phoneNo = value; }
        }

		//通讯地址
        private string address;
        public string Address
        {
            get { return address; }
            set { address = value; }
        }

		//所属单位/学校/商圈/街道
        private string school;
        public string School
        {
            get { return school; }
            set { school = value; }
        }

		//专业
        private string speciality;
        public string Speciality
        {
            get { return speciality; }
            set { speciality = value; }
        }

		//是否有效
        private bool isValid;
        /// <summary>
        /// A new instance starts with this flag and LimitLoan false and every numeric field zero
        /// until a setter is called.
        /// </summary>
        public bool IsValid
        {
            get { return isValid; }
            set { isValid = value; }
        }

	}
}
