/*
 * A tile that shows one ManualRunModel's position, memo and run state. DataBind stores the model
 * and fills the labels. The State setter turns the result code into coloured text. A click on the
 * tile or on any of its labels raises click_event with the tile itself, but only when a model is
 * bound and a handler is attached.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseBussiness.Model;
using Core.Controls;

namespace BaseBussiness.Forms
{
    /// <summary>
    /// 手工跑批左侧单元：显示序号、名称和执行结果，点击时通知窗体
    /// </summary>
    public class ManualRunItem : UserControl
    {
        public delegate void ManualRunItemClickEvent(object obj);

        public event ManualRunItemClickEvent click_event;

        /// <summary>
        /// Null until DataBind, and null again after DataBind(null). The click and GetId check
        /// this.
        /// </summary>
        private ManualRunModel data;
        //-2 未绑定 1 未执行 0 成功 -1 失败
        private int state = -2;

        private XLabel lblPosition;
        private XLabel lblMemo;
        private XLabel lblState;

        public ManualRunItem()
        {
            InitializeComponent();
        }

        public ManualRunModel Data
        {
            get { return data; }
        }

        public int State
        {
            get { return state; }
            set
            {
                state = value;
                switch (state)
                {
                    case 0:
                        lblState.Text = "已完成";
                        lblState.ForeColor = Color.Green;
                        break;
                    case -1:
                        lblState.Text = "失败";
                        lblState.ForeColor = Color.Red;
                        break;
                    case 1:
                        lblState.Text = "未执行";
                        lblState.ForeColor = Color.Black;
                        break;
                    // Covers -2 and any other unknown code. It blanks the text but leaves the
                    // previous colour on the label.
                    default:
                        lblState.Text = "";
                        break;
                }
            }
        }

        public int GetId()
        {
            // Returns 0 for an unbound tile, so callers cannot tell that case apart from a model
            // whose Id is 0.
            return data == null ? 0 : data.Id;
        }

        public void DataBind(ManualRunModel m)
        {
            data = m;
            if (m == null)
            {
                lblPosition.Text = "";
                lblMemo.Text = "";
                // Goes through the property, not the field, so the state label is cleared as well.
                State = -2;
            }
            else
            {
                lblPosition.Text = m.Position;
                lblMemo.Text = m.Memo;
                // The model's Result goes straight to the setter, so for example -1 shows "失败" in
                // red.
                State = m.Result;
            }
        }

        private void Item_Click(object sender, EventArgs e)
        {
            // A field-like event with no subscribers is null, so this check also stops clicks on
            // unbound tiles from reaching the form.
            if (data != null && click_event != null)
            {
                // Passes the tile, not the model. Handlers cast it back and read Data or State.
                click_event(this);
            }
        }

        private void InitializeComponent()
        {
            this.lblPosition = new XLabel();
            this.lblMemo = new XLabel();
            this.lblState = new XLabel();
            this.SuspendLayout();
            this.lblPosition.AutoSize = true;
            this.lblPosition.Font = new Font("微软雅黑", 11F);
            this.lblPosition.Location = new Point(12, 12);
            this.lblPosition.Name = "lblPosition";
            this.lblMemo.AutoSize = true;
            this.lblMemo.Font = new Font("微软雅黑", 14F);
            this.lblMemo.Location = new Point(12, 50);
            this.lblMemo.Name = "lblMemo";
            this.lblState.AutoSize = true;
            this.lblState.Font = new Font("微软雅黑", 11F);
            this.lblState.Location = new Point(12, 100);
            this.lblState.Name = "lblState";
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.lblMemo);
            this.Controls.Add(this.lblState);
            this.Name = "ManualRunItem";
            this.Size = new Size(330, 140);
            this.Click += new EventHandler(this.Item_Click);
            this.lblPosition.Click += new EventHandler(this.Item_Click);
            this.lblMemo.Click += new EventHandler(this.Item_Click);
            this.lblState.Click += new EventHandler(this.Item_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
