using System;

namespace DaliWizard.Controls
{
    partial class TouchDimControl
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TouchDimControl));
            this.labelTdMinLevel = new System.Windows.Forms.Label();
            this.labelTdFadeTime = new System.Windows.Forms.Label();
            this.labelPsTimeout = new System.Windows.Forms.Label();
            this.labelTdFadeDownTime = new System.Windows.Forms.Label();
            this.labelTdStandByTime = new System.Windows.Forms.Label();
            this.tableLayoutComplete = new System.Windows.Forms.TableLayoutPanel();
            this.canvas = new Canvas.Panel();
            this.tableLayoutInput = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.FadeTimePicker2 = new SYROVIO.Windows.Forms.FadeTimePicker();
            this.PsTimeoutPicker01 = new SYROVIO.Windows.Forms.HoldTimePicker0();
            this.TdStandByTimePicker02 = new SYROVIO.Windows.Forms.HoldTimePicker0();
            this.ByteControlUpDown1 = new ByteControlUpDown();
            this.ByteControlUpDown2 = new ByteControlUpDown();
            this.ByteControlUpDown3 = new ByteControlUpDown();
            this.FadeTimePicker1 = new SYROVIO.Windows.Forms.FadeTimePicker();
            this.labelTdMaxLevel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ByteControlUpDown4 = new ByteControlUpDown();
            this.tableLayoutComplete.SuspendLayout();
            this.tableLayoutInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTdMinLevel
            // 
            this.labelTdMinLevel.AutoSize = true;
            this.labelTdMinLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTdMinLevel.Location = new System.Drawing.Point(223, 27);
            this.labelTdMinLevel.Name = "labelTdMinLevel";
            this.labelTdMinLevel.Size = new System.Drawing.Size(104, 27);
            this.labelTdMinLevel.TabIndex = 1;
            this.labelTdMinLevel.Text = "IDS_IVTdMinLevel";
            this.labelTdMinLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTdFadeTime
            //
            this.labelTdFadeTime.AutoSize = true;
            this.labelTdFadeTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTdFadeTime.Location = new System.Drawing.Point(3, 0);
            this.labelTdFadeTime.Name = "labelTdFadeTime";
            this.labelTdFadeTime.Size = new System.Drawing.Size(104, 27);
            this.labelTdFadeTime.TabIndex = 0;
            this.labelTdFadeTime.Text = "IDS_ITdFadeTime";
            this.labelTdFadeTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPsTimeout
            // 
            this.labelPsTimeout.AutoSize = true;
            this.labelPsTimeout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPsTimeout.Location = new System.Drawing.Point(443, 0);
            this.labelPsTimeout.Name = "labelPsTimeout";
            this.labelPsTimeout.Size = new System.Drawing.Size(104, 27);
            this.labelPsTimeout.TabIndex = 1;
            this.labelPsTimeout.Text = "IDS_IIPsTimeout";
            this.labelPsTimeout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTdFadeDownTime
            // 
            this.labelTdFadeDownTime.AutoSize = true;
            this.labelTdFadeDownTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTdFadeDownTime.Location = new System.Drawing.Point(3, 27);
            this.labelTdFadeDownTime.Name = "labelTdFadeDownTime";
            this.labelTdFadeDownTime.Size = new System.Drawing.Size(104, 27);
            this.labelTdFadeDownTime.TabIndex = 2;
            this.labelTdFadeDownTime.Text = "IDS_IIITdFadeDownTime";
            this.labelTdFadeDownTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTdStandByTime
            // 
            this.labelTdStandByTime.AutoSize = true;
            this.labelTdStandByTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTdStandByTime.Location = new System.Drawing.Point(443, 27);
            this.labelTdStandByTime.Name = "labelTdStandByTime";
            this.labelTdStandByTime.Size = new System.Drawing.Size(104, 27);
            this.labelTdStandByTime.TabIndex = 3;
            this.labelTdStandByTime.Text = "IDS_IVTdStandByTime";
            this.labelTdStandByTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutComplete
            // 
            this.tableLayoutComplete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutComplete.ColumnCount = 1;
            this.tableLayoutComplete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutComplete.Controls.Add(this.canvas, 0, 0);
            this.tableLayoutComplete.Controls.Add(this.tableLayoutInput, 0, 1);
            this.tableLayoutComplete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutComplete.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutComplete.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutComplete.Name = "tableLayoutComplete";
            this.tableLayoutComplete.RowCount = 2;
            this.tableLayoutComplete.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutComplete.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutComplete.Size = new System.Drawing.Size(661, 500);
            this.tableLayoutComplete.TabIndex = 15;
            // 
            // canvas
            // 
            this.canvas.BackColor = System.Drawing.Color.Transparent;
            this.canvas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.canvas.CanvasMinHeight = 130;
            this.canvas.CanvasMinWidth = 280;
            this.canvas.ColorCoordinateSystem = System.Drawing.Color.Blue;
            this.canvas.CoordinateOffset = 40F;
            this.canvas.CoordinateOffsetRight = 80F;
            this.canvas.CoordinateOffsetTop = 60F;
            this.canvas.CoordinateSystemDiameter = 2;
            this.canvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.canvas.DrawFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.canvas.HorizontalMax = 0F;
            this.canvas.Infinite = false;
            this.canvas.LabelAxisX = "";
            this.canvas.LabelAxisY = "";
            this.canvas.Location = new System.Drawing.Point(0, 0);
            this.canvas.Margin = new System.Windows.Forms.Padding(0);
            this.canvas.Name = "canvas";
            this.canvas.OffsetLabelAxisX = 18F;
            this.canvas.OffsetLabelAxisY = 0F;
            this.canvas.OffsetSelectionImage = 35F;
            this.canvas.SelectedPoint = ((System.Drawing.PointF)(resources.GetObject("canvas.SelectedPoint")));
            this.canvas.SelectionImage = null;
            this.canvas.ShowSelection = true;
            this.canvas.Size = new System.Drawing.Size(661, 419);
            this.canvas.SumPoint = ((System.Drawing.PointF)(resources.GetObject("canvas.SumPoint")));
            this.canvas.SumSign = true;
            this.canvas.SumString = "";
            this.canvas.TabIndex = 9;
            this.canvas.VerticalMax = 0F;
            this.canvas.XLabels = null;
            // 
            // tableLayoutInput
            //
            this.tableLayoutInput.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutInput.ColumnCount = 6;
            this.tableLayoutInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutInput.Controls.Add(this.labelPsTimeout, 4, 0);
            this.tableLayoutInput.Controls.Add(this.labelTdFadeTime, 0, 0);
            this.tableLayoutInput.Controls.Add(this.labelTdFadeDownTime, 0, 1);
            this.tableLayoutInput.Controls.Add(this.labelTdMinLevel, 2, 1);
            this.tableLayoutInput.Controls.Add(this.labelTdStandByTime, 4, 1);
            this.tableLayoutInput.Controls.Add(this.label1, 2, 2);
            this.tableLayoutInput.Controls.Add(this.FadeTimePicker2, 1, 1);
            this.tableLayoutInput.Controls.Add(this.PsTimeoutPicker01, 5, 0);
            this.tableLayoutInput.Controls.Add(this.TdStandByTimePicker02, 5, 1);
            this.tableLayoutInput.Controls.Add(this.ByteControlUpDown1, 3, 0);
            this.tableLayoutInput.Controls.Add(this.ByteControlUpDown2, 3, 1);
            this.tableLayoutInput.Controls.Add(this.ByteControlUpDown3, 3, 2);
            this.tableLayoutInput.Controls.Add(this.FadeTimePicker1, 1, 0);
            this.tableLayoutInput.Controls.Add(this.labelTdMaxLevel, 2, 0);
            this.tableLayoutInput.Controls.Add(this.label2, 4, 2);
            this.tableLayoutInput.Controls.Add(this.ByteControlUpDown4, 5, 2);
            this.tableLayoutInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutInput.Location = new System.Drawing.Point(0, 419);
            this.tableLayoutInput.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutInput.Name = "tableLayoutInput";
            this.tableLayoutInput.RowCount = 3;
            this.tableLayoutInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutInput.Size = new System.Drawing.Size(661, 81);
            this.tableLayoutInput.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(223, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 27);
            this.label1.TabIndex = 4;
            this.label1.Text = "IDS_TdSwitchOnLevel";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FadeTimePicker2
            // 
            this.FadeTimePicker2.AutoSize = true;
            this.FadeTimePicker2.BackColor = System.Drawing.Color.Transparent;
            this.FadeTimePicker2.DefaultWert = 1;
            this.FadeTimePicker2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FadeTimePicker2.FadeValue = ((byte)(1));
            this.FadeTimePicker2.Location = new System.Drawing.Point(113, 30);
            this.FadeTimePicker2.MaxValue = ((byte)(15));
            this.FadeTimePicker2.MinValue = ((byte)(0));
            this.FadeTimePicker2.Name = "FadeTimePicker2";
            this.FadeTimePicker2.NumericUpDownTag = null;
            this.FadeTimePicker2.ReadOnly = true;
            this.FadeTimePicker2.Size = new System.Drawing.Size(104, 21);
            this.FadeTimePicker2.TabIndex = 6;
            this.FadeTimePicker2.Tag = "TdFadeDownTime";
            this.FadeTimePicker2.UpDownChange = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FadeTimePicker2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FadeTimePicker2.ValueChanged += new System.EventHandler(this.FadeTimePicker2_ValueChanged);
            this.FadeTimePicker2.DisplayChanged += new System.EventHandler(this.Controls_DisplayChanged);
            this.FadeTimePicker2.Enter += new System.EventHandler(this.FadeTimePicker_Enter);
            // 
            // PsTimeoutPicker01
            // 
            this.PsTimeoutPicker01.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PsTimeoutPicker01.AutoSize = true;
            this.PsTimeoutPicker01.BackColor = System.Drawing.Color.Transparent;
            this.PsTimeoutPicker01.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.PsTimeoutPicker01.DefaultWert = ((byte)(0));
            this.PsTimeoutPicker01.EnableInfinite = false;
            this.PsTimeoutPicker01.IgnoreInvalidValues = false;
            this.PsTimeoutPicker01.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.PsTimeoutPicker01.LevelType = SYROVIO.Windows.Forms.TimePickerBase.LevelTypes.Light_Level;
            this.PsTimeoutPicker01.LightValue = 0;
            this.PsTimeoutPicker01.Location = new System.Drawing.Point(553, 3);
            this.PsTimeoutPicker01.MaxLevel = ((byte)(255));
            this.PsTimeoutPicker01.MinLevel = ((byte)(0));
            this.PsTimeoutPicker01.Name = "PsTimeoutPicker01";
            this.PsTimeoutPicker01.NumericUpDownTag = null;
            this.PsTimeoutPicker01.ReadOnly = true;
            this.PsTimeoutPicker01.ShowDisableForMask = false;
            this.PsTimeoutPicker01.Size = new System.Drawing.Size(105, 21);
            this.PsTimeoutPicker01.StartWithOne = false;
            this.PsTimeoutPicker01.TabIndex = 12;
            this.PsTimeoutPicker01.TextBackColor = System.Drawing.Color.White;
            this.PsTimeoutPicker01.UpDownChange = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PsTimeoutPicker01.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PsTimeoutPicker01.ValueChanged += new System.EventHandler(this.PsTimeoutPicker01_ValueChanged);
            this.PsTimeoutPicker01.DisplayChanged += new System.EventHandler(this.PsTimeoutPicker_DisplayChanged);
            this.PsTimeoutPicker01.Enter += new System.EventHandler(this.FadeTimePicker_Enter);
            // 
            // TdStandByTimePicker02
            // 
            this.TdStandByTimePicker02.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TdStandByTimePicker02.AutoSize = true;
            this.TdStandByTimePicker02.BackColor = System.Drawing.Color.Transparent;
            this.TdStandByTimePicker02.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.TdStandByTimePicker02.DefaultWert = ((byte)(0));
            this.TdStandByTimePicker02.EnableInfinite = true;
            this.TdStandByTimePicker02.IgnoreInvalidValues = false;
            this.TdStandByTimePicker02.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.TdStandByTimePicker02.LevelType = SYROVIO.Windows.Forms.TimePickerBase.LevelTypes.Light_Level;
            this.TdStandByTimePicker02.LightValue = 0;
            this.TdStandByTimePicker02.Location = new System.Drawing.Point(553, 30);
            this.TdStandByTimePicker02.MaxLevel = ((byte)(255));
            this.TdStandByTimePicker02.MinLevel = ((byte)(0));
            this.TdStandByTimePicker02.Name = "TdStandByTimePicker02";
            this.TdStandByTimePicker02.NumericUpDownTag = null;
            this.TdStandByTimePicker02.ReadOnly = true;
            this.TdStandByTimePicker02.ShowDisableForMask = false;
            this.TdStandByTimePicker02.Size = new System.Drawing.Size(105, 21);
            this.TdStandByTimePicker02.StartWithOne = false;
            this.TdStandByTimePicker02.TabIndex = 13;
            this.TdStandByTimePicker02.TextBackColor = System.Drawing.Color.White;
            this.TdStandByTimePicker02.UpDownChange = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TdStandByTimePicker02.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TdStandByTimePicker02.ValueChanged += new System.EventHandler(this.TdStandByTimePicker02_ValueChanged);
            this.TdStandByTimePicker02.DisplayChanged += new System.EventHandler(this.PsTimeoutPicker_DisplayChanged);
            this.TdStandByTimePicker02.Enter += new System.EventHandler(this.FadeTimePicker_Enter);
            // 
            // ByteControlUpDown1
            // 
            this.ByteControlUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ByteControlUpDown1.BackColor = System.Drawing.Color.Transparent;
            this.ByteControlUpDown1.ChangeByOption = ByteControlUpDown.TypeChangeByOption.nothing;
            this.ByteControlUpDown1.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.ByteControlUpDown1.DefaultWert = ((byte)(0));
            this.ByteControlUpDown1.IgnoreInvalidValues = false;
            this.ByteControlUpDown1.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalPercent;
            this.ByteControlUpDown1.InputMask = false;
            this.ByteControlUpDown1.InputMaskEnable = false;
            this.ByteControlUpDown1.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.ByteControlUpDown1.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.ByteControlUpDown1.LevelType = ByteControlUpDown.LevelTypes.Light_Level;
            this.ByteControlUpDown1.Location = new System.Drawing.Point(333, 3);
            this.ByteControlUpDown1.MaxWert = 254;
            this.ByteControlUpDown1.MinimumSize = new System.Drawing.Size(20, 20);
            this.ByteControlUpDown1.MinWert = 1;
            this.ByteControlUpDown1.Name = "ByteControlUpDown1";
            this.ByteControlUpDown1.NumericUpDownTag = null;
            this.ByteControlUpDown1.ReadOnly = true;
            this.ByteControlUpDown1.ShowDisableForMask = false;
            this.ByteControlUpDown1.ShowInvalid = false;
            this.ByteControlUpDown1.ShowOffText = true;
            this.ByteControlUpDown1.Size = new System.Drawing.Size(104, 21);
            this.ByteControlUpDown1.StartWithOne = false;
            this.ByteControlUpDown1.TabIndex = 15;
            this.ByteControlUpDown1.TextBackColor = System.Drawing.Color.White;
            this.ByteControlUpDown1.Valid = false;
            this.ByteControlUpDown1.ValidEnable = false;
            this.ByteControlUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ByteControlUpDown1.Wert = ((byte)(1));
            this.ByteControlUpDown1.DisplayChanged += new ByteControlUpDown.DisplayEventHandler(this.ByteControlUpDown1_DisplayChanged);
            this.ByteControlUpDown1.OnWertChange += new Common.Controls.WertByteChangeEventHandler(this.ByteControlUpDown1_OnWertChange);
            this.ByteControlUpDown1.Click += new System.EventHandler(this.ByteControlUpDown1_Click);
            this.ByteControlUpDown1.Enter += new System.EventHandler(this.FadeTimePicker_Enter);
            // 
            // ByteControlUpDown2
            // 
            this.ByteControlUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ByteControlUpDown2.BackColor = System.Drawing.Color.Transparent;
            this.ByteControlUpDown2.ChangeByOption = ByteControlUpDown.TypeChangeByOption.nothing;
            this.ByteControlUpDown2.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.ByteControlUpDown2.DefaultWert = ((byte)(0));
            this.ByteControlUpDown2.IgnoreInvalidValues = false;
            this.ByteControlUpDown2.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalPercent;
            this.ByteControlUpDown2.InputMask = true;
            this.ByteControlUpDown2.InputMaskEnable = true;
            this.ByteControlUpDown2.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.ByteControlUpDown2.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.ByteControlUpDown2.LevelType = ByteControlUpDown.LevelTypes.Light_Level;
            this.ByteControlUpDown2.Location = new System.Drawing.Point(333, 30);
            this.ByteControlUpDown2.MaxWert = 254;
            this.ByteControlUpDown2.MinimumSize = new System.Drawing.Size(20, 20);
            this.ByteControlUpDown2.MinWert = 1;
            this.ByteControlUpDown2.Name = "ByteControlUpDown2";
            this.ByteControlUpDown2.NumericUpDownTag = null;
            this.ByteControlUpDown2.ReadOnly = true;
            this.ByteControlUpDown2.ShowDisableForMask = false;
            this.ByteControlUpDown2.ShowInvalid = false;
            this.ByteControlUpDown2.ShowOffText = true;
            this.ByteControlUpDown2.Size = new System.Drawing.Size(104, 21);
            this.ByteControlUpDown2.StartWithOne = false;
            this.ByteControlUpDown2.TabIndex = 16;
            this.ByteControlUpDown2.TextBackColor = System.Drawing.Color.White;
            this.ByteControlUpDown2.Valid = false;
            this.ByteControlUpDown2.ValidEnable = false;
            this.ByteControlUpDown2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ByteControlUpDown2.Wert = ((byte)(1));
            this.ByteControlUpDown2.DisplayChanged += new ByteControlUpDown.DisplayEventHandler(this.ByteControlUpDown2_DisplayChanged);
            this.ByteControlUpDown2.OnWertChange += new Common.Controls.WertByteChangeEventHandler(this.ByteControlUpDown2_OnWertChange);
            this.ByteControlUpDown2.Enter += new System.EventHandler(this.FadeTimePicker_Enter);
            // 
            // ByteControlUpDown3
            // 
            this.ByteControlUpDown3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ByteControlUpDown3.BackColor = System.Drawing.Color.Transparent;
            this.ByteControlUpDown3.ChangeByOption = ByteControlUpDown.TypeChangeByOption.nothing;
            this.ByteControlUpDown3.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.ByteControlUpDown3.DefaultWert = ((byte)(0));
            this.ByteControlUpDown3.IgnoreInvalidValues = false;
            this.ByteControlUpDown3.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalPercent;
            this.ByteControlUpDown3.InputMask = true;
            this.ByteControlUpDown3.InputMaskEnable = true;
            this.ByteControlUpDown3.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.ByteControlUpDown3.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.ByteControlUpDown3.LevelType = ByteControlUpDown.LevelTypes.Light_Level;
            this.ByteControlUpDown3.Location = new System.Drawing.Point(333, 57);
            this.ByteControlUpDown3.MaxWert = 254;
            this.ByteControlUpDown3.MinimumSize = new System.Drawing.Size(20, 20);
            this.ByteControlUpDown3.MinWert = 0;
            this.ByteControlUpDown3.Name = "ByteControlUpDown3";
            this.ByteControlUpDown3.NumericUpDownTag = null;
            this.ByteControlUpDown3.ReadOnly = true;
            this.ByteControlUpDown3.ShowDisableForMask = false;
            this.ByteControlUpDown3.ShowInvalid = false;
            this.ByteControlUpDown3.ShowOffText = true;
            this.ByteControlUpDown3.Size = new System.Drawing.Size(104, 21);
            this.ByteControlUpDown3.StartWithOne = false;
            this.ByteControlUpDown3.TabIndex = 17;
            this.ByteControlUpDown3.TextBackColor = System.Drawing.Color.White;
            this.ByteControlUpDown3.Valid = false;
            this.ByteControlUpDown3.ValidEnable = false;
            this.ByteControlUpDown3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ByteControlUpDown3.Wert = ((byte)(1));
            this.ByteControlUpDown3.DisplayChanged += new ByteControlUpDown.DisplayEventHandler(this.ByteControlUpDown3_DisplayChanged);
            this.ByteControlUpDown3.OnWertChange += new Common.Controls.WertByteChangeEventHandler(this.ByteControlUpDown3_OnWertChange);
            this.ByteControlUpDown3.Enter += new System.EventHandler(this.FadeTimePicker_Enter);
            // 
            // FadeTimePicker1
            // 
            this.FadeTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FadeTimePicker1.AutoSize = true;
            this.FadeTimePicker1.BackColor = System.Drawing.Color.Transparent;
            this.FadeTimePicker1.DefaultWert = 1;
            this.FadeTimePicker1.FadeValue = ((byte)(1));
            this.FadeTimePicker1.Location = new System.Drawing.Point(113, 3);
            this.FadeTimePicker1.MaxValue = ((byte)(15));
            this.FadeTimePicker1.MinValue = ((byte)(0));
            this.FadeTimePicker1.Name = "FadeTimePicker1";
            this.FadeTimePicker1.NumericUpDownTag = null;
            this.FadeTimePicker1.ReadOnly = true;
            this.FadeTimePicker1.Size = new System.Drawing.Size(104, 21);
            this.FadeTimePicker1.TabIndex = 18;
            this.FadeTimePicker1.UpDownChange = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FadeTimePicker1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FadeTimePicker1.ValueChanged += new System.EventHandler(this.FadeTimePicker1_ValueChanged);
            this.FadeTimePicker1.DisplayChanged += new System.EventHandler(this.Controls_DisplayChanged);
            this.FadeTimePicker1.Enter += new System.EventHandler(this.FadeTimePicker_Enter);
            // 
            // labelTdMaxLevel
            // 
            this.labelTdMaxLevel.AutoSize = true;
            this.labelTdMaxLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTdMaxLevel.Location = new System.Drawing.Point(223, 0);
            this.labelTdMaxLevel.Name = "labelTdMaxLevel";
            this.labelTdMaxLevel.Size = new System.Drawing.Size(104, 27);
            this.labelTdMaxLevel.TabIndex = 19;
            this.labelTdMaxLevel.Text = "IDS_IITdMaxLevel";
            this.labelTdMaxLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(443, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 27);
            this.label2.TabIndex = 20;
            this.label2.Text = "IDS_TdPowerOnLevel";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ByteControlUpDown4
            // 
            this.ByteControlUpDown4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ByteControlUpDown4.BackColor = System.Drawing.Color.Transparent;
            this.ByteControlUpDown4.ChangeByOption = ByteControlUpDown.TypeChangeByOption.nothing;
            this.ByteControlUpDown4.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.ByteControlUpDown4.DefaultWert = ((byte)(0));
            this.ByteControlUpDown4.IgnoreInvalidValues = false;
            this.ByteControlUpDown4.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalPercent;
            this.ByteControlUpDown4.InputMask = true;
            this.ByteControlUpDown4.InputMaskEnable = true;
            this.ByteControlUpDown4.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.ByteControlUpDown4.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.ByteControlUpDown4.LevelType = ByteControlUpDown.LevelTypes.Light_Level;
            this.ByteControlUpDown4.Location = new System.Drawing.Point(553, 57);
            this.ByteControlUpDown4.MaxWert = 255;
            this.ByteControlUpDown4.MinimumSize = new System.Drawing.Size(20, 20);
            this.ByteControlUpDown4.MinWert = 0;
            this.ByteControlUpDown4.Name = "ByteControlUpDown4";
            this.ByteControlUpDown4.NumericUpDownTag = null;
            this.ByteControlUpDown4.ReadOnly = true;
            this.ByteControlUpDown4.ShowDisableForMask = false;
            this.ByteControlUpDown4.ShowInvalid = false;
            this.ByteControlUpDown4.ShowOffText = true;
            this.ByteControlUpDown4.Size = new System.Drawing.Size(105, 21);
            this.ByteControlUpDown4.StartWithOne = false;
            this.ByteControlUpDown4.TabIndex = 21;
            this.ByteControlUpDown4.TextBackColor = System.Drawing.Color.White;
            this.ByteControlUpDown4.Valid = false;
            this.ByteControlUpDown4.ValidEnable = false;
            this.ByteControlUpDown4.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ByteControlUpDown4.Wert = ((byte)(0));
            this.ByteControlUpDown4.OnWertChange += new Common.Controls.WertByteChangeEventHandler(this.ByteControlUpDown4_OnWertChange);
            this.ByteControlUpDown4.Enter += new System.EventHandler(this.FadeTimePicker_Enter);
            // 
            // TouchDimControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutComplete);
            this.Name = "TouchDimControl";
            this.Size = new System.Drawing.Size(661, 500);
            this.SizeChanged += new System.EventHandler(this.TouchDimControl_SizeChanged);
            this.tableLayoutComplete.ResumeLayout(false);
            this.tableLayoutInput.ResumeLayout(false);
            this.tableLayoutInput.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelTdMinLevel;
        private System.Windows.Forms.Label labelTdFadeTime;
        private System.Windows.Forms.Label labelPsTimeout;
        private System.Windows.Forms.Label labelTdFadeDownTime;
        private System.Windows.Forms.Label labelTdStandByTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutComplete;
        private System.Windows.Forms.TableLayoutPanel tableLayoutInput;
        private System.Windows.Forms.Label label1;
        private SYROVIO.Windows.Forms.FadeTimePicker FadeTimePicker2;
        private SYROVIO.Windows.Forms.HoldTimePicker0 PsTimeoutPicker01;
        private SYROVIO.Windows.Forms.HoldTimePicker0 TdStandByTimePicker02;
        private Canvas.Panel canvas;
        private ByteControlUpDown ByteControlUpDown1;
        private ByteControlUpDown ByteControlUpDown2;
        private ByteControlUpDown ByteControlUpDown3;
        private SYROVIO.Windows.Forms.FadeTimePicker FadeTimePicker1;
        private System.Windows.Forms.Label labelTdMaxLevel;
        private System.Windows.Forms.Label label2;
        private ByteControlUpDown ByteControlUpDown4;
    }
}
