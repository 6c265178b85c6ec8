using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.Controls;
using Core.Framework;
using MySql.Data.MySqlClient;
using Xunit;
using Convert = System.Convert;

namespace Tests
{
    /// <summary>
    /// Share capital (S1), through the forms of the 股金 menu.
    /// </summary>
    [Collection("app")]
    public class ShareTests
    {
        private const string Pin = "246810";

        public ShareTests(SignedIn app)
        {
        }

        private static MySqlParameter[] Ps(object[] ps)
        {
            List<MySqlParameter> list = new List<MySqlParameter>();
            for (int i = 0; i + 1 < ps.Length; i += 2)
                list.Add(new MySqlParameter((string)ps[i], ps[i + 1]));
            return list.ToArray();
        }

        private static void Exec(string sql, params object[] ps)
        {
            DBManager.Instance().ExecuteNonQuery(sql, Ps(ps));
        }

        private static decimal Dec(string sql, params object[] ps)
        {
            DataTable t = Ui.Sql(sql, Ps(ps));
            return t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? 0m : Convert.ToDecimal(t.Rows[0][0]);
        }

        /// <summary>
        /// A member with a share certificate (17) on his own card; returns the card (= account) no.
        /// </summary>
        private static string Member(bool founder = false)
        {
            string card = "7" + DateTime.Now.Ticks.ToString().Substring(5, 13);
            string personalId = "4102" + card;
            Exec("INSERT INTO associator (personal_id, code, name, is_initiator, oper_code, oper_date) VALUES (?p, ?c, ?n, ?f, '001', NOW())",
                "?p", personalId, "?c", "S" + card.Substring(6), "?n", "股东" + card.Substring(10), "?f", founder);
            Exec("INSERT INTO voucher (code, kind, state, get_oper_code, use_time, use_personal_id, use_oper_code, use_password) VALUES (?c, 17, 27, '001', NOW(), ?p, '001', ?w)",
                "?c", card, "?p", personalId, "?w", Encrypt.DesEncrypt(Pin, KeyUtil.GetOneKey()));
            Exec("INSERT INTO account_base (account_no, personal_id, card_no, type, is_init_account, create_time, create_oper_code) VALUES (?c, ?p, ?c, 17, ?f, NOW() - INTERVAL 2 YEAR, '001')",
                "?c", card, "?p", personalId, "?f", founder);
            return card;
        }

        private static string PersonalId(string card)
        {
            return "4102" + card;
        }

        /// <summary>
        /// A share movement already on the account (printed); a fixed-term item when end is given.
        /// </summary>
        private static void Share(string card, decimal money, bool init = false, int daysAgo = 400, DateTime? end = null)
        {
            Exec("INSERT INTO share_capital (account_no, in_money, is_init, is_deposit, interest, end_time, create_time, create_oper_code, isPrint) "
                + "VALUES (?a, ?m, ?i, ?d, ?r, ?e, NOW() - INTERVAL ?ago DAY, '001', 1)",
                "?a", card, "?m", money, "?i", init, "?d", end != null, "?r", end == null ? (object)null : 3.0, "?e", end, "?ago", daysAgo);
        }

        private static void Till(int notes)
        {
            Exec("INSERT INTO journal_account (name, abstract, first_subject_id, second_subject_id, borrow, create_time, create_oper_code, extend) VALUES ('备用金', '调入', 7, 301, ?m, NOW(), '001', '001')",
                "?m", notes * 100);
            Exec("INSERT INTO cash_box (holder, species_type, num, isNew) VALUES ('001', 71, ?n, 0) ON DUPLICATE KEY UPDATE num = num + ?n", "?n", notes);
        }

        private static void LabelClick(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// 身份: the ID number and password dialog (PersonalPermission).
        /// </summary>
        private static List<string> ById(Form f, string card, string pin = Pin)
        {
            using (Modals m = new Modals(d =>
            {
                if (d.GetType().Name != "PersonalPermission")
                    return false;
                Ui.Set(d, "txtPersonalId", PersonalId(card));
                Ui.Set(d, "txtPassword", pin);
                // outside the timer tick, so the password message box is answered too
                d.BeginInvoke((Action)(() =>
                {
                    Ui.Click(d, "xButton1");
                    if (d.DialogResult != DialogResult.OK)
                        d.Close();
                }));
                return true;
            }))
            {
                LabelClick(Ui.Find<Control>(f, "pPersonal"));
                return m.Texts;
            }
        }

        /// <summary>
        /// 划卡 through VoucherPermission, reading the card and PIN from the device stand-ins.
        /// </summary>
        private static void Swipe(Form f, string button, string card)
        {
            string dir = Environment.GetEnvironmentVariable("HARDDRIVER_DIR");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "card"), "=" + card + "=\n");
            File.WriteAllText(Path.Combine(dir, "pin"), Pin + "\n");
            using (new Modals(d =>
            {
                if (d.GetType().Name != "VoucherPermission")
                    return false;
                LabelClick(Ui.Find<Control>(d, "lblCard"));
                return true;
            }))
                LabelClick(Ui.Find<Control>(f, button));
        }

        /// <summary>
        /// 确定, answering each message box with OK and closing the printouts (their text recorded).
        /// </summary>
        private static string Submit(Form f)
        {
            using (Modals m = new Modals(d =>
            {
                Button ok = Modals.All(d).OfType<Button>().FirstOrDefault(b => b.Text == "OK" || b.Text == "确定");
                if (ok == null || !d.GetType().Name.Contains("MessageBox"))
                    return false;
                ok.PerformClick();
                return true;
            }))
            {
                Ui.Click(f, "btnSubmit");
                return string.Join("\n", m.Texts);
            }
        }

        private static void Cash(Form f, decimal value, string name = "cashBox")
        {
            Ui.Find<CashBoxControl>(f, name).Value = value;
        }

        [Fact]
        public void S1_PayInFixedTermMemberShares()
        {
            string card = Member();
            Share(card, 500);
            using (Form f = Ui.Open("股金存入"))
            {
                ById(f, card);
                Assert.Equal("500", Ui.Find<Control>(f, "moneyRemain").Text);
                Ui.Find<RadioButton>(f, "dtr").Checked = true;
                Ui.Find<ComboBox>(f, "cbIntroductor").SelectedIndex = 0;
                Assert.Equal(3m, Ui.Find<XDecimalBox>(f, "vInterest").Value);
                Cash(f, 2000);
                string shown = Submit(f);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Contains("入股", shown);
                Assert.Contains("2,500.00", shown);
            }
            DataRow row = Ui.Sql("SELECT in_money, is_init, is_deposit, interest, end_time, total_days, isPrint, business_no FROM share_capital WHERE account_no = ?a ORDER BY Id DESC LIMIT 1",
                new MySqlParameter("?a", card)).Rows[0];
            Assert.Equal(2000m, row["in_money"]);
            Assert.True(Convert.ToBoolean(row["is_deposit"]) && !Convert.ToBoolean(row["is_init"]) && Convert.ToBoolean(row["isPrint"]));
            Assert.Equal(3m, Convert.ToDecimal(row["interest"]));
            Assert.Equal(DateTime.Today.AddMonths(12), Convert.ToDateTime(row["end_time"]));
            Assert.Equal((DateTime.Today.AddMonths(12) - DateTime.Today).Days, Convert.ToInt32(row["total_days"]));
            Assert.StartsWith("GJN", (string)row["business_no"]);
            Assert.Equal(2500m, Dec("SELECT SUM(in_money - out_money) FROM share_capital WHERE account_no = ?a", "?a", card));
            Assert.Equal(2000m, Dec("SELECT SUM(lend - borrow) FROM journal_account WHERE second_subject_id = 131 AND extend = ?a", "?a", card));
            Assert.Equal(1m, Dec("SELECT print_num FROM voucher WHERE code = ?c", "?c", card));
        }
    }
}
