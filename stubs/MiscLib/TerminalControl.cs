// Working replacement of MiscLib's terminal view (MiscLib.Terminal), written from its callers in
// src/: shows the rows of its FLog in their colours.
using System.Drawing;
using System.Windows.Forms;

using MiscLib.FileLogs;

namespace MiscLib.Terminal
{
    public class TerminalControl : UserControl
    {
        private readonly RichTextBox Rtb_Rows = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = Color.White, Font = new Font(FontFamily.GenericMonospace, 9F) };
        private FileLog _FLog;

        /// <summary>
        /// While true, the rows of FLog are sent to the view.
        /// </summary>
        public bool SendItems { get; set; }

        public FileLog FLog
        {
            get { return _FLog; }
            set
            {
                if (_FLog != null) _FLog.Event_Row -= Handler_Row;
                _FLog = value;
                if (_FLog != null) _FLog.Event_Row += Handler_Row;
            }
        }

        public TerminalControl()
        {
            Controls.Add(Rtb_Rows);
        }

        private void Handler_Row(Color CC, string MM)
        {
            if (!SendItems) return;
            if (InvokeRequired)
            {
                BeginInvoke(new Delegate_FLog_ColorMessage(Handler_Row), CC, MM);
                return;
            }
            Rtb_Rows.SelectionStart = Rtb_Rows.TextLength;
            Rtb_Rows.SelectionColor = CC;
            Rtb_Rows.AppendText(MM);
            Rtb_Rows.ScrollToCaret();
        }
    }
}
