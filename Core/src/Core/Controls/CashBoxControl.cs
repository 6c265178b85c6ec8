using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using com.calvelia.common.contract;
using com.calvelia.common.model;
using Core.Ctrl;
using Core.Framework;

namespace Core.Controls
{
    /// <summary>
    /// 现金/转账金额录入。现金时按券别配钞（先自动配，可在“配钞”中调整），
    /// 转账时选择银行账户；Result 为交给服务的配钞单。
    /// </summary>
    public class CashBoxControl : UserControl
    {
        /// <summary>
        /// Public so hosting forms can reach the amount box directly.
        /// </summary>
        public XDecimalBox xDecimalBox1;
        private ComboBox cbMode;
        private Button btnNotes;
        /// <summary>
        /// Defaults to income.
        /// </summary>
        private bool isIn = true;
        private List<Note> notes;
        private DataTable banks;

        /// <summary>
        /// 一个券别：面值、钱箱原有张数、本次张数
        /// </summary>
        private class Note
        {
            public int SpeciesType;
            public string Name;
            public decimal Face;
            public int InitNum;
            public bool IsNew;
            public int Count;
        }

        public CashBoxControl()
        {
            xDecimalBox1 = new XDecimalBox { Name = "xDecimalBox1", Text = "0", Dock = DockStyle.Fill };
            cbMode = new ComboBox { Name = "cbMode", DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Right, Width = 110, Visible = false, Font = xDecimalBox1.Font };
            btnNotes = new Button { Name = "btnNotes", Text = "配钞", Dock = DockStyle.Right, Width = 50, Font = new Font("微软雅黑", 9F) };
            Controls.Add(xDecimalBox1);
            Controls.Add(cbMode);
            Controls.Add(btnNotes);
            Size = new Size(260, 34);
            // Every edit of the amount reruns the automatic allocation, which overwrites counts
            // set by hand in ShowNotes.
            xDecimalBox1.TextChanged += (s, e) => Allocate();
            btnNotes.Click += (s, e) => ShowNotes();
            // Only cash has denominations, so the button is disabled for bank transfers.
            cbMode.SelectedIndexChanged += (s, e) => btnNotes.Enabled = IsCash;
        }

        public decimal Value
        {
            get { return xDecimalBox1.Value; }
            set { xDecimalBox1.Value = value; }
        }

        public bool IsIn
        {
            get { return isIn; }
            set
            {
                // Only an actual change of direction resets the amount. Setting Value to 0 also
                // clears the counts through TextChanged.
                if (isIn != value)
                {
                    isIn = value;
                    Value = 0;
                }
            }
        }

        public bool IsRush { get; set; }

        public bool IsAllowZero { get; set; }

        public bool IsReadOnly
        {
            get { return xDecimalBox1.ReadOnly; }
            set { xDecimalBox1.ReadOnly = value; }
        }

        public bool IsBankAccountVisible
        {
            get { return cbMode.Visible; }
            set
            {
                cbMode.Visible = value;
                // "现金" is added only once and always sits at index 0. Bank accounts follow from
                // index 1, which Result relies on.
                if (value && cbMode.Items.Count == 0)
                    cbMode.Items.Add("现金");
                if (value)
                    cbMode.SelectedIndex = 0;
            }
        }

        public bool Valid
        {
            set { xDecimalBox1.ValidateEmptyState(value); }
        }

        private bool IsCash
        {
            // A hidden selector, or index -1 or 0, means cash.
            get { return !cbMode.Visible || cbMode.SelectedIndex <= 0; }
        }

        /// <summary>
        /// 钱的流向：收入为 true；红冲的负数金额方向相反
        /// </summary>
        private bool Inward
        {
            // Example: an income (isIn true) reversed as -50 gives false, so the cash goes out.
            get { return isIn ^ (Value < 0); }
        }

        private List<Note> Notes
        {
            get
            {
                // Loaded lazily on first use and then kept for the life of the control.
                if (notes == null)
                    LoadNotes();
                return notes;
            }
        }

        /// <summary>
        /// 配钞是否正确
        /// </summary>
        public bool IsSuccess
        {
            get
            {
                // A zero amount is valid only when the host allows zero.
                if (Value == 0)
                    return IsAllowZero;
                // A negative amount is allowed only for a reversal (IsRush).
                if (Value < 0 && !IsRush)
                    return false;
                if (!IsCash)
                    return true;
                // The counts must add up exactly to the absolute amount. When paying out, no
                // denomination may exceed its stock; for example, two 100s cannot be paid from a
                // stock of one.
                return Notes.Sum(n => n.Count * n.Face) == Math.Abs(Value)
                    && (Inward || Notes.All(n => n.Count <= n.InitNum));
            }
        }

        public CashParam Result
        {
            get
            {
                CashParam param = new CashParam { IsCash = IsCash, Holder = Session.OperCode };
                if (IsCash)
                {
                    // Only denominations with a nonzero count are sent. The four arrays stay
                    // aligned by index.
                    List<Note> used = Notes.Where(n => n.Count != 0).ToList();
                    param.SpeciesType = used.Select(n => n.SpeciesType).ToArray();
                    param.InitNum = used.Select(n => n.InitNum).ToArray();
                    // Num is the stock after the move. Example: InitNum 3 and Count 2 give 5 when
                    // money comes in and 1 when it goes out.
                    param.Num = used.Select(n => n.InitNum + (Inward ? n.Count : -n.Count)).ToArray();
                    param.IsNew = used.Select(n => n.IsNew).ToArray();
                    // The bank arrays are empty rather than null, so the service always gets every
                    // array.
                    param.BankSecondSubjectId = new int[0];
                    param.BankCardNo = new string[0];
                    param.Borrows = new double[0];
                    param.Lends = new double[0];
                }
                else
                {
                    // The offset of 1 skips the cash entry at index 0.
                    DataRow bank = banks.Rows[cbMode.SelectedIndex - 1];
                    // The amount is sent as a positive number; direction is carried only by
                    // Borrows versus Lends.
                    double money = System.Convert.ToDouble(Math.Abs(Value));
                    param.SpeciesType = new int[0];
                    param.InitNum = new int[0];
                    param.Num = new int[0];
                    param.IsNew = new bool[0];
                    param.BankSecondSubjectId = new[] { System.Convert.ToInt32(bank["second_subject_id"]) };
                    param.BankCardNo = new[] { bank["card_no"].ToString() };
                    param.Borrows = new[] { Inward ? money : 0 };
                    param.Lends = new[] { Inward ? 0 : money };
                }
                return param;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Accounts are read once, and only if the selector is visible at load time. Design
            // mode and a missing connection skip the database.
            if (cbMode.Visible && banks == null && !DesignMode && !string.IsNullOrEmpty(Session.ConnCode))
            {
                banks = DBManager.Instance().ExecuteDataSet("SELECT card_no, second_subject_id FROM bank_account ORDER BY card_no").Tables[0];
                foreach (DataRow row in banks.Rows)
                    cbMode.Items.Add("转账 " + row["card_no"]);
            }
        }

        /// <summary>
        /// 券别取常量“券别”，面值由名称得出（如 100元、5角）；张数取操作员钱箱
        /// </summary>
        private void LoadNotes()
        {
            notes = new List<Note>();
            // Without a connection the list stays empty, so any nonzero cash amount fails
            // IsSuccess.
            if (string.IsNullOrEmpty(Session.ConnCode))
                return;
            // If there is no box data, every denomination has a stock of 0.
            List<CashBoxMdl> box = ServiceUtil.GetService<ICashBoxServlet>("CashBox").QueryCashBoxByOperCode(Session.ConnCode, Session.OperCode) ?? new List<CashBoxMdl>();
            foreach (DataRow row in ConstCtrl.QueryConstsByType("券别").Rows)
            {
                int id = System.Convert.ToInt32(row["Id"]);
                string name = row["name"].ToString();
                // Names without a 元/角/分 amount are skipped. Examples: "100元" gives 100, "5角" gives
                // 0.5, "1分" gives 0.01.
                Match m = Regex.Match(name, @"([\d.]+)\s*(元|角|分)");
                if (!m.Success)
                    continue;
                decimal face = decimal.Parse(m.Groups[1].Value) * (m.Groups[2].Value == "元" ? 1m : m.Groups[2].Value == "角" ? 0.1m : 0.01m);
                CashBoxMdl held = box.FirstOrDefault(b => b.SpeciesType == id);
                // IsNew flags denominations that the operator's box has no row for yet.
                notes.Add(new Note { SpeciesType = id, Name = name, Face = face, InitNum = held == null ? 0 : held.Num, IsNew = held == null });
            }
            // Sorted from largest face down, because Allocate fills greedily in list order.
            notes = notes.OrderByDescending(n => n.Face).ToList();
        }

        /// <summary>
        /// 自动配钞：从大面值起，收入不限张数，支出以钱箱现有张数为限
        /// </summary>
        private void Allocate()
        {
            // A zero amount clears the counts without forcing the notes to load.
            if (Value == 0)
            {
                if (notes != null)
                    notes.ForEach(n => n.Count = 0);
                return;
            }
            // Transfers keep no denomination counts.
            if (!IsCash || DesignMode)
                return;
            decimal rest = Math.Abs(Value);
            foreach (Note n in Notes)
            {
                // Greedy fill. Example: 186 over faces 100, 50, 20, 10, 5, 1 gives one of each.
                // The cap keeps the cast to int from overflowing.
                int count = (int)Math.Min(Math.Floor(rest / n.Face), int.MaxValue);
                // When paying out, a count is limited by stock, so part of the amount can remain
                // unassigned and IsSuccess then reports false.
                if (!Inward)
                    count = Math.Min(count, n.InitNum);
                n.Count = count;
                rest -= count * n.Face;
            }
        }

        /// <summary>
        /// Manual adjustment of the counts. The changes last only until the amount is edited again.
        /// </summary>
        private void ShowNotes()
        {
            using (Form f = new Form { Text = "配钞", StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(360, 300), FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false };
                grid.Columns.Add("name", "券别");
                grid.Columns.Add("init", "库存张数");
                grid.Columns.Add("count", Inward ? "收入张数" : "付出张数");
                grid.Columns[0].ReadOnly = true;
                grid.Columns[1].ReadOnly = true;
                foreach (Note n in Notes)
                    grid.Rows.Add(n.Name, n.InitNum, n.Count);
                Button ok = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                f.Controls.Add(grid);
                f.Controls.Add(ok);
                f.AcceptButton = ok;
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // Grid rows were added from the same list in the same order and users cannot
                    // add rows, so row i matches notes[i]. Unparsable cells count as 0.
                    for (int i = 0; i < notes.Count; i++)
                    {
                        int count;
                        notes[i].Count = int.TryParse(System.Convert.ToString(grid.Rows[i].Cells[2].Value), out count) ? count : 0;
                    }
                }
            }
        }
    }
}
