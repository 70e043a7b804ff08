namespace BriroVia
{
    partial class BriroVia
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BriroVia));
            this.picgpa = new System.Windows.Forms.PictureBox();
            this.txtgpstatus = new System.Windows.Forms.Label();
            this.txtgpastatus = new System.Windows.Forms.Label();
            this.textBoxgp = new System.Windows.Forms.TextBox();
            this.textBoxgpa = new System.Windows.Forms.TextBox();
            this.btnGPAupdate = new System.Windows.Forms.Button();
            this.gbgp = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.picgp = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnGPupdate = new System.Windows.Forms.Button();
            this.gbgpa = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btebridgeupdate = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dfupath = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.cbforce = new System.Windows.Forms.CheckBox();
            this.perfMode = new System.Windows.Forms.ComboBox();
            this.perfText = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.gb_optinos = new System.Windows.Forms.GroupBox();
            this.rotationText = new System.Windows.Forms.Label();
            this.Rotation = new System.Windows.Forms.ComboBox();
            this.deadText = new System.Windows.Forms.Label();
            this.deadZone = new System.Windows.Forms.ComboBox();
            this.invtMode = new System.Windows.Forms.ComboBox();
            this.invtText = new System.Windows.Forms.Label();
            this.pollMode = new System.Windows.Forms.ComboBox();
            this.pollText = new System.Windows.Forms.Label();
            this.EAO_txt = new System.Windows.Forms.Label();
            this.perfTT = new System.Windows.Forms.ToolTip(this.components);
            this.debug = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.a2d_txt = new System.Windows.Forms.Label();
            this.a2d = new System.Windows.Forms.ComboBox();
            this.checkBoxUseRumble = new System.Windows.Forms.CheckBox();
            this.updateAIR = new System.Windows.Forms.Button();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.zadig = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picgpa)).BeginInit();
            this.gbgp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picgp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.gbgpa.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.gb_optinos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zadig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // picgpa
            // 
            this.picgpa.Image = global::BriroVia.Properties.Resources.gpa3;
            this.picgpa.Location = new System.Drawing.Point(46, 19);
            this.picgpa.Name = "picgpa";
            this.picgpa.Size = new System.Drawing.Size(49, 37);
            this.picgpa.TabIndex = 1;
            this.picgpa.TabStop = false;
            this.picgpa.Click += new System.EventHandler(this.picgpa_Click);
            // 
            // txtgpstatus
            // 
            this.txtgpstatus.AutoSize = true;
            this.txtgpstatus.Location = new System.Drawing.Point(19, 71);
            this.txtgpstatus.Name = "txtgpstatus";
            this.txtgpstatus.Size = new System.Drawing.Size(55, 13);
            this.txtgpstatus.TabIndex = 4;
            this.txtgpstatus.Text = "Searching";
            // 
            // txtgpastatus
            // 
            this.txtgpastatus.AutoSize = true;
            this.txtgpastatus.Location = new System.Drawing.Point(42, 71);
            this.txtgpastatus.Name = "txtgpastatus";
            this.txtgpastatus.Size = new System.Drawing.Size(53, 13);
            this.txtgpastatus.TabIndex = 5;
            this.txtgpastatus.Text = "searching";
            // 
            // textBoxgp
            // 
            this.textBoxgp.Location = new System.Drawing.Point(0, 109);
            this.textBoxgp.Multiline = true;
            this.textBoxgp.Name = "textBoxgp";
            this.textBoxgp.Size = new System.Drawing.Size(139, 135);
            this.textBoxgp.TabIndex = 6;
            this.textBoxgp.Text = "To begin a flash, press and hold down the update / reset button. ";
            // 
            // textBoxgpa
            // 
            this.textBoxgpa.Location = new System.Drawing.Point(3, 109);
            this.textBoxgpa.Multiline = true;
            this.textBoxgpa.Name = "textBoxgpa";
            this.textBoxgpa.Size = new System.Drawing.Size(137, 135);
            this.textBoxgpa.TabIndex = 7;
            this.textBoxgpa.Text = "To begin a flash, press and hold down the update / reset button. ";
            // 
            // btnGPAupdate
            // 
            this.btnGPAupdate.Location = new System.Drawing.Point(0, 87);
            this.btnGPAupdate.Name = "btnGPAupdate";
            this.btnGPAupdate.Size = new System.Drawing.Size(143, 23);
            this.btnGPAupdate.TabIndex = 9;
            this.btnGPAupdate.Text = "Update GPA";
            this.btnGPAupdate.UseVisualStyleBackColor = true;
            this.btnGPAupdate.Click += new System.EventHandler(this.btnGPAupdate_Click);
            // 
            // gbgp
            // 
            this.gbgp.BackColor = System.Drawing.Color.LightBlue;
            this.gbgp.Controls.Add(this.pictureBox3);
            this.gbgp.Controls.Add(this.picgp);
            this.gbgp.Controls.Add(this.pictureBox4);
            this.gbgp.Controls.Add(this.btnGPupdate);
            this.gbgp.Controls.Add(this.textBoxgp);
            this.gbgp.Controls.Add(this.txtgpstatus);
            this.gbgp.Location = new System.Drawing.Point(1, 54);
            this.gbgp.Name = "gbgp";
            this.gbgp.Size = new System.Drawing.Size(139, 244);
            this.gbgp.TabIndex = 10;
            this.gbgp.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::BriroVia.Properties.Resources._4play;
            this.pictureBox3.Location = new System.Drawing.Point(55, 40);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(27, 28);
            this.pictureBox3.TabIndex = 13;
            this.pictureBox3.TabStop = false;
            // 
            // picgp
            // 
            this.picgp.Image = global::BriroVia.Properties.Resources.gp;
            this.picgp.Location = new System.Drawing.Point(21, 19);
            this.picgp.Name = "picgp";
            this.picgp.Size = new System.Drawing.Size(49, 37);
            this.picgp.TabIndex = 12;
            this.picgp.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::BriroVia.Properties.Resources.blisster;
            this.pictureBox4.Location = new System.Drawing.Point(-6, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(47, 30);
            this.pictureBox4.TabIndex = 11;
            this.pictureBox4.TabStop = false;
            // 
            // btnGPupdate
            // 
            this.btnGPupdate.Location = new System.Drawing.Point(0, 87);
            this.btnGPupdate.Name = "btnGPupdate";
            this.btnGPupdate.Size = new System.Drawing.Size(139, 24);
            this.btnGPupdate.TabIndex = 9;
            this.btnGPupdate.Text = "Update Gamer-Pro";
            this.btnGPupdate.UseVisualStyleBackColor = true;
            this.btnGPupdate.Click += new System.EventHandler(this.btnGPupdate_click);
            // 
            // gbgpa
            // 
            this.gbgpa.BackColor = System.Drawing.Color.LightBlue;
            this.gbgpa.Controls.Add(this.picgpa);
            this.gbgpa.Controls.Add(this.txtgpastatus);
            this.gbgpa.Controls.Add(this.textBoxgpa);
            this.gbgpa.Controls.Add(this.btnGPAupdate);
            this.gbgpa.Location = new System.Drawing.Point(135, 54);
            this.gbgpa.Name = "gbgpa";
            this.gbgpa.Size = new System.Drawing.Size(143, 244);
            this.gbgpa.TabIndex = 11;
            this.gbgpa.TabStop = false;
            this.gbgpa.Enter += new System.EventHandler(this.gbgpa_Enter);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.btebridgeupdate);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.dfupath);
            this.groupBox3.Controls.Add(this.pictureBox2);
            this.groupBox3.Location = new System.Drawing.Point(1, 364);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(271, 79);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(86, 56);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(97, 23);
            this.button1.TabIndex = 18;
            this.button1.Text = "Driver Help";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btebridgeupdate
            // 
            this.btebridgeupdate.Location = new System.Drawing.Point(86, 34);
            this.btebridgeupdate.Name = "btebridgeupdate";
            this.btebridgeupdate.Size = new System.Drawing.Size(97, 23);
            this.btebridgeupdate.TabIndex = 10;
            this.btebridgeupdate.Text = "Update Bridge";
            this.btebridgeupdate.UseVisualStyleBackColor = true;
            this.btebridgeupdate.Click += new System.EventHandler(this.btnbridgeupdate_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(78, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "DFU path:";
            // 
            // dfupath
            // 
            this.dfupath.Location = new System.Drawing.Point(137, 8);
            this.dfupath.Name = "dfupath";
            this.dfupath.Size = new System.Drawing.Size(135, 20);
            this.dfupath.TabIndex = 14;
            this.dfupath.Click += new System.EventHandler(this.dfupath_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox2.Image = global::BriroVia.Properties.Resources.bridge82;
            this.pictureBox2.Location = new System.Drawing.Point(8, 19);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(72, 60);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 13;
            this.pictureBox2.TabStop = false;
            // 
            // cbforce
            // 
            this.cbforce.AutoSize = true;
            this.cbforce.Location = new System.Drawing.Point(291, 378);
            this.cbforce.Name = "cbforce";
            this.cbforce.Size = new System.Drawing.Size(50, 17);
            this.cbforce.TabIndex = 17;
            this.cbforce.Text = "force";
            this.cbforce.UseVisualStyleBackColor = true;
            this.cbforce.CheckedChanged += new System.EventHandler(this.cbforce_CheckedChanged);
            // 
            // perfMode
            // 
            this.perfMode.FormattingEnabled = true;
            this.perfMode.Items.AddRange(new object[] {
            "Auto",
            "Controller",
            "Mouse/Trackball/Slider",
            "Tablet",
            "Wheel (Nun chuck)",
            "Guitar",
            "Drums",
            "TwinSticks"});
            this.perfMode.Location = new System.Drawing.Point(90, 28);
            this.perfMode.Name = "perfMode";
            this.perfMode.Size = new System.Drawing.Size(175, 21);
            this.perfMode.TabIndex = 16;
            this.perfMode.SelectedIndexChanged += new System.EventHandler(this.perfMode_SelectedIndexChanged);
            // 
            // perfText
            // 
            this.perfText.AutoSize = true;
            this.perfText.Location = new System.Drawing.Point(-3, 31);
            this.perfText.Name = "perfText";
            this.perfText.Size = new System.Drawing.Size(84, 13);
            this.perfText.TabIndex = 17;
            this.perfText.Text = "Peripheral Mode";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(158, 460);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 19;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // gb_optinos
            // 
            this.gb_optinos.Controls.Add(this.rotationText);
            this.gb_optinos.Controls.Add(this.Rotation);
            this.gb_optinos.Controls.Add(this.deadText);
            this.gb_optinos.Controls.Add(this.deadZone);
            this.gb_optinos.Controls.Add(this.invtMode);
            this.gb_optinos.Controls.Add(this.invtText);
            this.gb_optinos.Controls.Add(this.pollMode);
            this.gb_optinos.Controls.Add(this.perfText);
            this.gb_optinos.Controls.Add(this.pollText);
            this.gb_optinos.Controls.Add(this.perfMode);
            this.gb_optinos.Location = new System.Drawing.Point(9, 497);
            this.gb_optinos.Name = "gb_optinos";
            this.gb_optinos.Size = new System.Drawing.Size(266, 156);
            this.gb_optinos.TabIndex = 20;
            this.gb_optinos.TabStop = false;
            this.gb_optinos.Text = "Advanced  Bridge Options:";
            // 
            // rotationText
            // 
            this.rotationText.AutoSize = true;
            this.rotationText.Location = new System.Drawing.Point(-1, 136);
            this.rotationText.Name = "rotationText";
            this.rotationText.Size = new System.Drawing.Size(75, 13);
            this.rotationText.TabIndex = 24;
            this.rotationText.Text = "button rotation";
            // 
            // Rotation
            // 
            this.Rotation.FormattingEnabled = true;
            this.Rotation.Items.AddRange(new object[] {
            "0 Default",
            "1 ClockWise 1 Turn",
            "2 ClockWise 2 Turn",
            "3 ClockWise 3 Turn",
            " "});
            this.Rotation.Location = new System.Drawing.Point(90, 133);
            this.Rotation.Name = "Rotation";
            this.Rotation.Size = new System.Drawing.Size(175, 21);
            this.Rotation.TabIndex = 23;
            // 
            // deadText
            // 
            this.deadText.AutoSize = true;
            this.deadText.Location = new System.Drawing.Point(-2, 109);
            this.deadText.Name = "deadText";
            this.deadText.Size = new System.Drawing.Size(61, 13);
            this.deadText.TabIndex = 22;
            this.deadText.Text = "Dead Zone";
            // 
            // deadZone
            // 
            this.deadZone.FormattingEnabled = true;
            this.deadZone.Items.AddRange(new object[] {
            "0 (off)",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9 (largest)"});
            this.deadZone.Location = new System.Drawing.Point(90, 106);
            this.deadZone.Name = "deadZone";
            this.deadZone.Size = new System.Drawing.Size(175, 21);
            this.deadZone.TabIndex = 21;
            this.deadZone.SelectedIndexChanged += new System.EventHandler(this.deadZone_SelectedIndexChanged);
            // 
            // invtMode
            // 
            this.invtMode.FormattingEnabled = true;
            this.invtMode.Items.AddRange(new object[] {
            "Neither inverted",
            "Left Y stick inverted",
            "Right Y stick inverted",
            "Both inverted"});
            this.invtMode.Location = new System.Drawing.Point(90, 82);
            this.invtMode.Name = "invtMode";
            this.invtMode.Size = new System.Drawing.Size(175, 21);
            this.invtMode.TabIndex = 20;
            // 
            // invtText
            // 
            this.invtText.AutoSize = true;
            this.invtText.Location = new System.Drawing.Point(-2, 84);
            this.invtText.Name = "invtText";
            this.invtText.Size = new System.Drawing.Size(65, 13);
            this.invtText.TabIndex = 19;
            this.invtText.Text = "Invert Y axis";
            // 
            // pollMode
            // 
            this.pollMode.FormattingEnabled = true;
            this.pollMode.Items.AddRange(new object[] {
            "1 ms",
            "2 ms",
            "4 ms",
            "8 ms",
            "16 ms",
            "32 ms",
            "64 ms"});
            this.pollMode.Location = new System.Drawing.Point(90, 55);
            this.pollMode.Name = "pollMode";
            this.pollMode.Size = new System.Drawing.Size(175, 21);
            this.pollMode.TabIndex = 18;
            // 
            // pollText
            // 
            this.pollText.AutoSize = true;
            this.pollText.Location = new System.Drawing.Point(-2, 58);
            this.pollText.Name = "pollText";
            this.pollText.Size = new System.Drawing.Size(62, 13);
            this.pollText.TabIndex = 18;
            this.pollText.Text = "PC Poll rate";
            // 
            // EAO_txt
            // 
            this.EAO_txt.AutoSize = true;
            this.EAO_txt.Location = new System.Drawing.Point(12, 458);
            this.EAO_txt.Name = "EAO_txt";
            this.EAO_txt.Size = new System.Drawing.Size(131, 13);
            this.EAO_txt.TabIndex = 21;
            this.EAO_txt.Text = "Enable Advanced Options";
            // 
            // perfTT
            // 
            this.perfTT.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // debug
            // 
            this.debug.AutoSize = true;
            this.debug.Location = new System.Drawing.Point(291, 401);
            this.debug.Name = "debug";
            this.debug.Size = new System.Drawing.Size(15, 14);
            this.debug.TabIndex = 23;
            this.debug.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(307, 401);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(181, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Display Command Output Information";
            // 
            // a2d_txt
            // 
            this.a2d_txt.AutoSize = true;
            this.a2d_txt.Location = new System.Drawing.Point(7, 660);
            this.a2d_txt.Name = "a2d_txt";
            this.a2d_txt.Size = new System.Drawing.Size(174, 13);
            this.a2d_txt.TabIndex = 26;
            this.a2d_txt.Text = "Allow anlog input to digital consoles";
            // 
            // a2d
            // 
            this.a2d.FormattingEnabled = true;
            this.a2d.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.a2d.Location = new System.Drawing.Point(211, 657);
            this.a2d.Name = "a2d";
            this.a2d.Size = new System.Drawing.Size(62, 21);
            this.a2d.TabIndex = 25;
            // 
            // checkBoxUseRumble
            // 
            this.checkBoxUseRumble.AutoSize = true;
            this.checkBoxUseRumble.Location = new System.Drawing.Point(88, 333);
            this.checkBoxUseRumble.Name = "checkBoxUseRumble";
            this.checkBoxUseRumble.Size = new System.Drawing.Size(84, 17);
            this.checkBoxUseRumble.TabIndex = 27;
            this.checkBoxUseRumble.Text = "Use Rumble";
            this.checkBoxUseRumble.UseVisualStyleBackColor = true;
            this.checkBoxUseRumble.CheckedChanged += new System.EventHandler(this.checkBoxUseRumble_CheckedChanged);
            // 
            // updateAIR
            // 
            this.updateAIR.Location = new System.Drawing.Point(82, 304);
            this.updateAIR.Name = "updateAIR";
            this.updateAIR.Size = new System.Drawing.Size(97, 23);
            this.updateAIR.TabIndex = 19;
            this.updateAIR.Text = "Update AIR";
            this.updateAIR.UseVisualStyleBackColor = true;
            this.updateAIR.Click += new System.EventHandler(this.updateAIR_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox5.Image = global::BriroVia.Properties.Resources.aitlogo2;
            this.pictureBox5.Location = new System.Drawing.Point(9, 304);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(72, 60);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 19;
            this.pictureBox5.TabStop = false;
            // 
            // zadig
            // 
            this.zadig.Image = global::BriroVia.Properties.Resources.zadig3;
            this.zadig.Location = new System.Drawing.Point(278, 0);
            this.zadig.Name = "zadig";
            this.zadig.Size = new System.Drawing.Size(935, 372);
            this.zadig.TabIndex = 10;
            this.zadig.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BriroVia.Properties.Resources.newLogo_white277;
            this.pictureBox1.Location = new System.Drawing.Point(1, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(277, 60);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click_1);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(888, 117);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(313, 217);
            this.textBox1.TabIndex = 28;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged_1);
            this.textBox1.Click += new System.EventHandler(this.textBox1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label3.Location = new System.Drawing.Point(482, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(724, 20);
            this.label3.TabIndex = 29;
            this.label3.Text = "Zadig can fix what Windows broke, follow the instructions below.   After complete" +
                ", close this app down.";
            // 
            // BriroVia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1246, 709);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.updateAIR);
            this.Controls.Add(this.checkBoxUseRumble);
            this.Controls.Add(this.a2d_txt);
            this.Controls.Add(this.cbforce);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.a2d);
            this.Controls.Add(this.debug);
            this.Controls.Add(this.zadig);
            this.Controls.Add(this.EAO_txt);
            this.Controls.Add(this.gb_optinos);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.gbgpa);
            this.Controls.Add(this.gbgp);
            this.Name = "BriroVia";
            this.Text = "BriroVia v2.8";
            this.Load += new System.EventHandler(this.BriroVia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picgpa)).EndInit();
            this.gbgp.ResumeLayout(false);
            this.gbgp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picgp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.gbgpa.ResumeLayout(false);
            this.gbgpa.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.gb_optinos.ResumeLayout(false);
            this.gb_optinos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zadig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picgpa;
        private System.Windows.Forms.Label txtgpstatus;
        private System.Windows.Forms.Label txtgpastatus;
        private System.Windows.Forms.TextBox textBoxgp;
        private System.Windows.Forms.TextBox textBoxgpa;
        private System.Windows.Forms.Button btnGPAupdate;
        private System.Windows.Forms.GroupBox gbgp;
        private System.Windows.Forms.GroupBox gbgpa;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnGPupdate;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btebridgeupdate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox dfupath;
        private System.Windows.Forms.CheckBox cbforce;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox picgp;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.ComboBox perfMode;
        private System.Windows.Forms.Label perfText;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.GroupBox gb_optinos;
        private System.Windows.Forms.Label EAO_txt;
        private System.Windows.Forms.Label pollText;
        private System.Windows.Forms.ComboBox pollMode;
        private System.Windows.Forms.ToolTip perfTT;
        private System.Windows.Forms.ComboBox invtMode;
        private System.Windows.Forms.Label invtText;
        private System.Windows.Forms.Label deadText;
        private System.Windows.Forms.ComboBox deadZone;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox zadig;
        private System.Windows.Forms.Label rotationText;
        private System.Windows.Forms.ComboBox Rotation;
        private System.Windows.Forms.CheckBox debug;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label a2d_txt;
        private System.Windows.Forms.ComboBox a2d;
        private System.Windows.Forms.CheckBox checkBoxUseRumble;
        private System.Windows.Forms.Button updateAIR;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label3;
    }
}
