/*
 * A text box for whole numbers: it drops key presses other than digits and backspace, selects all
 * text on focus, and converts its text to an int through Value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using HardDriver;

namespace Core.Controls
{
	[ToolboxBitmap(typeof(TextBox))]
	public class XNumberBox : TextBox
	{
		public XNumberBox()
		{
			this.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.Size = new Size(75, 30);
			this.KeyPress += new KeyPressEventHandler(XNumberBox_KeyPress);
			this.Enter += new EventHandler(XNumberBox_Enter);
			this.Click += new EventHandler(XNumberBox_Click);
		}

		void XNumberBox_Click(object sender, EventArgs e)
		{
		}

		void XNumberBox_Enter(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(this.Text))
				return;
			// 输入框获得焦点时全选
			this.SelectionStart = 0;
			this.SelectionLength = this.Text.Length;
		}

		void XNumberBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			//只有退格键和0-9的数字能够输入
			if (e.KeyChar != 8)
			{
				// Codes 48 to 57 are '0' to '9', so '7' (55) passes, while '-' (45) sets Handled
				// and never reaches the box.
				if ((e.KeyChar < 48) || (e.KeyChar > 57))
				{
					e.Handled = true;
				}
			}
		}
		#region Method

		#endregion

		#region Property

		public int Value
		{
			get 
			{
				// The getter itself writes an empty box back as "0", so reading Value can change
				// Text.
				if (string.IsNullOrEmpty(Text))
				{
					Text = "0";
				}
				return Convert.ToInt32(Text);
			}
			set { Text = value.ToString(); }
		}

		#endregion
	}
}
