/*
 * Lets the user read and set a device's address, so Device must be assigned before any button is
 * clicked, because it subscribes to the device's address event and every click handler calls into
 * it. Read requests go to the device, and the reply comes back through Handler_ConfigAddr,
 * possibly off the UI thread, to be shown in the text box. Write buttons send either the typed
 * value or a fixed preset. Buttons enables or disables every command together.
 */
using System;
using System.Windows.Forms;


using MRconfig1.Classes;


namespace MRconfig1.Controls{
    public partial class ConfigControl : UserControl{

        // fields

        MRdevice CydarenSensor;

        // properties

        public MRdevice Device{
            set{
                CydarenSensor = value;
                CydarenSensor.Event_Data_ConfigAddr += Handler_ConfigAddr;
            }
        }

        /// <summary>
        /// Set-only, and it toggles the toolbar read, the typed read and write pair and all nine
        /// preset buttons together, while the text box stays editable.
        /// </summary>
        public Boolean Buttons{
            set{
                Tsb_AllRead.Enabled = value;

                Btn_AddrRead.Enabled = value;
                Btn_AddrWrite.Enabled = value;

                Btn_Addr10Write.Enabled = value;
                Btn_Addr11Write.Enabled = value;
                Btn_Addr12Write.Enabled = value;
                Btn_Addr13Write.Enabled = value;
                Btn_Addr14Write.Enabled = value;
                Btn_Addr15Write.Enabled = value;
                Btn_Addr16Write.Enabled = value;
                Btn_Addr17Write.Enabled = value;
                Btn_Addr18Write.Enabled = value;
            }
        }

        // constructors

        public ConfigControl(){
            InitializeComponent();
        }

        // events handlers

        void Handler_ConfigAddr(MRdata_ConfigAddr ConfigAddr){
            // Device events may be raised on a non-UI thread, so BeginInvoke re-posts the same
            // call to the UI thread without blocking the raiser, and that second pass takes the
            // else branch.
            if(InvokeRequired){
                BeginInvoke(new Action<MRdata_ConfigAddr>(Handler_ConfigAddr),ConfigAddr);
            }
            else{
                Txb_Addr.Text = ConfigAddr.Addr.ToString();
            }
        }

        private void Btn_AddrRead_Click(object sender,EventArgs e){
            // The placeholder stays until a reply event overwrites it, so it marks a read that has
            // no answer yet.
            Txb_Addr.Text = "???";
            CydarenSensor.AddrRead();
        }

        /// <summary>
        /// Sends the same request as Btn_AddrRead but leaves the current text in place until a
        /// reply arrives.
        /// </summary>
        private void Tsb_AllRead_Click(object sender,EventArgs e){
            CydarenSensor.AddrRead();
        }

        private void Btn_Addr10Write_Click(object sender,EventArgs e){
            // preset value 10
            CydarenSensor.AddrWrite(10);
        }

        private void Btn_Addr16Write_Click(object sender,EventArgs e){
            // preset value 16
            CydarenSensor.AddrWrite(16);
        }

        private void Btn_AddrWrite_Click(object sender,EventArgs e){
            // Empty, non-numeric or out-of-range text is not written; a byte only takes 0 to 255.
            byte A;
            if(!Byte.TryParse(Txb_Addr.Text,out A)) return;
            CydarenSensor.AddrWrite(A);
        }

        private void Btn_Addr11Write_Click(object sender,EventArgs e){
            // preset value 11
            CydarenSensor.AddrWrite(11);
        }

        private void Btn_Addr17Write_Click(object sender,EventArgs e){
            // preset value 17
            CydarenSensor.AddrWrite(17);
        }

        private void Btn_Addr12Write_Click(object sender,EventArgs e){
            // preset value 12
            CydarenSensor.AddrWrite(12);
        }

        private void Btn_Addr13Write_Click(object sender,EventArgs e){
            // preset value 13
            CydarenSensor.AddrWrite(13);
        }

        private void Btn_Addr14Write_Click(object sender,EventArgs e){
            // preset value 14
            CydarenSensor.AddrWrite(14);
        }

        private void Btn_Addr15Write_Click(object sender,EventArgs e){
            // preset value 15
            CydarenSensor.AddrWrite(15);
        }

        private void Btn_Addr18Write_Click(object sender,EventArgs e){
            // preset value 18
            CydarenSensor.AddrWrite(18);
        }
    }
}
