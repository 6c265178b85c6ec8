/*
 * Hosts one business-execution item in an inner panel, with a print button and a hidden loading
 * image over it. AddControl swaps in the item and sets the button from the item's print flags. The
 * button prints whatever item the panel holds, and Clear empties the panel.
 */
using Core.Controls;
using System;
using System.Windows.Forms;

namespace BaseBussiness.Forms
{
    public partial class ManualRunDetialPanel : UserControl
    {

        public ManualRunDetialPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 放loading图层
        /// </summary>
        public bool PicVisible
        {
            // picGo is added to the control before panel1, so when shown it draws above the hosted
            // item as a loading overlay.
            get
            {
                return picGo.Visible;
            }
            set
            {
                picGo.Visible = value;
            }

        }

        /// <summary>
        /// 添加自定义业务执行控件
        /// </summary>
        /// <param name="item"></param>
        public void AddControl(ManualDetailItem item) {
            if (!item.IsNeedPrint || item.Obj.IsNotice) {  //不需要打印的单据或者通知补偿单不显示打印工具
                this.xButton1.Visible = false;
            }
            else {
                xButton1.Visible = true;
            }
            if (item.IsNeedPrint) {
                xButton1.Visible = true;
            }
            // Clearing first keeps at most one item in the panel, which the print handler relies
            // on when it reads Controls[0].
            panel1.Controls.Clear();
            panel1.Controls.Add(item);
        }

        //打印
        private void xButton1_Click(object sender, EventArgs e)
        {
            if (panel1.Controls.Count > 0)
            {
                // If the first control is of another type, this yields null and the click does
                // nothing.
                ManualDetailItem a = panel1.Controls[0] as ManualDetailItem;
                if (a != null)
                {
                    a.Print();
                }
            }
            else
            {
                MessageBox.Show("示无业务执行，不需要打印。");
            }
        }

        /// <summary>
        /// 清空自定义业务执行控件
        /// </summary>
        public void Clear()
        {
            panel1.Controls.Clear();
        }

        /// <summary>
        /// 显示打印按钮
        /// </summary>
        public void ShowPirntButton()
        {
            this.xButton1.Visible = true;
        }

        /// <summary>
        /// 隐藏打印按钮
        /// </summary>
        public void HidePrintButton()
        {
            this.xButton1.Visible = false;
        }
    }
}
