namespace ADL5240_3_rev0
{
    partial class Form1
    {
        private void InitializeComponent()
        {
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.textBox_atten = new System.Windows.Forms.TextBox();
            this.textBox_gain = new System.Windows.Forms.TextBox();
            this.radioButton_ser = new System.Windows.Forms.RadioButton();
            this.radioButton_par = new System.Windows.Forms.RadioButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.LargeChange = 1;
            this.vScrollBar1.Location = new System.Drawing.Point(12, 12);
            this.vScrollBar1.Maximum = 63;
            this.vScrollBar1.Size = new System.Drawing.Size(20, 233);
            // 
            // textBox_atten
            // 
            this.textBox_atten.Location = new System.Drawing.Point(40, 12);
            // 
            // textBox_gain
            // 
            this.textBox_gain.Location = new System.Drawing.Point(40, 42);
            // 
            // radioButton_ser
            // 
            this.radioButton_ser.Location = new System.Drawing.Point(40, 72);
            this.radioButton_ser.Text = "Serial";
            // 
            // radioButton_par
            // 
            this.radioButton_par.Location = new System.Drawing.Point(40, 102);
            this.radioButton_par.Text = "Parallel";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(160, 12);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(266, 12);
            this.button1.Text = "Set";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(160, 42);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(266, 42);
            this.button2.Text = "Set";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(160, 72);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(266, 72);
            this.button3.Text = "Set";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(160, 102);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(266, 102);
            this.button4.Text = "Set";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(160, 132);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(266, 132);
            this.button5.Text = "Set";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(160, 162);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(266, 162);
            this.button6.Text = "Set";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(160, 192);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(266, 192);
            this.button7.Text = "Set";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(160, 222);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(266, 222);
            this.button8.Text = "Set";
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(353, 257);
            this.Controls.Add(this.vScrollBar1);
            this.Controls.Add(this.textBox_atten);
            this.Controls.Add(this.textBox_gain);
            this.Controls.Add(this.radioButton_ser);
            this.Controls.Add(this.radioButton_par);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.button8);
            this.Text = "ADL5240_3_rev0";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.VScrollBar vScrollBar1;
        public System.Windows.Forms.TextBox textBox_atten;
        public System.Windows.Forms.TextBox textBox_gain;
        public System.Windows.Forms.RadioButton radioButton_ser;
        public System.Windows.Forms.RadioButton radioButton_par;
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.TextBox textBox2;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.TextBox textBox3;
        public System.Windows.Forms.Button button3;
        public System.Windows.Forms.TextBox textBox4;
        public System.Windows.Forms.Button button4;
        public System.Windows.Forms.TextBox textBox5;
        public System.Windows.Forms.Button button5;
        public System.Windows.Forms.TextBox textBox6;
        public System.Windows.Forms.Button button6;
        public System.Windows.Forms.TextBox textBox7;
        public System.Windows.Forms.Button button7;
        public System.Windows.Forms.TextBox textBox8;
        public System.Windows.Forms.Button button8;
    }
}
