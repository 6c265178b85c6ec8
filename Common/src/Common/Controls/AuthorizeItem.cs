/*
 * Provides a base row control for one authorization. Bind stores the model and passes it to
 * SetValue, and the save button calls Submit. Subclasses override both, since the base versions do
 * nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using com.calvelia.core.model;

namespace Common.Controls
{
    /// <summary>
    /// 授权项的行控件：子类在 panel1 中放置内容，保存键调用 Submit
    /// </summary>
    public class AuthorizeItem : UserControl
    {
        protected Panel panel1;
        private Button btnSave;

        public AuthorizeItem()
        {
            panel1 = new Panel { Name = "panel1", Dock = DockStyle.Fill };
            btnSave = new Button { Name = "btnSave", Text = "保存", Dock = DockStyle.Right, Width = 60, Font = new Font("微软雅黑", 9F) };
            btnSave.Click += (s, e) => Submit();
            // panel1 fills whatever space is left beside the right-docked 60-pixel save button.
            Controls.Add(panel1);
            Controls.Add(btnSave);
            Size = new Size(360, 46);
        }

        protected AuthorizationMdl Model { get; private set; }

        /// <summary>
        /// 载入一条授权项
        /// </summary>
        public void Bind(AuthorizationMdl m)
        {
            // Model is set before SetValue, so overrides and later Submit calls can read it.
            Model = m;
            SetValue(m);
        }

        protected virtual void Submit()
        {
        }

        protected virtual void SetValue(AuthorizationMdl m)
        {
        }
    }
}
