namespace PingUtil
{
  partial class frmPingUtilHost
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPingUtilHost));
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chkDF = new System.Windows.Forms.CheckBox();
            this.txtTTL = new System.Windows.Forms.TextBox();
            this.lblTTL = new System.Windows.Forms.Label();
            this.txtInterval = new System.Windows.Forms.TextBox();
            this.lblInterval = new System.Windows.Forms.Label();
            this.txtTimeout = new System.Windows.Forms.TextBox();
            this.txtSize = new System.Windows.Forms.TextBox();
            this.lblTimeout = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblHost = new System.Windows.Forms.Label();
            this.txtHost = new System.Windows.Forms.TextBox();
            this.txtThreshold = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.chkPingOutput = new System.Windows.Forms.CheckBox();
            this.chkSweepRange = new System.Windows.Forms.CheckBox();
            this.txtSweepRange = new System.Windows.Forms.TextBox();
            this.chkErrorThreshold = new System.Windows.Forms.CheckBox();
            this.chkPingFlood = new System.Windows.Forms.CheckBox();
            this.picInfo = new System.Windows.Forms.PictureBox();
            this.btnMethodPath = new System.Windows.Forms.Button();
            this.txtChangeMethod = new System.Windows.Forms.TextBox();
            this.lblChangeMethod = new System.Windows.Forms.Label();
            this.cboLoggingMethod = new System.Windows.Forms.ComboBox();
            this.lblLoggingMethod = new System.Windows.Forms.Label();
            this.chkInfinte = new System.Windows.Forms.CheckBox();
            this.txtNumPings = new System.Windows.Forms.TextBox();
            this.txtStoreNumPings = new System.Windows.Forms.TextBox();
            this.lblStoreNumPings = new System.Windows.Forms.Label();
            this.FriendlyNameLabel = new System.Windows.Forms.Label();
            this.FriendlyNameTextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(14, 414);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(192, 414);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            // 
            // chkDF
            // 
            this.chkDF.AutoSize = true;
            this.chkDF.Location = new System.Drawing.Point(12, 234);
            this.chkDF.Name = "chkDF";
            this.chkDF.Size = new System.Drawing.Size(98, 17);
            this.chkDF.TabIndex = 70;
            this.chkDF.Text = "Don\'t Fragment";
            // 
            // txtTTL
            // 
            this.txtTTL.Location = new System.Drawing.Point(167, 146);
            this.txtTTL.Name = "txtTTL";
            this.txtTTL.Size = new System.Drawing.Size(100, 20);
            this.txtTTL.TabIndex = 50;
            this.txtTTL.Text = "255";
            // 
            // lblTTL
            // 
            this.lblTTL.AutoSize = true;
            this.lblTTL.Location = new System.Drawing.Point(164, 130);
            this.lblTTL.Name = "lblTTL";
            this.lblTTL.Size = new System.Drawing.Size(30, 13);
            this.lblTTL.TabIndex = 22;
            this.lblTTL.Text = "TTL:";
            // 
            // txtInterval
            // 
            this.txtInterval.Location = new System.Drawing.Point(12, 208);
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.Size = new System.Drawing.Size(100, 20);
            this.txtInterval.TabIndex = 60;
            this.txtInterval.Text = "1000";
            // 
            // lblInterval
            // 
            this.lblInterval.AutoSize = true;
            this.lblInterval.Location = new System.Drawing.Point(9, 192);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new System.Drawing.Size(67, 13);
            this.lblInterval.TabIndex = 20;
            this.lblInterval.Text = "Interval (ms):";
            // 
            // txtTimeout
            // 
            this.txtTimeout.Location = new System.Drawing.Point(12, 146);
            this.txtTimeout.Name = "txtTimeout";
            this.txtTimeout.Size = new System.Drawing.Size(100, 20);
            this.txtTimeout.TabIndex = 40;
            this.txtTimeout.Text = "2000";
            // 
            // txtSize
            // 
            this.txtSize.Location = new System.Drawing.Point(12, 107);
            this.txtSize.Name = "txtSize";
            this.txtSize.Size = new System.Drawing.Size(100, 20);
            this.txtSize.TabIndex = 10;
            this.txtSize.Text = "32";
            // 
            // lblTimeout
            // 
            this.lblTimeout.AutoSize = true;
            this.lblTimeout.Location = new System.Drawing.Point(11, 130);
            this.lblTimeout.Name = "lblTimeout";
            this.lblTimeout.Size = new System.Drawing.Size(70, 13);
            this.lblTimeout.TabIndex = 17;
            this.lblTimeout.Text = "Timeout (ms):";
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(9, 91);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(64, 13);
            this.lblSize.TabIndex = 16;
            this.lblSize.Text = "Size (bytes):";
            // 
            // lblHost
            // 
            this.lblHost.Location = new System.Drawing.Point(9, 6);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(32, 13);
            this.lblHost.TabIndex = 26;
            this.lblHost.Text = "Host:";
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(12, 22);
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new System.Drawing.Size(253, 20);
            this.txtHost.TabIndex = 1;
            // 
            // txtThreshold
            // 
            this.txtThreshold.Location = new System.Drawing.Point(167, 270);
            this.txtThreshold.Name = "txtThreshold";
            this.txtThreshold.Size = new System.Drawing.Size(100, 20);
            this.txtThreshold.TabIndex = 90;
            this.txtThreshold.Text = "5";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.SupportMultiDottedExtensions = true;
            // 
            // chkPingOutput
            // 
            this.chkPingOutput.AutoSize = true;
            this.chkPingOutput.Location = new System.Drawing.Point(15, 376);
            this.chkPingOutput.Name = "chkPingOutput";
            this.chkPingOutput.Size = new System.Drawing.Size(112, 17);
            this.chkPingOutput.TabIndex = 120;
            this.chkPingOutput.Text = "Show Ping Output";
            // 
            // chkSweepRange
            // 
            this.chkSweepRange.AutoSize = true;
            this.chkSweepRange.Location = new System.Drawing.Point(167, 90);
            this.chkSweepRange.Name = "chkSweepRange";
            this.chkSweepRange.Size = new System.Drawing.Size(94, 17);
            this.chkSweepRange.TabIndex = 20;
            this.chkSweepRange.Text = "Sweep Range";
            this.chkSweepRange.CheckedChanged += new System.EventHandler(this.chkSweepRange_CheckedChanged);
            // 
            // txtSweepRange
            // 
            this.txtSweepRange.Enabled = false;
            this.txtSweepRange.Location = new System.Drawing.Point(167, 107);
            this.txtSweepRange.Name = "txtSweepRange";
            this.txtSweepRange.Size = new System.Drawing.Size(100, 20);
            this.txtSweepRange.TabIndex = 30;
            // 
            // chkErrorThreshold
            // 
            this.chkErrorThreshold.AutoSize = true;
            this.chkErrorThreshold.Checked = true;
            this.chkErrorThreshold.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkErrorThreshold.Location = new System.Drawing.Point(167, 253);
            this.chkErrorThreshold.Name = "chkErrorThreshold";
            this.chkErrorThreshold.Size = new System.Drawing.Size(98, 17);
            this.chkErrorThreshold.TabIndex = 80;
            this.chkErrorThreshold.Text = "Error Threshold";
            this.chkErrorThreshold.CheckedChanged += new System.EventHandler(this.chkErrorThreshold_CheckedChanged);
            // 
            // chkPingFlood
            // 
            this.chkPingFlood.AutoSize = true;
            this.chkPingFlood.Location = new System.Drawing.Point(12, 172);
            this.chkPingFlood.Name = "chkPingFlood";
            this.chkPingFlood.Size = new System.Drawing.Size(76, 17);
            this.chkPingFlood.TabIndex = 121;
            this.chkPingFlood.Text = "Ping Flood";
            this.chkPingFlood.CheckedChanged += new System.EventHandler(this.chkPingFlood_CheckedChanged);
            // 
            // picInfo
            // 
            this.picInfo.Location = new System.Drawing.Point(244, 351);
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new System.Drawing.Size(17, 19);
            this.picInfo.TabIndex = 127;
            this.picInfo.TabStop = false;
            // 
            // btnMethodPath
            // 
            this.btnMethodPath.Location = new System.Drawing.Point(244, 347);
            this.btnMethodPath.Name = "btnMethodPath";
            this.btnMethodPath.Size = new System.Drawing.Size(25, 23);
            this.btnMethodPath.TabIndex = 126;
            this.btnMethodPath.Text = "...";
            this.btnMethodPath.UseVisualStyleBackColor = true;
            this.btnMethodPath.Visible = false;
            this.btnMethodPath.Click += new System.EventHandler(this.btnMethodPath_Click);
            // 
            // txtChangeMethod
            // 
            this.txtChangeMethod.Location = new System.Drawing.Point(14, 350);
            this.txtChangeMethod.Name = "txtChangeMethod";
            this.txtChangeMethod.Size = new System.Drawing.Size(221, 20);
            this.txtChangeMethod.TabIndex = 125;
            this.txtChangeMethod.Visible = false;
            // 
            // lblChangeMethod
            // 
            this.lblChangeMethod.AutoSize = true;
            this.lblChangeMethod.Location = new System.Drawing.Point(11, 334);
            this.lblChangeMethod.Name = "lblChangeMethod";
            this.lblChangeMethod.Size = new System.Drawing.Size(90, 13);
            this.lblChangeMethod.TabIndex = 124;
            this.lblChangeMethod.Text = "Event Log Name:";
            this.lblChangeMethod.Visible = false;
            // 
            // cboLoggingMethod
            // 
            this.cboLoggingMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoggingMethod.FormattingEnabled = true;
            this.cboLoggingMethod.Items.AddRange(new object[] {
            "None",
            "Windows Event",
            "SQL",
            "Email",
            "Text File",
            "XML File"});
            this.cboLoggingMethod.Location = new System.Drawing.Point(105, 301);
            this.cboLoggingMethod.Name = "cboLoggingMethod";
            this.cboLoggingMethod.Size = new System.Drawing.Size(162, 21);
            this.cboLoggingMethod.TabIndex = 123;
            this.cboLoggingMethod.SelectedIndexChanged += new System.EventHandler(this.cboLoggingMethod_SelectedIndexChanged);
            // 
            // lblLoggingMethod
            // 
            this.lblLoggingMethod.AutoSize = true;
            this.lblLoggingMethod.Location = new System.Drawing.Point(12, 304);
            this.lblLoggingMethod.Name = "lblLoggingMethod";
            this.lblLoggingMethod.Size = new System.Drawing.Size(87, 13);
            this.lblLoggingMethod.TabIndex = 122;
            this.lblLoggingMethod.Text = "Logging Method:";
            // 
            // chkInfinte
            // 
            this.chkInfinte.AutoSize = true;
            this.chkInfinte.Checked = true;
            this.chkInfinte.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInfinte.Location = new System.Drawing.Point(167, 185);
            this.chkInfinte.Name = "chkInfinte";
            this.chkInfinte.Size = new System.Drawing.Size(84, 17);
            this.chkInfinte.TabIndex = 128;
            this.chkInfinte.Text = "Infinte Pings";
            this.chkInfinte.UseVisualStyleBackColor = true;
            this.chkInfinte.CheckedChanged += new System.EventHandler(this.chkInfinte_CheckedChanged);
            // 
            // txtNumPings
            // 
            this.txtNumPings.Enabled = false;
            this.txtNumPings.Location = new System.Drawing.Point(167, 208);
            this.txtNumPings.Name = "txtNumPings";
            this.txtNumPings.Size = new System.Drawing.Size(100, 20);
            this.txtNumPings.TabIndex = 129;
            this.txtNumPings.Text = "4";
            // 
            // txtStoreNumPings
            // 
            this.txtStoreNumPings.Location = new System.Drawing.Point(12, 270);
            this.txtStoreNumPings.Name = "txtStoreNumPings";
            this.txtStoreNumPings.Size = new System.Drawing.Size(100, 20);
            this.txtStoreNumPings.TabIndex = 130;
            this.txtStoreNumPings.Text = "100";
            // 
            // lblStoreNumPings
            // 
            this.lblStoreNumPings.AutoSize = true;
            this.lblStoreNumPings.Location = new System.Drawing.Point(9, 254);
            this.lblStoreNumPings.Name = "lblStoreNumPings";
            this.lblStoreNumPings.Size = new System.Drawing.Size(132, 13);
            this.lblStoreNumPings.TabIndex = 131;
            this.lblStoreNumPings.Text = "Pings Responses to Store:";
            // 
            // FriendlyNameLabel
            // 
            this.FriendlyNameLabel.AutoSize = true;
            this.FriendlyNameLabel.Location = new System.Drawing.Point(9, 45);
            this.FriendlyNameLabel.Name = "FriendlyNameLabel";
            this.FriendlyNameLabel.Size = new System.Drawing.Size(77, 13);
            this.FriendlyNameLabel.TabIndex = 132;
            this.FriendlyNameLabel.Text = "Friendly Name:";
            // 
            // FriendlyNameTextBox
            // 
            this.FriendlyNameTextBox.Location = new System.Drawing.Point(12, 61);
            this.FriendlyNameTextBox.Name = "FriendlyNameTextBox";
            this.FriendlyNameTextBox.Size = new System.Drawing.Size(253, 20);
            this.FriendlyNameTextBox.TabIndex = 133;
            // 
            // frmPingUtilHost
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(277, 447);
            this.ControlBox = false;
            this.Controls.Add(this.FriendlyNameTextBox);
            this.Controls.Add(this.FriendlyNameLabel);
            this.Controls.Add(this.lblStoreNumPings);
            this.Controls.Add(this.txtStoreNumPings);
            this.Controls.Add(this.txtNumPings);
            this.Controls.Add(this.chkInfinte);
            this.Controls.Add(this.picInfo);
            this.Controls.Add(this.btnMethodPath);
            this.Controls.Add(this.txtChangeMethod);
            this.Controls.Add(this.lblChangeMethod);
            this.Controls.Add(this.cboLoggingMethod);
            this.Controls.Add(this.lblLoggingMethod);
            this.Controls.Add(this.chkPingFlood);
            this.Controls.Add(this.chkErrorThreshold);
            this.Controls.Add(this.txtSweepRange);
            this.Controls.Add(this.chkSweepRange);
            this.Controls.Add(this.chkPingOutput);
            this.Controls.Add(this.txtThreshold);
            this.Controls.Add(this.lblHost);
            this.Controls.Add(this.txtHost);
            this.Controls.Add(this.chkDF);
            this.Controls.Add(this.txtTTL);
            this.Controls.Add(this.lblTTL);
            this.Controls.Add(this.txtInterval);
            this.Controls.Add(this.lblInterval);
            this.Controls.Add(this.txtTimeout);
            this.Controls.Add(this.txtSize);
            this.Controls.Add(this.lblTimeout);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPingUtilHost";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PingUtil Host";
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button btnAdd;
    private System.Windows.Forms.Button btnCancel;
    public System.Windows.Forms.CheckBox chkDF;
    public System.Windows.Forms.TextBox txtTTL;
    private System.Windows.Forms.Label lblTTL;
    public System.Windows.Forms.TextBox txtInterval;
    private System.Windows.Forms.Label lblInterval;
    public System.Windows.Forms.TextBox txtTimeout;
    public System.Windows.Forms.TextBox txtSize;
    private System.Windows.Forms.Label lblTimeout;
    private System.Windows.Forms.Label lblSize;
    private System.Windows.Forms.Label lblHost;
    public System.Windows.Forms.TextBox txtHost;
    public System.Windows.Forms.TextBox txtThreshold;
    private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    public System.Windows.Forms.CheckBox chkPingOutput;
    public System.Windows.Forms.CheckBox chkSweepRange;
    public System.Windows.Forms.TextBox txtSweepRange;
    public System.Windows.Forms.CheckBox chkErrorThreshold;
    public System.Windows.Forms.CheckBox chkPingFlood;
    private System.Windows.Forms.PictureBox picInfo;
    private System.Windows.Forms.Button btnMethodPath;
    public System.Windows.Forms.TextBox txtChangeMethod;
    private System.Windows.Forms.Label lblChangeMethod;
    public System.Windows.Forms.ComboBox cboLoggingMethod;
    private System.Windows.Forms.Label lblLoggingMethod;
    public System.Windows.Forms.CheckBox chkInfinte;
    public System.Windows.Forms.TextBox txtNumPings;
    public System.Windows.Forms.TextBox txtStoreNumPings;
    private System.Windows.Forms.Label lblStoreNumPings;
    private System.Windows.Forms.Label FriendlyNameLabel;
    public System.Windows.Forms.TextBox FriendlyNameTextBox;
  }
}
