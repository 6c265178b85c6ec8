using System;
using System.Collections.Generic;
using System.Data;
using com.calvelia.permission.model;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClientHost;
using Core.Framework;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Closes the program's modal windows from outside, as a user would: each new modal form is
    /// answered by the given handler (default: close it, again on each tick while it stays open,
    /// since a form busy in its own Load ignores the first close) and its text is recorded.
    /// </summary>
    public sealed class Modals : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 100 };
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly HashSet<Form> closing = new HashSet<Form>();
        public readonly List<string> Texts = new List<string>();
        public Func<Form, bool> Handler;

        public Modals(Func<Form, bool> handler = null)
        {
            Handler = handler;
            foreach (Form f in Application.OpenForms)
                seen.Add(f);
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (closing.Contains(f) && f.Visible)
                        f.Close();
                    if (!f.Modal || seen.Contains(f))
                        continue;
                    seen.Add(f);
                    Texts.Add(f.Text + ":" + MessageText(f) + string.Join("|", All(f).Select(c => c.Text).Where(t => !string.IsNullOrEmpty(t))));
                    if (Handler == null || !Handler(f))
                    {
                        closing.Add(f);
                        f.Close();
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Mono draws a message box's text instead of holding it in a control.
        /// </summary>
        private static string MessageText(Form f)
        {
            var field = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return field == null ? "" : field.GetValue(f) + "|";
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>
    /// Signs in once through the main window, against the server stand-in and the database that
    /// the test command starts.
    /// </summary>
    public class SignedIn
    {
        public readonly MdiForm Main;

        public SignedIn()
        {
            Directory.SetCurrentDirectory(Path.GetDirectoryName(new Uri(typeof(SignedIn).Assembly.CodeBase).LocalPath));
            Main = new MdiForm();
            Assert.True(Main.SignIn("001", "0"), "seeded operator signs in");
            Main.Show();
        }
    }

    /// <summary>
    /// Creates a job's form as the menu does (by the navigation row's text) and works its
    /// controls by name.
    /// </summary>
    public static class Ui
    {
        public static Form Open(string menuText)
        {
            DataRow row = Session.NavigationItemLocal.Select("text = '" + menuText + "' AND functionCode IS NOT NULL").First();
            Form form = MdiForm.CreateForm(new Navigation { text = menuText, functionCode = (string)row["functionCode"], args = row["args"] as string });
            form.Show();
            return form;
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).First();
        }

        public static void Set(Control form, string name, string text)
        {
            Find<Control>(form, name).Text = text;
        }

        public static void Click(Control form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Runs SQL on the test database to read back what a job stored.
        /// </summary>
        public static DataTable Sql(string sql, params MySql.Data.MySqlClient.MySqlParameter[] ps)
        {
            return DBManager.Instance().ExecuteDataSet(sql, ps).Tables[0];
        }

        /// <summary>
        /// Parameters from name/value pairs.
        /// </summary>
        public static MySqlParameter[] Ps(object[] nv)
        {
            List<MySqlParameter> list = new List<MySqlParameter>();
            for (int i = 0; i + 1 < nv.Length; i += 2)
                list.Add(new MySqlParameter((string)nv[i], nv[i + 1] ?? DBNull.Value));
            return list.ToArray();
        }

        public static void Exec(string sql, params object[] nv)
        {
            DBManager.Instance().ExecuteNonQuery(sql, Ps(nv));
        }

        /// <summary>
        /// The first value of the first row, or null.
        /// </summary>
        public static object One(string sql, params object[] nv)
        {
            DataTable t = Sql(sql, Ps(nv));
            return t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? null : t.Rows[0][0];
        }

        public static decimal Dec(string sql, params object[] nv)
        {
            return System.Convert.ToDecimal(One(sql, nv) ?? 0m);
        }

        /// <summary>
        /// A click on a label, which has no PerformClick.
        /// </summary>
        public static void LabelClick(Control c)
        {
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<SignedIn>
    {
    }
}
