/*
 * Lets the user give custom names to first-level and second-level subjects. On load, DataBand
 * fetches the saved renames from two services into the grids. It writes the first-level renames
 * into dtf and binds the combo boxes to it. Picking a first-level subject on the second tab
 * filters the session's second-level table into xComboBox3, with saved renames applied. Each
 * confirm button sends the selected Id and the text box text to its service; on success it calls
 * DataBand to reload every list and clear the inputs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Core.Framework;
using com.calvelia.core.contract;
using com.calvelia.core.model;
using Convert = System.Convert;

namespace Common.Forms
{
    public partial class SubjectRenameEditor : Core.Forms.EditForm
    {
        public SubjectRenameEditor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A field initializer, so it runs once per form instance before the constructor body;
        /// names written into these rows by ChagenameForFirst stay across later DataBand calls.
        /// </summary>
        private DataTable dtf = Core.Framework.Clone.ObjClone<DataTable>(Session.FirstSubjectLocal);
        /// <summary>
        /// Filled by DataBandRenameFirst and read by ChagenameForFirst to overlay custom names.
        /// </summary>
        private List<FirstSubjectRenameMdl> first;//一级科目
        /// <summary>
        /// Filled by DataBandRenameSecond and read when xComboBox3 is rebuilt.
        /// </summary>
        private List<SecondSubjectRenameMdl> second;//二级科目

        private void SubjectRenameEditor_Load(object sender, EventArgs e)
        {
            
            DataBand();

        }

        /// <summary>
        /// 绑定全部数据
        /// </summary>
        private void DataBand()
        {
            // Renames must be loaded first, because ChagenameForFirst and the second-level overlay
            // read `first` and `second`.
            DataBandRenameFirst();
            DataBandRenameSecond();
            
            // Runs before the combos bind, so they show custom names instead of original ones.
            ChagenameForFirst();

            DataBandComboFirstForFirst();
            DataBandComboFirstForSecond();
            
            // The handler is detached while clearing, so SecondRename is not refilled; xComboBox3
            // gets items again only when xComboBox2 changes.
            xComboBox3.SelectedIndexChanged -= xComboBox3_SelectedIndexChanged;
            xComboBox3.DataSource = null;
            xComboBox3.SelectedIndex = -1;
            xComboBox3.SelectedIndexChanged += xComboBox3_SelectedIndexChanged;
            FirstRename.Text = "";
            SecondRename.Text = "";
        }
        /// <summary>
        /// 绑定已设置一级科目重命名
        /// </summary>
        private void DataBandRenameFirst()
        {
            first = ServiceUtil
                .GetService<IFirstSubjectRenameServlet>("FirstSubjectRename")
                .QueryForLoad(Session.ConnCode);
            xDataGrid1.DataSource = first;
        }
        /// <summary>
        /// 绑定已设置二级科目重命名
        /// </summary>
        private void DataBandRenameSecond()
        {
            second = ServiceUtil
                .GetService<ISecondSubjectRenameServlet>("SecondSubjectRename")
                .QueryForLoad(Session.ConnCode);
            xDataGrid2.DataSource = second;
        }
        /// <summary>
        /// 根据复制的一级科目建筑可用一级科目
        /// </summary>
        private void ChagenameForFirst()
        {
            // Nested scan of rows against renames; if several renames share an Id1, the last one
            // in the list wins. Example: the row with Id 3 and a rename with Id1 3 and NewName "X"
            // gets name "X".
            foreach (DataRow dr in dtf.Rows)
            {
                foreach (FirstSubjectRenameMdl i in first)
                {
                    if (dr.Field<int>("Id") == i.Id1) 
                    {
                        dr.SetField("name", i.NewName);
                    }
                }
            }
        }
        /// <summary>
        /// 绑定一级科目   一级科目判断
        /// </summary>
        private void DataBandComboFirstForFirst()
        {
            // Detaching the handler keeps binding and the reset to -1 from copying text into
            // FirstRename.
            xComboBox1.SelectedIndexChanged -= xComboBox1_SelectedIndexChanged;
            xComboBox1.DataSource = dtf;
            xComboBox1.DisplayMember = "name";
            xComboBox1.ValueMember = "Id";
            xComboBox1.SelectedIndex = -1;
            xComboBox1.SelectedIndexChanged += xComboBox1_SelectedIndexChanged;
        }
        /// <summary>
        /// 绑定一级科目   二级科目判断
        /// </summary>
        private void DataBandComboFirstForSecond()
        {
            xComboBox2.SelectedIndexChanged -= xComboBox2_SelectedIndexChanged;
            // A separate DataView gives this combo its own currency manager, so its selection does
            // not move with xComboBox1, which is bound to the same table.
            xComboBox2.DataSource = new DataView(dtf);
            xComboBox2.DisplayMember = "name";
            xComboBox2.ValueMember = "Id";
            xComboBox2.SelectedIndex = -1;
            xComboBox2.SelectedIndexChanged += xComboBox2_SelectedIndexChanged;
        }
        /// <summary>
        /// 绑定二级科目   二级科目判断
        /// </summary>
        private void DataBandComboSecondForSecond(int firstSubjectId)
        {
            xComboBox3.SelectedIndexChanged -= xComboBox3_SelectedIndexChanged;
            DataTable dts;
            // With no session table, the combo is bound to null and shows no items.
            if (Session.SecondSubjectLocal == null)
            {
                dts = null;
            }
            else
            {
                // Only the rows of the chosen first-level subject are kept; for example, Id 7
                // gives the filter "first_subject_id = 7".
                dts = DataTableUtil.GetNewDataTable(Session.SecondSubjectLocal, string.Format("first_subject_id = {0}", firstSubjectId));

                foreach (DataRow dr in dts.Rows)
                {
                    foreach (SecondSubjectRenameMdl i in second)
                    {
                        if (dr.Field<int>("Id") == i.Id1)
                        {
                            dr.SetField("name", i.NewName);
                        }
                    }
                }
            }
            xComboBox3.DataSource = dts;
            xComboBox3.DisplayMember = "name";
            xComboBox3.ValueMember = "Id";
            xComboBox3.SelectedIndex = -1;
            xComboBox3.SelectedIndexChanged += xComboBox3_SelectedIndexChanged;
        }

        /// <summary>
        /// 一级科目选择，填充原名
        /// </summary>
        private void xComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Pre-fills the edit box with the shown name, which may already be a custom name.
            this.FirstRename.Text = xComboBox1.Text;
        }
        /// <summary>
        /// 一级科目更名
        /// </summary>
        private void xButton1_Click(object sender, EventArgs e)
        {
            int i = 0;
            // With nothing selected, SelectedValue is null and Convert.ToInt32 sends 0 as the Id.
            i = ServiceUtil.GetService<IFirstSubjectRenameServlet>("FirstSubjectRename")
                .AddRenameForId(Session.ConnCode, Convert.ToInt32(xComboBox1.SelectedValue), FirstRename.Text);
            // Only a negative result counts as failure; zero or positive is treated as success.
            if (i < 0)
            {
                MessageBox.Show("更新失败！");
                return;
            }
            else
            {
                // Reloads the grids and combos and clears both text boxes, so the grid shows the
                // new alias.
                DataBand();
                ViewMethod.ShowAlertForm("更新成功");
                MessageBox.Show("更新后需要重新进入系统才能使用自定义名，\r\n所有终端需重新进入系统！", "重新登陆", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 二级科目   一级选择事件
        /// </summary>
        private void xComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null SelectedValue into 0, so the filter then uses 0.
            DataBandComboSecondForSecond(Convert.ToInt32(xComboBox2.SelectedValue));
        }
        /// <summary>
        /// 二级科目   二级选择事件
        /// </summary>
        private void xComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SecondRename.Text = xComboBox3.Text;
        }
        /// <summary>
        /// 二级科目更名
        /// </summary>
        private void xButton2_Click(object sender, EventArgs e)
        {
            int i = 0;
            // Uses the Id from xComboBox3, which is 0 when no second-level subject is selected.
            i = ServiceUtil.GetService<ISecondSubjectRenameServlet>("SecondSubjectRename")
                .AddRenameForId(Session.ConnCode, Convert.ToInt32(xComboBox3.SelectedValue), SecondRename.Text);
            if (i < 0)
            {
                MessageBox.Show("更新失败！");
                return;
            }
            else
            {
                // Same success path as the first-level button: full reload, then the alert and the
                // re-login notice.
                DataBand();
                ViewMethod.ShowAlertForm("更新成功");
                MessageBox.Show("更新后需要重新进入系统才能使用自定义名，\r\n所有终端需重新进入系统！", "重新登陆", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
