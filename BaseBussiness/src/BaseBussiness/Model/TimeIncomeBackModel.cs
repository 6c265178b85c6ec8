/*
 * Plain data holder for one account and its owner. Money amounts are kept as double and times as
 * strings, and each property only reads or writes its backing field.
 */
namespace BaseBussiness.Model
{
	/// <summary>
	/// No access modifier, so the class is internal and usable only within this assembly. No
	/// property validates its value.
	/// </summary>
	class TimeIncomeBackModel
	{
		private string accountNo;
		/// <summary>
		/// Remain and Pay are double, so arithmetic on them is binary floating point, not decimal.
		/// </summary>
		private double remain;
		private string startTime;
		private string completeTime;
		private int days;
		private string howLongName;
		private string personalId;
		private string personName;
		private double pay;

		public string AccountNo
		{
			get { return accountNo; }
			set { accountNo = value; }
		}

		public double Remain
		{
			get { return remain; }
			set { remain = value; }
		}

		public string StartTime
		{
			get { return startTime; }
			set { startTime = value; }
		}

		public string CompleteTime
		{
			get { return completeTime; }
			set { completeTime = value; }
		}

		public int Days
		{
			get { return days; }
			set { days = value; }
		}

		public string HowLongName
		{
			get { return howLongName; }
			set { howLongName = value; }
		}

		public string PersonalId
		{
			get { return personalId; }
			set { personalId = value; }
		}

		public string PersonName
		{
			get { return personName; }
			set { personName = value; }
		}

		public double Pay
		{
			get { return pay; }
			set { pay = value; }
		}
	}
}
