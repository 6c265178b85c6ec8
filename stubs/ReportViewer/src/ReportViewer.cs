// Plain stand-in for Microsoft's ReportViewer control, not a renderer. It never reads the .rdlc
// file: it shows the report name, the parameters and the data-source rows as read-only text.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode
    {
        Local,
        Remote
    }

    public class RenderingCompleteEventArgs : EventArgs
    {
    }

    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);

    public sealed class Warning
    {
    }

    /// <summary>
    /// Shows the text of its LocalReport in a read-only multiline TextBox that fills the control.
    /// RefreshReport updates the text at once (no window handle is needed) and raises
    /// RenderingComplete once, from the message loop, as soon as the control has a handle.
    /// </summary>
    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly TextBox textBox;
        private bool renderPending;

        public ReportViewer()
        {
            textBox = new TextBox
            {
                Name = "reportText",
                Dock = DockStyle.Fill,
                Multiline = true,
                ReadOnly = true,
                WordWrap = false,
                ScrollBars = ScrollBars.Both,
                BackColor = SystemColors.Window
            };
            Controls.Add(textBox);
            ShowFindControls = true;
            ShowZoomControl = true;
        }

        public event RenderingCompleteEventHandler RenderingComplete;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        [DefaultValue(ProcessingMode.Local)]
        public ProcessingMode ProcessingMode { get; set; }

        [DefaultValue(true)]
        public bool ShowFindControls { get; set; }

        [DefaultValue(true)]
        public bool ShowZoomControl { get; set; }

        public void RefreshReport()
        {
            textBox.Text = localReport.BuildText().Replace("\n", Environment.NewLine);
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(RaiseRenderingComplete));
            else
                renderPending = true;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (renderPending)
            {
                renderPending = false;
                BeginInvoke(new MethodInvoker(RaiseRenderingComplete));
            }
        }

        private void RaiseRenderingComplete()
        {
            if (IsDisposed)
                return;
            RenderingComplete?.Invoke(this, new RenderingCompleteEventArgs());
        }
    }
}
