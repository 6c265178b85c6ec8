/*
 * A date picker with a fixed font and a 75x30 size that exposes the chosen value with its time of
 * day removed, in two different ways.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using HardDriver;

namespace Core.Controls
{
	[ToolboxBitmap(typeof(DateTimePicker))]
	public class XDateTimePicker : DateTimePicker
	{
		public XDateTimePicker()
		{
			this.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.Size = new Size(75, 30);
		}

		#region Method

		#endregion

		#region Property
		/// <summary>
		/// Removes the time by formatting the short date and parsing it back, so both steps depend
		/// on the current culture's date format.
		/// </summary>
		public DateTime DateWithZeroTime
		{
			get
			{
				return Convert.ToDateTime(this.Value.ToShortDateString());
			}
		}

		/// <summary>
		/// Builds midnight of the chosen day directly from its parts; for example, a value at 14:30
		/// gives 00:00 on the same day.
		/// </summary>
		public DateTime DateValue
		{
			get
			{
				return new DateTime(this.Value.Year, this.Value.Month, this.Value.Day);
			}
		}

		#endregion
	}
}
