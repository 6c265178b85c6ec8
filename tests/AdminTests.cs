/*
 * Drives the administration screens end to end: each test opens a menu form through Ui, fills it,
 * and presses its buttons through Press, which records the messages raised. It then checks the
 * result both in the database (Row, Ui.Sql) and in what the application shows (Bound, the
 * BaseBussiness lookups reached by reflection through Base). Tests that sign in as another
 * employee always sign back in as 001 with password 0 afterwards, because later steps and other
 * tests in the shared "app" collection expect that user. Subject and rename checks sign in again
 * on purpose, since the cached subject tables and renames are only reloaded at sign-in.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClientHost;
using com.calvelia.common.model;
using com.calvelia.core.model;
using Common.Controls;
using Core.Framework;
using MySql.Data.MySqlClient;
using Xunit;
using Convert = System.Convert;

namespace Tests
{
    /// <summary>
    /// Administration (X1–X7, X9): employees, own profile, rates, addresses, subjects, subject
    /// names, authorisation thresholds and the calculators — each through its form, then the rules
    /// they rest on.
    /// </summary>
    [Collection("app")]
    public class AdminTests
    {
        /// <summary>
        /// Shared signed-in fixture of the "app" collection; its Main window is used to switch
        /// users and to reload the session caches.
        /// </summary>
        private readonly SignedIn app;
        /// <summary>
        /// One generator shared by all tests; it supplies the five-digit suffixes that keep new
        /// employee codes and address names apart between runs.
        /// </summary>
        private static readonly Random random = new Random();

        public AdminTests(SignedIn app)
        {
            this.app = app;
        }

        /// <summary>
        /// Presses a button or tool strip item; returns the texts of the windows it opened.
        /// </summary>
        private static string Press(Control form, string name, Func<Form, bool> handler = null)
        {
            // The Modals scope gets the handler, so any window raised by the click can be
            // answered; its Texts are read before the scope is disposed.
            using (Modals m = new Modals(handler))
            {
                // The search is recursive, so a button nested in panels is found; a match is
                // assumed to be a Button and the cast throws otherwise.
                Control c = form.Controls.Find(name, true).FirstOrDefault();
                // With no control of that name, every ToolStrip reachable through Modals.All is
                // searched, and First throws if no item carries the name.
                if (c != null)
                    ((Button)c).PerformClick();
                else
                    Modals.All(form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Name == name).PerformClick();
                // All captured texts are joined with newlines, so callers can test for a message
                // with Contains whatever the order of the windows.
                return string.Join("\n", m.Texts);
            }
        }

        /// <summary>
        /// Fills the editor a list opens and presses its submit (a refused one is then closed).
        /// </summary>
        private static Func<Form, bool> Editor(string type, Action<Form> fill)
        {
            // The handler returns false for any other window type, which leaves that window to the
            // default handling of Modals.
            return w =>
            {
                if (w.GetType().Name != type)
                    return false;
                fill(w);
                // The submit is queued with BeginInvoke, so it runs on the window's message loop
                // only after this handler has returned and the editor has been filled.
                w.BeginInvoke(new MethodInvoker(() =>
                {
                    Ui.Click(w, "btnSubmit");
                    // When the submit was refused, the editor is still open with no OK result;
                    // closing it lets the click that opened it return instead of waiting on the
                    // editor.
                    if (!w.IsDisposed && w.DialogResult != DialogResult.OK)
                        w.Close();
                }));
                return true;
            };
        }

        /// <summary>
        /// Runs a query with its single ?p parameter and returns the first row, or null when
        /// nothing matches.
        /// </summary>
        private static DataRow Row(string sql, object p)
        {
            return Ui.Sql(sql, new MySqlParameter("?p", p)).Rows.Cast<DataRow>().FirstOrDefault();
        }

        /// <summary>
        /// Calls a public static method of the BaseBussiness assembly, loaded from file at run
        /// time; the overload is chosen only by its parameter count, not by parameter types.
        /// </summary>
        private static object Base(string type, string method, params object[] args)
        {
            // GetType with true throws when the type name is missing, so a misspelt type fails the
            // test at once instead of yielding null.
            return Assembly.LoadFrom("BaseBussiness.dll").GetType(type, true).GetMethods()
                .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(null, args);
        }

        /// <summary>
        /// Returns one property of every item bound to a grid, read from its DataSource and not
        /// from its cells, so hidden columns are covered too.
        /// </summary>
        private static string[] Bound(Control form, string grid, string property)
        {
            IEnumerable items = (IEnumerable)Ui.Find<DataGridView>(form, grid).DataSource;
            // TypeDescriptor reads the property both from model objects and from DataRowView
            // items; a null value comes back as an empty string.
            return items.Cast<object>().Select(o => Convert.ToString(TypeDescriptor.GetProperties(o)[property].GetValue(o))).ToArray();
        }

        private static void Select(Control form, string grid, string column, string value)
        {
            // Selection is cleared first, so afterwards only the matching row is selected for
            // btnEdit or DelButton to act on.
            DataGridView g = Ui.Find<DataGridView>(form, grid);
            g.ClearSelection();
            // The first row whose cell text equals the value is taken; First throws when no row
            // matches.
            g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value).Selected = true;
        }

        /// <summary>
        /// Tries the credentials on a separate MdiForm and returns whether that sign-in succeeded.
        /// </summary>
        private bool SignInAs(string code, string password)
        {
            using (MdiForm other = new MdiForm())
            {
                // The finally signs the main window back in as 001, so the session is that user's
                // again whether the other sign-in passed, failed or threw.
                try { return other.SignIn(code, password); }
                finally { Assert.True(app.Main.SignIn("001", "0")); }
            }
        }

        private static string NewEmployee(Form list, int type)
        {
            // The code is "T" plus a random number from 10000 to 99998, which is enough to keep
            // codes distinct between runs.
            string code = "T" + random.Next(10000, 99999);
            string texts = Press(list, "btnAdd", Editor("EmployeeEditor", f =>
            {
                Ui.Set(f, "txtCode", code);
                Ui.Set(f, "txtName", "测试" + code);
                Ui.Find<ComboBox>(f, "cbType").SelectedValue = type;
                Ui.Set(f, "txtPersonalId", "370101199001010011");
            }));
            // "保存失败" among the texts means the editor refused the save, so the test stops before
            // depending on the code.
            Assert.DoesNotContain("保存失败", texts);
            return code;
        }

        [Fact]
        public void X1_employees_are_added_given_loan_limits_reset_and_disabled_from_the_list()
        {
            // X1 covers the whole life of an employee: add, sign in, edit type and loan limits,
            // reset the password, then disable.
            Form list = Ui.Open("雇员维护");
            string code = NewEmployee(list, 2);
            Assert.Contains(code, Bound(list, "xDataGrid1", "Code"));
            // A new employee is expected to sign in with password 0 without any password having
            // been set.
            Assert.True(SignInAs(code, "0"), "a new employee signs in with 0");

            Select(list, "xDataGrid1", "colCode", code);
            Press(list, "btnEdit", Editor("EmployeeEditor", f =>
            {
                Ui.Find<ComboBox>(f, "cbType").SelectedValue = 4;
                Ui.Find<CheckBox>(f, "cbIsLoan").Checked = true;
                Ui.Find<NumericUpDown>(f, "numPer").Value = 50000;
                Ui.Find<NumericUpDown>(f, "numAll").Value = 200000;
            }));
            // The editor's values are checked as stored: the type id, the loan flag and both
            // limits, formatted with no decimals so 50000.00 prints as 50000.
            DataRow e = Row("SELECT employee_type_id, limit_loan, limit_per, limit_all FROM employee WHERE code = ?p", code);
            Assert.Equal("4 True 50000 200000", string.Format("{0} {1} {2:0} {3:0}", e[0], e[1], e[2], e[3]));
            // The same values are also checked as the list's bound model shows them, including the
            // type name that goes with id 4.
            EmployeeMdl shown = ((IEnumerable)Ui.Find<DataGridView>(list, "xDataGrid1").DataSource).Cast<EmployeeMdl>().Single(m => m.Code == code);
            Assert.Equal("信贷员 True 50000", shown.EmployeeTypeName + " " + shown.LimitLoan + " " + shown.LimitPer);

            // The stored password is first set directly to the DES form of "5" under Session.Key0,
            // so that a later sign-in with 0 can only succeed because of the reset.
            DBManager.Instance().ExecuteNonQuery("UPDATE employee SET password = ?p WHERE code = ?c",
                new MySqlParameter("?p", Encrypt.DesEncrypt("5", Session.Key0)), new MySqlParameter("?c", code));
            Select(list, "xDataGrid1", "colCode", code);
            Press(list, "btnEdit", Editor("EmployeeEditor", f => Ui.Find<CheckBox>(f, "cbPasswordZero").Checked = true));
            Assert.True(SignInAs(code, "0"), "the reset password is 0");
            // The reset edit must leave the loan limit as it was, at 50000.
            Assert.Equal(50000m, Row("SELECT limit_per FROM employee WHERE code = ?p", code)[0]);

            Select(list, "xDataGrid1", "colCode", code);
            // Disabling and raising the limit happen in one edit, so the save of the other fields
            // is checked as well.
            Press(list, "btnEdit", Editor("EmployeeEditor", f =>
            {
                Ui.Find<CheckBox>(f, "cbValid").Checked = false;
                Ui.Find<NumericUpDown>(f, "numPer").Value = 60000;
            }));
            Assert.False(SignInAs(code, "0"), "a disabled employee cannot sign in");
            // The new limit of 60000 is stored although the same edit also disabled the employee.
            Assert.Equal(60000m, Row("SELECT limit_per FROM employee WHERE code = ?p", code)[0]);
            list.Dispose();
        }

        [Fact]
        public void Employee_editor_refuses_missing_fields_and_a_taken_code()
        {
            Form list = Ui.Open("雇员维护");
            // The total row count before the attempts; it must be unchanged after both refused
            // saves.
            int before = Ui.Sql("SELECT * FROM employee").Rows.Count;
            // An empty editor is submitted, and all three required-field messages are expected
            // together.
            string texts = Press(list, "btnAdd", Editor("EmployeeEditor", f => { }));
            Assert.Contains("未填写人员编码", texts);
            Assert.Contains("未选择人员类型", texts);
            Assert.Contains("未填写人员身份证", texts);
            // Code 002 is one the test expects to be taken already, so this save must fail.
            texts = Press(list, "btnAdd", Editor("EmployeeEditor", f =>
            {
                Ui.Set(f, "txtCode", "002");
                Ui.Set(f, "txtName", "重号");
                Ui.Find<ComboBox>(f, "cbType").SelectedValue = 2;
                Ui.Set(f, "txtPersonalId", "370101199001010011");
            }));
            Assert.Contains("保存失败", texts);
            Assert.Equal(before, Ui.Sql("SELECT * FROM employee").Rows.Count);
            list.Dispose();
        }

        [Fact]
        public void X2_own_password_phone_and_authorisation_password_change_after_the_old_password()
        {
            Form list = Ui.Open("雇员维护");
            string code = NewEmployee(list, 2);
            list.Dispose();
            try
            {
                // Signs in on the main window as the new employee, because the form below edits
                // the signed-in employee's own record.
                Assert.True(app.Main.SignIn(code, "0"));
                // made from the test's own Core reference: the menu's Assembly.LoadFrom would load a
                // second copy of Core beside the shadow-copied one, with an empty Session
                Form form = new Core.Forms.EmployeeMaintainForm();
                form.Show();
                // A wrong old password together with two different new passwords; the mismatch
                // message is expected first.
                Ui.Set(form, "txtOldPassword", "9");
                Ui.Set(form, "txtPassword0", "abc123");
                Ui.Set(form, "txtPassword1", "abc124");
                Assert.Contains("两次输入密码不一致", Press(form, "btnSubmit"));
                Ui.Set(form, "txtPassword0", "abc123");
                Ui.Set(form, "txtPassword1", "abc123");
                Ui.Set(form, "txtPhone", "13900001111");
                Ui.Set(form, "txtPermissionPwd", "8888");
                // With matching new passwords but the old password still wrong, the update must be
                // refused.
                Assert.Contains("更新失败", Press(form, "btnSubmit"));
                // The refused update left the stored password at the DES form of "0".
                Assert.Equal(Encrypt.DesEncrypt("0", Session.Key0), Row("SELECT password FROM employee WHERE code = ?p", code)[0]);

                // Only the old password is corrected; the new passwords, phone and authorisation
                // password typed earlier are kept in the form.
                Ui.Set(form, "txtOldPassword", "0");
                Assert.DoesNotContain("更新失败", Press(form, "btnSubmit"));
                form.Dispose();
                // After the change the old password no longer signs in, and the new one does.
                Assert.False(app.Main.SignIn(code, "0"));
                Assert.True(app.Main.SignIn(code, "abc123"));
                // The new sign-in loaded the phone and authorisation password that were just
                // saved.
                Assert.Equal("13900001111 8888", Session.Employee.phoneNo + " " + Session.Employee.permissionPwd);
            }
            finally
            {
                // Always returns to user 001, even when an assertion above failed.
                Assert.True(app.Main.SignIn("001", "0"));
            }
        }

        private static string SetRate(int type, int term, string rate)
        {
            // Fills the rate form and submits it, returning the texts raised; an empty string
            // means no message was shown.
            Form form = Ui.Open("利率设置");
            Ui.Set(form, "txtName", "测试利率");
            Ui.Find<ComboBox>(form, "txtDepositType").SelectedValue = type;
            // A term of 0 leaves the term box untouched, which lets the refusal test leave it
            // empty.
            if (term > 0)
                Ui.Find<ComboBox>(form, "txtHowLong").SelectedValue = term;
            Ui.Set(form, "xDecimalBox1", rate);
            // The form is disposed after each submit, so every call starts from a freshly opened
            // form.
            string texts = Press(form, "btnSubmit");
            form.Dispose();
            return texts;
        }

        private static decimal Rate(string method, int term, DateTime at)
        {
            // Passes 0m, the term and the same time twice to the named InterestUtil method, and
            // casts the result to decimal.
            return (decimal)Base("BaseBussiness.Util.InterestUtil", method, 0m, term, at, at);
        }

        [Fact]
        public void X3_a_new_rate_is_what_the_lookups_return_for_its_type_and_term()
        {
            // A moment two seconds in the past, so lookups at it must ignore any rate saved by
            // this test.
            DateTime before = Session.ServerTime.AddSeconds(-2);
            decimal old = Rate("GetGZQInterest", 52, before);
            decimal otherTerm = Rate("GetGZQInterest", 51, before);
            decimal otherType = Rate("GetGZQOtherInterest", 52, before);
            try
            {
                Assert.Equal("", SetRate(42, 52, "3.3"));
                // The one-second wait puts "now" after the new rate's time, so the lookup at "now"
                // can only see the new rate.
                Thread.Sleep(1000);
                DateTime now = Session.ServerTime;
                // The saved rate is returned for its own type and term, while another term and the
                // other lookup keep their previous values.
                Assert.Equal(3.3m, Rate("GetGZQInterest", 52, now));
                Assert.Equal(otherTerm, Rate("GetGZQInterest", 51, now));
                Assert.Equal(otherType, Rate("GetGZQOtherInterest", 52, now));
                // A lookup at the earlier moment still returns the old rate, so rates are looked
                // up by time.
                Assert.Equal(old, Rate("GetGZQInterest", 52, before));
            }
            finally
            {
                // Restores the previous rate, written with the invariant culture so the decimal
                // point is "." whatever the machine culture.
                SetRate(42, 52, old.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        [Fact]
        public void Rate_editor_needs_a_term_for_time_deposits_and_a_positive_rate()
        {
            // Row count of the interest table, to prove the refused save added nothing.
            int before = Ui.Sql("SELECT * FROM interest").Rows.Count;
            // Type 42 with no term and a rate of 0 is expected to raise both messages in one
            // submit.
            string texts = SetRate(42, 0, "0");
            Assert.Contains("输入存期", texts);
            Assert.Contains("输入合理利率%", texts);
            Assert.Equal(before, Ui.Sql("SELECT * FROM interest").Rows.Count);

            Form form = Ui.Open("利率设置");
            ComboBox type = Ui.Find<ComboBox>(form, "txtDepositType");
            // For type 41 the term box is disabled.
            type.SelectedValue = 41;
            Assert.False(Ui.Find<ComboBox>(form, "txtHowLong").Enabled);
            // Type 96 relabels the rate field with the text checked below.
            type.SelectedValue = 96;
            Assert.Equal("股投倍数", Ui.Find<Control>(form, "xLabel3").Text);
            form.Dispose();
        }

        private static string[] MemberAddresses()
        {
            // The address service's interface is taken from the BaseBussiness assembly at run
            // time, so GetService has to be made generic by reflection.
            Type t = Assembly.LoadFrom("BaseBussiness.dll").GetType("com.calvelia.common.contract.IAddressServlet", true);
            // Equivalent to ServiceUtil.GetService<IAddressServlet>("Address") with the type known
            // only at run time.
            object servlet = typeof(ServiceUtil).GetMethod("GetService").MakeGenericMethod(t).Invoke(null, new object[] { "Address" });
            // Returns the texts of the addresses that QueryAddress gives for the current
            // connection code, which is the list the member editor draws on.
            return ((IEnumerable)t.GetMethod("QueryAddress").Invoke(servlet, new object[] { Session.ConnCode })).Cast<BindComboMdl>().Select(b => b.Text).ToArray();
        }

        [Fact]
        public void X4_an_address_is_added_listed_and_voided_and_leaves_the_member_editor_list()
        {
            // A random suffix keeps the name new, so the duplicate check below is caused by this
            // test's own first add.
            string name = "测试村" + random.Next(10000, 99999);
            Form list = Ui.Open("住址");
            Press(list, "btnAdd", Editor("AddressEditor", f => Ui.Set(f, "txtName", name)));
            Assert.Contains(name, Bound(list, "xDataGrid1", "Name"));
            Assert.Contains(name, MemberAddresses());
            // Adding the same name a second time is refused with "住址已存在".
            Assert.Contains("住址已存在", Press(list, "btnAdd", Editor("AddressEditor", f => Ui.Set(f, "txtName", name))));
            // Exactly one row with that name exists after the refused second add.
            Assert.Single(Ui.Sql("SELECT * FROM address WHERE name = ?p", new MySqlParameter("?p", name)).Rows.Cast<DataRow>());

            Select(list, "xDataGrid1", "nameDataGridViewTextBoxColumn", name);
            // DelButton acts on the row selected just before.
            Press(list, "DelButton");
            Assert.DoesNotContain(name, Bound(list, "xDataGrid1", "Name"));
            Assert.DoesNotContain(name, MemberAddresses());
            // The row is kept in the table but marked with isValid 0; voiding is what removes it
            // from both lists above.
            Assert.Equal(0, Convert.ToInt32(Row("SELECT isValid FROM address WHERE name = ?p", name)[0]));
            list.Dispose();
        }

        private static string AddFirstSubject(string name, string code, int type)
        {
            // Fills and submits the first-subject form; a type of 0 leaves the class box empty.
            Form form = Ui.Open("一级科目");
            Ui.Set(form, "txtName", name);
            Ui.Set(form, "tbCode", code);
            // Omitting the class lets the refusal test submit without one.
            if (type > 0)
                Ui.Find<ComboBox>(form, "cmbType").SelectedValue = type;
            string texts = Press(form, "btnSubmit");
            form.Dispose();
            return texts;
        }

        private static string AddSecondSubject(string name, int firstId, string subCode)
        {
            Form form = Ui.Open("二级科目");
            Ui.Set(form, "txtSecondSubjectName", name);
            // A firstId of 0 leaves the parent unselected, which is expected to raise "未选择所属一级科目".
            if (firstId > 0)
                Ui.Find<ComboBox>(form, "cbFirstSubject").SelectedValue = firstId;
            Ui.Set(form, "txtSubCode", subCode);
            Ui.Set(form, "txtMemo", "测试");
            string texts = Press(form, "btnSubmit");
            form.Dispose();
            return texts;
        }

        /// <summary>
        /// Adds a first subject and one second subject under it; returns both Ids as the caches
        /// hold them after the next sign-in.
        /// </summary>
        private int[] AddSubjects(string code)
        {
            // Adds the first subject with class 34 and fails if the save was refused.
            Assert.DoesNotContain("保存失败", AddFirstSubject("测试一级" + code, code, 34));
            // The session cache is not yet updated after the save; only the next sign-in reloads
            // it.
            Assert.Empty(Session.FirstSubjectLocal.Select("code = '" + code + "'"));
            // Signs in again to reload the cache, so the new first subject's Id can be read from
            // it.
            Assert.True(app.Main.SignIn("001", "0"));
            int first = (int)Session.FirstSubjectLocal.Select("code = '" + code + "'").Single()["Id"];
            // The second subject needs the parent's Id from the reloaded cache, and takes sub-code
            // 01.
            Assert.DoesNotContain("保存失败", AddSecondSubject("测试二级" + code, first, "01"));
            Assert.True(app.Main.SignIn("001", "0"));
            // The second subject's full code is the parent code followed by the sub-code, here
            // code + "01".
            DataRow second = Session.SecondSubjectLocal.Select("code = '" + code + "01'").Single();
            Assert.Equal(first, (int)second["first_subject_id"]);
            return new[] { first, (int)second["Id"] };
        }

        [Fact]
        public void X5_first_and_second_subjects_are_added_and_show_in_the_caches_at_the_next_sign_in()
        {
            // The returned array holds the first subject's Id, then the second subject's Id.
            int[] ids = AddSubjects("9101");
            Assert.Equal("测试一级9101", Base("BaseBussiness.Ctrl.FirstSubjectCtrl", "GetFirstSubjectNameById", ids[0]));
            Assert.Equal("测试二级9101", Base("BaseBussiness.Ctrl.SecondSubjectCtrl", "GetSecondSubjectNameById", ids[1]));
            // The class chosen in the form, 34, is the one stored.
            Assert.Equal(34, Convert.ToInt32(Row("SELECT subject_type_id FROM first_subject WHERE Id = ?p", ids[0])[0]));
        }

        [Fact]
        public void Subject_adds_are_refused_for_a_taken_code_a_missing_class_or_parent()
        {
            // Row counts of both subject tables, to prove that none of the four refused adds
            // stored a row.
            int firsts = Ui.Sql("SELECT * FROM first_subject").Rows.Count;
            int seconds = Ui.Sql("SELECT * FROM second_subject").Rows.Count;
            // Code 1001 is expected to exist already, so this add is refused.
            Assert.Contains("保存失败", AddFirstSubject("重号", "1001", 31));
            // A first subject with no class is refused.
            Assert.Contains("保存失败", AddFirstSubject("无类别", "9199", 0));
            // Sub-code 01 under parent 7 is expected to be taken already.
            Assert.Contains("保存失败", AddSecondSubject("重号", 7, "01"));
            // Without a parent the form refuses with a message of its own.
            Assert.Contains("未选择所属一级科目", AddSecondSubject("无上级", 0, "99"));
            Assert.Equal(firsts, Ui.Sql("SELECT * FROM first_subject").Rows.Count);
            Assert.Equal(seconds, Ui.Sql("SELECT * FROM second_subject").Rows.Count);
        }

        [Fact]
        public void X6_renamed_subjects_show_by_their_new_names_after_the_next_sign_in()
        {
            int[] ids = AddSubjects("9102");
            Form form = Ui.Open("科目名称自定义");
            // Choosing the new first subject fills FirstRename with its current name.
            Ui.Find<ComboBox>(form, "xComboBox1").SelectedValue = ids[0];
            Assert.Equal("测试一级9102", Ui.Find<Control>(form, "FirstRename").Text);
            Ui.Set(form, "FirstRename", "自定义一级");
            // The rename is saved and the user is told to sign in again before it applies.
            Assert.Contains("重新进入系统", Press(form, "xButton1"));
            Ui.Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
            Ui.Find<ComboBox>(form, "xComboBox2").SelectedValue = ids[0];
            Ui.Find<ComboBox>(form, "xComboBox3").SelectedValue = ids[1];
            Ui.Set(form, "SecondRename", "自定义二级");
            Assert.Contains("重新进入系统", Press(form, "xButton2"));
            Assert.Contains("自定义一级", Bound(form, "xDataGrid1", "NewName"));
            Assert.Contains("自定义二级", Bound(form, "xDataGrid2", "NewName"));
            form.Dispose();

            // The session still treats the subject as not renamed until the next sign-in.
            Assert.False(Session.IsFirstSubjectRename(ids[0]), "renames apply from the next sign-in");
            Assert.True(app.Main.SignIn("001", "0"));
            Assert.Equal("自定义一级", Base("BaseBussiness.Ctrl.FirstSubjectCtrl", "GetFirstSubjectNameById", ids[0]));
            Assert.Equal("自定义二级", Base("BaseBussiness.Ctrl.SecondSubjectCtrl", "GetSecondSubjectNameById", ids[1]));
        }

        private static Control AuthorizeItem(Form form, int id)
        {
            // Looks up the display name of the id, then finds the single threshold item whose
            // label shows it; Single throws on none or on two.
            string name = Core.Ctrl.ConstCtrl.GetNameById(id);
            return Modals.All(form).OfType<DecimalAuthorizeItem>().Single(i => Ui.Find<Control>(i, "xLabel1").Text == name);
        }

        [Fact]
        public void X7_an_authorisation_threshold_is_saved_and_shown_when_the_list_opens_again()
        {
            // The current value of threshold 36, kept so the finally block can restore it.
            string old = (string)Row("SELECT value FROM `authorization` WHERE Id = ?p", 36)[0];
            try
            {
                Form form = Ui.Open("授权额度");
                Control item = AuthorizeItem(form, 36);
                // The value is typed and saved through the item's own save button.
                Ui.Set(item, "xDecimalBox1", "65432.1");
                Press(item, "btnSave");
                form.Dispose();
                // The value is stored as the typed text, "65432.1", unchanged.
                Assert.Equal("65432.1", Row("SELECT value FROM `authorization` WHERE Id = ?p", 36)[0]);
                form = Ui.Open("授权额度");
                // A freshly opened list shows the saved value again.
                Assert.Equal("65432.1", Ui.Find<Control>(AuthorizeItem(form, 36), "xDecimalBox1").Text);
                // The neighbouring threshold 37 still shows what the database holds for it, so the
                // save touched only 36.
                Assert.Equal(Row("SELECT value FROM `authorization` WHERE Id = ?p", 37)[0], Ui.Find<Control>(AuthorizeItem(form, 37), "xDecimalBox1").Text);
                form.Dispose();
            }
            finally
            {
                // Restores the value straight in the database, even if an assertion above failed.
                DBManager.Instance().ExecuteNonQuery("UPDATE `authorization` SET value = ?v WHERE Id = 36", new MySqlParameter("?v", old));
            }
        }

        [Fact]
        public void X9_interest_calculators_compute_from_typed_input()
        {
            Form loan = Ui.Open("投放金利息计算");
            // A term of 1 moves End one month past Start, which is checked before any interest is
            // computed.
            Ui.Find<DateTimePicker>(loan, "Start").Value = new DateTime(2024, 4, 1);
            Ui.Set(loan, "HowLong", "1");
            Assert.Equal(new DateTime(2024, 5, 1), Ui.Find<DateTimePicker>(loan, "End").Value);
            Ui.Set(loan, "Interest", "3.6");
            Ui.Set(loan, "Money", "10000");
            Press(loan, "xButton1");
            // The loan calculator's fixed expected result for 10000 at 3.6 over that month is 31.
            Assert.Equal(31m, decimal.Parse(Ui.Find<Control>(loan, "ShouldPay").Text));
            loan.Dispose();

            Form share = Ui.Open("股金利息计算");
            Ui.Find<DateTimePicker>(share, "Start").Value = new DateTime(2022, 3, 1);
            // Setting Start alone moves End one year later.
            Assert.Equal(new DateTime(2023, 3, 1), Ui.Find<DateTimePicker>(share, "End").Value);
            Ui.Set(share, "Interest", "3");
            Ui.Set(share, "Money", "10000");
            Press(share, "xButton1");
            // 3 percent of 10000 over the one-year span is 300.
            Assert.Equal(300m, decimal.Parse(Ui.Find<Control>(share, "ShouldPay").Text));
            share.Dispose();
        }
    }
}
