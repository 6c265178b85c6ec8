/*
 * A plain data holder for one journal account row: names, memo text, a second-level subject id and
 * name, a first-level subject name, two double amounts, creator details and a printed flag.
 */
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Windows;

namespace com.calvelia.basebusiness.model
{
	/// <summary>
	/// Unlike EmployeeMdl, this class has no [Serializable] attribute, so BinaryFormatter would
	/// reject instances of it.
	/// </summary>
	public class JournalAccountMdl
	{
		public JournalAccountMdl()
		{
		}


		private string name;
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		private string abstractMemo;
		public string AbstractMemo
		{
			get { return abstractMemo; }
			set { abstractMemo = value; }
		}
		private int secondSubjectId;
		public int SecondSubjectId
		{
			get { return secondSubjectId; }
			set { secondSubjectId = value; }
		}
		private string secondSubjectName;
		public string SecondSubjectName
		{
			get { return secondSubjectName; }
			set { secondSubjectName = value; }
		}
		/// <summary>
		/// Borrow and Lend are separate doubles; nothing here checks that only one of them is set
		/// or that either is non-negative.
		/// </summary>
		private double borrow;
		public double Borrow
		{
			get { return borrow; }
			set { borrow = value; }
		}
		private double lend;
		public double Lend
		{
			get { return lend; }
			set { lend = value; }
		}
		/// <summary>
		/// The creation time is kept as a string, so any parsing or ordering is left to the caller.
		/// </summary>
		private string createTime;
		public string CreateTime
		{
			get { return createTime; }
			set { createTime = value; }
		}
		private string createOperCode;
		public string CreateOperCode
		{
			get { return createOperCode; }
			set { createOperCode = value; }
		}
		private bool isPrinted;
		public bool IsPrinted
		{
			get { return isPrinted; }
			set { isPrinted = value; }
		}
		private string memo;
		public string Memo
		{
			get { return memo; }
			set { memo = value; }
		}
		private string extend;
		public string Extend
		{
			get { return extend; }
			set { extend = value; }
		}
		private string firstSubjectName;
		public string FirstSubjectName
		{
			get { return firstSubjectName; }
			set { firstSubjectName = value; }
		}
	}
}
