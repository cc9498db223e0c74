namespace VDP
{
    partial class FrmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdbRowLociColumnSamples = new System.Windows.Forms.RadioButton();
            this.rdbRowSamplesColumnLoci = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.labLociFilePath = new System.Windows.Forms.Label();
            this.txtLociFilePath = new System.Windows.Forms.TextBox();
            this.btnOpenLociCSV = new System.Windows.Forms.Button();
            this.btnOpenDataCSV = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDataFilePath = new System.Windows.Forms.TextBox();
            this.plScanMethod = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.rdbThresholdLociCount = new System.Windows.Forms.RadioButton();
            this.rdbThresholdLociRate = new System.Windows.Forms.RadioButton();
            this.txtThresholdLociCount = new System.Windows.Forms.TextBox();
            this.txtThresholdLociRate = new System.Windows.Forms.TextBox();
            this.cmbVarietyIdentifyMethod = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbSSR = new System.Windows.Forms.RadioButton();
            this.rdbSNP = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOpenResultFolder = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlabCalTimeSpan = new System.Windows.Forms.ToolStripStatusLabel();
            this.ofdOpenDataSource = new System.Windows.Forms.OpenFileDialog();
            this.labMissingDataFormat = new System.Windows.Forms.Label();
            this.labDiffGB = new System.Windows.Forms.Label();
            this.txtDiffGBCount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.plSSRsetting = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.plScanMethod.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.plSSRsetting.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.rdbRowLociColumnSamples);
            this.panel2.Controls.Add(this.rdbRowSamplesColumnLoci);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(115, 114);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(735, 90);
            this.panel2.TabIndex = 140;
            // 
            // rdbRowLociColumnSamples
            // 
            this.rdbRowLociColumnSamples.AutoSize = true;
            this.rdbRowLociColumnSamples.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbRowLociColumnSamples.Location = new System.Drawing.Point(217, 9);
            this.rdbRowLociColumnSamples.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdbRowLociColumnSamples.Name = "rdbRowLociColumnSamples";
            this.rdbRowLociColumnSamples.Size = new System.Drawing.Size(322, 25);
            this.rdbRowLociColumnSamples.TabIndex = 131;
            this.rdbRowLociColumnSamples.TabStop = true;
            this.rdbRowLociColumnSamples.Text = "Loci in Rows and Samples in Columns";
            this.rdbRowLociColumnSamples.UseVisualStyleBackColor = true;
            // 
            // rdbRowSamplesColumnLoci
            // 
            this.rdbRowSamplesColumnLoci.AutoSize = true;
            this.rdbRowSamplesColumnLoci.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbRowSamplesColumnLoci.Location = new System.Drawing.Point(217, 50);
            this.rdbRowSamplesColumnLoci.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdbRowSamplesColumnLoci.Name = "rdbRowSamplesColumnLoci";
            this.rdbRowSamplesColumnLoci.Size = new System.Drawing.Size(322, 25);
            this.rdbRowSamplesColumnLoci.TabIndex = 130;
            this.rdbRowSamplesColumnLoci.TabStop = true;
            this.rdbRowSamplesColumnLoci.Text = "Samples in Rows and Loci in Columns";
            this.rdbRowSamplesColumnLoci.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(15, 11);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(121, 21);
            this.label4.TabIndex = 129;
            this.label4.Text = "Data Structure:";
            // 
            // labLociFilePath
            // 
            this.labLociFilePath.AutoSize = true;
            this.labLociFilePath.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labLociFilePath.Location = new System.Drawing.Point(4, 58);
            this.labLociFilePath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labLociFilePath.Name = "labLociFilePath";
            this.labLociFilePath.Size = new System.Drawing.Size(162, 21);
            this.labLociFilePath.TabIndex = 138;
            this.labLociFilePath.Text = "Loci File Path (.csv)";
            // 
            // txtLociFilePath
            // 
            this.txtLociFilePath.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLociFilePath.Location = new System.Drawing.Point(198, 54);
            this.txtLociFilePath.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtLociFilePath.Name = "txtLociFilePath";
            this.txtLociFilePath.ReadOnly = true;
            this.txtLociFilePath.Size = new System.Drawing.Size(424, 28);
            this.txtLociFilePath.TabIndex = 139;
            // 
            // btnOpenLociCSV
            // 
            this.btnOpenLociCSV.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenLociCSV.Location = new System.Drawing.Point(630, 51);
            this.btnOpenLociCSV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnOpenLociCSV.Name = "btnOpenLociCSV";
            this.btnOpenLociCSV.Size = new System.Drawing.Size(83, 35);
            this.btnOpenLociCSV.TabIndex = 137;
            this.btnOpenLociCSV.Text = "Open";
            this.btnOpenLociCSV.UseVisualStyleBackColor = true;
            this.btnOpenLociCSV.Click += new System.EventHandler(this.btnOpenLociCSV_Click);
            // 
            // btnOpenDataCSV
            // 
            this.btnOpenDataCSV.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenDataCSV.Location = new System.Drawing.Point(630, 12);
            this.btnOpenDataCSV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnOpenDataCSV.Name = "btnOpenDataCSV";
            this.btnOpenDataCSV.Size = new System.Drawing.Size(83, 34);
            this.btnOpenDataCSV.TabIndex = 134;
            this.btnOpenDataCSV.Text = "Open";
            this.btnOpenDataCSV.UseVisualStyleBackColor = true;
            this.btnOpenDataCSV.Click += new System.EventHandler(this.btnOpenDataCSV_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 19);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 21);
            this.label1.TabIndex = 135;
            this.label1.Text = "Data File Path (.csv)";
            // 
            // txtDataFilePath
            // 
            this.txtDataFilePath.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataFilePath.Location = new System.Drawing.Point(198, 15);
            this.txtDataFilePath.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDataFilePath.Name = "txtDataFilePath";
            this.txtDataFilePath.ReadOnly = true;
            this.txtDataFilePath.Size = new System.Drawing.Size(424, 28);
            this.txtDataFilePath.TabIndex = 136;
            // 
            // plScanMethod
            // 
            this.plScanMethod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plScanMethod.Controls.Add(this.label6);
            this.plScanMethod.Controls.Add(this.rdbThresholdLociCount);
            this.plScanMethod.Controls.Add(this.rdbThresholdLociRate);
            this.plScanMethod.Controls.Add(this.txtThresholdLociCount);
            this.plScanMethod.Controls.Add(this.txtThresholdLociRate);
            this.plScanMethod.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plScanMethod.Location = new System.Drawing.Point(115, 316);
            this.plScanMethod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.plScanMethod.Name = "plScanMethod";
            this.plScanMethod.Size = new System.Drawing.Size(735, 93);
            this.plScanMethod.TabIndex = 141;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(4, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(202, 21);
            this.label6.TabIndex = 136;
            this.label6.Text = "Variety Threshold Setting:";
            // 
            // rdbThresholdLociCount
            // 
            this.rdbThresholdLociCount.AutoSize = true;
            this.rdbThresholdLociCount.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbThresholdLociCount.Location = new System.Drawing.Point(236, 54);
            this.rdbThresholdLociCount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdbThresholdLociCount.Name = "rdbThresholdLociCount";
            this.rdbThresholdLociCount.Size = new System.Drawing.Size(237, 25);
            this.rdbThresholdLociCount.TabIndex = 135;
            this.rdbThresholdLociCount.TabStop = true;
            this.rdbThresholdLociCount.Text = "Number of Different Loci <";
            this.rdbThresholdLociCount.UseVisualStyleBackColor = true;
            this.rdbThresholdLociCount.CheckedChanged += new System.EventHandler(this.rdbThresholdLociRate_CheckedChanged);
            // 
            // rdbThresholdLociRate
            // 
            this.rdbThresholdLociRate.AutoSize = true;
            this.rdbThresholdLociRate.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbThresholdLociRate.Location = new System.Drawing.Point(236, 16);
            this.rdbThresholdLociRate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdbThresholdLociRate.Name = "rdbThresholdLociRate";
            this.rdbThresholdLociRate.Size = new System.Drawing.Size(258, 25);
            this.rdbThresholdLociRate.TabIndex = 134;
            this.rdbThresholdLociRate.TabStop = true;
            this.rdbThresholdLociRate.Text = "Percentage of Different Loci <";
            this.rdbThresholdLociRate.UseVisualStyleBackColor = true;
            this.rdbThresholdLociRate.CheckedChanged += new System.EventHandler(this.rdbThresholdLociRate_CheckedChanged);
            // 
            // txtThresholdLociCount
            // 
            this.txtThresholdLociCount.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtThresholdLociCount.Location = new System.Drawing.Point(527, 53);
            this.txtThresholdLociCount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtThresholdLociCount.Name = "txtThresholdLociCount";
            this.txtThresholdLociCount.Size = new System.Drawing.Size(103, 28);
            this.txtThresholdLociCount.TabIndex = 115;
            this.txtThresholdLociCount.Text = "1";
            // 
            // txtThresholdLociRate
            // 
            this.txtThresholdLociRate.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtThresholdLociRate.Location = new System.Drawing.Point(527, 15);
            this.txtThresholdLociRate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtThresholdLociRate.Name = "txtThresholdLociRate";
            this.txtThresholdLociRate.Size = new System.Drawing.Size(103, 28);
            this.txtThresholdLociRate.TabIndex = 113;
            this.txtThresholdLociRate.Text = "0.05";
            // 
            // cmbVarietyIdentifyMethod
            // 
            this.cmbVarietyIdentifyMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVarietyIdentifyMethod.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbVarietyIdentifyMethod.FormattingEnabled = true;
            this.cmbVarietyIdentifyMethod.Location = new System.Drawing.Point(408, 9);
            this.cmbVarietyIdentifyMethod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbVarietyIdentifyMethod.Name = "cmbVarietyIdentifyMethod";
            this.cmbVarietyIdentifyMethod.Size = new System.Drawing.Size(103, 28);
            this.cmbVarietyIdentifyMethod.TabIndex = 117;
            this.cmbVarietyIdentifyMethod.SelectedIndexChanged += new System.EventHandler(this.cmbVarietyIdentifyMethod_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rdbSSR);
            this.panel1.Controls.Add(this.rdbSNP);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(115, 57);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(735, 48);
            this.panel1.TabIndex = 142;
            // 
            // rdbSSR
            // 
            this.rdbSSR.AutoSize = true;
            this.rdbSSR.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbSSR.Location = new System.Drawing.Point(217, 9);
            this.rdbSSR.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdbSSR.Name = "rdbSSR";
            this.rdbSSR.Size = new System.Drawing.Size(210, 25);
            this.rdbSSR.TabIndex = 131;
            this.rdbSSR.TabStop = true;
            this.rdbSSR.Text = "SSR/STR (e.g.188/266)";
            this.rdbSSR.UseVisualStyleBackColor = true;
            this.rdbSSR.CheckedChanged += new System.EventHandler(this.rdbSSR_CheckedChanged);
            // 
            // rdbSNP
            // 
            this.rdbSNP.AutoSize = true;
            this.rdbSNP.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbSNP.Location = new System.Drawing.Point(453, 9);
            this.rdbSNP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdbSNP.Name = "rdbSNP";
            this.rdbSNP.Size = new System.Drawing.Size(259, 25);
            this.rdbSNP.TabIndex = 130;
            this.rdbSNP.TabStop = true;
            this.rdbSNP.Text = "SNP/InDel (e.g.AT,CG or AB)";
            this.rdbSNP.UseVisualStyleBackColor = true;
            this.rdbSNP.CheckedChanged += new System.EventHandler(this.rdbSSR_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 11);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 21);
            this.label2.TabIndex = 129;
            this.label2.Text = "Marker Type:";
            // 
            // btnOpenResultFolder
            // 
            this.btnOpenResultFolder.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenResultFolder.Location = new System.Drawing.Point(478, 539);
            this.btnOpenResultFolder.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnOpenResultFolder.Name = "btnOpenResultFolder";
            this.btnOpenResultFolder.Size = new System.Drawing.Size(235, 56);
            this.btnOpenResultFolder.TabIndex = 145;
            this.btnOpenResultFolder.Text = "Open Result Folder";
            this.btnOpenResultFolder.UseVisualStyleBackColor = true;
            this.btnOpenResultFolder.Click += new System.EventHandler(this.btnOpenResultFolder_Click);
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(721, 539);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(107, 56);
            this.btnExit.TabIndex = 144;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(363, 539);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(107, 56);
            this.btnOK.TabIndex = 143;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tlabCalTimeSpan});
            this.statusStrip1.Location = new System.Drawing.Point(0, 618);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(883, 26);
            this.statusStrip1.TabIndex = 146;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(543, 21);
            this.toolStripStatusLabel1.Text = "©2020 Example Lab, Designer: Jane Doe, E-mail: jane.doe@mail.example";
            // 
            // tlabCalTimeSpan
            // 
            this.tlabCalTimeSpan.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlabCalTimeSpan.ForeColor = System.Drawing.Color.Red;
            this.tlabCalTimeSpan.Name = "tlabCalTimeSpan";
            this.tlabCalTimeSpan.Size = new System.Drawing.Size(0, 21);
            // 
            // ofdOpenDataSource
            // 
            this.ofdOpenDataSource.FileName = "openFileDialog1";
            this.ofdOpenDataSource.Title = "Open File";
            // 
            // labMissingDataFormat
            // 
            this.labMissingDataFormat.AutoSize = true;
            this.labMissingDataFormat.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMissingDataFormat.ForeColor = System.Drawing.Color.Blue;
            this.labMissingDataFormat.Location = new System.Drawing.Point(129, 20);
            this.labMissingDataFormat.Name = "labMissingDataFormat";
            this.labMissingDataFormat.Size = new System.Drawing.Size(158, 21);
            this.labMissingDataFormat.TabIndex = 147;
            this.labMissingDataFormat.Text = "Missing data format";
            // 
            // labDiffGB
            // 
            this.labDiffGB.AutoSize = true;
            this.labDiffGB.Location = new System.Drawing.Point(4, 16);
            this.labDiffGB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labDiffGB.Name = "labDiffGB";
            this.labDiffGB.Size = new System.Drawing.Size(372, 21);
            this.labDiffGB.TabIndex = 153;
            this.labDiffGB.Text = "Base-pairs Number of Different Allele for SSR >";
            // 
            // txtDiffGBCount
            // 
            this.txtDiffGBCount.Location = new System.Drawing.Point(411, 12);
            this.txtDiffGBCount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDiffGBCount.Name = "txtDiffGBCount";
            this.txtDiffGBCount.Size = new System.Drawing.Size(103, 28);
            this.txtDiffGBCount.TabIndex = 154;
            this.txtDiffGBCount.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(522, 17);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 21);
            this.label5.TabIndex = 156;
            this.label5.Text = "bp";
            // 
            // plSSRsetting
            // 
            this.plSSRsetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plSSRsetting.Controls.Add(this.labDiffGB);
            this.plSSRsetting.Controls.Add(this.txtDiffGBCount);
            this.plSSRsetting.Controls.Add(this.label5);
            this.plSSRsetting.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plSSRsetting.Location = new System.Drawing.Point(115, 476);
            this.plSSRsetting.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.plSSRsetting.Name = "plSSRsetting";
            this.plSSRsetting.Size = new System.Drawing.Size(735, 48);
            this.plSSRsetting.TabIndex = 158;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 12);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(377, 21);
            this.label3.TabIndex = 157;
            this.label3.Text = "Appraisal Index for Loci Combination Screening:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Cyan;
            this.label7.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(18, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 27);
            this.label7.TabIndex = 159;
            this.label7.Text = "Step 1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Cyan;
            this.label8.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(18, 127);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 27);
            this.label8.TabIndex = 160;
            this.label8.Text = "Step 2";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.txtDataFilePath);
            this.panel3.Controls.Add(this.btnOpenDataCSV);
            this.panel3.Controls.Add(this.btnOpenLociCSV);
            this.panel3.Controls.Add(this.txtLociFilePath);
            this.panel3.Controls.Add(this.labLociFilePath);
            this.panel3.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.Location = new System.Drawing.Point(115, 214);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(735, 93);
            this.panel3.TabIndex = 161;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.cmbVarietyIdentifyMethod);
            this.panel4.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel4.Location = new System.Drawing.Point(115, 418);
            this.panel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(735, 48);
            this.panel4.TabIndex = 162;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Cyan;
            this.label10.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(18, 230);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 27);
            this.label10.TabIndex = 163;
            this.label10.Text = "Step 3";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Tomato;
            this.label11.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(18, 425);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 27);
            this.label11.TabIndex = 166;
            this.label11.Text = "Step 5";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Cyan;
            this.label12.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(18, 331);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 27);
            this.label12.TabIndex = 165;
            this.label12.Text = "Step 4";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Fuchsia;
            this.label9.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(18, 491);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 27);
            this.label9.TabIndex = 167;
            this.label9.Text = "Step 6";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 644);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.plSSRsetting);
            this.Controls.Add(this.labMissingDataFormat);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnOpenResultFolder);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.plScanMethod);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VDPtools V2.0";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.plScanMethod.ResumeLayout(false);
            this.plScanMethod.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.plSSRsetting.ResumeLayout(false);
            this.plSSRsetting.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdbRowLociColumnSamples;
        private System.Windows.Forms.RadioButton rdbRowSamplesColumnLoci;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labLociFilePath;
        private System.Windows.Forms.TextBox txtLociFilePath;
        private System.Windows.Forms.Button btnOpenLociCSV;
        private System.Windows.Forms.Button btnOpenDataCSV;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDataFilePath;
        private System.Windows.Forms.Panel plScanMethod;
        private System.Windows.Forms.RadioButton rdbThresholdLociCount;
        private System.Windows.Forms.ComboBox cmbVarietyIdentifyMethod;
        private System.Windows.Forms.RadioButton rdbThresholdLociRate;
        private System.Windows.Forms.TextBox txtThresholdLociCount;
        private System.Windows.Forms.TextBox txtThresholdLociRate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdbSSR;
        private System.Windows.Forms.RadioButton rdbSNP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnOpenResultFolder;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tlabCalTimeSpan;
        private System.Windows.Forms.OpenFileDialog ofdOpenDataSource;
        private System.Windows.Forms.Label labMissingDataFormat;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labDiffGB;
        private System.Windows.Forms.TextBox txtDiffGBCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel plSSRsetting;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
    }
}
