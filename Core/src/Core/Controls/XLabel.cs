/*
 * A label that sets a fixed 11-point font in its constructor and re-declares Text only so it
 * appears under the "AAA" category in the designer.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using HardDriver;

namespace Core.Controls
{
	[ToolboxBitmap(typeof(Label))]
	public class XLabel : Label
	{

		public XLabel()
		{
			this.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
		}

		[
		 Category("AAA")
		 ]
		public new string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				base.Text = value;
			}
		}

		#region Method

		#endregion

		#region Property
		#endregion
	}
}
