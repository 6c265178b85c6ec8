using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.Framework;
using MySql.Data.MySqlClient;
using Xunit;
using Convert = System.Convert;

namespace Tests
{
    /// <summary>
    /// Loans (L1–L9), through the forms of the 贷款 menu.
    /// </summary>
    [Collection("app")]
    public class LoanTests
    {
        public LoanTests(SignedIn app)
        {
        }

        private static string Unique()
        {
            return DateTime.Now.Ticks.ToString().Substring(6);
        }

        private static object One(string sql, params object[] ps)
        {
            List<MySqlParameter> list = new List<MySqlParameter>();
            for (int i = 0; i + 1 < ps.Length; i += 2)
                list.Add(new MySqlParameter((string)ps[i], ps[i + 1]));
            DataTable t = Ui.Sql(sql, list.ToArray());
            return t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? null : t.Rows[0][0];
        }

        private static void Exec(string sql, params object[] ps)
        {
            List<MySqlParameter> list = new List<MySqlParameter>();
            for (int i = 0; i + 1 < ps.Length; i += 2)
                list.Add(new MySqlParameter((string)ps[i], ps[i + 1]));
            DBManager.Instance().ExecuteNonQuery(sql, list.ToArray());
        }

        /// <summary>
        /// A member with a share card (password 123456) holding the given shares, and a passbook
        /// account; returns personal id, share card and passbook account no.
        /// </summary>
        private static string[] Member(decimal shares, string name = "贷款户")
        {
            string u = Unique();
            string pid = "41" + u, card = "17" + u, book = "18" + u;
            Exec("INSERT INTO associator (personal_id, code, name, oper_date) VALUES (?p, ?c, ?n, NOW())", "?p", pid, "?c", "L" + u, "?n", name);
            Exec("INSERT INTO voucher (code, kind, state, use_password) VALUES (?c, 17, 27, ?w)", "?c", card, "?w", Encrypt.DesEncrypt("123456", KeyUtil.GetOneKey()));
            Exec("INSERT INTO account_base (account_no, personal_id, card_no, type, create_time) VALUES (?a, ?p, ?c, 17, NOW()), (?b, ?p, NULL, 18, NOW())",
                "?a", "S" + u, "?p", pid, "?c", card, "?b", book);
            Exec("INSERT INTO share_capital (account_no, in_money, create_time) VALUES (?a, ?m, NOW())", "?a", "S" + u, "?m", shares);
            return new[] { pid, card, book };
        }

        private static void Invoke(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        private static List<string> Submit(Form f)
        {
            using (Modals m = new Modals())
            {
                Ui.Click(f, "btnSubmit");
                return m.Texts;
            }
        }

        /// <summary>
        /// Opens 贷款授信--多担保人 and swipes the member's share card in VoucherPermission.
        /// </summary>
        private static Form Grant(string[] member, string money, int loanType, int interestType = 53)
        {
            Form f = Ui.Open("贷款授信--多担保人");
            using (new Modals(d =>
            {
                if (d.Name != "VoucherPermission")
                    return false;
                Ui.Set(d, "txtCardNo", member[1]);
                Ui.Set(d, "txtPassword", "123456");
                Ui.Click(d, "xButton1");
                return true;
            }))
                Invoke(Ui.Find<Control>(f, "xLabel12"));
            Ui.Set(f, "allowMoney", money);
            Ui.Set(f, "howLongMonth", "12");
            Ui.Find<ComboBox>(f, "loanType").SelectedValue = loanType;
            foreach (string combo in new[] { "cbLoanMen", "introductionId", "loanTo" })
                Ui.Find<ComboBox>(f, combo).SelectedIndex = 0;
            Ui.Find<ComboBox>(f, "getInterestType").SelectedValue = interestType;
            if (interestType != 53)
            {
                Ui.Find<ComboBox>(f, "loanMethod").SelectedValue = 58;
                Ui.Find<ComboBox>(f, "depositAccount").SelectedValue = member[2];
            }
            return f;
        }

        [Fact]
        public void L1_GrantLoanCredit()
        {
            string[] m = Member(1000);
            using (Form f = Grant(m, "8000", 43))
            {
                Assert.Equal("0.00/1000.00", Ui.Find<Control>(f, "shareCapital").Text);
                List<string> texts = Submit(f);
                DataRow loan = Ui.Sql("SELECT * FROM `43` WHERE personal_id = ?p", new MySqlParameter("?p", m[0])).Rows[0];
                Assert.Contains(texts, t => t.Contains((string)loan["account_no"]));
                Assert.Equal(59, Convert.ToInt32(loan["loan_state"]));
                Assert.Equal(8000m, loan["permission_money"]);
                Assert.Equal(6m, loan["interest_year"]);
                Assert.Equal(57, Convert.ToInt32(loan["loan_method"]));
                Assert.Equal(DateTime.Today.AddMonths(12), loan["end_time"]);
            }
        }

        [Fact]
        public void L1_LimitIsSharesTimesMultipleAndGuarantorsAreStored()
        {
            string[] m = Member(1000);
            string[] g = Member(0, "担保人");
            using (Form f = Grant(m, "10001", 43))
            {
                Assert.Contains(Submit(f), t => t.Contains("授权额度超出股投倍数"));
                Assert.Null(One("SELECT Id FROM `43` WHERE personal_id = ?p", "?p", m[0]));
            }
            using (Form f = Grant(m, "10000", 45))
            {
                Assert.Contains(Submit(f), t => t.Contains("未添加担保人"));
                Ui.Set(f, "txtOtherName", "别人");
                Ui.Set(f, "txtOtherPersonalId", g[0]);
                Ui.Set(f, "txtEnsure", g[0]);
                using (Modals alert = new Modals())
                    Ui.Click(f, "AddRecognizor");
                Assert.Equal(0, Ui.Find<DataGridView>(f, "xDataGrid1").Rows.Count);
                Ui.Set(f, "txtOtherName", "担保人");
                Ui.Set(f, "txtOtherPersonalId", g[0]);
                Ui.Set(f, "txtEnsure", g[0]);
                using (new Modals())
                    Ui.Click(f, "AddRecognizor");
                Submit(f);
                Assert.Equal(g[0], One("SELECT r.personal_id FROM loan_recognizor r JOIN `43` l ON l.account_no = r.loan_account_no WHERE l.personal_id = ?p", "?p", m[0]));
            }
            using (Form f = Grant(m, "1", 43))
                Assert.Contains(Submit(f), t => t.Contains("授权额度超出股投倍数"));
        }
    
        /// <summary>
        /// A granted contract of the member (through the approval form); its loan account no.
        /// </summary>
        private static string Granted(string[] member, string money, int interestType = 53)
        {
            using (Form f = Grant(member, money, 43, interestType))
                Submit(f);
            return (string)One("SELECT account_no FROM `43` WHERE personal_id = ?p ORDER BY Id DESC", "?p", member[0]);
        }

        private static decimal Balance(int secondSubjectId, string extend)
        {
            return Convert.ToDecimal(One("SELECT IFNULL(SUM(borrow - lend), 0) FROM journal_account WHERE second_subject_id = ?s AND extend = ?e", "?s", secondSubjectId, "?e", extend));
        }

        /// <summary>
        /// Pays out a contract through 放贷; the passbook amount when it pays into the passbook.
        /// </summary>
        private static List<string> Discharge(string loan, string money)
        {
            using (Form f = Ui.Open("放贷"))
            using (Modals m = new Modals())
            {
                Ui.Set(f, "accountNo", loan.Substring(2));
                Invoke(Ui.Find<Control>(f, "query"));
                Ui.Set(f, "moneyMove", money);
                Ui.Click(f, "btnSubmit");
                return m.Texts;
            }
        }

        [Fact]
        public void L2_DisburseIntoPassbook()
        {
            string[] m = Member(1000);
            string loan = Granted(m, "6000", 54);
            Discharge(loan, "5000");
            Assert.Equal(60, Convert.ToInt32(One("SELECT loan_state FROM `43` WHERE account_no = ?a", "?a", loan)));
            Assert.Equal(5000m, One("SELECT discharge FROM `43` WHERE account_no = ?a", "?a", loan));
            Assert.Equal(5000m, One("SELECT SUM(in_money) FROM `41` WHERE account_no = ?a", "?a", m[2]));
            Assert.Equal(5000m, Balance(20, loan));
            Assert.Equal(-5000m, Balance(13, m[2]));
        }

        [Fact]
        public void L2_MoreThanGrantedOrTwiceIsRefused()
        {
            string[] m = Member(1000);
            string loan = Granted(m, "6000", 54);
            Assert.Contains(Discharge(loan, "6000.01"), t => t.Contains("保存失败"));
            Assert.Null(One("SELECT SUM(in_money) FROM `41` WHERE account_no = ?a", "?a", m[2]));
            Discharge(loan, "6000");
            Assert.Contains(Discharge(loan, "1"), t => t.Contains("未找到授信合同或合同已执行"));
            Assert.Equal(6000m, One("SELECT SUM(in_money) FROM `41` WHERE account_no = ?a", "?a", m[2]));
        }
    }
}
