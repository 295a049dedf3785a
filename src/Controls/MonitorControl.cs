/*
 * Shows the device's type, serial number and two measured values, and lets the user trigger a read
 * once or on every timer tick. A read runs MonitorRead on a worker thread, which calls
 * DeviceTypeRead, DeviceSnRead and MeasureRead in that order. The device raises its events on that
 * thread, and each handler re-posts itself to the UI thread with BeginInvoke before touching
 * controls. Device must be set before any read starts, because the click and tick handlers use
 * CydarenSensor directly.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using CommunicLib.Devices ;
using MiscLib.FileLogs ;
using MRconfig1.Classes ;

namespace MRconfig1.Controls
{
    public partial class MonitorControl : UserControl
    {
        private MRdevice CydarenSensor;
        /// <summary>
        /// At most one worker thread runs at a time: a new one is started only when this is null or
        /// no longer alive.
        /// </summary>
        private Thread ThreadMonitorRead = null;

        public MRdevice Device
        {
            set
            {
                // Subscribes to the measure, type and serial number events; ConfigAddr events are
                // not subscribed here.
                CydarenSensor = value;
                CydarenSensor.Event_Data_Measure += new Delegate_Data_Measure(Handler_DataMeasure);
                CydarenSensor.Event_Data_Type += new Delegate_Data_Type(Handler_DeviceType);
                CydarenSensor.Event_Data_Sn += new Delegate_Data_Sn(Handler_DeviceSn);
            }
        }

        public bool Buttons
        {
            set
            {
                Tsb_MonitorRead.Enabled = value;
                Tsb_Automatic.Enabled = value;
            }
        }

        /// <summary>
        /// Because the handlers are queued to the UI thread in this order, the units from the type
        /// read are set before the measure values are shown.
        /// </summary>
        private void MonitorRead()
        {
            CydarenSensor.DeviceTypeRead();
            CydarenSensor.DeviceSnRead();
            CydarenSensor.MeasureRead();
        }

        // ------------------------------------------------------------
        void Handler_DeviceType(MRdata_Type NewData)
        {
            if (this.InvokeRequired == true)
                this.BeginInvoke(new Delegate_Data_Type(Handler_DeviceType), NewData);
            else
            {
                Txb_DeviceType.Text = NewData.TypeStr;
                Dvv_Primary.Unit = NewData.PrimaryUnit;
                Dvv_Secondary.Unit = NewData.SecondaryUnit;
            }
        }

        // ------------------------------------------------------------
        void Handler_DeviceSn(MRdata_Sn NewData)
        {
            if (this.InvokeRequired == true)
                this.BeginInvoke(new Delegate_Data_Sn(Handler_DeviceSn), NewData);
            else
            {
                Txb_SN.Text = NewData.SnStr;
            }
        }

        // ------------------------------------------------------------
        void Handler_DataMeasure(MRdata_Measure NewData)
        {
            if (this.InvokeRequired == true)
                this.BeginInvoke(new Delegate_Data_Measure(Handler_DataMeasure), NewData);
            else
            {
                Dvv_Primary.Value = NewData.PrimaryValue;
                Dvv_Primary.DateTime = NewData.GroupReadDT;

                Dvv_Secondary.Value = NewData.SecondaryValue;
                // Only the primary view shows the read time; the secondary view hides its
                // timestamp.
                Dvv_Secondary.DateTimeCollapsed = true;
                
                // Re-enables the button disabled by the click or tick handler. MeasureRead raises
                // its event on failure too, so a failed read still gives the button back.
                Tsb_MonitorRead.Enabled = true;
            }
        }

        public MonitorControl()
        {
            InitializeComponent();
        }

        private void Tmr_Automatic_Tick(object sender, EventArgs e)
        {
            Tsb_MonitorRead.Enabled = false;

            // A tick that arrives while the previous read is still running only logs the thread
            // state and starts nothing.
            CydarenSensor.OnTerminal(FileLog_Levels.Low, Color.Black, String.Format("ThreadMonitorRead State={0}\n", ThreadMonitorRead?.ThreadState));
            if ((ThreadMonitorRead == null) || (ThreadMonitorRead.IsAlive == false))
            {
                ThreadMonitorRead = new Thread(MonitorRead);
                ThreadMonitorRead.Start();
            }

        }

        private void Tsb_MonitorRead_Click(object sender, EventArgs e)
        {
            Tsb_MonitorRead.Enabled = false;

            CydarenSensor.OnTerminal(FileLog_Levels.Low, Color.Black, String.Format("ThreadMonitorRead State={0}\n", ThreadMonitorRead?.ThreadState));
            if ((ThreadMonitorRead == null) || (ThreadMonitorRead.IsAlive == false))
            {
                ThreadMonitorRead = new Thread(MonitorRead);
                ThreadMonitorRead.Start();
            }
        }

        private void Tsb_Automatic_Click(object sender, EventArgs e)
        {
            // CheckOnClick toggles Checked on each click, so the timer runs exactly while the
            // button is checked.
            Tmr_Automatic.Enabled = Tsb_Automatic.Checked;
        }

    }
}
