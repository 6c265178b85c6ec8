/*
 * Lists the files in a relative "TmpData" folder in a tree view and opens the selected one in an
 * embedded AxAcroPDF ActiveX viewer. On load, each file path is trimmed to its bare name and added
 * as a flat root node. The read button rebuilds the path by prefixing "TmpData\\" to the node text
 * and hands it to the viewer. The tree is docked on the left, and the right side holds a button
 * strip above the viewer, which fills the remaining space.
 */
namespace BaseBussiness.Forms
{
    using BaseBussiness;
    using BaseBussiness.Ctrl;
    using BaseBussiness.Mdl;
    using Core;
    using Core.Controls;
    using Core.Framework;
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;

    public class LatePlayForm : Form
    {
        private Panel panel1;
        private Panel panel2;
        private Panel panel4;
        private Panel panel3;
        private XButton xButton3;
        private XButton xButton2;
        private XButton xButton1;
        private XTreeView xTreeView1;
        /// <summary>
        /// An ActiveX host; its initial state is restored from the form's resources in
        /// InitializeComponent.
        /// </summary>
        private AxAcroPDFLib.AxAcroPDF axAcroPDF1;

        /// <summary>
        /// Child controls, including the ActiveX viewer, are disposed by base.Dispose through the
        /// Controls collection; components covers only container-owned items.
        /// </summary>
        protected override void Dispose ( bool disposing )
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent ()
        {
            // Needed only to read the serialized OcxState of the ActiveX viewer.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LatePlayForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.xTreeView1 = new Core.Controls.XTreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.axAcroPDF1 = new AxAcroPDFLib.AxAcroPDF();
            this.panel3 = new System.Windows.Forms.Panel();
            this.xButton3 = new Core.Controls.XButton();
            this.xButton2 = new Core.Controls.XButton();
            this.xButton1 = new Core.Controls.XButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDF1)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.xTreeView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(229, 475);
            this.panel1.TabIndex = 0;
            // 
            // xTreeView1
            // 
            this.xTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xTreeView1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xTreeView1.Location = new System.Drawing.Point(0, 0);
            this.xTreeView1.Name = "xTreeView1";
            this.xTreeView1.Size = new System.Drawing.Size(229, 475);
            this.xTreeView1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(229, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(601, 475);
            this.panel2.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.axAcroPDF1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 56);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(601, 419);
            this.panel4.TabIndex = 1;
            // 
            // axAcroPDF1
            // 
            this.axAcroPDF1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axAcroPDF1.Enabled = true;
            this.axAcroPDF1.Location = new System.Drawing.Point(0, 0);
            this.axAcroPDF1.Name = "axAcroPDF1";
            // Restores the viewer's saved ActiveX state from the form's resource file; that
            // resource must exist under this exact key.
            this.axAcroPDF1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axAcroPDF1.OcxState")));
            this.axAcroPDF1.Size = new System.Drawing.Size(601, 419);
            this.axAcroPDF1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.xButton3);
            this.panel3.Controls.Add(this.xButton2);
            this.panel3.Controls.Add(this.xButton1);
            // panel4 was added to panel2 before panel3, and docking runs in reverse add order. So
            // panel3 takes the top 56 pixels first, and panel4 fills what remains.
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(601, 56);
            this.panel3.TabIndex = 0;
            // 
            // xButton3
            // 
            this.xButton3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton3.Location = new System.Drawing.Point(180, 12);
            this.xButton3.Name = "xButton3";
            this.xButton3.Size = new System.Drawing.Size(75, 30);
            this.xButton3.TabIndex = 2;
            this.xButton3.Text = "清空";
            this.xButton3.UseVisualStyleBackColor = true;
            // The clear and delete buttons start hidden and have no Click handlers, so only the
            // read button acts.
            this.xButton3.Visible = false;
            // 
            // xButton2
            // 
            this.xButton2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton2.Location = new System.Drawing.Point(99, 12);
            this.xButton2.Name = "xButton2";
            this.xButton2.Size = new System.Drawing.Size(75, 30);
            this.xButton2.TabIndex = 1;
            this.xButton2.Text = "删除";
            this.xButton2.UseVisualStyleBackColor = true;
            this.xButton2.Visible = false;
            // 
            // xButton1
            // 
            this.xButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xButton1.Location = new System.Drawing.Point(18, 12);
            this.xButton1.Name = "xButton1";
            this.xButton1.Size = new System.Drawing.Size(75, 30);
            this.xButton1.TabIndex = 0;
            this.xButton1.Text = "读取";
            this.xButton1.UseVisualStyleBackColor = true;
            // The only button wired to a handler; it loads the selected tree node's file into the
            // viewer.
            this.xButton1.Click += new System.EventHandler(this.xButton1_Click);
            // 
            // LatePlayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 475);
            // panel1 is added after panel2, so it docks left first and panel2 then fills the
            // remaining width.
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "LatePlayForm";
            this.Text = "LatePlayForm";
            this.Load += new System.EventHandler(this.LatePlayForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDF1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        public LatePlayForm ()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills the tree once, when the form loads; files added to the folder later are not shown
        /// until the form is reopened.
        /// </summary>
        private void LatePlayForm_Load ( object sender , EventArgs e )
        {
            // The path is relative to the working directory; if the folder is missing, the tree is
            // simply left empty.
            if(!Directory.Exists("TmpData"))
            {
                return;
            }
            // Returns only the files directly in the folder, each as a path starting with
            // "TmpData\\"; subfolders are not listed.
            string[] storeNumFileFullName = Directory.GetFiles("TmpData");
            foreach (string fileName in storeNumFileFullName)
            {
                // Strips the 8-character "TmpData\\" prefix (7 letters plus the separator).
                // Example: "TmpData\\a.pdf" becomes "a.pdf".
                string file = fileName.Substring(8, fileName.Length - 8);
                // Nodes are flat siblings, and their Text is the bare file name that
                // xButton1_Click relies on.
                xTreeView1.Nodes.Add(file);
            }
        }

        private void xButton1_Click ( object sender , EventArgs e )
        {
            // With no node selected, nothing is loaded.
            if (this.xTreeView1.SelectedNode == null)
                return;
            // Reverses the trimming done in LatePlayForm_Load, so node text must remain the bare
            // file name for this path to point at the file.
            this.axAcroPDF1.LoadFile("TmpData\\" + this.xTreeView1.SelectedNode.Text);
            // Sets the viewer's page mode so it shows only the document pages, without side
            // panels.
            this.axAcroPDF1.setPageMode("pages only");
        }
    }
}
