/*
 * Tests sign-in, the session it fills, the menus built from navigation rows, and the cash box
 * control, against the signed-in application that the "app" collection fixture shares. Most tests
 * read the fixture's main form, while the refusal and navigation tests sign in on fresh MdiForm
 * instances. The navigation test changes menu rows and ends by signing the shared main form in
 * again, so later tests in the collection see its usual menu.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClientHost;
using com.calvelia.permission.model;
using Core.Controls;
using Core.Ctrl;
using Core.Framework;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class SignInTests
    {
        /// <summary>
        /// Shared with every test class in the "app" collection, so a test that signs in again on
        /// app.Main changes state the other tests see.
        /// </summary>
        private readonly SignedIn app;

        public SignInTests(SignedIn app)
        {
            this.app = app;
        }

        [Fact]
        public void Wrong_credentials_are_refused()
        {
            // A fresh form is used so a refused sign-in cannot disturb the shared signed-in main
            // form.
            MdiForm other = new MdiForm();
            Assert.False(other.SignIn("001", "wrong"));
            Assert.False(other.SignIn("no-such-operator", "0"));
        }

        [Fact]
        public void Sign_in_fills_the_session_and_every_menu_entry_opens_its_form()
        {
            Assert.Equal("001", Session.OperCode);
            Assert.False(string.IsNullOrEmpty(Session.CompanyName));
            Assert.True(Session.FirstSubjectLocal.Rows.Count > 0);
            // The DES round trip only succeeds if Session.Key0 decrypts what KeyUtil.GetOneKey
            // encrypts.
            Assert.Equal("123456", Encrypt.DesDecrypt(Encrypt.DesEncrypt("123456", KeyUtil.GetOneKey()), Session.Key0));

            MenuStrip menu = app.Main.MainMenuStrip;
            // Only second-level entries are collected (each top item's DropDownItems), and each
            // must carry a Navigation in its Tag or the cast below throws.
            var entries = menu.Items.Cast<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.Cast<ToolStripItem>()).ToList();
            Assert.NotEmpty(entries);
            var errors = new System.Collections.Generic.List<string>();
            // Exceptions raised on the UI thread while forms open would not fail the test
            // directly, so they are gathered here and checked after the loop.
            System.Threading.ThreadExceptionEventHandler onError = (s, e) => errors.Add(e.Exception.ToString());
            Application.ThreadException += onError;
            try
            {
                using (new Modals())
                {
                    foreach (ToolStripItem entry in entries)
                    {
                        Form form = app.Main.OpenForm((Navigation)entry.Tag);
                        Assert.NotNull(form);
                        form.Dispose();
                    }
                }
            }
            finally
            {
                // Removed in finally so the handler does not outlive this test even when an
                // assertion fails.
                Application.ThreadException -= onError;
            }
            Assert.Empty(errors);
        }

        [Fact]
        public void A_navigation_row_added_or_deleted_shows_at_the_next_sign_in()
        {
            // Parent 0 makes the row a top-level item, which is why the check below looks in
            // MainMenuStrip.Items rather than in drop-downs.
            int id = NavigationCtrl.AddNavigation(0, "测试菜单", null, Session.Employee.typeId, null);
            MdiForm next = new MdiForm();
            Assert.True(next.SignIn("001", "0"));
            Assert.Contains(next.MainMenuStrip.Items.Cast<ToolStripItem>(), i => i.Text == "测试菜单");
            NavigationCtrl.DelNavigationById(id);
            Assert.True(next.SignIn("001", "0"));
            Assert.DoesNotContain(next.MainMenuStrip.Items.Cast<ToolStripItem>(), i => i.Text == "测试菜单");
            // Signs the shared main form in again so its menu is rebuilt from the current rows for
            // the tests that follow.
            Assert.True(app.Main.SignIn("001", "0"));
        }

        [Fact]
        public void Cash_box_allocates_notes_and_refuses_a_payout_the_box_cannot_cover()
        {
            CashBoxControl box = new CashBoxControl { IsIn = true };
            box.Value = 180m;
            Assert.True(box.IsSuccess);
            var param = box.Result;
            Assert.True(param.IsCash);
            decimal faces = 0;
            for (int i = 0; i < param.SpeciesType.Length; i++)
            {
                string name = ConstCtrl.GetNameById(param.SpeciesType[i]);
                // The face value is the run of digits and dots at the start of the species name; a
                // name beginning "50" with Num 3 and InitNum 1 adds 100 to the total.
                decimal face = decimal.Parse(new string(name.TakeWhile(c => char.IsDigit(c) || c == '.').ToArray()));
                faces += face * (param.Num[i] - param.InitNum[i]);
            }
            Assert.Equal(180m, faces);

            CashBoxControl zero = new CashBoxControl { IsIn = false, IsAllowZero = false };
            Assert.False(zero.IsSuccess);
            // The payout is expected to fail because the box cannot cover it, as the test name
            // states.
            zero.Value = 1000000m;
            Assert.False(zero.IsSuccess);
        }
    }
}
