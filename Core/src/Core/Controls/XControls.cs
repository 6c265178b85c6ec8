using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Core.Controls
{
    [ToolboxBitmap(typeof(TextBox))]
    public class XTextBox : TextBox
    {
        public XTextBox()
        {
            // Charset 134 is the Windows GB2312 character set, used for Chinese text.
            this.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Size = new Size(75, 30);
        }
    }

    [ToolboxBitmap(typeof(Button))]
    public class XButton : Button
    {
        public XButton()
        {
            this.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Size = new Size(75, 30);
        }
    }

    [ToolboxBitmap(typeof(ComboBox))]
    public class XComboBox : ComboBox
    {
        public XComboBox()
        {
            this.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Size = new Size(75, 30);
        }

        public void DataBind(object dataSource, string displayMember, string valueMember, int selectedIndex = -1)
        {
            this.DataSource = dataSource;
            this.DisplayMember = displayMember;
            this.ValueMember = valueMember;
            // Set after DataSource, because binding selects the first item. The default -1 leaves
            // nothing selected.
            this.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// 选中行某列的整数值，未选中时为 0
        /// </summary>
        public int GetSelectColumnForInt(string column)
        {
            object value = GetSelectValue(column);
            // Both no selection and DBNull read as 0.
            return value == null ? 0 : System.Convert.ToInt32(value);
        }

        public T GetSelectColumn<T>(string column)
        {
            object value = GetSelectValue(column);
            return value == null ? default(T) : (T)System.Convert.ChangeType(value, typeof(T));
        }

        private object GetSelectValue(string column)
        {
            // Items are DataRowView only when the source is a DataTable or DataView; any other
            // source reads as nothing selected.
            DataRowView row = this.SelectedItem as DataRowView;
            if (row == null || row[column] == DBNull.Value)
                return null;
            return row[column];
        }
    }

    /// <summary>
    /// 金额输入框，只接受数字、小数点与负号
    /// </summary>
    [ToolboxBitmap(typeof(TextBox))]
    public class XDecimalBox : TextBox
    {
        public XDecimalBox()
        {
            this.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Size = new Size(75, 30);
            this.KeyPress += new KeyPressEventHandler(XDecimalBox_KeyPress);
            this.Enter += new EventHandler(XDecimalBox_Enter);
        }

        void XDecimalBox_Enter(object sender, EventArgs e)
        {
            // Selecting all on entry lets the first keystroke replace the old amount.
            this.SelectionStart = 0;
            this.SelectionLength = this.Text.Length;
        }

        void XDecimalBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 8 is Backspace. The position and number of '.' and '-' are not checked here; Value
            // parses the whole text.
            if (e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != '-' && (e.KeyChar < '0' || e.KeyChar > '9'))
                e.Handled = true;
        }

        public decimal Value
        {
            get
            {
                decimal value;
                // Invariant culture makes '.' the decimal separator on any locale. Text that does
                // not parse, such as "" or "-", reads as 0.
                return decimal.TryParse(Text, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0m;
            }
            // Written in invariant culture so the getter parses it back unchanged.
            set { Text = value.ToString(CultureInfo.InvariantCulture); }
        }
    }

    [ToolboxBitmap(typeof(DataGridView))]
    public class XDataGrid : DataGridView
    {
        public XDataGrid()
        {
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        }
    }

    [ToolboxBitmap(typeof(GroupBox))]
    public class XGroupBox : GroupBox
    {
        public XGroupBox()
        {
            this.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        }
    }

    [ToolboxBitmap(typeof(RadioButton))]
    public class XRadioButton : RadioButton
    {
        public XRadioButton()
        {
            this.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        }
    }

    [ToolboxBitmap(typeof(TabControl))]
    public class XTabControl : TabControl
    {
        public XTabControl()
        {
            this.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        }
    }

    [ToolboxBitmap(typeof(NumericUpDown))]
    public class XNumericUpDown : NumericUpDown
    {
        public XNumericUpDown()
        {
            this.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Size = new Size(75, 30);
        }
    }

    [ToolboxBitmap(typeof(TreeView))]
    public class XTreeView : TreeView
    {
        public XTreeView()
        {
            this.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        }
    }
}
