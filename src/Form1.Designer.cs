namespace Interrupt
{
    partial class Form1
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblYdown = new System.Windows.Forms.Label();
            this.lblYup = new System.Windows.Forms.Label();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.lblJP1s = new System.Windows.Forms.Label();
            this.lblCardType = new System.Windows.Forms.Label();
            this.lblActive = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.cbxJP1 = new System.Windows.Forms.ComboBox();
            this.cbxCardType = new System.Windows.Forms.ComboBox();
            this.nudActive = new System.Windows.Forms.NumericUpDown();
            this.tbxTotal = new System.Windows.Forms.TextBox();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.lblCF2 = new System.Windows.Forms.Label();
            this.lblCF1 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.cbxChannel2 = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.tbxSamRate = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.cbxChannel = new System.Windows.Forms.ComboBox();
            this.lblInputRange = new System.Windows.Forms.Label();
            this.cbxInput = new System.Windows.Forms.ComboBox();
            this.btnActive = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblNum = new System.Windows.Forms.Label();
            this.GroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudActive)).BeginInit();
            this.GroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblYdown
            // 
            this.lblYdown.AutoSize = true;
            this.lblYdown.Location = new System.Drawing.Point(15, 120);
            this.lblYdown.Name = "lblYdown";
            this.lblYdown.Size = new System.Drawing.Size(15, 12);
            this.lblYdown.TabIndex = 2;
            this.lblYdown.Text = "-0";
            // 
            // lblYup
            // 
            this.lblYup.AutoSize = true;
            this.lblYup.Location = new System.Drawing.Point(15, 20);
            this.lblYup.Name = "lblYup";
            this.lblYup.Size = new System.Drawing.Size(11, 12);
            this.lblYup.TabIndex = 1;
            this.lblYup.Text = "0";
            // 
            // GroupBox2
            // 
            this.GroupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.GroupBox2.Controls.Add(this.lblJP1s);
            this.GroupBox2.Controls.Add(this.lblCardType);
            this.GroupBox2.Controls.Add(this.lblActive);
            this.GroupBox2.Controls.Add(this.lblTotal);
            this.GroupBox2.Controls.Add(this.cbxJP1);
            this.GroupBox2.Controls.Add(this.cbxCardType);
            this.GroupBox2.Controls.Add(this.nudActive);
            this.GroupBox2.Controls.Add(this.tbxTotal);
            this.GroupBox2.Location = new System.Drawing.Point(12, 144);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(220, 126);
            this.GroupBox2.TabIndex = 2;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Hardware Setting";
            // 
            // lblJP1s
            // 
            this.lblJP1s.AutoSize = true;
            this.lblJP1s.Location = new System.Drawing.Point(10, 96);
            this.lblJP1s.Name = "lblJP1s";
            this.lblJP1s.Size = new System.Drawing.Size(59, 12);
            this.lblJP1s.TabIndex = 7;
            this.lblJP1s.Text = "JP 1 Setting";
            // 
            // lblCardType
            // 
            this.lblCardType.AutoSize = true;
            this.lblCardType.Location = new System.Drawing.Point(10, 75);
            this.lblCardType.Name = "lblCardType";
            this.lblCardType.Size = new System.Drawing.Size(52, 12);
            this.lblCardType.TabIndex = 6;
            this.lblCardType.Text = "CardType";
            // 
            // lblActive
            // 
            this.lblActive.AutoSize = true;
            this.lblActive.Location = new System.Drawing.Point(10, 51);
            this.lblActive.Name = "lblActive";
            this.lblActive.Size = new System.Drawing.Size(71, 12);
            this.lblActive.TabIndex = 5;
            this.lblActive.Text = "Active Boards";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(10, 24);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(65, 12);
            this.lblTotal.TabIndex = 4;
            this.lblTotal.Text = "Total Boards";
            // 
            // cbxJP1
            // 
            this.cbxJP1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.cbxJP1.FormattingEnabled = true;
            this.cbxJP1.Items.AddRange(new object[] {
            "0:Single-End",
            "1:Differential"});
            this.cbxJP1.Location = new System.Drawing.Point(93, 93);
            this.cbxJP1.Name = "cbxJP1";
            this.cbxJP1.Size = new System.Drawing.Size(103, 20);
            this.cbxJP1.TabIndex = 3;
            // 
            // cbxCardType
            // 
            this.cbxCardType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.cbxCardType.FormattingEnabled = true;
            this.cbxCardType.Items.AddRange(new object[] {
            "0:PCI-1002L",
            "1:PCI-1002H"});
            this.cbxCardType.Location = new System.Drawing.Point(93, 72);
            this.cbxCardType.Name = "cbxCardType";
            this.cbxCardType.Size = new System.Drawing.Size(103, 20);
            this.cbxCardType.TabIndex = 2;
            // 
            // nudActive
            // 
            this.nudActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.nudActive.Location = new System.Drawing.Point(93, 49);
            this.nudActive.Name = "nudActive";
            this.nudActive.Size = new System.Drawing.Size(103, 22);
            this.nudActive.TabIndex = 1;
            // 
            // tbxTotal
            // 
            this.tbxTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbxTotal.Location = new System.Drawing.Point(93, 21);
            this.tbxTotal.Name = "tbxTotal";
            this.tbxTotal.Size = new System.Drawing.Size(83, 22);
            this.tbxTotal.TabIndex = 0;
            // 
            // GroupBox3
            // 
            this.GroupBox3.BackColor = System.Drawing.Color.Magenta;
            this.GroupBox3.Controls.Add(this.lblCF2);
            this.GroupBox3.Controls.Add(this.lblCF1);
            this.GroupBox3.Controls.Add(this.Label3);
            this.GroupBox3.Controls.Add(this.cbxChannel2);
            this.GroupBox3.Controls.Add(this.Label2);
            this.GroupBox3.Controls.Add(this.tbxSamRate);
            this.GroupBox3.Controls.Add(this.Label1);
            this.GroupBox3.Controls.Add(this.Label8);
            this.GroupBox3.Controls.Add(this.cbxChannel);
            this.GroupBox3.Controls.Add(this.lblInputRange);
            this.GroupBox3.Controls.Add(this.cbxInput);
            this.GroupBox3.Location = new System.Drawing.Point(244, 144);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(206, 100);
            this.GroupBox3.TabIndex = 3;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Software Setting";
            // 
            // lblCF2
            // 
            this.lblCF2.BackColor = System.Drawing.Color.Blue;
            this.lblCF2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblCF2.Location = new System.Drawing.Point(161, 54);
            this.lblCF2.Name = "lblCF2";
            this.lblCF2.Size = new System.Drawing.Size(31, 12);
            this.lblCF2.TabIndex = 16;
            this.lblCF2.Text = "0.00";
            // 
            // lblCF1
            // 
            this.lblCF1.BackColor = System.Drawing.Color.Red;
            this.lblCF1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblCF1.Location = new System.Drawing.Point(160, 34);
            this.lblCF1.Name = "lblCF1";
            this.lblCF1.Size = new System.Drawing.Size(32, 15);
            this.lblCF1.TabIndex = 15;
            this.lblCF1.Text = "0.00";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(10, 54);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(81, 12);
            this.Label3.TabIndex = 14;
            this.Label3.Text = "Second Channel";
            // 
            // cbxChannel2
            // 
            this.cbxChannel2.BackColor = System.Drawing.Color.Blue;
            this.cbxChannel2.ForeColor = System.Drawing.SystemColors.Window;
            this.cbxChannel2.FormattingEnabled = true;
            this.cbxChannel2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            this.cbxChannel2.Location = new System.Drawing.Point(99, 51);
            this.cbxChannel2.Name = "cbxChannel2";
            this.cbxChannel2.Size = new System.Drawing.Size(59, 20);
            this.cbxChannel2.TabIndex = 13;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(163, 77);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(34, 12);
            this.Label2.TabIndex = 12;
            this.Label2.Text = "(KHz)";
            // 
            // tbxSamRate
            // 
            this.tbxSamRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbxSamRate.Location = new System.Drawing.Point(99, 71);
            this.tbxSamRate.Name = "tbxSamRate";
            this.tbxSamRate.Size = new System.Drawing.Size(59, 22);
            this.tbxSamRate.TabIndex = 11;
            this.tbxSamRate.Text = "15";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(10, 77);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(73, 12);
            this.Label1.TabIndex = 10;
            this.Label1.Text = "Sampling Rate";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(10, 34);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(67, 12);
            this.Label8.TabIndex = 9;
            this.Label8.Text = "First Channel";
            // 
            // cbxChannel
            // 
            this.cbxChannel.BackColor = System.Drawing.Color.Red;
            this.cbxChannel.ForeColor = System.Drawing.Color.White;
            this.cbxChannel.FormattingEnabled = true;
            this.cbxChannel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            this.cbxChannel.Location = new System.Drawing.Point(99, 31);
            this.cbxChannel.Name = "cbxChannel";
            this.cbxChannel.Size = new System.Drawing.Size(59, 20);
            this.cbxChannel.TabIndex = 4;
            // 
            // lblInputRange
            // 
            this.lblInputRange.AutoSize = true;
            this.lblInputRange.Location = new System.Drawing.Point(10, 13);
            this.lblInputRange.Name = "lblInputRange";
            this.lblInputRange.Size = new System.Drawing.Size(63, 12);
            this.lblInputRange.TabIndex = 8;
            this.lblInputRange.Text = "Input Range";
            // 
            // cbxInput
            // 
            this.cbxInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.cbxInput.FormattingEnabled = true;
            this.cbxInput.Location = new System.Drawing.Point(99, 10);
            this.cbxInput.Name = "cbxInput";
            this.cbxInput.Size = new System.Drawing.Size(99, 20);
            this.cbxInput.TabIndex = 3;
            // 
            // btnActive
            // 
            this.btnActive.BackColor = System.Drawing.Color.Silver;
            this.btnActive.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnActive.Location = new System.Drawing.Point(244, 247);
            this.btnActive.Name = "btnActive";
            this.btnActive.Size = new System.Drawing.Size(120, 23);
            this.btnActive.TabIndex = 4;
            this.btnActive.Text = "Active";
            this.btnActive.UseVisualStyleBackColor = false;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Silver;
            this.btnExit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(370, 247);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 24);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.Location = new System.Drawing.Point(413, 120);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(28, 12);
            this.lblNum.TabIndex = 6;
            this.lblNum.Text = "Num";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSeaGreen;
            this.ClientSize = new System.Drawing.Size(459, 273);
            this.Controls.Add(this.lblNum);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblYdown);
            this.Controls.Add(this.btnActive);
            this.Controls.Add(this.lblYup);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox3);
            this.Name = "Form1";
            this.Text = "Interrupt Channel Scan(Low Speed)";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.SystemColors.Info;
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudActive)).EndInit();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal virtual System.Windows.Forms.Label lblYdown
        {
            get { return _lblYdown; }
            set { _lblYdown = value; }
        }
        private System.Windows.Forms.Label _lblYdown;

        internal virtual System.Windows.Forms.Label lblYup
        {
            get { return _lblYup; }
            set { _lblYup = value; }
        }
        private System.Windows.Forms.Label _lblYup;

        internal virtual System.Windows.Forms.GroupBox GroupBox2
        {
            get { return _GroupBox2; }
            set { _GroupBox2 = value; }
        }
        private System.Windows.Forms.GroupBox _GroupBox2;

        internal virtual System.Windows.Forms.ComboBox cbxJP1
        {
            get { return _cbxJP1; }
            set
            {
                if (_cbxJP1 != null)
                {
                    _cbxJP1.SelectedIndexChanged -= cbxJP1_SelectedIndexChanged;
                }
                _cbxJP1 = value;
                if (_cbxJP1 != null)
                {
                    _cbxJP1.SelectedIndexChanged += cbxJP1_SelectedIndexChanged;
                }
            }
        }
        private System.Windows.Forms.ComboBox _cbxJP1;

        internal virtual System.Windows.Forms.ComboBox cbxCardType
        {
            get { return _cbxCardType; }
            set
            {
                if (_cbxCardType != null)
                {
                    _cbxCardType.SelectedIndexChanged -= cbxCardType_SelectedIndexChanged;
                }
                _cbxCardType = value;
                if (_cbxCardType != null)
                {
                    _cbxCardType.SelectedIndexChanged += cbxCardType_SelectedIndexChanged;
                }
            }
        }
        private System.Windows.Forms.ComboBox _cbxCardType;

        internal virtual System.Windows.Forms.NumericUpDown nudActive
        {
            get { return _nudActive; }
            set { _nudActive = value; }
        }
        private System.Windows.Forms.NumericUpDown _nudActive;

        internal virtual System.Windows.Forms.TextBox tbxTotal
        {
            get { return _tbxTotal; }
            set { _tbxTotal = value; }
        }
        private System.Windows.Forms.TextBox _tbxTotal;

        internal virtual System.Windows.Forms.GroupBox GroupBox3
        {
            get { return _GroupBox3; }
            set { _GroupBox3 = value; }
        }
        private System.Windows.Forms.GroupBox _GroupBox3;

        internal virtual System.Windows.Forms.ComboBox cbxChannel
        {
            get { return _cbxChannel; }
            set { _cbxChannel = value; }
        }
        private System.Windows.Forms.ComboBox _cbxChannel;

        internal virtual System.Windows.Forms.ComboBox cbxInput
        {
            get { return _cbxInput; }
            set
            {
                if (_cbxInput != null)
                {
                    _cbxInput.SelectedIndexChanged -= cbxInput_SelectedIndexChanged;
                }
                _cbxInput = value;
                if (_cbxInput != null)
                {
                    _cbxInput.SelectedIndexChanged += cbxInput_SelectedIndexChanged;
                }
            }
        }
        private System.Windows.Forms.ComboBox _cbxInput;

        internal virtual System.Windows.Forms.Label lblJP1s
        {
            get { return _lblJP1s; }
            set { _lblJP1s = value; }
        }
        private System.Windows.Forms.Label _lblJP1s;

        internal virtual System.Windows.Forms.Label lblCardType
        {
            get { return _lblCardType; }
            set { _lblCardType = value; }
        }
        private System.Windows.Forms.Label _lblCardType;

        internal virtual System.Windows.Forms.Label lblActive
        {
            get { return _lblActive; }
            set { _lblActive = value; }
        }
        private System.Windows.Forms.Label _lblActive;

        internal virtual System.Windows.Forms.Label lblTotal
        {
            get { return _lblTotal; }
            set { _lblTotal = value; }
        }
        private System.Windows.Forms.Label _lblTotal;

        internal virtual System.Windows.Forms.Label Label8
        {
            get { return _Label8; }
            set { _Label8 = value; }
        }
        private System.Windows.Forms.Label _Label8;

        internal virtual System.Windows.Forms.Label lblInputRange
        {
            get { return _lblInputRange; }
            set { _lblInputRange = value; }
        }
        private System.Windows.Forms.Label _lblInputRange;

        internal virtual System.Windows.Forms.Button btnActive
        {
            get { return _btnActive; }
            set
            {
                if (_btnActive != null)
                {
                    _btnActive.Click -= btnActive_Click;
                }
                _btnActive = value;
                if (_btnActive != null)
                {
                    _btnActive.Click += btnActive_Click;
                }
            }
        }
        private System.Windows.Forms.Button _btnActive;

        internal virtual System.Windows.Forms.Button btnExit
        {
            get { return _btnExit; }
            set
            {
                if (_btnExit != null)
                {
                    _btnExit.Click -= btnExit_Click;
                }
                _btnExit = value;
                if (_btnExit != null)
                {
                    _btnExit.Click += btnExit_Click;
                }
            }
        }
        private System.Windows.Forms.Button _btnExit;

        internal virtual System.Windows.Forms.TextBox tbxSamRate
        {
            get { return _tbxSamRate; }
            set { _tbxSamRate = value; }
        }
        private System.Windows.Forms.TextBox _tbxSamRate;

        internal virtual System.Windows.Forms.Label Label1
        {
            get { return _Label1; }
            set { _Label1 = value; }
        }
        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label2
        {
            get { return _Label2; }
            set { _Label2 = value; }
        }
        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.Label Label3
        {
            get { return _Label3; }
            set { _Label3 = value; }
        }
        private System.Windows.Forms.Label _Label3;

        internal virtual System.Windows.Forms.ComboBox cbxChannel2
        {
            get { return _cbxChannel2; }
            set { _cbxChannel2 = value; }
        }
        private System.Windows.Forms.ComboBox _cbxChannel2;

        internal virtual System.Windows.Forms.Label lblNum
        {
            get { return _lblNum; }
            set { _lblNum = value; }
        }
        private System.Windows.Forms.Label _lblNum;

        internal virtual System.Windows.Forms.Label lblCF2
        {
            get { return _lblCF2; }
            set { _lblCF2 = value; }
        }
        private System.Windows.Forms.Label _lblCF2;

        internal virtual System.Windows.Forms.Label lblCF1
        {
            get { return _lblCF1; }
            set { _lblCF1 = value; }
        }
        private System.Windows.Forms.Label _lblCF1;
    }
}
