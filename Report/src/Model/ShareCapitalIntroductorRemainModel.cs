/*
 * Holds one record of report data: an introductor code, name and personal id as strings, plus
 * Remain and DayNumber as decimals; each property stores and returns its value unchanged, with no
 * validation or derived value.
 */
namespace Report.Model
{
	internal class ShareCapitalIntroductorRemainModel
	{
		private string introductorCode;

		private string introductorName;

		private decimal remain;

		/// <summary>
		/// Typed decimal rather than integer, so fractional day counts are kept exactly as set.
		/// </summary>
		private decimal dayNumber;

		private string personalId;

		public string IntroductorCode
		{
			get
			{
				return this.introductorCode;
			}
			set
			{
				this.introductorCode = value;
			}
		}

		public string IntroductorName
		{
			get
			{
				return this.introductorName;
			}
			set
			{
				this.introductorName = value;
			}
		}

		public decimal Remain
		{
			get
			{
				return this.remain;
			}
			set
			{
				this.remain = value;
			}
		}

		public decimal DayNumber
		{
			get
			{
				return this.dayNumber;
			}
			set
			{
				this.dayNumber = value;
			}
		}

		public string PersonalId
		{
			get
			{
				return this.personalId;
			}
			set
			{
				this.personalId = value;
			}
		}
	}
}
