/*
 * A DataSet subclass with no added behavior; it only gives the toolbox a DataSet icon.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using HardDriver;


namespace Core.Controls
{
	[ToolboxBitmap(typeof(DataSet))]
	public class XDataSet : DataSet
	{
		public XDataSet()
		{
		}

		#region Method

		#endregion

		#region Property

		#endregion
	}
}
