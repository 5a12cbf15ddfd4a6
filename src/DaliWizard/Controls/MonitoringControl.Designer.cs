namespace DaliWizard.Controls
{
  partial class MonitoringControl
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

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitoringControl));
      this.toolTipFunctionDescription = new System.Windows.Forms.ToolTip(this.components);
      this.groupBoxDetectedLamp = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.labelBurnInTime = new System.Windows.Forms.Label();
      this.labelLampOperationCounter = new System.Windows.Forms.Label();
      this.labelDetectedLamp = new System.Windows.Forms.Label();
      this.buttonResetLampOperationTime = new System.Windows.Forms.Button();
      this.textBoxBurnInTime = new System.Windows.Forms.TextBox();
      this.textBoxLampOperationTime = new System.Windows.Forms.TextBox();
      this.textBoxDetectedLamp = new System.Windows.Forms.TextBox();
      this.buttonQueryLampOperationTime = new System.Windows.Forms.Button();
      this.buttonStopContinueBurnInTime = new System.Windows.Forms.Button();
      this.imageListButtonStopContinue = new System.Windows.Forms.ImageList(this.components);
      this.buttonWriteBurnInTime = new System.Windows.Forms.Button();
      this.buttonQueryBurnInTime = new System.Windows.Forms.Button();
      this.buttonQueryDetectedLamp = new System.Windows.Forms.Button();
      this.buttonSetDefault = new System.Windows.Forms.Button();
      this.groupBoxOvervoltage = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
      this.labelNumberOfSupplyOvervoltageShutdownEvents = new System.Windows.Forms.Label();
      this.labelTotalOvervoltageDuration = new System.Windows.Forms.Label();
      this.labelMaximumMeasuredSupplyVoltage = new System.Windows.Forms.Label();
      this.textBoxTotalOvervoltageDuration = new System.Windows.Forms.TextBox();
      this.textBoxNumberOfSupplyOvervoltageShutdownEvents = new System.Windows.Forms.TextBox();
      this.textBoxMaximumMeasuredSupplyVoltage = new System.Windows.Forms.TextBox();
      this.buttonQueryTotalOvervoltageDuration = new System.Windows.Forms.Button();
      this.buttonQueryMaximumMeasuredSupplyVoltage = new System.Windows.Forms.Button();
      this.buttonQueryNumberOfSupplyOvervoltageShutdownEvents = new System.Windows.Forms.Button();
      this.groupBoxLampIdentification = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.label4 = new System.Windows.Forms.Label();
      this.buttonForceNewLI = new System.Windows.Forms.Button();
      this.checkBoxLampIdentificationLocked = new System.Windows.Forms.CheckBox();
      this.label1 = new System.Windows.Forms.Label();
      this.labelLampIdentified = new System.Windows.Forms.Label();
      this.buttonQueryLampIdentificationLocked = new System.Windows.Forms.Button();
      this.buttonLockLampIdentification = new System.Windows.Forms.Button();
      this.buttonQueryLampIdentified = new System.Windows.Forms.Button();
      this.checkLampIdentified = new Common.Controls.LedBox();
      this.groupBox_Description = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
      this.ledBox_Checked = new Common.Controls.LedBox();
      this.ledBox_Unknown = new Common.Controls.LedBox();
      this.ledBox_Unchecked = new Common.Controls.LedBox();
      this.ledBox_Indeterminate = new Common.Controls.LedBox();
      this.groupBoxDetectedLamp.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.groupBoxOvervoltage.SuspendLayout();
      this.tableLayoutPanel5.SuspendLayout();
      this.groupBoxLampIdentification.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.groupBox_Description.SuspendLayout();
      this.tableLayoutPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBoxDetectedLamp
      // 
      this.groupBoxDetectedLamp.BackColor = System.Drawing.Color.Transparent;
      this.groupBoxDetectedLamp.Controls.Add(this.tableLayoutPanel1);
      this.groupBoxDetectedLamp.Location = new System.Drawing.Point(0, 196);
      this.groupBoxDetectedLamp.Name = "groupBoxDetectedLamp";
      this.groupBoxDetectedLamp.Size = new System.Drawing.Size(596, 98);
      this.groupBoxDetectedLamp.TabIndex = 3;
      this.groupBoxDetectedLamp.TabStop = false;
      this.groupBoxDetectedLamp.Text = "IDS_Lamp";
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 6;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
      this.tableLayoutPanel1.Controls.Add(this.labelBurnInTime, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.labelLampOperationCounter, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.labelDetectedLamp, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.buttonResetLampOperationTime, 5, 1);
      this.tableLayoutPanel1.Controls.Add(this.textBoxBurnInTime, 1, 2);
      this.tableLayoutPanel1.Controls.Add(this.textBoxLampOperationTime, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.textBoxDetectedLamp, 1, 0);
      this.tableLayoutPanel1.Controls.Add(this.buttonQueryLampOperationTime, 2, 1);
      this.tableLayoutPanel1.Controls.Add(this.buttonStopContinueBurnInTime, 4, 2);
      this.tableLayoutPanel1.Controls.Add(this.buttonWriteBurnInTime, 3, 2);
      this.tableLayoutPanel1.Controls.Add(this.buttonQueryBurnInTime, 2, 2);
      this.tableLayoutPanel1.Controls.Add(this.buttonQueryDetectedLamp, 2, 0);
      this.tableLayoutPanel1.Controls.Add(this.buttonSetDefault, 5, 2);
      this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 16);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 3;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(584, 79);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // labelBurnInTime
      // 
      this.labelBurnInTime.AutoSize = true;
      this.labelBurnInTime.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelBurnInTime.Location = new System.Drawing.Point(3, 52);
      this.labelBurnInTime.Name = "labelBurnInTime";
      this.labelBurnInTime.Size = new System.Drawing.Size(227, 27);
      this.labelBurnInTime.TabIndex = 0;
      this.labelBurnInTime.Text = "IDS_BurnInTime";
      this.labelBurnInTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelLampOperationCounter
      // 
      this.labelLampOperationCounter.AutoSize = true;
      this.labelLampOperationCounter.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelLampOperationCounter.ForeColor = System.Drawing.SystemColors.ControlText;
      this.labelLampOperationCounter.Location = new System.Drawing.Point(3, 26);
      this.labelLampOperationCounter.Name = "labelLampOperationCounter";
      this.labelLampOperationCounter.Size = new System.Drawing.Size(227, 26);
      this.labelLampOperationCounter.TabIndex = 0;
      this.labelLampOperationCounter.Text = "IDS_LampOperationTime";
      this.labelLampOperationCounter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelDetectedLamp
      // 
      this.labelDetectedLamp.AutoSize = true;
      this.labelDetectedLamp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelDetectedLamp.Location = new System.Drawing.Point(3, 0);
      this.labelDetectedLamp.Name = "labelDetectedLamp";
      this.labelDetectedLamp.Size = new System.Drawing.Size(227, 26);
      this.labelDetectedLamp.TabIndex = 0;
      this.labelDetectedLamp.Text = "IDS_DetectedLamp";
      this.labelDetectedLamp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // buttonResetLampOperationTime
      // 
      this.buttonResetLampOperationTime.Dock = System.Windows.Forms.DockStyle.Fill;
      this.buttonResetLampOperationTime.Location = new System.Drawing.Point(498, 29);
      this.buttonResetLampOperationTime.Name = "buttonResetLampOperationTime";
      this.buttonResetLampOperationTime.Size = new System.Drawing.Size(83, 20);
      this.buttonResetLampOperationTime.TabIndex = 3;
      this.buttonResetLampOperationTime.Text = "IDS_Reset";
      this.buttonResetLampOperationTime.UseVisualStyleBackColor = true;
      this.buttonResetLampOperationTime.Click += new System.EventHandler(this.buttonResetLampOperationTime_Click);
      this.buttonResetLampOperationTime.MouseHover += new System.EventHandler(this.OnMouseHover);
      // 
      // textBoxBurnInTime
      // 
      this.textBoxBurnInTime.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBoxBurnInTime.Location = new System.Drawing.Point(236, 55);
      this.textBoxBurnInTime.Name = "textBoxBurnInTime";
      this.textBoxBurnInTime.Size = new System.Drawing.Size(169, 20);
      this.textBoxBurnInTime.TabIndex = 1;
      this.textBoxBurnInTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.textBoxBurnInTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBurnInTime_KeyPress);
      this.textBoxBurnInTime.Leave += new System.EventHandler(this.textBoxBurnInTime_Leave);
      // 
      // textBoxLampOperationTime
      // 
      this.textBoxLampOperationTime.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBoxLampOperationTime.Location = new System.Drawing.Point(236, 29);
      this.textBoxLampOperationTime.Name = "textBoxLampOperationTime";
      this.textBoxLampOperationTime.Size = new System.Drawing.Size(169, 20);
      this.textBoxLampOperationTime.TabIndex = 4;
      this.textBoxLampOperationTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // textBoxDetectedLamp
      // 
      this.textBoxDetectedLamp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBoxDetectedLamp.Location = new System.Drawing.Point(236, 3);
      this.textBoxDetectedLamp.Name = "textBoxDetectedLamp";
      this.textBoxDetectedLamp.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
      this.textBoxDetectedLamp.Size = new System.Drawing.Size(169, 20);
      this.textBoxDetectedLamp.TabIndex = 1;
      this.textBoxDetectedLamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // buttonQueryLampOperationTime
      // 
      this.buttonQueryLampOperationTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonQueryLampOperationTime.ForeColor = System.Drawing.Color.Green;
      this.buttonQueryLampOperationTime.Location = new System.Drawing.Point(411, 29);
      this.buttonQueryLampOperationTime.Name = "buttonQueryLampOperationTime";
      this.buttonQueryLampOperationTime.Size = new System.Drawing.Size(20, 20);
      this.buttonQueryLampOperationTime.TabIndex = 1;
      this.buttonQueryLampOperationTime.Tag = "LampOperationTime";
      this.buttonQueryLampOperationTime.Text = "?";
      this.buttonQueryLampOperationTime.UseVisualStyleBackColor = true;
      this.buttonQueryLampOperationTime.Click += new System.EventHandler(this.buttonQuery_Click);
      this.buttonQueryLampOperationTime.MouseHover += new System.EventHandler(this.OnMouseHover);
      // 
      // buttonStopContinueBurnInTime
      // 
      this.buttonStopContinueBurnInTime.ImageKey = "Button_Stop.png";
      this.buttonStopContinueBurnInTime.ImageList = this.imageListButtonStopContinue;
      this.buttonStopContinueBurnInTime.Location = new System.Drawing.Point(469, 55);
      this.buttonStopContinueBurnInTime.Name = "buttonStopContinueBurnInTime";
      this.buttonStopContinueBurnInTime.Size = new System.Drawing.Size(20, 20);
      this.buttonStopContinueBurnInTime.TabIndex = 4;
      this.buttonStopContinueBurnInTime.UseVisualStyleBackColor = true;
      this.buttonStopContinueBurnInTime.Click += new System.EventHandler(this.buttonStopContinueBurnInTime_Click);
      this.buttonStopContinueBurnInTime.MouseHover += new System.EventHandler(this.OnMouseHover);
      // 
      // imageListButtonStopContinue
      // 
      this.imageListButtonStopContinue.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListButtonStopContinue.ImageStream")));
      this.imageListButtonStopContinue.TransparentColor = System.Drawing.Color.Transparent;
      this.imageListButtonStopContinue.Images.SetKeyName(0, "Button_MoveNext1.png");
      this.imageListButtonStopContinue.Images.SetKeyName(1, "Button_Stop.png");
      // 
      // buttonWriteBurnInTime
      // 
      this.buttonWriteBurnInTime.Image = global::DaliWizard.DaliWizard_Properties.Resources.Button_SendIcon;
      this.buttonWriteBurnInTime.Location = new System.Drawing.Point(440, 55);
      this.buttonWriteBurnInTime.Name = "buttonWriteBurnInTime";
      this.buttonWriteBurnInTime.Size = new System.Drawing.Size(20, 20);
      this.buttonWriteBurnInTime.TabIndex = 3;
      this.buttonWriteBurnInTime.UseVisualStyleBackColor = true;
      this.buttonWriteBurnInTime.Click += new System.EventHandler(this.buttonWriteBurnInTime_Click);
      this.buttonWriteBurnInTime.MouseHover += new System.EventHandler(this.OnMouseHover);
      // 
      // buttonQueryBurnInTime
      // 
      this.buttonQueryBurnInTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonQueryBurnInTime.ForeColor = System.Drawing.Color.Green;
      this.buttonQueryBurnInTime.Location = new System.Drawing.Point(411, 55);
      this.buttonQueryBurnInTime.Name = "buttonQueryBurnInTime";
      this.buttonQueryBurnInTime.Size = new System.Drawing.Size(20, 20);
      this.buttonQueryBurnInTime.TabIndex = 2;
      this.buttonQueryBurnInTime.Tag = "BurnInTime";
      this.buttonQueryBurnInTime.Text = "?";
      this.buttonQueryBurnInTime.UseVisualStyleBackColor = true;
      this.buttonQueryBurnInTime.Click += new System.EventHandler(this.buttonQueryBurnIn_Click);
      this.buttonQueryBurnInTime.MouseHover += new System.EventHandler(this.OnMouseHover);
      // 
      // buttonQueryDetectedLamp
      // 
      this.buttonQueryDetectedLamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonQueryDetectedLamp.ForeColor = System.Drawing.Color.Green;
      this.buttonQueryDetectedLamp.Location = new System.Drawing.Point(411, 3);
      this.buttonQueryDetectedLamp.Name = "buttonQueryDetectedLamp";
      this.buttonQueryDetectedLamp.Size = new System.Drawing.Size(20, 20);
      this.buttonQueryDetectedLamp.TabIndex = 2;
      this.buttonQueryDetectedLamp.Tag = "DetectedLamp";
      this.buttonQueryDetectedLamp.Text = "?";
      this.buttonQueryDetectedLamp.UseVisualStyleBackColor = true;
      this.buttonQueryDetectedLamp.Click += new System.EventHandler(this.buttonQuery_Click);
      this.buttonQueryDetectedLamp.MouseHover += new System.EventHandler(this.OnMouseHover);
      // 
      // buttonSetDefault
      // 
      this.buttonSetDefault.Dock = System.Windows.Forms.DockStyle.Fill;
      this.buttonSetDefault.Location = new System.Drawing.Point(498, 55);
      this.buttonSetDefault.Name = "buttonSetDefault";
      this.buttonSetDefault.Size = new System.Drawing.Size(83, 21);
      this.buttonSetDefault.TabIndex = 5;
      this.buttonSetDefault.Text = "IDS_100h";
      this.buttonSetDefault.UseVisualStyleBackColor = true;
      this.buttonSetDefault.Click += new System.EventHandler(this.buttonSetDefault_Click);
      this.buttonSetDefault.MouseHover += new System.EventHandler(this.OnMouseHover);
      // 
      // groupBoxOvervoltage
      // 
      this.groupBoxOvervoltage.BackColor = System.Drawing.Color.Transparent;
      this.groupBoxOvervoltage.Controls.Add(this.tableLayoutPanel5);
      this.groupBoxOvervoltage.Location = new System.Drawing.Point(0, 0);
      this.groupBoxOvervoltage.Name = "groupBoxOvervoltage";
      this.groupBoxOvervoltage.Size = new System.Drawing.Size(596, 98);
      this.groupBoxOvervoltage.TabIndex = 2;
      this.groupBoxOvervoltage.TabStop = false;
      this.groupBoxOvervoltage.Text = "IDS_Overvoltage";
      // 
      // tableLayoutPanel5
      // 
      this.tableLayoutPanel5.ColumnCount = 6;
      this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
      this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
      this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
      this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
      this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
      this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
      this.tableLayoutPanel5.Controls.Add(this.labelNumberOfSupplyOvervoltageShutdownEvents, 0, 2);
      this.tableLayoutPanel5.Controls.Add(this.labelTotalOvervoltageDuration, 0, 1);
      this.tableLayoutPanel5.Controls.Add(this.labelMaximumMeasuredSupplyVoltage, 0, 0);
      this.tableLayoutPanel5.Controls.Add(this.textBoxTotalOvervoltageDuration, 1, 1);
      this.tableLayoutPanel5.Controls.Add(this.textBoxNumberOfSupplyOvervoltageShutdownEvents, 1, 2);
      this.tableLayoutPanel5.Controls.Add(this.textBoxMaximumMeasuredSupplyVoltage, 1, 0);
      this.tableLayoutPanel5.Controls.Add(this.buttonQueryTotalOvervoltageDuration, 2, 1);
      this.tableLayoutPanel5.Controls.Add(this.buttonQueryMaximumMeasuredSupplyVoltage, 2, 0);
      this.tableLayoutPanel5.Controls.Add(this.buttonQueryNumberOfSupplyOvervoltageShutdownEvents, 2, 2);
      this.tableLayoutPanel5.Location = new System.Drawing.Point(6, 16);
      this.tableLayoutPanel5.Name = "tableLayoutPanel5";
      this.tableLayoutPanel5.RowCount = 3;
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel5.Size = new System.Drawing.Size(584, 79);
      this.tableLayoutPanel5.TabIndex = 0;
      // 
      // labelNumberOfSupplyOvervoltageShutdownEvents
      // 
      this.labelNumberOfSupplyOvervoltageShutdownEvents.AutoSize = true;
      this.labelNumberOfSupplyOvervoltageShutdownEvents.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelNumberOfSupplyOvervoltageShutdownEvents.Location = new System.Drawing.Point(3, 52);
      this.labelNumberOfSupplyOvervoltageShutdownEvents.Name = "labelNumberOfSupplyOvervoltageShutdownEvents";
      this.labelNumberOfSupplyOvervoltageShutdownEvents.Size = new System.Drawing.Size(227, 27);
      this.labelNumberOfSupplyOvervoltageShutdownEvents.TabIndex = 6;
      this.labelNumberOfSupplyOvervoltageShutdownEvents.Text = "IDS_NumberOfSupplyOvervoltageShutdownEvents";
      this.labelNumberOfSupplyOvervoltageShutdownEvents.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelTotalOvervoltageDuration
      // 
      this.labelTotalOvervoltageDuration.AutoSize = true;
      this.labelTotalOvervoltageDuration.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelTotalOvervoltageDuration.Location = new System.Drawing.Point(3, 26);
      this.labelTotalOvervoltageDuration.Name = "labelTotalOvervoltageDuration";
      this.labelTotalOvervoltageDuration.Size = new System.Drawing.Size(227, 26);
      this.labelTotalOvervoltageDuration.TabIndex = 1;
      this.labelTotalOvervoltageDuration.Text = "IDS_TotalOvervoltageDuration";
      this.labelTotalOvervoltageDuration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelMaximumMeasuredSupplyVoltage
      // 
      this.labelMaximumMeasuredSupplyVoltage.AutoSize = true;
      this.labelMaximumMeasuredSupplyVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelMaximumMeasuredSupplyVoltage.Location = new System.Drawing.Point(3, 0);
      this.labelMaximumMeasuredSupplyVoltage.Name = "labelMaximumMeasuredSupplyVoltage";
      this.labelMaximumMeasuredSupplyVoltage.Size = new System.Drawing.Size(227, 26);
      this.labelMaximumMeasuredSupplyVoltage.TabIndex = 0;
      this.labelMaximumMeasuredSupplyVoltage.Text = "IDS_MaximumMeasuredSupplyVoltage";
      this.labelMaximumMeasuredSupplyVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // textBoxTotalOvervoltageDuration
      // 
      this.textBoxTotalOvervoltageDuration.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBoxTotalOvervoltageDuration.Location = new System.Drawing.Point(236, 29);
      this.textBoxTotalOvervoltageDuration.Name = "textBoxTotalOvervoltageDuration";
      this.textBoxTotalOvervoltageDuration.Size = new System.Drawing.Size(169, 20);
      this.textBoxTotalOvervoltageDuration.TabIndex = 3;
      this.textBoxTotalOvervoltageDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // textBoxNumberOfSupplyOvervoltageShutdownEvents
      // 
      this.textBoxNumberOfSupplyOvervoltageShutdownEvents.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBoxNumberOfSupplyOvervoltageShutdownEvents.Location = new System.Drawing.Point(236, 55);
      this.textBoxNumberOfSupplyOvervoltageShutdownEvents.Name = "textBoxNumberOfSupplyOvervoltageShutdownEvents";
      this.textBoxNumberOfSupplyOvervoltageShutdownEvents.Size = new System.Drawing.Size(169, 20);
      this.textBoxNumberOfSupplyOvervoltageShutdownEvents.TabIndex = 7;
      this.textBoxNumberOfSupplyOvervoltageShutdownEvents.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // textBoxMaximumMeasuredSupplyVoltage
      // 
      this.textBoxMaximumMeasuredSupplyVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textBoxMaximumMeasuredSupplyVoltage.Location = new System.Drawing.Point(236, 3);
      this.textBoxMaximumMeasuredSupplyVoltage.Name = "textBoxMaximumMeasuredSupplyVoltage";
      this.textBoxMaximumMeasuredSupplyVoltage.Size = new System.Drawing.Size(169, 20);
      this.textBoxMaximumMeasuredSupplyVoltage.TabIndex = 2;
      this.textBoxMaximumMeasuredSupplyVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // buttonQueryTotalOvervoltageDuration
      // 
      this.buttonQueryTotalOvervoltageDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonQueryTotalOvervoltageDuration.ForeColor = System.Drawing.Color.Green;
      this.buttonQueryTotalOvervoltageDuration.Location = new System.Drawing.Point(411, 29);
      this.buttonQueryTotalOvervoltageDuration.Name = "buttonQueryTotalOvervoltageDuration";
      this.buttonQueryTotalOvervoltageDuration.Size = new System.Drawing.Size(20, 20);
      this.buttonQueryTotalOvervoltageDuration.TabIndex = 5;
      this.buttonQueryTotalOvervoltageDuration.Tag = "TotalOvervoltageDuration";
      this.buttonQueryTotalOvervoltageDuration.Text = "?";
      this.buttonQueryTotalOvervoltageDuration.UseVisualStyleBackColor = true;
      this.buttonQueryTotalOvervoltageDuration.Click += new System.EventHandler(this.buttonQuery_Click);
      this.buttonQueryTotalOvervoltageDuration.MouseHover += new System.EventHandler(this.OnMouseHover);
      // 
      // buttonQueryMaximumMeasuredSupplyVoltage
      // 
      this.buttonQueryMaximumMeasuredSupplyVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonQueryMaximumMeasuredSupplyVoltage.ForeColor = System.Drawing.Color.Green;
      this.buttonQueryMaximumMeasuredSupplyVoltage.Location = new System.Drawing.Point(411, 3);
      this.buttonQueryMaximumMeasuredSupplyVoltage.Name = "buttonQueryMaximumMeasuredSupplyVoltage";
      this.buttonQueryMaximumMeasuredSupplyVoltage.Size = new System.Drawing.Size(20, 20);
      this.buttonQueryMaximumMeasuredSupplyVoltage.TabIndex = 4;
      this.buttonQueryMaximumMeasuredSupplyVoltage.Tag = "MaximumMeasuredSupplyVoltage";
      this.buttonQueryMaximumMeasuredSupplyVoltage.Text = "?";
      this.buttonQueryMaximumMeasuredSupplyVoltage.UseVisualStyleBackColor = true;
      this.buttonQueryMaximumMeasuredSupplyVoltage.Click += new System.EventHandler(this.buttonQuery_Click);
      this.buttonQueryMaximumMeasuredSupplyVoltage.MouseHover += new System.EventHandler(this.OnMouseHover);
      // 
      // buttonQueryNumberOfSupplyOvervoltageShutdownEvents
      // 
      this.buttonQueryNumberOfSupplyOvervoltageShutdownEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonQueryNumberOfSupplyOvervoltageShutdownEvents.ForeColor = System.Drawing.Color.Green;
      this.buttonQueryNumberOfSupplyOvervoltageShutdownEvents.Location = new System.Drawing.Point(411, 55);
      this.buttonQueryNumberOfSupplyOvervoltageShutdownEvents.Name = "buttonQueryNumberOfSupplyOvervoltageShutdownEvents";
      this.buttonQueryNumberOfSupplyOvervoltageShutdownEvents.Size = new System.Drawing.Size(20, 20);
      this.buttonQueryNumberOfSupplyOvervoltageShutdownEvents.TabIndex = 8;
      this.buttonQueryNumberOfSupplyOvervoltageShutdownEvents.Tag = "NumberOfSupplyOvervoltageShutdownEvents";
      this.buttonQueryNumberOfSupplyOvervoltageShutdownEvents.Text = "?";
      this.buttonQueryNumberOfSupplyOvervoltageShutdownEvents.UseVisualStyleBackColor = true;
      this.buttonQueryNumberOfSupplyOvervoltageShutdownEvents.Click += new System.EventHandler(this.buttonQuery_Click);
      this.buttonQueryNumberOfSupplyOvervoltageShutdownEvents.MouseHover += new System.EventHandler(this.OnMouseHover);
      // 
      // groupBoxLampIdentification
      // 
      this.groupBoxLampIdentification.BackColor = System.Drawing.Color.Transparent;
      this.groupBoxLampIdentification.Controls.Add(this.tableLayoutPanel2);
      this.groupBoxLampIdentification.Location = new System.Drawing.Point(0, 98);
      this.groupBoxLampIdentification.Name = "groupBoxLampIdentification";
      this.groupBoxLampIdentification.Size = new System.Drawing.Size(596, 98);
      this.groupBoxLampIdentification.TabIndex = 4;
      this.groupBoxLampIdentification.TabStop = false;
      this.groupBoxLampIdentification.Text = "IDS_LampDetection";
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel2.ColumnCount = 6;
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
      this.tableLayoutPanel2.Controls.Add(this.label4, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.buttonForceNewLI, 3, 0);
      this.tableLayoutPanel2.Controls.Add(this.checkBoxLampIdentificationLocked, 4, 1);
      this.tableLayoutPanel2.Controls.Add(this.label1, 0, 1);
      this.tableLayoutPanel2.Controls.Add(this.labelLampIdentified, 0, 2);
      this.tableLayoutPanel2.Controls.Add(this.buttonQueryLampIdentificationLocked, 2, 1);
      this.tableLayoutPanel2.Controls.Add(this.buttonLockLampIdentification, 3, 1);
      this.tableLayoutPanel2.Controls.Add(this.buttonQueryLampIdentified, 2, 2);
      this.tableLayoutPanel2.Controls.Add(this.checkLampIdentified, 1, 2);
      this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 16);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 3;
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel2.Size = new System.Drawing.Size(584, 79);
      this.tableLayoutPanel2.TabIndex = 0;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label4.Location = new System.Drawing.Point(3, 0);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(227, 26);
      this.label4.TabIndex = 7;
      this.label4.Text = "IDS_ForceNewLampIdentification";
      this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // buttonForceNewLI
      // 
      this.buttonForceNewLI.Image = global::DaliWizard.DaliWizard_Properties.Resources.Button_SendIcon;
      this.buttonForceNewLI.Location = new System.Drawing.Point(440, 3);
      this.buttonForceNewLI.Name = "buttonForceNewLI";
      this.buttonForceNewLI.Size = new System.Drawing.Size(20, 20);
      this.buttonForceNewLI.TabIndex = 6;
      this.buttonForceNewLI.UseVisualStyleBackColor = true;
      this.buttonForceNewLI.Click += new System.EventHandler(this.buttonForcedNewLI_Click);
      this.buttonForceNewLI.MouseHover += new System.EventHandler(this.OnMouseHover);
      // 
      // checkBoxLampIdentificationLocked
      // 
      this.checkBoxLampIdentificationLocked.AutoSize = true;
      this.checkBoxLampIdentificationLocked.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.checkBoxLampIdentificationLocked.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkBoxLampIdentificationLocked.Location = new System.Drawing.Point(469, 29);
      this.checkBoxLampIdentificationLocked.Name = "checkBoxLampIdentificationLocked";
      this.checkBoxLampIdentificationLocked.Size = new System.Drawing.Size(23, 20);
      this.checkBoxLampIdentificationLocked.TabIndex = 8;
      this.checkBoxLampIdentificationLocked.UseVisualStyleBackColor = true;
      this.checkBoxLampIdentificationLocked.Click += new System.EventHandler(this.checkBoxLampIdentificationLocked_Click);
      this.checkBoxLampIdentificationLocked.MouseHover += new System.EventHandler(this.OnMouseHover);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label1.Location = new System.Drawing.Point(3, 26);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(227, 26);
      this.label1.TabIndex = 9;
      this.label1.Text = "IDS_LampIdentificationLocked";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelLampIdentified
      // 
      this.labelLampIdentified.AutoSize = true;
      this.labelLampIdentified.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelLampIdentified.Location = new System.Drawing.Point(3, 52);
      this.labelLampIdentified.Name = "labelLampIdentified";
      this.labelLampIdentified.Size = new System.Drawing.Size(227, 27);
      this.labelLampIdentified.TabIndex = 10;
      this.labelLampIdentified.Text = "IDS_LampIdentified";
      this.labelLampIdentified.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // buttonQueryLampIdentificationLocked
      // 
      this.buttonQueryLampIdentificationLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonQueryLampIdentificationLocked.ForeColor = System.Drawing.Color.Green;
      this.buttonQueryLampIdentificationLocked.Location = new System.Drawing.Point(411, 29);
      this.buttonQueryLampIdentificationLocked.Name = "buttonQueryLampIdentificationLocked";
      this.buttonQueryLampIdentificationLocked.Size = new System.Drawing.Size(20, 20);
      this.buttonQueryLampIdentificationLocked.TabIndex = 11;
      this.buttonQueryLampIdentificationLocked.Tag = "LILocked";
      this.buttonQueryLampIdentificationLocked.Text = "?";
      this.buttonQueryLampIdentificationLocked.UseVisualStyleBackColor = true;
      this.buttonQueryLampIdentificationLocked.Click += new System.EventHandler(this.buttonQuery_Click);
      this.buttonQueryLampIdentificationLocked.MouseHover += new System.EventHandler(this.OnMouseHover);
      // 
      // buttonLockLampIdentification
      // 
      this.buttonLockLampIdentification.Image = global::DaliWizard.DaliWizard_Properties.Resources.Button_SendIcon;
      this.buttonLockLampIdentification.Location = new System.Drawing.Point(440, 29);
      this.buttonLockLampIdentification.Name = "buttonLockLampIdentification";
      this.buttonLockLampIdentification.Size = new System.Drawing.Size(20, 20);
      this.buttonLockLampIdentification.TabIndex = 12;
      this.buttonLockLampIdentification.UseVisualStyleBackColor = true;
      this.buttonLockLampIdentification.Click += new System.EventHandler(this.buttonLockLampIdentification_Click);
      this.buttonLockLampIdentification.MouseHover += new System.EventHandler(this.OnMouseHover);
      // 
      // buttonQueryLampIdentified
      // 
      this.buttonQueryLampIdentified.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonQueryLampIdentified.ForeColor = System.Drawing.Color.Green;
      this.buttonQueryLampIdentified.Location = new System.Drawing.Point(411, 55);
      this.buttonQueryLampIdentified.Name = "buttonQueryLampIdentified";
      this.buttonQueryLampIdentified.Size = new System.Drawing.Size(20, 21);
      this.buttonQueryLampIdentified.TabIndex = 13;
      this.buttonQueryLampIdentified.Tag = "LampIdentified";
      this.buttonQueryLampIdentified.Text = "?";
      this.buttonQueryLampIdentified.UseVisualStyleBackColor = true;
      this.buttonQueryLampIdentified.Click += new System.EventHandler(this.buttonQuery_Click);
      this.buttonQueryLampIdentified.MouseHover += new System.EventHandler(this.OnMouseHover);
      // 
      // checkLampIdentified
      // 
      this.checkLampIdentified.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.checkLampIdentified.BackColor = System.Drawing.Color.Transparent;
      this.checkLampIdentified.CheckedColor = System.Drawing.Color.Blue;
      this.checkLampIdentified.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.checkLampIdentified.Location = new System.Drawing.Point(236, 55);
      this.checkLampIdentified.Name = "checkLampIdentified";
      this.checkLampIdentified.Size = new System.Drawing.Size(169, 20);
      this.checkLampIdentified.TabIndex = 145;
      this.checkLampIdentified.Text = "label1";
      this.checkLampIdentified.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.checkLampIdentified.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // groupBox_Description
      // 
      this.groupBox_Description.Controls.Add(this.tableLayoutPanel3);
      this.groupBox_Description.Location = new System.Drawing.Point(0, 294);
      this.groupBox_Description.Name = "groupBox_Description";
      this.groupBox_Description.Size = new System.Drawing.Size(596, 59);
      this.groupBox_Description.TabIndex = 167;
      this.groupBox_Description.TabStop = false;
      this.groupBox_Description.Text = "IDS_Description";
      // 
      // tableLayoutPanel3
      // 
      this.tableLayoutPanel3.ColumnCount = 4;
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel3.Controls.Add(this.ledBox_Checked, 0, 0);
      this.tableLayoutPanel3.Controls.Add(this.ledBox_Unknown, 3, 0);
      this.tableLayoutPanel3.Controls.Add(this.ledBox_Unchecked, 1, 0);
      this.tableLayoutPanel3.Controls.Add(this.ledBox_Indeterminate, 2, 0);
      this.tableLayoutPanel3.Location = new System.Drawing.Point(6, 19);
      this.tableLayoutPanel3.Name = "tableLayoutPanel3";
      this.tableLayoutPanel3.RowCount = 1;
      this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel3.Size = new System.Drawing.Size(584, 31);
      this.tableLayoutPanel3.TabIndex = 163;
      // 
      // ledBox_Checked
      // 
      this.ledBox_Checked.BackColor = System.Drawing.Color.Transparent;
      this.ledBox_Checked.CheckedColor = System.Drawing.Color.Blue;
      this.ledBox_Checked.ChkState = Common.Controls.Led.CheckState.Checked;
      this.ledBox_Checked.Location = new System.Drawing.Point(3, 3);
      this.ledBox_Checked.Name = "ledBox_Checked";
      this.ledBox_Checked.Size = new System.Drawing.Size(84, 20);
      this.ledBox_Checked.TabIndex = 161;
      this.ledBox_Checked.Text = "IDS_Yes";
      this.ledBox_Checked.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextAfterLed;
      this.ledBox_Checked.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // ledBox_Unknown
      // 
      this.ledBox_Unknown.BackColor = System.Drawing.Color.Transparent;
      this.ledBox_Unknown.CheckedColor = System.Drawing.Color.Blue;
      this.ledBox_Unknown.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.ledBox_Unknown.Location = new System.Drawing.Point(441, 3);
      this.ledBox_Unknown.Name = "ledBox_Unknown";
      this.ledBox_Unknown.Size = new System.Drawing.Size(130, 20);
      this.ledBox_Unknown.TabIndex = 164;
      this.ledBox_Unknown.Text = "IDS_Unknown";
      this.ledBox_Unknown.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextAfterLed;
      this.ledBox_Unknown.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // ledBox_Unchecked
      // 
      this.ledBox_Unchecked.BackColor = System.Drawing.Color.Transparent;
      this.ledBox_Unchecked.CheckedColor = System.Drawing.Color.Blue;
      this.ledBox_Unchecked.ChkState = Common.Controls.Led.CheckState.Unchecked;
      this.ledBox_Unchecked.Location = new System.Drawing.Point(149, 3);
      this.ledBox_Unchecked.Name = "ledBox_Unchecked";
      this.ledBox_Unchecked.Size = new System.Drawing.Size(84, 20);
      this.ledBox_Unchecked.TabIndex = 162;
      this.ledBox_Unchecked.Text = "IDS_No";
      this.ledBox_Unchecked.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextAfterLed;
      this.ledBox_Unchecked.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // ledBox_Indeterminate
      // 
      this.ledBox_Indeterminate.BackColor = System.Drawing.Color.Transparent;
      this.ledBox_Indeterminate.CheckedColor = System.Drawing.Color.Blue;
      this.ledBox_Indeterminate.ChkState = Common.Controls.Led.CheckState.Indeterminate;
      this.ledBox_Indeterminate.Location = new System.Drawing.Point(295, 3);
      this.ledBox_Indeterminate.Name = "ledBox_Indeterminate";
      this.ledBox_Indeterminate.Size = new System.Drawing.Size(130, 20);
      this.ledBox_Indeterminate.TabIndex = 163;
      this.ledBox_Indeterminate.Text = "IDS_Undetermined";
      this.ledBox_Indeterminate.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextAfterLed;
      this.ledBox_Indeterminate.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // MonitoringControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Controls.Add(this.groupBox_Description);
      this.Controls.Add(this.groupBoxOvervoltage);
      this.Controls.Add(this.groupBoxDetectedLamp);
      this.Controls.Add(this.groupBoxLampIdentification);
      this.Name = "MonitoringControl";
      this.Size = new System.Drawing.Size(599, 366);
      this.groupBoxDetectedLamp.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.groupBoxOvervoltage.ResumeLayout(false);
      this.tableLayoutPanel5.ResumeLayout(false);
      this.tableLayoutPanel5.PerformLayout();
      this.groupBoxLampIdentification.ResumeLayout(false);
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      this.groupBox_Description.ResumeLayout(false);
      this.tableLayoutPanel3.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.ToolTip toolTipFunctionDescription;
    private System.Windows.Forms.Label labelMaximumMeasuredSupplyVoltage;
    private System.Windows.Forms.Label labelTotalOvervoltageDuration;
    private System.Windows.Forms.TextBox textBoxMaximumMeasuredSupplyVoltage;
    private System.Windows.Forms.TextBox textBoxTotalOvervoltageDuration;
    private System.Windows.Forms.Button buttonQueryMaximumMeasuredSupplyVoltage;
    private System.Windows.Forms.Button buttonQueryTotalOvervoltageDuration;
    private System.Windows.Forms.Label labelNumberOfSupplyOvervoltageShutdownEvents;
    private System.Windows.Forms.TextBox textBoxNumberOfSupplyOvervoltageShutdownEvents;
    private System.Windows.Forms.Button buttonQueryNumberOfSupplyOvervoltageShutdownEvents;
    private System.Windows.Forms.GroupBox groupBoxOvervoltage;
    private System.Windows.Forms.GroupBox groupBoxDetectedLamp;
    private System.Windows.Forms.Label labelDetectedLamp;
    private System.Windows.Forms.TextBox textBoxDetectedLamp;
    private System.Windows.Forms.Button buttonQueryDetectedLamp;
    private System.Windows.Forms.Label labelLampOperationCounter;
    private System.Windows.Forms.Button buttonQueryLampOperationTime;
    private System.Windows.Forms.Button buttonResetLampOperationTime;
    private System.Windows.Forms.Label labelBurnInTime;
    private System.Windows.Forms.TextBox textBoxBurnInTime;
    private System.Windows.Forms.Button buttonQueryBurnInTime;
    private System.Windows.Forms.Button buttonWriteBurnInTime;
    private System.Windows.Forms.Button buttonStopContinueBurnInTime;
    private System.Windows.Forms.TextBox textBoxLampOperationTime;
    private System.Windows.Forms.ImageList imageListButtonStopContinue;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Button buttonSetDefault;
    private System.Windows.Forms.GroupBox groupBoxLampIdentification;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Button buttonForceNewLI;
    private System.Windows.Forms.CheckBox checkBoxLampIdentificationLocked;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label labelLampIdentified;
    private System.Windows.Forms.Button buttonQueryLampIdentificationLocked;
    private System.Windows.Forms.Button buttonLockLampIdentification;
    private System.Windows.Forms.Button buttonQueryLampIdentified;
    private Common.Controls.LedBox checkLampIdentified;
    private System.Windows.Forms.GroupBox groupBox_Description;
    private Common.Controls.LedBox ledBox_Checked;
    private Common.Controls.LedBox ledBox_Unknown;
    private Common.Controls.LedBox ledBox_Unchecked;
    private Common.Controls.LedBox ledBox_Indeterminate;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
  }
}
