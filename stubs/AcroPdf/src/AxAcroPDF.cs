// Plain stand-in for the Adobe Reader ActiveX control wrapper AxAcroPDFLib.AxAcroPDF. It does not
// render PDF: it shows the loaded file's name, and the file's contents when they are UTF-8 text.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    public class AxAcroPDF : UserControl, ISupportInitialize
    {
        private readonly TextBox textBox;

        public AxAcroPDF()
        {
            textBox = new TextBox
            {
                Name = "documentText",
                Dock = DockStyle.Fill,
                Multiline = true,
                ReadOnly = true,
                WordWrap = false,
                ScrollBars = ScrollBars.Both,
                BackColor = SystemColors.Window
            };
            Controls.Add(textBox);
        }

        /// <summary>Saved ActiveX state from the form's resources; kept but not used (null is fine).</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Shows the file name and, for a text file, its text. A path written with '\' is also
        /// tried with the platform's separator. Returns false when the file is not found.
        /// </summary>
        public bool LoadFile(string fileName)
        {
            string path = fileName ?? "";
            if (!File.Exists(path))
                path = path.Replace('\\', Path.DirectorySeparatorChar);
            string name = path.Substring(path.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            if (!File.Exists(path))
            {
                textBox.Text = name + Environment.NewLine + "(file not found)";
                return false;
            }
            string text = name;
            byte[] bytes = File.ReadAllBytes(path);
            if (Array.IndexOf(bytes, (byte)0) < 0)
            {
                try
                {
                    string body = new UTF8Encoding(false, true).GetString(bytes).TrimStart('\uFEFF');
                    text += Environment.NewLine + Environment.NewLine + body.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
                }
                catch (DecoderFallbackException)
                {
                }
            }
            textBox.Text = text;
            return true;
        }

        public void setPageMode(string pageMode)
        {
        }
    }
}
