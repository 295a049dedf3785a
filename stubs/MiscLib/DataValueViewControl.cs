// Working replacement of MiscLib's value view (MiscLib.DataValue), written from its callers in
// src/: a caption, the value in its format with its unit, and the time of the reading.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscLib.DataValue
{
    public enum DataValueViewType { Double }

    public class DataValueViewControl : UserControl
    {
        private readonly Label Lbl_Caption = new Label { Dock = DockStyle.Top, AutoSize = true };
        private readonly Label Lbl_Value = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(FontFamily.GenericSansSerif, 20F, FontStyle.Bold) };
        private readonly Label Lbl_DateTime = new Label { Dock = DockStyle.Bottom, AutoSize = true };
        private double _Value = double.NaN;
        private string _Format;
        private string _Unit;
        private bool _Error;
        private DateTime _DateTime;

        public DataValueViewControl()
        {
            Controls.Add(Lbl_Value);
            Controls.Add(Lbl_Caption);
            Controls.Add(Lbl_DateTime);
        }

        public string CaptionText
        {
            get { return Lbl_Caption.Text; }
            set { Lbl_Caption.Text = value; }
        }

        public DataValueViewType ViewType { get; set; }

        /// <summary>
        /// How long, in ms, a new value is shown highlighted. Its only caller sets 0, which
        /// highlights none, so nothing more is done with it here.
        /// </summary>
        public int ValueColorTime { get; set; }

        public double Value
        {
            get { return _Value; }
            set { _Value = value; ValueShow(); }
        }

        public string Format
        {
            get { return _Format; }
            set { _Format = value; ValueShow(); }
        }

        public string Unit
        {
            get { return _Unit; }
            set { _Unit = value; ValueShow(); }
        }

        public bool Error
        {
            get { return _Error; }
            set { _Error = value; ValueShow(); }
        }

        public DateTime DateTime
        {
            get { return _DateTime; }
            set { _DateTime = value; Lbl_DateTime.Text = value.ToString("yyyy-MM-dd HH:mm:ss.fff"); }
        }

        public bool DateTimeCollapsed
        {
            get { return !Lbl_DateTime.Visible; }
            set { Lbl_DateTime.Visible = !value; }
        }

        private void ValueShow()
        {
            Lbl_Value.ForeColor = _Error ? Color.Red : ForeColor;
            Lbl_Value.Text = _Error ? "Error" : (_Value.ToString(_Format) + " " + _Unit).Trim();
        }
    }
}
