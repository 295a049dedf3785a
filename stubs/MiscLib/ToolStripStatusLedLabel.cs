// Working replacement of MiscLib's status LED label (MiscLib.ToolStripStatusItem), written from its
// callers in src/: Prefix and Value as its text; a new Value lights OnImage for BlinkInterval ms.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscLib.ToolStripStatusItem
{
    public class ToolStripStatusLedLabel : ToolStripStatusLabel
    {
        private readonly Timer Tmr_Blink;
        private int _Value;

        public ToolStripStatusLedLabel(IContainer Container)
        {
            Container.Add(this);
            Tmr_Blink = new Timer(Container);
            Tmr_Blink.Tick += Tmr_Blink_Tick;
        }

        public string Prefix { get; set; }

        public Image OnImage { get; set; }

        public Image OffImage { get; set; }

        public int BlinkInterval
        {
            get { return Tmr_Blink.Interval; }
            set { Tmr_Blink.Interval = value; }
        }

        public int Value
        {
            get { return _Value; }
            set
            {
                bool Changed = value != _Value;
                _Value = value;
                Text = Prefix + value;
                if (!Changed) return;
                Image = OnImage;
                Tmr_Blink.Stop();
                Tmr_Blink.Start();
            }
        }

        private void Tmr_Blink_Tick(object sender, System.EventArgs e)
        {
            Tmr_Blink.Stop();
            Image = OffImage;
        }
    }
}
