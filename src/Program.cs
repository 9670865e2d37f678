/*
 * Runs a small Windows Forms tool that sets a step attenuator through a CyUSB FX2 adapter. Main
 * wires each control on the shared form to static handlers, finds the adapter, loads its firmware,
 * sends a first setting and then hands control to the message loop. Each of the eight preset
 * buttons parses its text box, moves the vertical scroll bar and calls the scroll handler
 * directly, so every setting reaches the device through one path. That handler picks the request
 * code from the serial/parallel flag, updates the two read-out boxes and sends one vendor control
 * transfer. All state lives in static fields that Main sets up before the form runs.
 */
using System;
using System.Windows.Forms;
using CyUSB;

namespace ADL5240_3_rev0
{
    static class Program
    {
        static bool xferdatasuccess;
        static bool loaded;
        /// <summary>
        /// True selects parallel mode, which sends request code 0xEE. False, the start-up value,
        /// sends 0xDD.
        /// </summary>
        static bool ser_par_control;
        static USBDeviceList myusbdevicelist;
        static CyFX2Device mydevice;
        static Form1 mainform = new Form1();
        static int buf_len=2;
        /// <summary>
        /// Two-byte data stage sent with every control transfer. The setting itself travels in the
        /// setup packet's Value field, and this code never writes into buf.
        /// </summary>
        static Byte[] buf = new Byte[2];
        
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            //Initialization
            Application.EnableVisualStyles();
            ser_par_control = false;
            mainform.radioButton_ser.Checked = true;
            // Scroll fires only when the user moves the bar. Setting Value in code does not raise
            // it, so the preset buttons call the handler themselves.
            mainform.vScrollBar1.Scroll += new ScrollEventHandler(vScrollBar1_Scroll);
            mainform.textBox_atten.Text = "0";
            mainform.textBox_gain.Text = "63";
            mainform.textBox1.Text = "0";
            // The preset boxes hold attenuations in dB. Each box is read again on every click, so
            // the user may edit it.
            mainform.textBox2.Text = "0.5";
            mainform.textBox3.Text = "1.0";
            mainform.textBox4.Text = "2.0";
            mainform.textBox5.Text = "4.0";
            mainform.textBox6.Text = "8.0";
            mainform.textBox7.Text = "16.0";
            mainform.textBox8.Text = "31.5";
            mainform.button1.Click += new EventHandler(button1_Click);
            mainform.button2.Click += new EventHandler(button2_Click);
            mainform.button3.Click += new EventHandler(button3_Click);
            mainform.button4.Click += new EventHandler(button4_Click);
            mainform.button5.Click += new EventHandler(button5_Click);
            mainform.button6.Click += new EventHandler(button6_Click);
            mainform.button7.Click += new EventHandler(button7_Click);
            mainform.button8.Click += new EventHandler(button8_Click);
            mainform.radioButton_ser.Click+=new EventHandler(radioButton_ser_Click);
            mainform.radioButton_par.Click += new EventHandler(radioButton_par_Click);
            //Detect USB adapter
            myusbdevicelist = new USBDeviceList(CyConst.DEVICES_CYUSB);
            // With no CyUSB device present, the app shows a message and returns before the form is
            // ever shown.
            if (myusbdevicelist.Count == 0)
            {
                MessageBox.Show("Contoso RFG USB adapter not found");
                Application.Exit();
                return;
            }
            //Load Firmware
            mydevice = myusbdevicelist[0x0456,0x7050] as CyFX2Device;
            // The FX2 CPU is held in reset while the firmware image is written to RAM, then
            // released. The firmware must be running before the vendor requests below are sent.
            mydevice.Reset(1);
            loaded = mydevice.LoadExternalRam("ADL5240_3.hex");
            mydevice.Reset(0);
            // These setup fields persist on the endpoint, so later transfers change only ReqCode
            // and Value.
            mydevice.ControlEndPt.Target = CyConst.TGT_DEVICE;
            mydevice.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
            mydevice.ControlEndPt.ReqCode = 0xDD;
            mydevice.ControlEndPt.Index = 0;
            mydevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
            mydevice.ControlEndPt.Value = 63;
            // The first transfer sends step code 63, the slider's 0 dB, in serial mode.
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);
            Application.Run(mainform);
        }

        static void radioButton_par_Click(object sender, EventArgs e)
        {
            // The new mode takes effect on the next slider or preset change. Nothing is sent when
            // the radio button is clicked.
            ser_par_control = true;
        }

        static void radioButton_ser_Click(object sender, EventArgs e)
        {
            ser_par_control = false;
        }

        static void button8_Click(object sender, EventArgs e)
        {
            if (float.TryParse(mainform.textBox8.Text, out float atten) && (atten >= 0.0) && (atten <= 31.5))
            {
                // Doubling turns dB into slider steps, and the int cast truncates, so 0.7 becomes
                // step 1 (0.5 dB). The range check keeps the result within 0 to 63. Text that is
                // not a number fails TryParse and is ignored.
                mainform.vScrollBar1.Value = (int)(2 * float.Parse(mainform.textBox8.Text));
                vScrollBar1_Scroll(null, null);
            }
        }

        static void button7_Click(object sender, EventArgs e)
        {
            if (float.TryParse(mainform.textBox7.Text, out float atten) && (atten >= 0.0) && (atten <= 31.5))
            {
                mainform.vScrollBar1.Value = (int)(2 * float.Parse(mainform.textBox7.Text));
                vScrollBar1_Scroll(null, null);
            }
        }

        static void button6_Click(object sender, EventArgs e)
        {
            if (float.TryParse(mainform.textBox6.Text, out float atten) && (atten >= 0.0) && (atten <= 31.5))
            {
                mainform.vScrollBar1.Value = (int)(2 * float.Parse(mainform.textBox6.Text));
                vScrollBar1_Scroll(null, null);
            }
        }

        static void button5_Click(object sender, EventArgs e)
        {
            if (float.TryParse(mainform.textBox5.Text, out float atten) && (atten >= 0.0) && (atten <= 31.5))
            {
                mainform.vScrollBar1.Value = (int)(2 * float.Parse(mainform.textBox5.Text));
                vScrollBar1_Scroll(null, null);
            }
        }

        static void button4_Click(object sender, EventArgs e)
        {
            if (float.TryParse(mainform.textBox4.Text, out float atten) && (atten >= 0.0) && (atten <= 31.5))
            {
                mainform.vScrollBar1.Value = (int)(2 * float.Parse(mainform.textBox4.Text));
                vScrollBar1_Scroll(null, null);
            }
        }

        static void button3_Click(object sender, EventArgs e)
        {
            if (float.TryParse(mainform.textBox3.Text, out float atten) && (atten >= 0.0) && (atten <= 31.5))
            {
                mainform.vScrollBar1.Value = (int)(2 * float.Parse(mainform.textBox3.Text));
                vScrollBar1_Scroll(null, null);
            }
        }

        static void button2_Click(object sender, EventArgs e)
        {
            if (float.TryParse(mainform.textBox2.Text, out float atten) && (atten >= 0.0) && (atten <= 31.5))
            {
                mainform.vScrollBar1.Value = (int)(2 * float.Parse(mainform.textBox2.Text));
                vScrollBar1_Scroll(null, null);
            }
        }

        static void button1_Click(object sender, EventArgs e)
        {
            if (float.TryParse(mainform.textBox1.Text, out float atten) && (atten >= 0.0) && (atten <= 31.5))
            {
                // This is the same conversion as the other presets: the default text 0 selects
                // step 0, which sends Value 63.
                mainform.vScrollBar1.Value = (int)(2 * float.Parse(mainform.textBox1.Text));
                vScrollBar1_Scroll(null, null);
            }
            
        }

        static void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            //Attenuation settings changed
            if (ser_par_control) mydevice.ControlEndPt.ReqCode = 0xEE;
            else mydevice.ControlEndPt.ReqCode = 0xDD;
            // Worked example: with the slider at 10, the boxes show 5 dB attenuation and gain 53,
            // and Value 53 is sent. A slider at 0 sends 63, and a slider at 63 sends 0.
            mainform.textBox_atten.Text = string.Format("{0}", mainform.vScrollBar1.Value / 2f);
            mainform.textBox_gain.Text = string.Format("{0}", 63f - mainform.vScrollBar1.Value);
            mydevice.ControlEndPt.Value = (ushort)(63 - mainform.vScrollBar1.Value);
            // One transfer goes out per Scroll event, including each intermediate step while the
            // thumb is dragged.
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);
        }

    }
}
