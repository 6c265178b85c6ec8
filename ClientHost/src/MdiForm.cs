/*
 * Runs the MDI main window. On load it shows a login dialog, checks the operator against a session
 * model from the Permission service, loads that model into Session and builds the menu from its
 * navigation entries. A menu click goes to OpenForm, which uses CreateForm to load a form by
 * reflection from a "dll,class" code. OpenForm then shows the form modally or as a maximized MDI
 * child.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.calvelia.permission.contract;
using com.calvelia.permission.model;
using Core;
using Core.Forms;
using Core.Framework;

namespace ClientHost
{
    /// <summary>
    /// 主窗口：登录、按操作员类型的导航建菜单，并按“dll,类名”打开各业务窗体
    /// </summary>
    public class MdiForm : Form
    {
        private MenuStrip menu;

        public MdiForm()
        {
            Text = "农村资金互助社业务系统";
            IsMdiContainer = true;
            Size = new Size(1024, 768);
            WindowState = FormWindowState.Maximized;
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            menu = new MenuStrip { Name = "menu" };
            Controls.Add(menu);
            MainMenuStrip = menu;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Login runs only when Session has no employee yet, and a cancelled login dialog
            // closes this window.
            if (Session.Employee == null && !ShowLogin())
                Close();
        }

        /// <summary>
        /// The dialog stays open after a failed attempt because DialogResult is set only when
        /// SignIn succeeds. Esc returns Cancel.
        /// </summary>
        private bool ShowLogin()
        {
            using (Form login = new Form { Text = "登录", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, MaximizeBox = false, MinimizeBox = false, ClientSize = new Size(300, 150) })
            {
                TextBox code = new TextBox { Name = "txtCode", Location = new Point(100, 20), Width = 170 };
                TextBox pwd = new TextBox { Name = "txtPassword", Location = new Point(100, 55), Width = 170, UseSystemPasswordChar = true };
                Button ok = new Button { Name = "btnOk", Text = "登录", Location = new Point(100, 100) };
                Button cancel = new Button { Name = "btnCancel", Text = "退出", Location = new Point(190, 100), DialogResult = DialogResult.Cancel };
                login.Controls.Add(new Label { Text = "操作员", Location = new Point(20, 23), AutoSize = true });
                login.Controls.Add(new Label { Text = "密码", Location = new Point(20, 58), AutoSize = true });
                login.Controls.AddRange(new Control[] { code, pwd, ok, cancel });
                login.AcceptButton = ok;
                login.CancelButton = cancel;
                ok.Click += (s, e) =>
                {
                    if (SignIn(code.Text, pwd.Text))
                        login.DialogResult = DialogResult.OK;
                    else
                        MessageBox.Show("操作员或密码错误", "登录");
                };
                return login.ShowDialog(this) == DialogResult.OK;
            }
        }

        /// <summary>
        /// 登录：密码以服务器下发的 key0 加密后与操作员密文比对，成功后填充 Session 并建菜单
        /// </summary>
        public bool SignIn(string operCode, string password)
        {
            SessionMdl mdl = ServiceUtil.GetService<IPermissionServlet>("Permission").Login(ConfigurationManager.AppSettings["ConnCode"], operCode);
            // The typed password goes through Encrypt.DesEncrypt with the returned key0 and must
            // equal the stored employee password. A null model or null employee also fails.
            if (mdl == null || mdl.employee == null || mdl.employee.password != Encrypt.DesEncrypt(password, mdl.key0))
                return false;
            mdl.serviceUrl = ServiceUtil.ServiceUrl;
            // A non-empty permission password is replaced by its DesDecrypt result under key1
            // before Session.Load, so Session receives the decrypted value.
            if (!string.IsNullOrEmpty(mdl.employee.permissionPwd))
                mdl.employee.permissionPwd = Encrypt.DesDecrypt(mdl.employee.permissionPwd, mdl.key1);
            // Session must be loaded before the title reads CompanyName and OperName from it.
            Session.Load(mdl);
            Text = Session.CompanyName + " - " + Session.OperName;
            BuildMenu(mdl);
            return true;
        }

        /// <summary>
        /// Builds only two levels, each sorted by id. Entries with pid 0 become top menus, and
        /// entries whose pid is a top id become their items. For {1, pid 0}, {5, pid 1} and {3, pid
        /// 1}, one menu shows item 3 and then item 5.
        /// </summary>
        private void BuildMenu(SessionMdl mdl)
        {
            menu.Items.Clear();
            foreach (Navigation top in mdl.Navigations.Where(n => n.pid == 0).OrderBy(n => n.id))
            {
                ToolStripMenuItem item = new ToolStripMenuItem(top.text);
                foreach (Navigation n in mdl.Navigations.Where(n => n.pid == top.id).OrderBy(n => n.id))
                {
                    Navigation nav = n;
                    item.DropDownItems.Add(new ToolStripMenuItem(n.text, null, (s, e) => OpenForm(nav)) { Tag = n });
                }
                menu.Items.Add(item);
            }
        }

        /// <summary>
        /// functionCode 为“dll,类名”；args 列出在该窗体中要显示的按钮名（以逗号分隔）。
        /// 编辑类窗体以对话框打开，其余作为子窗口。
        /// </summary>
        public Form OpenForm(Navigation n)
        {
            // A modal form is disposed when its using block ends, so the form returned for it is
            // already disposed.
            Form form = CreateForm(n);
            if (form is EditForm || form.FormBorderStyle == FormBorderStyle.FixedDialog)
            {
                using (form)
                {
                    form.StartPosition = FormStartPosition.CenterParent;
                    form.ShowDialog(this);
                }
            }
            else
            {
                form.MdiParent = this;
                form.WindowState = FormWindowState.Maximized;
                form.Show();
            }
            return form;
        }

        public static Form CreateForm(Navigation n)
        {
            // For "Common.dll, Common.Forms.EmployeeMaster", parts[0] is the assembly path and
            // parts[1] is the type name, both trimmed. A code without a comma throws
            // IndexOutOfRangeException.
            string[] parts = n.functionCode.Split(',');
            Assembly assembly = Assembly.LoadFrom(parts[0].Trim());
            // A missing type throws because throwOnError is true. The type needs a public
            // parameterless constructor and must be a Form, or the cast throws.
            Form form = (Form)Activator.CreateInstance(assembly.GetType(parts[1].Trim(), true));
            // Null args shows nothing, and empty entries are dropped, so "btnAdd,,btnEdit" reveals
            // btnAdd and btnEdit. Named controls are only made visible here, never hidden.
            foreach (string name in (n.args ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                Show(form, name.Trim());
            return form;
        }

        /// <summary>
        /// ToolStrip items are not controls, so besides Controls.Find, every ToolStrip in the tree
        /// is searched for items with the name.
        /// </summary>
        private static void Show(Control parent, string name)
        {
            foreach (Control c in parent.Controls.Find(name, true))
                c.Visible = true;
            foreach (ToolStrip strip in All(parent).OfType<ToolStrip>())
                foreach (ToolStripItem item in strip.Items.Find(name, true))
                    item.Visible = true;
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }
    }
}
