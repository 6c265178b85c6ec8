/*
 * Hosts a scrolling flow layout of tiles and builds them from one of two lists, chosen by the show
 * type given to the constructor. The lists are turned into tiles only in OnLoad, so nothing is
 * added until the control first loads. For memo type, plan rows are split into event-level groups
 * and item-level groups, and each group becomes a CtrlPlanBussinessMdlItem. For subject type,
 * day-settlement rows are grouped by first-level subject, and each group becomes a
 * CtrlPlanBussinessModelForSubjectItem. Every tile goes through AddControlToLayOutPanel, which
 * sets its layout before appending it.
 */
using BaseBussiness.Ctrl;
using BaseBussiness.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BaseBussiness.Forms
{
    public class CtrlPlanBussinessMdlItemPanel : UserControl, IDisposable
    {
        #region public member

        /// <summary>
        /// Selects which list OnLoad renders: MemoType uses the plan-row list, SubjectType uses the
        /// day-settlement list, and None renders nothing.
        /// </summary>
        public enum itemTypeForItemPanel
        {
            MemoType,
            SubjectType,
            None
        }

        #endregion

        /// <summary>
        /// 指定要显示的列表数据
        /// </summary>
        public CtrlPlanBussinessMdlItemPanel(List<PlanBusinessModel> list, itemTypeForItemPanel ShowType)
        {
            InitializeComponent();

            this.dataList = list;
            this.currentShowType = ShowType;
        }


        public CtrlPlanBussinessMdlItemPanel(List<DaySettleMdl> daySattlels, itemTypeForItemPanel itemType)
        {
            InitializeComponent();
            // Only the settlement list is set here; dataList keeps its empty initial list.
            this.dataListForDaySettleMdl = daySattlels;
            this.currentShowType = itemType;
        }

        protected override void OnLoad(EventArgs e)
        {
            switch (currentShowType)
            {
                // Only the list that matches the show type is rendered; the other list is ignored
                // even if it was filled.
                case itemTypeForItemPanel.MemoType: ShowData(dataList); break;
                case itemTypeForItemPanel.SubjectType: ShowDataForSubjectType(dataListForDaySettleMdl); break;
                default: break;
            }
        }
        #region private member

        List<PlanBusinessModel> dataList = new List<PlanBusinessModel>();
        List<DaySettleMdl> dataListForDaySettleMdl = new List<DaySettleMdl>();
        /// <summary>
        /// Defaults to None, for which OnLoad adds no tiles.
        /// </summary>
        itemTypeForItemPanel currentShowType = itemTypeForItemPanel.None;
        #endregion

        /// <summary>
        /// 显示
        /// </summary>
        private void ShowData(List<PlanBusinessModel> list)
        {
            if (list == null || list.Count == 0)
            {
                return;
            }
            // Rows with ItemId -1 form event-level tiles and rows with ItemId above zero form
            // item-level tiles; rows with ItemId 0 or below -1 get no tile.
            var searched1 = list.Where(l => l.ItemId == -1);
            var searched2 = list.Where(l => l.ItemId > 0);

            // GroupBy keeps keys in order of first appearance, so event tiles come first in source
            // order, followed by item tiles. Example: two rows (ItemId -1, EventId 3), one row
            // (ItemId -1, EventId 4) and two rows with ItemId 7 give three tiles: event 3 with two
            // rows, event 4 with one row, and item 7 with two rows.
            var conFir = searched1.GroupBy(cf => cf.EventId).Select(g => new { Key = g.Key });
            foreach (var item in conFir)
            {
                int key = item.Key;
                AddOneControl(searched1, key);
            }

            var conMem = searched2.GroupBy(cf => cf.ItemId).Select(g => new { Key = g.Key });
            foreach (var item in conMem)
            {
                // Filters the full list again by the item id, so each item tile gets every row
                // that shares that ItemId.
                List<PlanBusinessModel> listItem = list.Where(l => l.ItemId == item.Key).ToList();
                CtrlPlanBussinessMdlItem ctr = new CtrlPlanBussinessMdlItem(listItem, this.currentShowType);
                AddControlToLayOutPanel(ctr);
            }

        }

        private void ShowDataForSubjectType(List<DaySettleMdl> list)
        {
            // Produces one tile per distinct FirstSubjectId, in first-appearance order, and each
            // tile gets only that subject's settlement rows.
            var groupBy = from l in list
                          group l by new
                          {
                              l.FirstSubjectId,
                          };

            var ctrSubjects = from g in groupBy select new { g.Key.FirstSubjectId };

            foreach (var item in ctrSubjects)
            {
                int id = item.FirstSubjectId;
                var mdls = list.Where(l=>l.FirstSubjectId==id);
                CtrlPlanBussinessModelForSubjectItem ctr = new CtrlPlanBussinessModelForSubjectItem(mdls.ToList());
                AddControlToLayOutPanel(ctr);

            }

        }

        private void AddOneControl(IEnumerable<PlanBusinessModel> conFir, int eventId)
        {
            // Filters the ItemId -1 rows down to the given event, so the tile gets only that
            // event's rows.
            var mem1 = from cf in conFir where cf.EventId == eventId select cf;
            CtrlPlanBussinessMdlItem ctr = new CtrlPlanBussinessMdlItem(mem1.ToList(), currentShowType);
            AddControlToLayOutPanel(ctr);
        }

        /// <summary>
        /// 将show控件添加到panel上去
        /// </summary>
        /// <param name="ctr"></param>
        private void AddControlToLayOutPanel(Control ctr)
        {
            // Top-left anchoring with Dock None lets the flow panel place the tile instead of
            // stretching it. Turning off AutoScaleMode on container tiles leaves their designed
            // size alone, and the 5-pixel margin spaces the tiles apart. Tiles appear in the order
            // they are added.
            ctr.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            ctr.Dock = DockStyle.None;
            if (ctr is ContainerControl)
            {
                (ctr as ContainerControl).AutoScaleMode = AutoScaleMode.None;
            }
            ctr.Margin = new Padding(5, 5, 5, 5);
            this.flowLayoutPanel1.Controls.Add(ctr);

        }

        /// <summary>
        /// 已打印的标志
        /// </summary>
        HashSet<int> printedControlList = new HashSet<int>();

        #region event
        private void ctr_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int hashcode = sender.GetHashCode();
            if (!printedControlList.Contains(hashcode) && sender is Control)
            {
                Control cParent = (sender as Control).Parent;
                Print(cParent);
            }
        }

        #endregion


        private void Print(Control c)
        {
            if (c is CtrlPlanBussinessMdlItem)
            {
                CtrlPlanBussinessMdlItem ctrCast = (c as CtrlPlanBussinessMdlItem);
                ctrCast.SetPrintFlag(true);
            }

        }
        #region IDisposable 成员

        /// <summary>
        /// Disposes each child tile that is not yet disposed and then the flow panel, ignoring any
        /// exception along the way, and finally runs the control's own Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            try
            {
                if (!this.flowLayoutPanel1.IsDisposed)
                {
                    foreach (var item in flowLayoutPanel1.Controls)
                    {
                        if (!(item as Control).IsDisposed)
                        {
                            (item as IDisposable).Dispose();
                        }
                    }
                    flowLayoutPanel1.Dispose();
                }
            }
            catch
            {
            }
            this.Dispose();
        }

        #endregion

        #region designer

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The flow panel fills the control and scrolls when the tiles overflow it.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(891, 429);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // CtrlPlanBussinessMdlItemPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "CtrlPlanBussinessMdlItemPanel";
            this.Size = new System.Drawing.Size(891, 429);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
