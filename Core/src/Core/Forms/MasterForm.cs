using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Core.Forms
{
    /// <summary>
    /// 列表窗体模板
    /// </summary>
    public class MasterForm : Form
    {
        protected DataTable source;

        public MasterForm()
        {
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        }

        protected void FilterSource(string rowFilter)
        {
            if (source != null)
                source.DefaultView.RowFilter = rowFilter;
        }
    }
}
