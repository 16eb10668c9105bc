namespace CANFDTest
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtSendID_s_CAN1 = new System.Windows.Forms.TextBox();
            this.cmbSendLen_CAN1 = new System.Windows.Forms.ComboBox();
            this.txtSendDat_s_CAN1 = new System.Windows.Forms.TextBox();
            this.chkBRS_CAN1 = new System.Windows.Forms.CheckBox();
            this.chbCanFD_CAN1 = new System.Windows.Forms.CheckBox();
            this.chbRemote_CAN1 = new System.Windows.Forms.CheckBox();
            this.chbExtended_CAN1 = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnWrite_CAN1 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lbxInfo_CAN1 = new System.Windows.Forms.ListBox();
            this.btnInfoClear_CAN1 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lbxRec_CAN1 = new System.Windows.Forms.ListBox();
            this.btnMsgClear_CAN1 = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtSendID_s_CAN2 = new System.Windows.Forms.TextBox();
            this.cmbSendLen_CAN2 = new System.Windows.Forms.ComboBox();
            this.txtSendDat_s_CAN2 = new System.Windows.Forms.TextBox();
            this.chkBRS_CAN2 = new System.Windows.Forms.CheckBox();
            this.chbCanFD_CAN2 = new System.Windows.Forms.CheckBox();
            this.chbRemote_CAN2 = new System.Windows.Forms.CheckBox();
            this.chbExtended_CAN2 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnWrite_CAN2 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbxInfo_CAN2 = new System.Windows.Forms.ListBox();
            this.btnInfoClear_CAN2 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lbxRec_CAN2 = new System.Windows.Forms.ListBox();
            this.btnMsgClear_CAN2 = new System.Windows.Forms.Button();
            this.Label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CB_canindex = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbBauteData_CAN2 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbBaute_CAN2 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Label35 = new System.Windows.Forms.Label();
            this.cmbBauteData_CAN1 = new System.Windows.Forms.ComboBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.cmbBaute_CAN1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnInit = new System.Windows.Forms.Button();
            this.tmrDisplay_CAN1 = new System.Windows.Forms.Timer(this.components);
            this.tmrRead_CAN1 = new System.Windows.Forms.Timer(this.components);
            this.tmrDisplay_CAN2 = new System.Windows.Forms.Timer(this.components);
            this.tmrRead_CAN2 = new System.Windows.Forms.Timer(this.components);
            this.tab1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.Controls.Add(this.TabPage1);
            this.tab1.Controls.Add(this.tabPage2);
            this.tab1.Location = new System.Drawing.Point(26, 178);
            this.tab1.Name = "tab1";
            this.tab1.SelectedIndex = 0;
            this.tab1.Size = new System.Drawing.Size(760, 448);
            this.tab1.TabIndex = 63;
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.groupBox6);
            this.TabPage1.Controls.Add(this.groupBox4);
            this.TabPage1.Controls.Add(this.groupBox5);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(752, 422);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "CAN1";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.txtSendID_s_CAN1);
            this.groupBox6.Controls.Add(this.cmbSendLen_CAN1);
            this.groupBox6.Controls.Add(this.txtSendDat_s_CAN1);
            this.groupBox6.Controls.Add(this.chkBRS_CAN1);
            this.groupBox6.Controls.Add(this.chbCanFD_CAN1);
            this.groupBox6.Controls.Add(this.chbRemote_CAN1);
            this.groupBox6.Controls.Add(this.chbExtended_CAN1);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.btnWrite_CAN1);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox6.Location = new System.Drawing.Point(16, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(670, 109);
            this.groupBox6.TabIndex = 56;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Write Messages";
            // 
            // txtSendID_s_CAN1
            // 
            this.txtSendID_s_CAN1.Location = new System.Drawing.Point(9, 35);
            this.txtSendID_s_CAN1.Name = "txtSendID_s_CAN1";
            this.txtSendID_s_CAN1.Size = new System.Drawing.Size(63, 21);
            this.txtSendID_s_CAN1.TabIndex = 41;
            this.txtSendID_s_CAN1.Text = "00000000";
            // 
            // cmbSendLen_CAN1
            // 
            this.cmbSendLen_CAN1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSendLen_CAN1.FormattingEnabled = true;
            this.cmbSendLen_CAN1.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "12", "16", "20", "24", "32", "48", "64" });
            this.cmbSendLen_CAN1.Location = new System.Drawing.Point(247, 36);
            this.cmbSendLen_CAN1.Name = "cmbSendLen_CAN1";
            this.cmbSendLen_CAN1.Size = new System.Drawing.Size(40, 20);
            this.cmbSendLen_CAN1.TabIndex = 40;
            // 
            // txtSendDat_s_CAN1
            // 
            this.txtSendDat_s_CAN1.Location = new System.Drawing.Point(311, 32);
            this.txtSendDat_s_CAN1.Multiline = true;
            this.txtSendDat_s_CAN1.Name = "txtSendDat_s_CAN1";
            this.txtSendDat_s_CAN1.Size = new System.Drawing.Size(282, 71);
            this.txtSendDat_s_CAN1.TabIndex = 39;
            this.txtSendDat_s_CAN1.Text = "00 01 02 03 04 05 06 07";
            // 
            // chkBRS_CAN1
            // 
            this.chkBRS_CAN1.AutoSize = true;
            this.chkBRS_CAN1.Location = new System.Drawing.Point(111, 36);
            this.chkBRS_CAN1.Name = "chkBRS_CAN1";
            this.chkBRS_CAN1.Size = new System.Drawing.Size(114, 16);
            this.chkBRS_CAN1.TabIndex = 38;
            this.chkBRS_CAN1.Text = "Bit Rate Switch";
            this.chkBRS_CAN1.UseVisualStyleBackColor = true;
            // 
            // chbCanFD_CAN1
            // 
            this.chbCanFD_CAN1.AutoSize = true;
            this.chbCanFD_CAN1.Location = new System.Drawing.Point(111, 14);
            this.chbCanFD_CAN1.Name = "chbCanFD_CAN1";
            this.chbCanFD_CAN1.Size = new System.Drawing.Size(60, 16);
            this.chbCanFD_CAN1.TabIndex = 37;
            this.chbCanFD_CAN1.Text = "CAN FD";
            this.chbCanFD_CAN1.UseVisualStyleBackColor = true;
            this.chbCanFD_CAN1.CheckedChanged += new System.EventHandler(this.chbCanFD_CheckedChanged);
            // 
            // chbRemote_CAN1
            // 
            this.chbRemote_CAN1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chbRemote_CAN1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chbRemote_CAN1.Location = new System.Drawing.Point(111, 81);
            this.chbRemote_CAN1.Name = "chbRemote_CAN1";
            this.chbRemote_CAN1.Size = new System.Drawing.Size(44, 22);
            this.chbRemote_CAN1.TabIndex = 33;
            this.chbRemote_CAN1.Text = "RTR";
            // 
            // chbExtended_CAN1
            // 
            this.chbExtended_CAN1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chbExtended_CAN1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chbExtended_CAN1.Location = new System.Drawing.Point(111, 57);
            this.chbExtended_CAN1.Name = "chbExtended_CAN1";
            this.chbExtended_CAN1.Size = new System.Drawing.Size(80, 22);
            this.chbExtended_CAN1.TabIndex = 34;
            this.chbExtended_CAN1.Text = "Extended";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(309, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 12);
            this.label11.TabIndex = 32;
            this.label11.Text = "Data (0..64):";
            // 
            // btnWrite_CAN1
            // 
            this.btnWrite_CAN1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWrite_CAN1.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnWrite_CAN1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnWrite_CAN1.Location = new System.Drawing.Point(599, 29);
            this.btnWrite_CAN1.Name = "btnWrite_CAN1";
            this.btnWrite_CAN1.Size = new System.Drawing.Size(65, 21);
            this.btnWrite_CAN1.TabIndex = 36;
            this.btnWrite_CAN1.Text = "Send";
            this.btnWrite_CAN1.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(245, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 12);
            this.label12.TabIndex = 31;
            this.label12.Text = "Length:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 12);
            this.label13.TabIndex = 30;
            this.label13.Text = "ID (Hex):";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.lbxInfo_CAN1);
            this.groupBox4.Controls.Add(this.btnInfoClear_CAN1);
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox4.Location = new System.Drawing.Point(16, 257);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(670, 125);
            this.groupBox4.TabIndex = 57;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Information";
            // 
            // lbxInfo_CAN1
            // 
            this.lbxInfo_CAN1.FormattingEnabled = true;
            this.lbxInfo_CAN1.ItemHeight = 12;
            this.lbxInfo_CAN1.Location = new System.Drawing.Point(9, 19);
            this.lbxInfo_CAN1.Name = "lbxInfo_CAN1";
            this.lbxInfo_CAN1.ScrollAlwaysVisible = true;
            this.lbxInfo_CAN1.Size = new System.Drawing.Size(558, 100);
            this.lbxInfo_CAN1.TabIndex = 56;
            // 
            // btnInfoClear_CAN1
            // 
            this.btnInfoClear_CAN1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInfoClear_CAN1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnInfoClear_CAN1.Location = new System.Drawing.Point(573, 20);
            this.btnInfoClear_CAN1.Name = "btnInfoClear_CAN1";
            this.btnInfoClear_CAN1.Size = new System.Drawing.Size(65, 21);
            this.btnInfoClear_CAN1.TabIndex = 52;
            this.btnInfoClear_CAN1.Text = "Clear";
            this.btnInfoClear_CAN1.UseVisualStyleBackColor = true;
            this.btnInfoClear_CAN1.Click += new System.EventHandler(this.btnInfoClear_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.lbxRec_CAN1);
            this.groupBox5.Controls.Add(this.btnMsgClear_CAN1);
            this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox5.Location = new System.Drawing.Point(16, 121);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(670, 129);
            this.groupBox5.TabIndex = 58;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = " Messages Reading ";
            // 
            // lbxRec_CAN1
            // 
            this.lbxRec_CAN1.FormattingEnabled = true;
            this.lbxRec_CAN1.ItemHeight = 12;
            this.lbxRec_CAN1.Location = new System.Drawing.Point(9, 20);
            this.lbxRec_CAN1.Name = "lbxRec_CAN1";
            this.lbxRec_CAN1.ScrollAlwaysVisible = true;
            this.lbxRec_CAN1.Size = new System.Drawing.Size(558, 100);
            this.lbxRec_CAN1.TabIndex = 57;
            // 
            // btnMsgClear_CAN1
            // 
            this.btnMsgClear_CAN1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMsgClear_CAN1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnMsgClear_CAN1.Location = new System.Drawing.Point(569, 30);
            this.btnMsgClear_CAN1.Name = "btnMsgClear_CAN1";
            this.btnMsgClear_CAN1.Size = new System.Drawing.Size(65, 21);
            this.btnMsgClear_CAN1.TabIndex = 50;
            this.btnMsgClear_CAN1.Text = "Clear";
            this.btnMsgClear_CAN1.UseVisualStyleBackColor = true;
            this.btnMsgClear_CAN1.Click += new System.EventHandler(this.btnMsgClear_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(752, 422);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "CAN2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.txtSendID_s_CAN2);
            this.groupBox2.Controls.Add(this.cmbSendLen_CAN2);
            this.groupBox2.Controls.Add(this.txtSendDat_s_CAN2);
            this.groupBox2.Controls.Add(this.chkBRS_CAN2);
            this.groupBox2.Controls.Add(this.chbCanFD_CAN2);
            this.groupBox2.Controls.Add(this.chbRemote_CAN2);
            this.groupBox2.Controls.Add(this.chbExtended_CAN2);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.btnWrite_CAN2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(16, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(670, 109);
            this.groupBox2.TabIndex = 59;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Write Messages";
            // 
            // txtSendID_s_CAN2
            // 
            this.txtSendID_s_CAN2.Location = new System.Drawing.Point(9, 35);
            this.txtSendID_s_CAN2.Name = "txtSendID_s_CAN2";
            this.txtSendID_s_CAN2.Size = new System.Drawing.Size(63, 21);
            this.txtSendID_s_CAN2.TabIndex = 41;
            this.txtSendID_s_CAN2.Text = "00000000";
            // 
            // cmbSendLen_CAN2
            // 
            this.cmbSendLen_CAN2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSendLen_CAN2.FormattingEnabled = true;
            this.cmbSendLen_CAN2.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "12", "16", "20", "24", "32", "48", "64" });
            this.cmbSendLen_CAN2.Location = new System.Drawing.Point(247, 36);
            this.cmbSendLen_CAN2.Name = "cmbSendLen_CAN2";
            this.cmbSendLen_CAN2.Size = new System.Drawing.Size(40, 20);
            this.cmbSendLen_CAN2.TabIndex = 40;
            // 
            // txtSendDat_s_CAN2
            // 
            this.txtSendDat_s_CAN2.Location = new System.Drawing.Point(311, 32);
            this.txtSendDat_s_CAN2.Multiline = true;
            this.txtSendDat_s_CAN2.Name = "txtSendDat_s_CAN2";
            this.txtSendDat_s_CAN2.Size = new System.Drawing.Size(282, 71);
            this.txtSendDat_s_CAN2.TabIndex = 39;
            this.txtSendDat_s_CAN2.Text = "00 01 02 03 04 05 06 07";
            // 
            // chkBRS_CAN2
            // 
            this.chkBRS_CAN2.AutoSize = true;
            this.chkBRS_CAN2.Location = new System.Drawing.Point(111, 36);
            this.chkBRS_CAN2.Name = "chkBRS_CAN2";
            this.chkBRS_CAN2.Size = new System.Drawing.Size(114, 16);
            this.chkBRS_CAN2.TabIndex = 38;
            this.chkBRS_CAN2.Text = "Bit Rate Switch";
            this.chkBRS_CAN2.UseVisualStyleBackColor = true;
            // 
            // chbCanFD_CAN2
            // 
            this.chbCanFD_CAN2.AutoSize = true;
            this.chbCanFD_CAN2.Location = new System.Drawing.Point(111, 14);
            this.chbCanFD_CAN2.Name = "chbCanFD_CAN2";
            this.chbCanFD_CAN2.Size = new System.Drawing.Size(60, 16);
            this.chbCanFD_CAN2.TabIndex = 37;
            this.chbCanFD_CAN2.Text = "CAN FD";
            this.chbCanFD_CAN2.UseVisualStyleBackColor = true;
            this.chbCanFD_CAN2.CheckedChanged += new System.EventHandler(this.chbCanFD_CAN2_CheckedChanged);
            // 
            // chbRemote_CAN2
            // 
            this.chbRemote_CAN2.Cursor = System.Windows.Forms.Cursors.Default;
            this.chbRemote_CAN2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chbRemote_CAN2.Location = new System.Drawing.Point(111, 81);
            this.chbRemote_CAN2.Name = "chbRemote_CAN2";
            this.chbRemote_CAN2.Size = new System.Drawing.Size(44, 22);
            this.chbRemote_CAN2.TabIndex = 33;
            this.chbRemote_CAN2.Text = "RTR";
            // 
            // chbExtended_CAN2
            // 
            this.chbExtended_CAN2.Cursor = System.Windows.Forms.Cursors.Default;
            this.chbExtended_CAN2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chbExtended_CAN2.Location = new System.Drawing.Point(111, 57);
            this.chbExtended_CAN2.Name = "chbExtended_CAN2";
            this.chbExtended_CAN2.Size = new System.Drawing.Size(80, 22);
            this.chbExtended_CAN2.TabIndex = 34;
            this.chbExtended_CAN2.Text = "Extended";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(309, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 32;
            this.label2.Text = "Data (0..64):";
            // 
            // btnWrite_CAN2
            // 
            this.btnWrite_CAN2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWrite_CAN2.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnWrite_CAN2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnWrite_CAN2.Location = new System.Drawing.Point(599, 29);
            this.btnWrite_CAN2.Name = "btnWrite_CAN2";
            this.btnWrite_CAN2.Size = new System.Drawing.Size(65, 21);
            this.btnWrite_CAN2.TabIndex = 36;
            this.btnWrite_CAN2.Text = "Send";
            this.btnWrite_CAN2.Click += new System.EventHandler(this.btnWrite_CAN2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(245, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 31;
            this.label3.Text = "Length:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 30;
            this.label4.Text = "ID (Hex):";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.lbxInfo_CAN2);
            this.groupBox3.Controls.Add(this.btnInfoClear_CAN2);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox3.Location = new System.Drawing.Point(16, 257);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(670, 125);
            this.groupBox3.TabIndex = 60;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Information";
            // 
            // lbxInfo_CAN2
            // 
            this.lbxInfo_CAN2.FormattingEnabled = true;
            this.lbxInfo_CAN2.ItemHeight = 12;
            this.lbxInfo_CAN2.Location = new System.Drawing.Point(9, 19);
            this.lbxInfo_CAN2.Name = "lbxInfo_CAN2";
            this.lbxInfo_CAN2.ScrollAlwaysVisible = true;
            this.lbxInfo_CAN2.Size = new System.Drawing.Size(558, 100);
            this.lbxInfo_CAN2.TabIndex = 56;
            // 
            // btnInfoClear_CAN2
            // 
            this.btnInfoClear_CAN2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInfoClear_CAN2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnInfoClear_CAN2.Location = new System.Drawing.Point(573, 20);
            this.btnInfoClear_CAN2.Name = "btnInfoClear_CAN2";
            this.btnInfoClear_CAN2.Size = new System.Drawing.Size(65, 21);
            this.btnInfoClear_CAN2.TabIndex = 52;
            this.btnInfoClear_CAN2.Text = "Clear";
            this.btnInfoClear_CAN2.UseVisualStyleBackColor = true;
            this.btnInfoClear_CAN2.Click += new System.EventHandler(this.btnInfoClear_CAN2_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.lbxRec_CAN2);
            this.groupBox7.Controls.Add(this.btnMsgClear_CAN2);
            this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox7.Location = new System.Drawing.Point(16, 121);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(670, 129);
            this.groupBox7.TabIndex = 61;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = " Messages Reading ";
            // 
            // lbxRec_CAN2
            // 
            this.lbxRec_CAN2.FormattingEnabled = true;
            this.lbxRec_CAN2.ItemHeight = 12;
            this.lbxRec_CAN2.Location = new System.Drawing.Point(9, 20);
            this.lbxRec_CAN2.Name = "lbxRec_CAN2";
            this.lbxRec_CAN2.ScrollAlwaysVisible = true;
            this.lbxRec_CAN2.Size = new System.Drawing.Size(558, 100);
            this.lbxRec_CAN2.TabIndex = 57;
            // 
            // btnMsgClear_CAN2
            // 
            this.btnMsgClear_CAN2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMsgClear_CAN2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnMsgClear_CAN2.Location = new System.Drawing.Point(569, 30);
            this.btnMsgClear_CAN2.Name = "btnMsgClear_CAN2";
            this.btnMsgClear_CAN2.Size = new System.Drawing.Size(65, 21);
            this.btnMsgClear_CAN2.TabIndex = 50;
            this.btnMsgClear_CAN2.Text = "Clear";
            this.btnMsgClear_CAN2.UseVisualStyleBackColor = true;
            this.btnMsgClear_CAN2.Click += new System.EventHandler(this.btnMsgClear_CAN2_Click);
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(18, 102);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(95, 12);
            this.Label7.TabIndex = 49;
            this.Label7.Text = "CAN1 数据波特率";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.CB_canindex);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cmbBauteData_CAN2);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cmbBaute_CAN2);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.Label7);
            this.groupBox1.Controls.Add(this.Label35);
            this.groupBox1.Controls.Add(this.cmbBauteData_CAN1);
            this.groupBox1.Controls.Add(this.Label6);
            this.groupBox1.Controls.Add(this.cmbBaute_CAN1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnInit);
            this.groupBox1.Location = new System.Drawing.Point(26, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(667, 123);
            this.groupBox1.TabIndex = 62;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Set Baud";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(18, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 56;
            this.label14.Text = "设备索引号";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(254, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 12);
            this.label5.TabIndex = 55;
            this.label5.Text = "CAN2 数据波特率";
            // 
            // CB_canindex
            // 
            this.CB_canindex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_canindex.FormattingEnabled = true;
            this.CB_canindex.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7" });
            this.CB_canindex.Location = new System.Drawing.Point(89, 29);
            this.CB_canindex.Name = "CB_canindex";
            this.CB_canindex.Size = new System.Drawing.Size(97, 20);
            this.CB_canindex.TabIndex = 56;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(456, 103);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 54;
            this.label8.Text = "K";
            // 
            // cmbBauteData_CAN2
            // 
            this.cmbBauteData_CAN2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBauteData_CAN2.FormattingEnabled = true;
            this.cmbBauteData_CAN2.Items.AddRange(new object[] { "5000", "4000", "2000", "1000", "800", "500", "400", "200", "125", "100", "80", "62.5", "50", "40", "20", "10", "5", "自定义" });
            this.cmbBauteData_CAN2.Location = new System.Drawing.Point(353, 100);
            this.cmbBauteData_CAN2.Name = "cmbBauteData_CAN2";
            this.cmbBauteData_CAN2.Size = new System.Drawing.Size(97, 20);
            this.cmbBauteData_CAN2.TabIndex = 53;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(433, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 52;
            this.label9.Text = "K";
            // 
            // cmbBaute_CAN2
            // 
            this.cmbBaute_CAN2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaute_CAN2.FormattingEnabled = true;
            this.cmbBaute_CAN2.Items.AddRange(new object[] { "1000", "800", "500", "400", "250", "200", "125", "100", "80", "50", "40", "20", "10", "5", "自定义" });
            this.cmbBaute_CAN2.Location = new System.Drawing.Point(331, 63);
            this.cmbBaute_CAN2.Name = "cmbBaute_CAN2";
            this.cmbBaute_CAN2.Size = new System.Drawing.Size(97, 20);
            this.cmbBaute_CAN2.TabIndex = 51;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(254, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 12);
            this.label10.TabIndex = 50;
            this.label10.Text = "CAN2 波特率";
            // 
            // Label35
            // 
            this.Label35.AutoSize = true;
            this.Label35.Location = new System.Drawing.Point(220, 102);
            this.Label35.Name = "Label35";
            this.Label35.Size = new System.Drawing.Size(11, 12);
            this.Label35.TabIndex = 48;
            this.Label35.Text = "K";
            // 
            // cmbBauteData_CAN1
            // 
            this.cmbBauteData_CAN1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBauteData_CAN1.FormattingEnabled = true;
            this.cmbBauteData_CAN1.Items.AddRange(new object[] { "5000", "4000", "2000", "1000", "800", "500", "400", "200", "125", "100", "80", "62.5", "50", "40", "20", "10", "5", "自定义" });
            this.cmbBauteData_CAN1.Location = new System.Drawing.Point(117, 99);
            this.cmbBauteData_CAN1.Name = "cmbBauteData_CAN1";
            this.cmbBauteData_CAN1.Size = new System.Drawing.Size(97, 20);
            this.cmbBauteData_CAN1.TabIndex = 47;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(197, 66);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(11, 12);
            this.Label6.TabIndex = 46;
            this.Label6.Text = "K";
            // 
            // cmbBaute_CAN1
            // 
            this.cmbBaute_CAN1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaute_CAN1.FormattingEnabled = true;
            this.cmbBaute_CAN1.Items.AddRange(new object[] { "1000", "800", "500", "400", "250", "200", "125", "100", "80", "50", "40", "20", "10", "5", "自定义" });
            this.cmbBaute_CAN1.Location = new System.Drawing.Point(95, 62);
            this.cmbBaute_CAN1.Name = "cmbBaute_CAN1";
            this.cmbBaute_CAN1.Size = new System.Drawing.Size(97, 20);
            this.cmbBaute_CAN1.TabIndex = 45;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 40;
            this.label1.Text = "CAN1 波特率";
            // 
            // btnInit
            // 
            this.btnInit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnInit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnInit.Location = new System.Drawing.Point(572, 62);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new System.Drawing.Size(65, 21);
            this.btnInit.TabIndex = 37;
            this.btnInit.Text = "打开设备";
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // tmrDisplay_CAN1
            // 
            this.tmrDisplay_CAN1.Tick += new System.EventHandler(this.tmrDisplay_CAN1_Tick);
            // 
            // tmrRead_CAN1
            // 
            this.tmrRead_CAN1.Enabled = true;
            this.tmrRead_CAN1.Interval = 20;
            this.tmrRead_CAN1.Tick += new System.EventHandler(this.tmrRead_Tick);
            // 
            // tmrDisplay_CAN2
            // 
            this.tmrDisplay_CAN2.Tick += new System.EventHandler(this.tmrDisplay_CAN2_Tick);
            // 
            // tmrRead_CAN2
            // 
            this.tmrRead_CAN2.Enabled = true;
            this.tmrRead_CAN2.Interval = 20;
            this.tmrRead_CAN2.Tick += new System.EventHandler(this.tmrRead_CAN2_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 721);
            this.Controls.Add(this.tab1);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form1";
            this.Text = "can fd test";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tab1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.TabControl tab1;
        internal System.Windows.Forms.TabPage TabPage1;
        private System.Windows.Forms.GroupBox groupBox6;
        internal System.Windows.Forms.TextBox txtSendID_s_CAN1;
        internal System.Windows.Forms.ComboBox cmbSendLen_CAN1;
        internal System.Windows.Forms.TextBox txtSendDat_s_CAN1;
        internal System.Windows.Forms.CheckBox chkBRS_CAN1;
        internal System.Windows.Forms.CheckBox chbCanFD_CAN1;
        private System.Windows.Forms.CheckBox chbRemote_CAN1;
        private System.Windows.Forms.CheckBox chbExtended_CAN1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnWrite_CAN1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ListBox lbxInfo_CAN1;
        private System.Windows.Forms.Button btnInfoClear_CAN1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ListBox lbxRec_CAN1;
        private System.Windows.Forms.Button btnMsgClear_CAN1;
        private System.Windows.Forms.Label Label7;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Label Label35;
        internal System.Windows.Forms.ComboBox cmbBauteData_CAN1;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.ComboBox cmbBaute_CAN1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnInit;
        private System.Windows.Forms.Timer tmrDisplay_CAN1;
        private System.Windows.Forms.Timer tmrRead_CAN1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox2;
        internal System.Windows.Forms.TextBox txtSendID_s_CAN2;
        internal System.Windows.Forms.ComboBox cmbSendLen_CAN2;
        internal System.Windows.Forms.TextBox txtSendDat_s_CAN2;
        internal System.Windows.Forms.CheckBox chkBRS_CAN2;
        internal System.Windows.Forms.CheckBox chbCanFD_CAN2;
        private System.Windows.Forms.CheckBox chbRemote_CAN2;
        private System.Windows.Forms.CheckBox chbExtended_CAN2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnWrite_CAN2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListBox lbxInfo_CAN2;
        private System.Windows.Forms.Button btnInfoClear_CAN2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ListBox lbxRec_CAN2;
        private System.Windows.Forms.Button btnMsgClear_CAN2;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.ComboBox cmbBauteData_CAN2;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.ComboBox cmbBaute_CAN2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Timer tmrDisplay_CAN2;
        private System.Windows.Forms.Timer tmrRead_CAN2;
        internal System.Windows.Forms.ComboBox CB_canindex;
        private System.Windows.Forms.Label label14;
    }
}
