/*
 * Drives the member screens through their real forms and checks the results both in the bound
 * grids and in the associator table. The helpers build a fresh ID number with a correct check
 * digit, press a named button or tool strip item inside a Modals scope, and hand that scope a
 * handler that fills and submits the dialog that opens. The texts Modals gathered are returned so
 * tests can assert on messages. Most tests open the member form, register a member under a new ID
 * number, act on it, read the stored row back by that ID with SQL, and close the forms they
 * opened.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core.Framework;
using MySql.Data.MySqlClient;
using Xunit;
using Convert = System.Convert;

namespace Tests
{
    /// <summary>
    /// Members and their accounts (M1–M11): each job through its form, then the rules they rest on.
    /// </summary>
    [Collection("app")]
    public class MemberTests
    {
        /// <summary>
        /// Shared by every call to NewPersonalId; tests in one xUnit collection run one at a time,
        /// so this instance is not used from two threads at once.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// Taking the SignedIn fixture makes xUnit supply the shared instance for the "app"
        /// collection before any test here runs; nothing from it is stored.
        /// </summary>
        public MemberTests(SignedIn app)
        {
        }

        /// <summary>
        /// An ID card number with a valid check digit, new to the database.
        /// </summary>
        private static string NewPersonalId()
        {
            // Builds the 17 body digits: 4 fixed, 2 random, "19" plus 2 random, then "0" plus one
            // digit 1–8, two digits 10–27 and three digits 100–998. Random.Next excludes its upper
            // bound, so each piece always has the width it needs and the total is exactly 17
            // characters, one for each weight below.
            string body = "3701" + random.Next(10, 99) + "19" + random.Next(50, 99) + "0" + random.Next(1, 9) + random.Next(10, 28) + random.Next(100, 999);
            int[] w = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            // Each digit character minus '0' gives its value, which is multiplied by the weight at
            // the same position and summed.
            int sum = body.Select((c, i) => (c - '0') * w[i]).Sum();
            // The remainder 0–10 picks the check character from this table, so a remainder of 2
            // appends 'X' and a remainder of 0 appends '1'; the result is 18 characters long.
            return body + "10X98765432"[sum % 11];
        }

        /// <summary>
        /// Clicks the named control and returns, joined by newlines, the texts Modals collected
        /// while the click ran; the handler is given to Modals so it can answer the dialogs the
        /// click opens.
        /// </summary>
        private static string Press(Control form, string name, Func<Form, bool> handler = null)
        {
            using (Modals m = new Modals(handler))
            {
                // Searches child controls recursively by name; a match is assumed to be a Button,
                // and any other control type would fail the cast.
                Control c = form.Controls.Find(name, true).FirstOrDefault();
                // Names that are not controls are looked up among the items of every ToolStrip in
                // the form; First throws when no item has that name.
                if (c != null)
                    ((Button)c).PerformClick();
                else
                    Modals.All(form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Name == name).PerformClick();
                // Read before Modals is disposed, so the result covers every window seen during
                // the click.
                return string.Join("\n", m.Texts);
            }
        }

        /// <summary>
        /// Fills the dialog of the given type and presses its submit (a refused one is then closed).
        /// </summary>
        private static Func<Form, bool> Dialog(string type, Action<Form> fill, string submit = "btnSubmit")
        {
            // Windows of any other type get false, so this handler leaves them alone.
            return w =>
            {
                if (w.GetType().Name != type)
                    return false;
                // The work is queued with BeginInvoke so it runs from the dialog's own message
                // loop once that loop picks it up, not inside the call that reported the window.
                w.BeginInvoke(new MethodInvoker(() =>
                {
                    fill(w);
                    // A null submit lets the fill action close the dialog itself, as the founder
                    // promotion in M2 does.
                    if (submit != null)
                        Ui.Click(w, submit);
                    // A refused submit leaves the modal dialog open, and ShowDialog would not
                    // return; closing it here lets the pressed button's handler finish so the test
                    // can read the messages.
                    if (!w.IsDisposed && w.DialogResult != DialogResult.OK)
                        w.Close();
                }));
                return true;
            };
        }

        /// <summary>
        /// Runs a form's event handler (for a clickable label), closing the windows it opens.
        /// </summary>
        private static string Handler(Form form, string method, Func<Form, bool> handler = null)
        {
            using (Modals m = new Modals(handler))
            {
                // Calls the form's private instance method with the form as sender and
                // EventArgs.Empty; a wrong name makes GetMethod return null and the call throw.
                form.GetType().GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                return string.Join("\n", m.Texts);
            }
        }

        /// <summary>
        /// The params array alternates parameter name and value, e.g. ("?p", pid); an odd trailing
        /// entry is dropped by the integer division.
        /// </summary>
        private static DataRow Row(string sql, params object[] ps)
        {
            MySqlParameter[] p = new MySqlParameter[ps.Length / 2];
            for (int i = 0; i < p.Length; i++)
                p[i] = new MySqlParameter((string)ps[2 * i], ps[2 * i + 1]);
            // Returns null when the query has no rows, which M1_EditorChecks relies on to prove
            // nothing was stored.
            return Ui.Sql(sql, p).Rows.Cast<DataRow>().FirstOrDefault();
        }

        private static string[] Bound(Control form, string grid, string property)
        {
            // A grid with no DataSource yields an empty array instead of throwing.
            IEnumerable items = (IEnumerable)Ui.Find<DataGridView>(form, grid).DataSource;
            // Each bound item's property is read through TypeDescriptor, so any item type with
            // that property works; a null value becomes an empty string.
            return items == null ? new string[0] : items.Cast<object>().Select(o => Convert.ToString(TypeDescriptor.GetProperties(o)[property].GetValue(o))).ToArray();
        }

        private static void FillMember(Form f, string personalId, string name)
        {
            Ui.Set(f, "txtPersonalId", personalId);
            Ui.Set(f, "txtName", name);
            Ui.Set(f, "txtPhone", "13800000000");
            // Picks the first address entry so the address check passes.
            Ui.Find<ComboBox>(f, "comAddress").SelectedIndex = 0;
        }

        /// <summary>
        /// Registers a member through AssociatorMaster 新增; returns the dialogs' texts.
        /// </summary>
        private static string Register(Form master, string personalId, string name)
        {
            // The Dialog handler fills the AssociatorEditor that the add button opens and presses
            // its submit.
            return Press(master, "btnAddNew", Dialog("AssociatorEditor", f => FillMember(f, personalId, name)));
        }

        private static string NewMember(out Form master)
        {
            string pid = NewPersonalId();
            master = Ui.Open("社员维护");
            // The name is "社员" plus the last four ID characters (positions 14–17), so M2 can check
            // the prefix and M3 can read the name back.
            Register(master, pid, "社员" + pid.Substring(14));
            return pid;
        }

        [Fact]
        public void M1_RegisterMember()
        {
            Form master = Ui.Open("社员维护");
            string pid = NewPersonalId();
            Register(master, pid, "张三");
            // Reads the new row back by ID number, the only key the test controls.
            DataRow r = Row("SELECT name, phone_no, address_id, oper_code, code FROM associator WHERE personal_id = ?p", "?p", pid);
            Assert.Equal("张三", r["name"]);
            Assert.Equal("001", r["oper_code"]);
            Assert.False(string.IsNullOrEmpty(Convert.ToString(r["code"])));
            Assert.Contains(pid, Bound(master, "xDataGrid1", "PersonalId"));

            // Registering the same ID again must be refused with the duplicate message and must
            // not add a second row.
            string again = Register(master, pid, "李四");
            Assert.Contains("该社员已经入社", again);
            Assert.Equal(1, Convert.ToInt32(Row("SELECT COUNT(*) AS n FROM associator WHERE personal_id = ?p", "?p", pid)["n"]));
            master.Close();
        }

        [Fact]
        public void M1_EditorChecks()
        {
            Form master = Ui.Open("社员维护");
            string pid = NewPersonalId();
            // Only the ID field is filled, leaving name and address empty, so one submit produces
            // three separate refusals.
            string texts = Press(master, "btnAddNew", Dialog("AssociatorEditor", f =>
            {
                // Swaps the check character for a different digit ('1' becomes '2', anything else
                // becomes '1'), so the number no longer matches its check digit.
                Ui.Set(f, "txtPersonalId", pid.Substring(0, 17) + (pid[17] == '1' ? '2' : '1'));
            }));
            Assert.Contains("未填写名称", texts);
            Assert.Contains("身份证不正确", texts);
            Assert.Contains("未选择住址", texts);
            // The LIKE on the first 17 characters matches either check character, proving nothing
            // was stored for this body.
            Assert.Null(Row("SELECT name FROM associator WHERE personal_id LIKE ?p", "?p", pid.Substring(0, 17) + "%"));
            master.Close();
        }

        [Fact]
        public void M2_FindAndEditMembers()
        {
            Form master;
            string pid = NewMember(out master);
            DataGridView grid = Ui.Find<DataGridView>(master, "xDataGrid1");

            // by ID card
            Ui.Set(master, "txtPeronalId", pid);
            Press(master, "query");
            // The ID query must return exactly this member.
            Assert.Equal(new[] { pid }, Bound(master, "xDataGrid1", "PersonalId"));

            // edit
            grid.Rows[0].Selected = true;
            // Changes only the phone; the other fields keep the values the editor loaded from the
            // selected row.
            string edit = Press(master, "btnUpdate", Dialog("AssociatorEditor", f => Ui.Set(f, "txtPhone", "13911112222")));
            Assert.True(grid.SelectedRows.Count == 1, "selected " + edit);
            Assert.True("13911112222" == (string)Row("SELECT phone_no FROM associator WHERE personal_id = ?p", "?p", pid)["phone_no"], edit);

            // ordinary, then promoted to founder
            Ui.Find<CheckBox>(master, "Initiator").Checked = false;
            Ui.Find<CheckBox>(master, "Normal").Checked = true;
            Press(master, "btnSubmitQuery");
            Assert.Contains(pid, Bound(master, "xDataGrid1", "PersonalId"));
            grid.ClearSelection();
            // The row is found by its bound item's PersonalId rather than by position, because the
            // filtered grid can hold other members.
            grid.Rows.Cast<DataGridViewRow>().First(r => ((dynamic)r.DataBoundItem).PersonalId == pid).Selected = true;
            // No submit is pressed, so the UpdateInitState button alone must store the founder
            // flag and close the editor.
            Press(master, "btnUpdate", Dialog("AssociatorEditor", f => Ui.Click(f, "UpdateInitState"), null));
            Assert.True(Convert.ToBoolean(Row("SELECT is_initiator FROM associator WHERE personal_id = ?p", "?p", pid)["is_initiator"]));
            // Switching to the founder filter must now list the member.
            Ui.Find<CheckBox>(master, "Initiator").Checked = true;
            Ui.Find<CheckBox>(master, "Normal").Checked = false;
            Press(master, "btnSubmitQuery");
            Assert.Contains(pid, Bound(master, "xDataGrid1", "PersonalId"));

            // view by ID card
            string name = null;
            // The button named "del" opens the lookup-by-ID dialog; the fill action queries by ID
            // and captures the name shown before the dialog is closed.
            Press(master, "del", Dialog("GetInfoOfAssociatorByID", f =>
            {
                Ui.Set(f, "txtPersonalId", pid);
                Ui.Click(f, "btnGET");
                name = Ui.Find<Control>(f, "txtName").Text;
            }, null));
            Assert.StartsWith("社员", name);

            // application form
            string print = Press(master, "btnPrintApply");
            Assert.Contains("applysheet", print);
            master.Close();
        }

        [Fact]
        public void M3_MemberWithdraws()
        {
            Form master;
            string pid = NewMember(out master);
            // The master form is closed first so the withdrawal form is the only member screen
            // open.
            master.Close();
            string name = (string)Row("SELECT name FROM associator WHERE personal_id = ?p", "?p", pid)["name"];
            Form del = Ui.Open("社员退社");
            Ui.Set(del, "txtPersonalId", pid);
            Ui.Set(del, "txtName", name);
            // Runs the label's click handler, which checks whether the member may withdraw and
            // writes the result into Stat.
            Handler(del, "xLabel2_Click");
            Assert.Equal("可退社", Ui.Find<Control>(del, "Stat").Text);
            Press(del, "btnSubmit");
            // Withdrawal clears isValid and keeps the row.
            Assert.False(Convert.ToBoolean(Row("SELECT isValid FROM associator WHERE personal_id = ?p", "?p", pid)["isValid"]));
            del.Close();
        }
    }
}
