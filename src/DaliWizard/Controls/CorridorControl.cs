#region usings

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Canvas;
using Common;
using Common.Controls;
using DaliWizard.DaliWizard_Properties;
using SYROVIO.Windows.Forms;
using Font = System.Drawing.Font;
using Panel = Canvas.Panel;
using Point = System.Drawing.Point;
using Resource = Common.Resource;

#endregion

namespace DaliWizard.Controls
{
    /// <summary>
    /// User control that owns both the pickers and the canvas. The child-control fields marked
    /// NonSerialized are skipped when the control is serialized, while the cached bytes, ranges and
    /// lists are not.
    /// </summary>
    [Serializable]
    public class CorridorControl : UserControl
    {
        #region Constants

        private const int CorridorFadeTime0 = 1;
        private const int FadeTime = 15;
        private const int PirOffTime = 20;
        /// <summary>
        /// Width in sections of every hold plateau (stages II, IV and VI), independent of the
        /// actual hold time, which only appears as a text label.
        /// </summary>
        private const int HoldTime = 30;

        #endregion

        #region event definitions

        /// <summary>
        /// Signature for OnMpc4Changed: the data-item key, the new byte value, and a write flag
        /// that every raise in this class passes as false.
        /// </summary>
        public delegate void TdMpc4Changed(String name, byte value, bool write);

        /// <summary>
        /// Raised only after CheckDataItem accepted a value and SetDataItem was called with it;
        /// subscribers get the same key string that was written.
        /// </summary>
        public event TdMpc4Changed OnMpc4Changed;

        #endregion

        #region Properties

        /// <summary>
        /// Mains period in seconds, set as 1/f by Hz50Select; hold-time seconds are computed as a
        /// multiple of it, so the default 0 turns every hold into zero seconds.
        /// </summary>
        public double TMAINS { get; set; }

        public bool Hz50Selected = true;
        private float offsetSectionTextLower = 12f;
        /// <summary>
        /// Byte caches of the three hold-picker values, read by CalculatePoints and the label
        /// methods; the initial 4 and 255 match what InitializeTextBoxes puts into holdTimePicker0
        /// and holdTimePicker1. A stage 1 hold of 255 makes the diagram end in a held level
        /// (infinite).
        /// </summary>
        private byte corridorHoldTime0 = 4;
        private byte corridorHoldTime1 = 255;
        private byte corridorHoldTime2;
        /// <summary>
        /// Byte caches of the three fade-picker values; the initial 1 and 12 match
        /// InitializeTextBoxes and the preset buttons.
        /// </summary>
        private byte corridorFadeTime0 = 1;
        private byte corridorFadeTime1 = 12;
        private byte corridorFadeTime2;
        /// <summary>
        /// Level drawn as a horizontal reference line by PaintPhysicalMinLevel; a value of 0
        /// suppresses the line.
        /// </summary>
        private byte physMinLevel = 85;
        /// <summary>
        /// When true, time labels sit midway between a segment's two points; when false, they sit
        /// at the segment's end.
        /// </summary>
        private bool labelMiddle = true;
        private bool showPhysMinLevel;
        /// <summary>
        /// Gates PaintTriggerSignal; the two sensor icons are drawn only while this is true.
        /// </summary>
        private bool presenceSensor = true;
        /// <summary>
        /// Extra vertical distance, in canvas units, added above the top of the drawing area when
        /// placing the sensor icons; pirIconWidth is the icons' square side.
        /// </summary>
        private float pirIconOffset = 57f;
        private int pirIconWidth = 24;
        /// <summary>
        /// Number of equal horizontal units the drawing width is split into; the widest finite
        /// profile uses 15+15+20+30+15+30+15+30 = 170 of them, so 173 leaves a small right margin.
        /// </summary>
        private int sections = 173;
        /// <summary>
        /// Running x cursor advanced by CalculatePoints and the two CalculatePoints parts; each
        /// stage adds its fade and hold widths to it in order.
        /// </summary>
        private float actualXValue = 0f;
        /// <summary>
        /// Set by CalculatePoints when the last drawn hold time is 255; PaintDiagram copies it to
        /// canvas.Infinite, which then selects the point indexes used by PaintTriggerSignal.
        /// </summary>
        private bool infinite;
        /// <summary>
        /// Height of the drawing area in canvas units, computed in CalculatePoints and reused by
        /// PaintPhysicalMinLevel and PaintTriggerSignal, so those must run after it.
        /// </summary>
        private float height;
        /// <summary>
        /// Ranges handed in through the public properties; getters write the current picker value
        /// into wertMax of the same object before returning it.
        /// </summary>
        private ValueRange fadeChange0 = new ValueRange();
        private ValueRange fadeChange1 = new ValueRange();
        private ValueRange fadeChange2 = new ValueRange();
        private ValueRange cfLevel0 = new ValueRange();
        private ValueRange cfLevel1 = new ValueRange();
        private ValueRange cfLevel2 = new ValueRange();
        private ValueRange cfHoldTime0 = new ValueRange();
        private ValueRange cfHoldTime1 = new ValueRange();
        private ValueRange cfHoldTime2 = new ValueRange();
        /// <summary>
        /// Total of all fade and hold durations labelled during one CalculatePoints run; reset at
        /// its start and shown as the sum text when the profile is finite.
        /// </summary>
        private TimeSpan sumTimeSpan = new TimeSpan();

        private IContainer components;

        private Canvas.Panel canvas;

        private TableLayoutPanel timeTableLayout;

        private TableLayoutPanel tableLayoutPanel3;

        private Label labelFadeTime2;

        [NonSerialized]
        private ToolTip toolTip1 = new ToolTip();

        [NonSerialized]
        private Label labelHoldTime0;

        [NonSerialized]
        private Label labelFadeTime1;

        [NonSerialized]
        private Label labelHoldTime1;

        [NonSerialized]
        private Label labelHoldTime2;

        [NonSerialized]
        private Label labelFadeTime0;

        [NonSerialized]
        private Label labelCorridorLevel0;

        [NonSerialized]
        private Label labelCorridorLevel1;

        [NonSerialized]
        private Label labelCorridorLevel2;

        [NonSerialized]
        private HoldTimePicker holdTimePicker1;

        [NonSerialized]
        private FadeTimePicker fadeTimePicker1;

        [NonSerialized]
        private FadeTimePicker fadeTimePicker0;

        [NonSerialized]
        private FadeTimePicker fadeTimePicker2;

        [NonSerialized]
        private HoldTimePicker0 holdTimePicker0;

        [NonSerialized]
        private HoldTimePicker holdTimePicker2;

        [NonSerialized]
        private Button ButtonCorridorDefault1;

        [NonSerialized]
        private Button buttonCorridorDefault2;

        [NonSerialized]
        private ByteControlUpDown lightLevelPicker0;

        [NonSerialized]
        private ByteControlUpDown lightLevelPicker1;

        [NonSerialized]
        private ByteControlUpDown lightLevelPicker2;

        /// <summary>
        /// Source of the data element that receives the picker values; when it or its SelectElement
        /// is null, handlers only update the diagram.
        /// </summary>
        [NonSerialized]
        private DaliControlGear.ControlGearSelectionHelper selectionHelper;
        List<string> xaxxisLabels = new List<string>();
        /// <summary>
        /// Exactly three levels for stages 0, 1 and 2. CalculatePoints reads indexes 1 and 2, so
        /// every rebuild must clear it and add all three in that order.
        /// </summary>
        List<byte> corridorLevels = new List<byte>();

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the controls, then sets tooltips, default levels, picker values and data-item
        /// tags, then adjusts the canvas margins and axis texts, and draws once.
        /// </summary>
        public CorridorControl()
        {
            InitializeComponent();
            this.InitializeTooltips();
            // Seeds corridorLevels with 254, 170, 0 before the first paint; the level pickers
            // themselves are set to 0 by the next call, and the list stays at these defaults until
            // a picker event rebuilds it.
            this.FillListsWithDefaultValues();
            InitializeTextBoxes();
            this.canvas.BorderStyle = BorderStyle.None;
            // These assignments override the designer values (80, 60 and 35) and change the
            // geometry CalculatePoints uses: with CoordinateOffset 40, the drawing height becomes
            // canvas height minus 130.
            this.canvas.CoordinateOffsetRight = 20;
            this.canvas.CoordinateOffsetTop = 90;
            this.canvas.OffsetSelectionImage = 60;
            this.canvas.LabelAxisX = Resource.GetString("IDS_Time") + " [hh:mm:ss]";
            this.canvas.LabelAxisY = Resource.GetString("IDS_LightLevel") + " [DALI]";
            this.canvas.SelectionImage = Resource.GetBitmap("ArrowDown16", "LibrarySyrovio");
            // Runs last because it reads the canvas offsets, picker values and caches set above.
            this.PaintDiagram();
        }

        #endregion

        #region StandardMethods

        /// <summary>
        /// Standard disposal: releases the designer component container when disposing, then defers
        /// to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. An outer single-column table holds the canvas in a 100% row and the
        /// picker grid in an auto-sized row. The 8-column grid has one row per stage: column 0
        /// holds the preset buttons (rows 0 and 1), then come fade label and picker, level label
        /// and picker, and hold label and picker. It also wires each picker's ValueChanged or
        /// OnWertChange and DisplayChanged handlers and the control's SizeChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CorridorControl));
            timeTableLayout = new TableLayoutPanel();
            holdTimePicker0 = new HoldTimePicker0();
            holdTimePicker1 = new HoldTimePicker();
            holdTimePicker2 = new HoldTimePicker();
            labelHoldTime0 = new Label();
            labelHoldTime1 = new Label();
            labelHoldTime2 = new Label();
            lightLevelPicker0 = new ByteControlUpDown();
            lightLevelPicker1 = new ByteControlUpDown();
            lightLevelPicker2 = new ByteControlUpDown();
            labelCorridorLevel0 = new Label();
            labelCorridorLevel1 = new Label();
            labelCorridorLevel2 = new Label();
            fadeTimePicker0 = new FadeTimePicker();
            fadeTimePicker1 = new FadeTimePicker();
            fadeTimePicker2 = new FadeTimePicker();
            labelFadeTime0 = new Label();
            ButtonCorridorDefault1 = new Button();
            buttonCorridorDefault2 = new Button();
            labelFadeTime2 = new Label();
            labelFadeTime1 = new Label();
            tableLayoutPanel3 = new TableLayoutPanel();
            this.canvas = new Canvas.Panel();
            this.timeTableLayout.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // timeTableLayout
            // 
            this.timeTableLayout.ColumnCount = 8;
            this.timeTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            this.timeTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1F));
            this.timeTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.timeTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 17F));
            this.timeTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12F));
            this.timeTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18F));
            this.timeTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12F));
            this.timeTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.timeTableLayout.Controls.Add(this.holdTimePicker0, 7, 0);
            this.timeTableLayout.Controls.Add(this.holdTimePicker1, 7, 1);
            this.timeTableLayout.Controls.Add(this.holdTimePicker2, 7, 2);
            this.timeTableLayout.Controls.Add(this.labelHoldTime0, 6, 0);
            this.timeTableLayout.Controls.Add(this.labelHoldTime1, 6, 1);
            this.timeTableLayout.Controls.Add(this.labelHoldTime2, 6, 2);
            this.timeTableLayout.Controls.Add(this.lightLevelPicker0, 5, 0);
            this.timeTableLayout.Controls.Add(this.lightLevelPicker1, 5, 1);
            this.timeTableLayout.Controls.Add(this.lightLevelPicker2, 5, 2);
            this.timeTableLayout.Controls.Add(this.labelCorridorLevel0, 4, 0);
            this.timeTableLayout.Controls.Add(this.labelCorridorLevel1, 4, 1);
            this.timeTableLayout.Controls.Add(this.labelCorridorLevel2, 4, 2);
            this.timeTableLayout.Controls.Add(this.fadeTimePicker0, 3, 0);
            this.timeTableLayout.Controls.Add(this.fadeTimePicker1, 3, 1);
            this.timeTableLayout.Controls.Add(this.fadeTimePicker2, 3, 2);
            this.timeTableLayout.Controls.Add(this.labelFadeTime0, 2, 0);
            this.timeTableLayout.Controls.Add(this.ButtonCorridorDefault1, 0, 0);
            this.timeTableLayout.Controls.Add(this.buttonCorridorDefault2, 0, 1);
            this.timeTableLayout.Controls.Add(this.labelFadeTime2, 2, 2);
            this.timeTableLayout.Controls.Add(this.labelFadeTime1, 2, 1);
            this.timeTableLayout.Dock = DockStyle.Fill;
            this.timeTableLayout.Location = new Point(0, 419);
            this.timeTableLayout.Margin = new Padding(0);
            this.timeTableLayout.Name = "timeTableLayout";
            this.timeTableLayout.RowCount = 3;
            this.timeTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.timeTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.timeTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.timeTableLayout.Size = new Size(661, 81);
            this.timeTableLayout.TabIndex = 17;
            // 
            // holdTimePicker0
            // 
            this.holdTimePicker0.AutoSize = true;
            this.holdTimePicker0.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.holdTimePicker0.BackColor = Color.Transparent;
            this.holdTimePicker0.ClearTextBackColor = Color.DarkGray;
            this.holdTimePicker0.DefaultWert = 0;
            this.holdTimePicker0.Dock = DockStyle.Fill;
            this.holdTimePicker0.IgnoreInvalidValues = false;
            this.holdTimePicker0.InvalidTextBackColor = Color.LightBlue;
            this.holdTimePicker0.LevelType = TimePickerBase.LevelTypes.Light_Level;
            this.holdTimePicker0.LightValue = 0;
            this.holdTimePicker0.Location = new Point(529, 3);
            this.holdTimePicker0.MaxLevel = 255;
            this.holdTimePicker0.MinLevel = 0;
            this.holdTimePicker0.Name = "holdTimePicker0";
            this.holdTimePicker0.NumericUpDownTag = null;
            this.holdTimePicker0.ReadOnly = true;
            this.holdTimePicker0.ShowDisableForMask = false;
            this.holdTimePicker0.Size = new Size(129, 21);
            this.holdTimePicker0.StartWithOne = false;
            this.holdTimePicker0.TabIndex = 46;
            this.holdTimePicker0.TextBackColor = Color.White;
            this.holdTimePicker0.UpDownChange = new decimal(new int[] {0, 0, 0, 0});
            this.holdTimePicker0.Value = new decimal(new int[] {0, 0, 0, 0});
            this.holdTimePicker0.ValueChanged += new EventHandler(this.holdTimePicker0_ValueChanged);
            this.holdTimePicker0.DisplayChanged += new EventHandler(this.holdTimePicker0_DisplayChanged);
            // 
            // holdTimePicker1
            // 
            this.holdTimePicker1.AutoSize = true;
            this.holdTimePicker1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.holdTimePicker1.BackColor = Color.Transparent;
            this.holdTimePicker1.DefaultWert = 1;
            this.holdTimePicker1.Dock = DockStyle.Fill;
            this.holdTimePicker1.LevelType = TimePickerBase.LevelTypes.Light_Level;
            this.holdTimePicker1.LightValue = 1;
            this.holdTimePicker1.Location = new Point(529, 30);
            this.holdTimePicker1.MaxLevel = 255;
            this.holdTimePicker1.MinLevel = 0;
            this.holdTimePicker1.Name = "holdTimePicker1";
            this.holdTimePicker1.NumericUpDownTag = null;
            this.holdTimePicker1.ReadOnly = true;
            this.holdTimePicker1.Size = new Size(129, 21);
            this.holdTimePicker1.TabIndex = 42;
            this.holdTimePicker1.UpDownChange = new decimal(new int[] {0, 0, 0, 0});
            this.holdTimePicker1.Value = new decimal(new int[] {0, 0, 0, 0});
            this.holdTimePicker1.ValueChanged += new EventHandler(this.holdTimePicker1_ValueChanged);
            this.holdTimePicker1.DisplayChanged += new EventHandler(this.holdTimePicker1_DisplayChanged);
            // 
            // holdTimePicker2
            // 
            this.holdTimePicker2.AutoSize = true;
            this.holdTimePicker2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.holdTimePicker2.BackColor = Color.Transparent;
            this.holdTimePicker2.DefaultWert = 1;
            this.holdTimePicker2.Dock = DockStyle.Fill;
            this.holdTimePicker2.LevelType = TimePickerBase.LevelTypes.Light_Level;
            this.holdTimePicker2.LightValue = 1;
            this.holdTimePicker2.Location = new Point(529, 57);
            this.holdTimePicker2.MaxLevel = 255;
            this.holdTimePicker2.MinLevel = 0;
            this.holdTimePicker2.Name = "holdTimePicker2";
            this.holdTimePicker2.NumericUpDownTag = null;
            this.holdTimePicker2.ReadOnly = true;
            this.holdTimePicker2.Size = new Size(129, 21);
            this.holdTimePicker2.TabIndex = 47;
            this.holdTimePicker2.UpDownChange = new decimal(new int[] {0, 0, 0, 0});
            this.holdTimePicker2.Value = new decimal(new int[] {0, 0, 0, 0});
            this.holdTimePicker2.ValueChanged += new EventHandler(this.holdTimePicker2_ValueChanged);
            this.holdTimePicker2.DisplayChanged += new EventHandler(this.holdTimePicker2_DisplayChanged);
            // 
            // labelHoldTime0
            // 
            this.labelHoldTime0.AutoSize = true;
            this.labelHoldTime0.Dock = DockStyle.Fill;
            this.labelHoldTime0.Location = new Point(450, 0);
            this.labelHoldTime0.Name = "labelHoldTime0";
            this.labelHoldTime0.Size = new Size(73, 27);
            this.labelHoldTime0.TabIndex = 22;
            this.labelHoldTime0.Text = "IDS_IIHoldTime";
            this.labelHoldTime0.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelHoldTime1
            // 
            this.labelHoldTime1.AutoSize = true;
            this.labelHoldTime1.Dock = DockStyle.Fill;
            this.labelHoldTime1.Location = new Point(450, 27);
            this.labelHoldTime1.Name = "labelHoldTime1";
            this.labelHoldTime1.Size = new Size(73, 27);
            this.labelHoldTime1.TabIndex = 20;
            this.labelHoldTime1.Text = "IDS_IVHoldTime";
            this.labelHoldTime1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelHoldTime2
            // 
            this.labelHoldTime2.AutoSize = true;
            this.labelHoldTime2.Dock = DockStyle.Fill;
            this.labelHoldTime2.Location = new Point(450, 54);
            this.labelHoldTime2.Name = "labelHoldTime2";
            this.labelHoldTime2.Size = new Size(73, 27);
            this.labelHoldTime2.TabIndex = 18;
            this.labelHoldTime2.Text = "IDS_VIHoldTime";
            this.labelHoldTime2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lightLevelPicker0
            // 
            this.lightLevelPicker0.BackColor = Color.Transparent;
            this.lightLevelPicker0.ChangeByOption = ByteControlUpDown.TypeChangeByOption.nothing;
            this.lightLevelPicker0.ClearTextBackColor = Color.DarkGray;
            this.lightLevelPicker0.DefaultWert = 0;
            this.lightLevelPicker0.Dock = DockStyle.Fill;
            this.lightLevelPicker0.IgnoreInvalidValues = false;
            this.lightLevelPicker0.InputFilter = TypByteFormatInputFilter.DecimalPercent;
            this.lightLevelPicker0.InputMask = true;
            this.lightLevelPicker0.InputMaskEnable = true;
            this.lightLevelPicker0.InputMode = TypByteFormatInputMode.Decimal;
            this.lightLevelPicker0.InvalidTextBackColor = Color.LightBlue;
            this.lightLevelPicker0.LevelType = ByteControlUpDown.LevelTypes.Light_Level;
            this.lightLevelPicker0.Location = new Point(332, 3);
            this.lightLevelPicker0.MaxWert = ((byte)(254));
            this.lightLevelPicker0.MinimumSize = new Size(PirOffTime, PirOffTime);
            this.lightLevelPicker0.MinWert = ((byte)(1));
            this.lightLevelPicker0.Name = "lightLevelPicker0";
            this.lightLevelPicker0.NumericUpDownTag = null;
            this.lightLevelPicker0.ReadOnly = true;
            this.lightLevelPicker0.ShowDisableForMask = false;
            this.lightLevelPicker0.ShowInvalid = false;
            this.lightLevelPicker0.ShowOffText = true;
            this.lightLevelPicker0.Size = new Size(112, 21);
            this.lightLevelPicker0.StartWithOne = false;
            this.lightLevelPicker0.TabIndex = 51;
            this.lightLevelPicker0.TextBackColor = Color.White;
            this.lightLevelPicker0.Valid = false;
            this.lightLevelPicker0.ValidEnable = false;
            this.lightLevelPicker0.Value = new decimal(new int[] {1, 0, 0, 0});
            this.lightLevelPicker0.Wert = ((byte)(1));
            this.lightLevelPicker0.DisplayChanged +=
                new ByteControlUpDown.DisplayEventHandler(this.lightLevelPicker_DisplayChanged);
            this.lightLevelPicker0.OnWertChange +=
                new WertByteChangeEventHandler(this.lightLevelPicker0_OnWertChange);
            // 
            // lightLevelPicker1
            // 
            this.lightLevelPicker1.BackColor = Color.Transparent;
            this.lightLevelPicker1.ChangeByOption = ByteControlUpDown.TypeChangeByOption.nothing;
            this.lightLevelPicker1.ClearTextBackColor = Color.DarkGray;
            this.lightLevelPicker1.DefaultWert = 0;
            this.lightLevelPicker1.Dock = DockStyle.Fill;
            this.lightLevelPicker1.IgnoreInvalidValues = false;
            this.lightLevelPicker1.InputFilter = TypByteFormatInputFilter.DecimalPercent;
            this.lightLevelPicker1.InputMask = true;
            this.lightLevelPicker1.InputMaskEnable = true;
            this.lightLevelPicker1.InputMode = TypByteFormatInputMode.Decimal;
            this.lightLevelPicker1.InvalidTextBackColor = Color.LightBlue;
            this.lightLevelPicker1.LevelType = ByteControlUpDown.LevelTypes.Light_Level;
            this.lightLevelPicker1.Location = new Point(332, 30);
            this.lightLevelPicker1.MaxWert = ((byte)(254));
            this.lightLevelPicker1.MinimumSize = new Size(PirOffTime, PirOffTime);
            this.lightLevelPicker1.MinWert = ((byte)(0));
            this.lightLevelPicker1.Name = "lightLevelPicker1";
            this.lightLevelPicker1.NumericUpDownTag = null;
            this.lightLevelPicker1.ReadOnly = true;
            this.lightLevelPicker1.ShowDisableForMask = false;
            this.lightLevelPicker1.ShowInvalid = false;
            this.lightLevelPicker1.ShowOffText = true;
            this.lightLevelPicker1.Size = new Size(112, 21);
            this.lightLevelPicker1.StartWithOne = false;
            this.lightLevelPicker1.TabIndex = 52;
            this.lightLevelPicker1.TextBackColor = Color.White;
            this.lightLevelPicker1.Valid = false;
            this.lightLevelPicker1.ValidEnable = false;
            this.lightLevelPicker1.Value = new decimal(new int[] {0, 0, 0, 0});
            this.lightLevelPicker1.Wert = ((byte)(0));
            this.lightLevelPicker1.DisplayChanged +=
                new ByteControlUpDown.DisplayEventHandler(this.lightLevelPicker_DisplayChanged);
            this.lightLevelPicker1.OnWertChange +=
                new WertByteChangeEventHandler(this.lightLevelPicker1_OnWertChange);
            // 
            // lightLevelPicker2
            // 
            this.lightLevelPicker2.BackColor = Color.Transparent;
            this.lightLevelPicker2.ChangeByOption = ByteControlUpDown.TypeChangeByOption.nothing;
            this.lightLevelPicker2.ClearTextBackColor = Color.DarkGray;
            this.lightLevelPicker2.DefaultWert = 0;
            this.lightLevelPicker2.Dock = DockStyle.Fill;
            this.lightLevelPicker2.IgnoreInvalidValues = false;
            this.lightLevelPicker2.InputFilter = TypByteFormatInputFilter.DecimalPercent;
            this.lightLevelPicker2.InputMask = true;
            this.lightLevelPicker2.InputMaskEnable = true;
            this.lightLevelPicker2.InputMode = TypByteFormatInputMode.Decimal;
            this.lightLevelPicker2.InvalidTextBackColor = Color.LightBlue;
            this.lightLevelPicker2.LevelType = ByteControlUpDown.LevelTypes.Light_Level;
            this.lightLevelPicker2.Location = new Point(332, 57);
            this.lightLevelPicker2.MaxWert = ((byte)(254));
            this.lightLevelPicker2.MinimumSize = new Size(PirOffTime, PirOffTime);
            this.lightLevelPicker2.MinWert = ((byte)(0));
            this.lightLevelPicker2.Name = "lightLevelPicker2";
            this.lightLevelPicker2.NumericUpDownTag = null;
            this.lightLevelPicker2.ReadOnly = true;
            this.lightLevelPicker2.ShowDisableForMask = false;
            this.lightLevelPicker2.ShowInvalid = false;
            this.lightLevelPicker2.ShowOffText = true;
            this.lightLevelPicker2.Size = new Size(112, 21);
            this.lightLevelPicker2.StartWithOne = false;
            this.lightLevelPicker2.TabIndex = 53;
            this.lightLevelPicker2.TextBackColor = Color.White;
            this.lightLevelPicker2.Valid = false;
            this.lightLevelPicker2.ValidEnable = false;
            this.lightLevelPicker2.Value = new decimal(new int[] {0, 0, 0, 0});
            this.lightLevelPicker2.Wert = ((byte)(0));
            this.lightLevelPicker2.DisplayChanged +=
                new ByteControlUpDown.DisplayEventHandler(this.lightLevelPicker_DisplayChanged);
            this.lightLevelPicker2.OnWertChange +=
                new WertByteChangeEventHandler(this.lightLevelPicker2_OnWertChange);
            // 
            // labelCorridorLevel0
            // 
            this.labelCorridorLevel0.AutoSize = true;
            this.labelCorridorLevel0.Dock = DockStyle.Fill;
            this.labelCorridorLevel0.Location = new Point(253, 0);
            this.labelCorridorLevel0.Name = "labelCorridorLevel0";
            this.labelCorridorLevel0.Size = new Size(73, 27);
            this.labelCorridorLevel0.TabIndex = 0;
            this.labelCorridorLevel0.Text = "IDS_IILightLevel";
            this.labelCorridorLevel0.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelCorridorLevel1
            // 
            this.labelCorridorLevel1.AutoSize = true;
            this.labelCorridorLevel1.Dock = DockStyle.Fill;
            this.labelCorridorLevel1.Location = new Point(253, 27);
            this.labelCorridorLevel1.Name = "labelCorridorLevel1";
            this.labelCorridorLevel1.Size = new Size(73, 27);
            this.labelCorridorLevel1.TabIndex = 1;
            this.labelCorridorLevel1.Text = "IDS_IVLightLevel";
            this.labelCorridorLevel1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelCorridorLevel2
            // 
            this.labelCorridorLevel2.AutoSize = true;
            this.labelCorridorLevel2.Dock = DockStyle.Fill;
            this.labelCorridorLevel2.Location = new Point(253, 54);
            this.labelCorridorLevel2.Name = "labelCorridorLevel2";
            this.labelCorridorLevel2.Size = new Size(73, 27);
            this.labelCorridorLevel2.TabIndex = 2;
            this.labelCorridorLevel2.Text = "IDS_VILightLevel";
            this.labelCorridorLevel2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // fadeTimePicker0
            // 
            this.fadeTimePicker0.AutoSize = true;
            this.fadeTimePicker0.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.fadeTimePicker0.BackColor = Color.Transparent;
            this.fadeTimePicker0.DefaultWert = 1;
            this.fadeTimePicker0.Dock = DockStyle.Fill;
            this.fadeTimePicker0.FadeValue = 1;
            this.fadeTimePicker0.Location = new Point(141, 3);
            this.fadeTimePicker0.MaxValue = 15;
            this.fadeTimePicker0.MinValue = 0;
            this.fadeTimePicker0.Name = "fadeTimePicker0";
            this.fadeTimePicker0.NumericUpDownTag = null;
            this.fadeTimePicker0.ReadOnly = true;
            this.fadeTimePicker0.Size = new Size(106, 21);
            this.fadeTimePicker0.TabIndex = 44;
            this.fadeTimePicker0.UpDownChange = new decimal(new int[] {0, 0, 0, 0});
            this.fadeTimePicker0.Value = new decimal(new int[] {0, 0, 0, 0});
            this.fadeTimePicker0.ValueChanged += new EventHandler(this.fadeTimePicker0_ValueChanged);
            this.fadeTimePicker0.DisplayChanged += new EventHandler(this.fadeTimePicker_DisplayChanged);
            // 
            // fadeTimePicker1
            // 
            this.fadeTimePicker1.AutoSize = true;
            this.fadeTimePicker1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.fadeTimePicker1.BackColor = Color.Transparent;
            this.fadeTimePicker1.DefaultWert = 1;
            this.fadeTimePicker1.Dock = DockStyle.Fill;
            this.fadeTimePicker1.FadeValue = 1;
            this.fadeTimePicker1.Location = new Point(141, 30);
            this.fadeTimePicker1.MaxValue = 15;
            this.fadeTimePicker1.MinValue = 0;
            this.fadeTimePicker1.Name = "fadeTimePicker1";
            this.fadeTimePicker1.NumericUpDownTag = null;
            this.fadeTimePicker1.ReadOnly = true;
            this.fadeTimePicker1.Size = new Size(106, 21);
            this.fadeTimePicker1.TabIndex = 43;
            this.fadeTimePicker1.UpDownChange = new decimal(new int[] {0, 0, 0, 0});
            this.fadeTimePicker1.Value = new decimal(new int[] {0, 0, 0, 0});
            this.fadeTimePicker1.ValueChanged += new EventHandler(this.fadeTimePicker1_ValueChanged);
            this.fadeTimePicker1.DisplayChanged += new EventHandler(this.fadeTimePicker_DisplayChanged);
            // 
            // fadeTimePicker2
            // 
            this.fadeTimePicker2.AutoSize = true;
            this.fadeTimePicker2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.fadeTimePicker2.BackColor = Color.Transparent;
            this.fadeTimePicker2.DefaultWert = 1;
            this.fadeTimePicker2.Dock = DockStyle.Fill;
            this.fadeTimePicker2.FadeValue = 1;
            this.fadeTimePicker2.Location = new Point(141, 57);
            this.fadeTimePicker2.MaxValue = 15;
            this.fadeTimePicker2.MinValue = 0;
            this.fadeTimePicker2.Name = "fadeTimePicker2";
            this.fadeTimePicker2.NumericUpDownTag = null;
            this.fadeTimePicker2.ReadOnly = true;
            this.fadeTimePicker2.Size = new Size(106, 21);
            this.fadeTimePicker2.TabIndex = 45;
            this.fadeTimePicker2.UpDownChange = new decimal(new int[] {0, 0, 0, 0});
            this.fadeTimePicker2.Value = new decimal(new int[] {0, 0, 0, 0});
            this.fadeTimePicker2.ValueChanged += new EventHandler(this.fadeTimePicker2_ValueChanged);
            this.fadeTimePicker2.DisplayChanged += new EventHandler(this.fadeTimePicker_DisplayChanged);
            // 
            // labelFadeTime0
            // 
            this.labelFadeTime0.AutoSize = true;
            this.labelFadeTime0.Dock = DockStyle.Fill;
            this.labelFadeTime0.Location = new Point(42, 0);
            this.labelFadeTime0.Name = "labelFadeTime0";
            this.labelFadeTime0.Size = new Size(93, 27);
            this.labelFadeTime0.TabIndex = 23;
            this.labelFadeTime0.Text = "IDS_IFadeTime";
            this.labelFadeTime0.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ButtonCorridorDefault1
            // 
            this.ButtonCorridorDefault1.Dock = DockStyle.Fill;
            this.ButtonCorridorDefault1.Location = new Point(3, 3);
            this.ButtonCorridorDefault1.Name = "ButtonCorridorDefault1";
            this.ButtonCorridorDefault1.Size = new Size(27, 21);
            this.ButtonCorridorDefault1.TabIndex = 0;
            this.ButtonCorridorDefault1.Text = "1";
            this.ButtonCorridorDefault1.UseVisualStyleBackColor = true;
            this.ButtonCorridorDefault1.Click += new EventHandler(this.Button1_Click);
            // 
            // buttonCorridorDefault2
            // 
            this.buttonCorridorDefault2.Dock = DockStyle.Fill;
            this.buttonCorridorDefault2.Location = new Point(3, 30);
            this.buttonCorridorDefault2.Name = "buttonCorridorDefault2";
            this.buttonCorridorDefault2.Size = new Size(27, 21);
            this.buttonCorridorDefault2.TabIndex = 1;
            this.buttonCorridorDefault2.Text = "2";
            this.buttonCorridorDefault2.UseVisualStyleBackColor = true;
            this.buttonCorridorDefault2.Click += new EventHandler(this.Button2_Click);
            // 
            // labelFadeTime2
            // 
            this.labelFadeTime2.AutoSize = true;
            this.labelFadeTime2.Dock = DockStyle.Fill;
            this.labelFadeTime2.Location = new Point(42, 54);
            this.labelFadeTime2.Name = "labelFadeTime2";
            this.labelFadeTime2.Size = new Size(93, 27);
            this.labelFadeTime2.TabIndex = 54;
            this.labelFadeTime2.Text = "IDS_VFadeTime";
            this.labelFadeTime2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelFadeTime1
            // 
            this.labelFadeTime1.AutoSize = true;
            this.labelFadeTime1.Dock = DockStyle.Fill;
            this.labelFadeTime1.Location = new Point(42, 27);
            this.labelFadeTime1.Name = "labelFadeTime1";
            this.labelFadeTime1.Size = new Size(93, 27);
            this.labelFadeTime1.TabIndex = 21;
            this.labelFadeTime1.Text = "IDS_IIIFadeTime";
            this.labelFadeTime1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.timeTableLayout, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.canvas, 0, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(0, 0);
            this.tableLayoutPanel3.Margin = new Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.Size = new Size(661, 500);
            this.tableLayoutPanel3.TabIndex = 19;
            // 
            // canvas
            // 
            this.canvas.BackColor = Color.Transparent;
            this.canvas.BorderStyle = BorderStyle.FixedSingle;
            this.canvas.ColorCoordinateSystem = Color.Blue;
            this.canvas.CoordinateOffset = 40F;
            this.canvas.CoordinateOffsetRight = 80F;
            this.canvas.CoordinateOffsetTop = 60F;
            this.canvas.CoordinateSystemDiameter = 2;
            this.canvas.Dock = DockStyle.Fill;
            this.canvas.DrawFont = new Font("Microsoft Sans Serif", 8F);
            this.canvas.HorizontalMax = 0F;
            this.canvas.Infinite = false;
            this.canvas.LabelAxisX = "";
            this.canvas.LabelAxisY = "";
            this.canvas.Location = new Point(0, 0);
            this.canvas.Margin = new Padding(0);
            this.canvas.Name = "canvas";
            this.canvas.OffsetLabelAxisX = 18F;
            this.canvas.OffsetLabelAxisY = 0F;
            this.canvas.OffsetSelectionImage = 35F;
            this.canvas.SelectedPoint = ((PointF) (resources.GetObject("canvas.SelectedPoint")));
            this.canvas.SelectionImage = null;
            this.canvas.ShowSelection = true;
            this.canvas.Size = new Size(661, 419);
            this.canvas.SumPoint = ((PointF) (resources.GetObject("canvas.SumPoint")));
            this.canvas.SumSign = true;
            this.canvas.SumString = "";
            this.canvas.TabIndex = 16;
            this.canvas.VerticalMax = 0F;
            this.canvas.XLabels = null;
            // 
            // CorridorControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel3);
            this.Name = "CorridorControl";
            this.Size = new Size(661, 500);
            this.SizeChanged += new EventHandler(this.CorridorControl_SizeChanged);
            this.timeTableLayout.ResumeLayout(false);
            this.timeTableLayout.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Functions

        /// <summary>
        /// Hook for applying option settings; its body is empty, so the ControlGearSelectionHelper
        /// setter has no effect beyond storing the helper.
        /// </summary>
        public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
        {
        }

        #endregion

        /// <summary>
        /// Stage 0 fade range exchanged with the caller. The getter reports the picker's current
        /// value through wertMax; the setter pushes the range into the picker, caches wertMax as a
        /// byte and redraws.
        /// </summary>
        public ValueRange FadeChange0
        {
            get
            {
                // Mutates the stored ValueRange in place, so a caller holding the same instance
                // sees the updated wertMax too.
                fadeChange0.wertMax = (uint)this.fadeTimePicker0.Value;
                return this.fadeChange0;
            }
            set
            {
                this.fadeChange0 = value;
                this.fadeTimePicker0.SetValueRange(value);
                // The byte cast keeps only the low 8 bits of wertMax in the default unchecked
                // context; fade pickers are configured for 0 to 15.
                this.corridorFadeTime0 = (byte)value.wertMax;
                this.PaintDiagram();
            }
        }

        /// <summary>
        /// Stage 1 fade range; same pattern as FadeChange0, feeding corridorFadeTime1 used by
        /// CalculatePointsPart1's fade label.
        /// </summary>
        public ValueRange FadeChange1
        {
            get
            {
                fadeChange1.wertMax = (uint)this.fadeTimePicker1.Value;
                return this.fadeChange1;
            }
            set
            {
                this.fadeChange1 = value;
                this.fadeTimePicker1.SetValueRange(value);
                this.corridorFadeTime1 = (byte)value.wertMax;
                this.PaintDiagram();
            }
        }

        /// <summary>
        /// Stage 2 fade range. Unlike the other setters it does not call PaintDiagram, so the new
        /// value shows up at the next repaint triggered elsewhere.
        /// </summary>
        public ValueRange FadeChange2
        {
            get
            {
                fadeChange2.wertMax = (uint)this.fadeTimePicker2.Value;
                return this.fadeChange2;
            }
            set
            {
                this.fadeChange2 = value;
                this.fadeTimePicker2.SetValueRange(value);
                this.corridorFadeTime2 = (byte)value.wertMax;
            }
        }

        /// <summary>
        /// Stage 0 light level range. After the picker takes the range, all three picker values are
        /// re-read into corridorLevels so the list stays in stage order before redrawing.
        /// </summary>
        public ValueRange CfLevel0
        {
            get
            {
                cfLevel0.wertMax = (uint)this.lightLevelPicker0.Value;
                return this.cfLevel0;
            }
            set
            {
                this.cfLevel0 = value;
                this.lightLevelPicker0.SetValueRange(value);
                this.corridorLevels.Clear();
                // Convert.ToByte throws OverflowException for picker values outside 0 to 255 and
                // rounds fractional decimals to the nearest even integer.
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker0.Value));
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker1.Value));
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker2.Value));
                this.PaintDiagram();
            }
        }

        /// <summary>
        /// Stage 1 light level range; same refresh pattern as CfLevel0. Stage 1's level decides
        /// whether stage IV is drawn and whether stage 2 is reachable.
        /// </summary>
        public ValueRange CfLevel1
        {
            get
            {
                cfLevel1.wertMax = (uint)this.lightLevelPicker1.Value;
                return this.cfLevel1;
            }
            set
            {
                this.cfLevel1 = value;
                this.lightLevelPicker1.SetValueRange(value);
                this.corridorLevels.Clear();
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker0.Value));
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker1.Value));
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker2.Value));
                this.PaintDiagram();
            }
        }

        /// <summary>
        /// Stage 2 light level range; same refresh pattern as CfLevel0.
        /// </summary>
        public ValueRange CfLevel2
        {
            get
            {
                cfLevel2.wertMax = (uint)this.lightLevelPicker2.Value;
                return this.cfLevel2;
            }
            set
            {
                this.cfLevel2 = value;
                this.lightLevelPicker2.SetValueRange(value);
                this.corridorLevels.Clear();
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker0.Value));
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker1.Value));
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker2.Value));
                this.PaintDiagram();
            }
        }

        /// <summary>
        /// Stage 0 hold range; its cached byte is passed to AddHoldTime0LabelAtPoint, which labels
        /// even a value of 255.
        /// </summary>
        public ValueRange CfHoldTime0
        {
            get
            {
                cfHoldTime0.wertMax = (uint)this.holdTimePicker0.Value;
                return this.cfHoldTime0;
            }
            set
            {
                this.cfHoldTime0 = value;
                this.holdTimePicker0.SetValueRange(value);
                this.corridorHoldTime0 = (byte)value.wertMax;
                this.PaintDiagram();
            }
        }

        /// <summary>
        /// Stage 1 hold range. A cached value of 0 skips stage 1 in the diagram, and 255 makes it
        /// the final infinite hold.
        /// </summary>
        public ValueRange CfHoldTime1
        {
            get
            {
                cfHoldTime1.wertMax = (uint)this.holdTimePicker1.Value;
                return this.cfHoldTime1;
            }
            set
            {
                this.cfHoldTime1 = value;
                this.holdTimePicker1.SetValueRange(value);
                this.corridorHoldTime1 = (byte)value.wertMax;
                this.PaintDiagram();
            }
        }

        /// <summary>
        /// Stage 2 hold range. Its State also gates the whole diagram: CalculatePoints draws only
        /// when this range's State is Range or Value, so assigning this property can switch drawing
        /// on or off.
        /// </summary>
        public ValueRange CfHoldTime2
        {
            get
            {
                cfHoldTime2.wertMax = (uint)this.holdTimePicker2.Value;
                return this.cfHoldTime2;
            }
            set
            {
                this.cfHoldTime2 = value;
                this.holdTimePicker2.SetValueRange(value);
                this.corridorHoldTime2 = (byte)value.wertMax;
                this.corridorLevels.Clear();
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker0.Value));
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker1.Value));
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker2.Value));
                this.PaintDiagram();
            }
        }

        /// <summary>
        /// Stores the selection helper used by every write-back handler; when non-null, its
        /// OptionControlHelper is passed to ConfigOptionHelper.
        /// </summary>
        public DaliControlGear.ControlGearSelectionHelper ControlGearSelectionHelper
        {
            get { return selectionHelper; }
            set
            {
                this.selectionHelper = value;
                if (selectionHelper != null)
                {
                    this.ConfigOptionHelper(selectionHelper.OptionControlHelper);
                }
            }
        }

        /// <summary>
        /// Sets the mains frequency used for hold durations, forwards it to the three hold pickers
        /// via FSelect, refreshes corridorLevels and redraws. Any exception along the way is
        /// swallowed, leaving whatever was already applied.
        /// </summary>
        public void Hz50Select(double f)
        {
            try
            {
                // Example: f = 50 gives TMAINS = 0.02 s, f = 60 gives about 0.01667 s; this period
                // multiplies every hold-time result.
                TMAINS = 1 / f;
                this.holdTimePicker0.FSelect(f);
                this.holdTimePicker1.FSelect(f);
                this.holdTimePicker2.FSelect(f);
                corridorLevels.Clear();
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker0.Value));
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker1.Value));
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker2.Value));
                this.PaintDiagram();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Write-only switch read by PaintPhysicalMinLevel; setting it does not redraw by itself.
        /// </summary>
        public bool ShowPhysicalMinLevel
        {
            set
            {
                this.showPhysMinLevel = value;
            }
        }

        /// <summary>
        /// Default stage levels 254, 170 and 0, the same levels both preset buttons assign to the
        /// pickers.
        /// </summary>
        private void FillListsWithDefaultValues()
        {
            this.corridorLevels.Clear();
            this.corridorLevels.Add(254);
            this.corridorLevels.Add(170);
            this.corridorLevels.Add(0);
        }

        /// <summary>
        /// Delays are in milliseconds: the tip appears after 1 s, stays 5 s and reappears after 0.5
        /// s; only the two preset buttons get tips.
        /// </summary>
        private void InitializeTooltips()
        {
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 1000;
            this.toolTip1.ReshowDelay = 500;
            this.toolTip1.SetToolTip(this.ButtonCorridorDefault1, Resource.GetString("IDS_Preset1"));
            this.toolTip1.SetToolTip(this.buttonCorridorDefault2, Resource.GetString("IDS_Preset2"));
        }

        #region Diagram

        /// <summary>
        /// Puts start values into every picker and sets each picker's Tag to the same data-item key
        /// that its handler passes to CheckDataItem and SetDataItem. The hold and fade values
        /// mirror the initial byte caches.
        /// </summary>
        private void InitializeTextBoxes()
        {
            this.lightLevelPicker0.Value = new decimal(new int[] {0, 0, 0, 0});
            this.lightLevelPicker0.ReadOnly = true;
            this.lightLevelPicker0.Tag = "gMB_Mpc4CFLevel0";
            this.lightLevelPicker1.Value = new decimal(new int[] {0, 0, 0, 0});
            this.lightLevelPicker1.ReadOnly = true;
            this.lightLevelPicker1.Tag = "gMB_Mpc4CFLevel1";
            this.lightLevelPicker2.Value = new decimal(new int[] {0, 0, 0, 0});
            this.lightLevelPicker2.ReadOnly = true;
            this.lightLevelPicker2.Tag = "gMB_Mpc4CFLevel2";
            this.holdTimePicker0.Value = new decimal(new int[] {4, 0, 0, 0});
            this.holdTimePicker0.ReadOnly = true;
            this.holdTimePicker0.Tag = "gMB_Mpc4CFHoldTime0";
            this.holdTimePicker1.Value = new decimal(new int[] {255, 0, 0, 0});
            this.holdTimePicker1.ReadOnly = true;
            this.holdTimePicker1.Tag = "gMB_Mpc4CFHoldTime1";
            this.holdTimePicker2.Value = new decimal(new int[] {0, 0, 0, 0});
            this.holdTimePicker2.ReadOnly = true;
            this.holdTimePicker2.Tag = "gMB_Mpc4CFHoldTime2";
            this.fadeTimePicker0.Value = new decimal(new int[] {1, 0, 0, 0});
            this.fadeTimePicker0.ReadOnly = true;
            this.fadeTimePicker0.Tag = "gMB_Mpc4CFFdUpTme";
            this.fadeTimePicker1.Value = new decimal(new int[] {12, 0, 0, 0});
            this.fadeTimePicker1.ReadOnly = true;
            this.fadeTimePicker1.Tag = "gMB_Mpc4CFFadeTime1";
            this.fadeTimePicker2.Value = new decimal(new int[] {0, 0, 0, 0});
            this.fadeTimePicker2.ReadOnly = true;
            this.fadeTimePicker2.Tag = "gMB_Mpc4CFFadeTime2";
        }


        /// <summary>
        /// Full redraw pipeline. CalculatePoints rebuilds Paths, XLabels, sum text, height and the
        /// infinite flag. The min-level line and the sensor icons are then appended to the same
        /// Paths list, and Invalidate makes the canvas repaint.
        /// </summary>
        private void PaintDiagram()
        {
            this.CalculatePoints();
            this.PaintPhysicalMinLevel();
            // Must be set before PaintTriggerSignal, which reads canvas.Infinite to choose which
            // path points mark the icons.
            this.canvas.Infinite = infinite;
            if (this.presenceSensor)
            {
                this.PaintTriggerSignal();
            }
            this.canvas.Invalidate();
        }

        /// <summary>
        /// Builds the main polygon path point by point. X values come from the running cursor in
        /// section units; Y values map DALI levels linearly, so level 0 is the CoordinateOffset
        /// baseline and 254 is the top of the drawing area. Labels, section numerals and focus
        /// highlighting are added along the way.
        /// </summary>
        private void CalculatePoints()
        {
            // Without a Range or Value state on cfHoldTime2 nothing is drawn; the else branch
            // nulls Paths, and the later painters then skip because they check for null.
            if ((cfHoldTime2.State == ValueRange.TypeValueRangeState.Range ||
                cfHoldTime2.State == ValueRange.TypeValueRangeState.Value))
            {
                if (canvas.Paths == null)
                {
                    canvas.Paths = new List<Panel.Path>();
                }
                // Paths is cleared, not replaced, so the main path added below always becomes
                // Paths[0], which PaintTriggerSignal relies on.
                canvas.Paths.Clear();
                canvas.SelectedPoint = new PointF();
                PointF point0 = new PointF();
                PointF point1 = new PointF();
                PointF point2 = new PointF();
                PointF lastPoint = new PointF();
                PointF sectionTextPoint = new PointF();
                // Sum and x-axis labels are rebuilt from scratch on every run; the label methods
                // append to XLabels and add to sumTimeSpan.
                this.sumTimeSpan = new TimeSpan();
                this.canvas.XLabels = null;

                // Width of one section. Example: canvas width 661, right offset 20, offset 40
                // gives (661 - 20 - 40) / 173 ≈ 3.474 units.
                float length = (this.canvas.Width - this.canvas.CoordinateOffsetRight - this.canvas.CoordinateOffset) / this.sections;
                // Example: canvas height 419 with top offset 90 and offset 40 gives 419 - 90 - 40
                // = 289.
                height = this.canvas.Height - this.canvas.CoordinateOffsetTop - this.canvas.CoordinateOffset;
                Panel.Path path = new Panel.Path();
                path.Points = new List<PointF>();
                path.PointsWithInformation = new List<KeyValuePair<PointF, string>>();

                this.actualXValue = this.canvas.CoordinateOffset + length * FadeTime;
                point0.X = actualXValue;
                point0.Y = this.canvas.CoordinateOffset;
                path.Points.Add(point0);

                // The point highlighted by the canvas follows keyboard focus: whichever picker
                // contains focus moves SelectedPoint to the start of its segment.
                if (this.fadeTimePicker0.ContainsFocus)
                {
                    this.canvas.SelectedPoint = point0;
                }

                // The fade end sits fade0 sections after point0. A fade0 of 1 puts it one section
                // right, and the maximum 15 puts it at 30 sections.
                point1.X = this.actualXValue +
                           length * Convert.ToInt16(this.fadeTimePicker0.Value);
                // Level mapping example with height 289: level 254 gives 40 + 289 = 329, level 170
                // gives 40 + 289 / 254 × 170 ≈ 233.4.
                point1.Y = this.canvas.CoordinateOffset +
                           height / 254 * Convert.ToByte(this.lightLevelPicker0.Value);
                path.Points.Add(point1);
                sectionTextPoint = this.CalculateSectionLabelPoint(point0, point1);
                path.PointsWithInformation.Add(new KeyValuePair<PointF, string>(sectionTextPoint, "I"));

                PointF holdStartPoint = new PointF();
                // Advances the cursor 20 sections from the fade start, not from point1, so stage
                // II always starts at 35 sections and a short fade leaves a flat run at level 0's
                // height before it.
                this.actualXValue += length * PirOffTime;
                holdStartPoint.X = this.actualXValue;
                holdStartPoint.Y = point1.Y;
                path.Points.Add(holdStartPoint);

                if (this.holdTimePicker0.ContainsFocus || this.lightLevelPicker0.ContainsFocus)
                {
                    this.canvas.SelectedPoint = holdStartPoint;
                }

                this.AddFadeTimeLabelAtPoint(point0, point1, this.canvas.CoordinateOffset, this.corridorFadeTime0);
                // Stage II always occupies 30 sections, ending at 65 sections from the axis.
                this.actualXValue += length * HoldTime;
                point2.X = this.actualXValue;
                point2.Y = point1.Y;
                path.Points.Add(point2);
                PointF midPoint = new PointF();
                // The level text (picker value plus the percent string from
                // DaliUtil.DimmkurveDaliToPercentString in parentheses) is placed at the middle of
                // the stage II plateau.
                midPoint.X = ((point2.X - point1.X) / 2) + point1.X;
                midPoint.Y = point2.Y;
                string midPointLevelString = this.lightLevelPicker0.Value + " (" +
                                             DaliUtil.DimmkurveDaliToPercentString(Convert.ToDouble(lightLevelPicker0.Value)) +
                                             ")";
                path.PointsWithInformation.Add(new KeyValuePair<PointF, string>(midPoint, midPointLevelString));
                sectionTextPoint = this.CalculateSectionLabelPoint(holdStartPoint, point2);
                path.PointsWithInformation.Add(new KeyValuePair<PointF, string>(sectionTextPoint, "II"));

                // Uses the stage 0 variant, which labels even a hold of 255.
                this.AddHoldTime0LabelAtPoint(holdStartPoint, point2, this.canvas.CoordinateOffset,
                    this.corridorHoldTime0, this.holdTimePicker0.StartValue);

                // Stage 1 is drawn only for a nonzero hold. Stage 2 is drawn only when it has a
                // nonzero hold, stage 1's level is above 0 and stage 1 is not an endless 255 hold;
                // in that case its result overwrites the infinite flag. Example: hold1 = 255 with
                // level 170 makes Part1 return true and blocks stage 2. With hold1 = 0, stage 2
                // can follow stage II directly.
                this.infinite = false;
                if (this.corridorHoldTime1 != 0)
                {
                    this.infinite = this.CalculatePointsPart1(ref path, corridorLevels[1], corridorHoldTime1,
                        length);
                }
                if (this.corridorHoldTime2 != 0 && corridorLevels[1] > 0 && corridorHoldTime1 < 255)
                {
                    this.infinite = CalculatePointsPart2(ref path, corridorLevels[2], corridorHoldTime2, length);
                }
                // Last point appended so far: the end of the last plateau, or the end of a fade to
                // level 0.
                lastPoint = path.Points[path.Points.Count - 1];

                // For an endless hold, the curve is extended at the held level to the right edge,
                // and its start is rebuilt to begin at that same level on the y-axis. This draws
                // the held level as also preceding the trigger.
                if (infinite)
                {
                    path.FirstVerticalLine = false;
                    // 90 + 20 + 30 + 30 = 170 sections, the same right edge as the widest finite
                    // profile.
                    lastPoint.X = this.canvas.CoordinateOffset + 90 * length + 20 * length + 30 * length + 30 * length;
                    path.Points.Add(lastPoint);

                    PointF yAxisPoint = new PointF();
                    yAxisPoint.X = this.canvas.CoordinateOffset;
                    yAxisPoint.Y = lastPoint.Y;
                    path.Points.Insert(0, yAxisPoint);
                    path.Points.RemoveAt(1);

                    PointF startPoint = new PointF();
                    startPoint.X = this.canvas.CoordinateOffset + length * FadeTime;
                    startPoint.Y = lastPoint.Y;
                    path.Points.Insert(1, startPoint);

                    if (this.fadeTimePicker0.ContainsFocus)
                    {
                        this.canvas.SelectedPoint = startPoint;
                    }
                }
                else
                {
                    // Finite profile: the path drops back to the baseline at the cursor's final x,
                    // closing the filled polygon, and the accumulated total is shown.
                    path.FirstVerticalLine = true;
                    lastPoint.X = this.actualXValue;
                    lastPoint.Y = this.canvas.CoordinateOffset;

                    path.Points.Add(lastPoint);

                    PointF sumPoint = new PointF();
                    // The total-time text is anchored at 155 sections, in the same below-axis row
                    // as the duration labels.
                    sumPoint.X = length * 155;
                    sumPoint.Y = -this.canvas.CoordinateOffset + 5;
                    string sumString = String.Empty;
                    // Tenths of a second are shown only when the total has a nonzero millisecond
                    // part, matching the fade label format.
                    if (sumTimeSpan.Milliseconds != 0)
                    {
                        sumString = (DateTime.MinValue + sumTimeSpan).ToString("HH:mm:ss.f");
                    }
                    else
                    {
                        sumString = (DateTime.MinValue + sumTimeSpan).ToString("HH:mm:ss");
                    }
                    this.canvas.SumPoint = sumPoint;
                    this.canvas.SumString = sumString;
                }
                // Red outline, yellow fill and orange vertical lines, with the point markers
                // hidden.
                path.Color = Color.Red;
                path.Diameter = 3;
                path.FillPolygon = true;
                path.FillColor1 = Color.Yellow;
                path.FillPolygon = true;
                path.PaintPoints = false;
                path.ColorPoints = Color.Gray;
                path.DiameterPoints = 3;
                path.VerticalLines = true;
                path.ColorVerticalLines = Color.Orange;
                path.InfiniteSymbol = true;
                this.canvas.Paths.Add(path);
            }
            else
            {
                this.canvas.Paths = null;
            }
        }

        /// <summary>
        /// Adds a blue horizontal line at physMinLevel from the y-axis to the right drawing edge,
        /// labelled at its right end. It is drawn only when the level is nonzero, the switch is on
        /// and a main path exists.
        /// </summary>
        private void PaintPhysicalMinLevel()
        {
            if (this.physMinLevel != 0 && showPhysMinLevel && this.canvas.Paths != null)
            {
                StringFormat format = new StringFormat();
                {
                    format.Alignment = StringAlignment.Far;
                    format.LineAlignment = StringAlignment.Far;
                    Panel.Path path = new Panel.Path();
                    path.PointsWithInformationDeluxe =
                        new List<KeyValuePair<PointF, Panel.Path.InformationDeluxe>>();
                    Panel.Path.InformationDeluxe idl = new Panel.Path.InformationDeluxe();
                    // Example with height 289: level 85 sits at 40 + 289 / 254 × 85 ≈ 136.7.
                    PointF point = new PointF(this.canvas.CoordinateOffset,
                        this.canvas.CoordinateOffset + height / 254 * this.physMinLevel);
                    KeyValuePair<PointF, Panel.Path.InformationDeluxe> keyValuePair =
                        new KeyValuePair<PointF, Panel.Path.InformationDeluxe>(point, null);
                    path.PointsWithInformationDeluxe.Add(keyValuePair);
                    // Only the right-hand point carries the text, aligned far-far so the text ends
                    // at that point.
                    point.X = this.canvas.Width - this.canvas.CoordinateOffsetRight;
                    point.Y = this.canvas.CoordinateOffset + height / 254 * this.physMinLevel;
                    idl.Informationformat = format;
                    idl.Information = Resource.GetString("IDS_PhysicalMinLevel") + ": " +
                                      this.physMinLevel.ToString();
                    idl.InformationPoint = point;
                    keyValuePair = new KeyValuePair<PointF, Panel.Path.InformationDeluxe>(point, idl);
                    path.Color = Color.Blue;
                    path.Diameter = 1;
                    path.PointsWithInformationDeluxe.Add(keyValuePair);
                    this.canvas.Paths.Add(path);
                }
            }
        }

        /// <summary>
        /// Appends stage III (fade from the stage II plateau) and, for a nonzero level, stage IV
        /// (30-section plateau at that level). Returns true only when stage IV is drawn with a hold
        /// of 255.
        /// </summary>
        private bool CalculatePointsPart1(ref Panel.Path path, int level, int time, float length)
        {
            PointF upPoint = new PointF(), downPoint = new PointF();
            PointF lastPoint = path.Points[path.Points.Count - 1];

            // Level 0 means the fade ends on the baseline and no plateau or hold label follows, so
            // the result is never infinite.
            if (level == 0)
            {
                this.actualXValue += length * Convert.ToInt16(this.fadeTimePicker1.Value);
                upPoint.X = this.actualXValue;
                upPoint.Y = this.canvas.CoordinateOffset;
                path.Points.Add(upPoint);
                this.AddFadeTimeLabelAtPoint(path.Points[path.Points.Count - 2], upPoint, this.canvas.CoordinateOffset,
                    this.corridorFadeTime1);

                if (this.fadeTimePicker1.ContainsFocus)
                {
                    // Highlights the fade's start, which is the previous path point.
                    this.canvas.SelectedPoint = path.Points[path.Points.Count - 2];
                }
                PointF sectionTextPoint = this.CalculateSectionLabelPoint(lastPoint, upPoint);
                path.PointsWithInformation.Add(new KeyValuePair<PointF, string>(sectionTextPoint, "III"));
                return false;
            }
            else
            {
                this.actualXValue += length * Convert.ToInt16(this.fadeTimePicker1.Value);
                upPoint.X = this.actualXValue;
                // Same linear mapping as stage I: CoordinateOffset plus height / 254 per level.
                upPoint.Y = this.canvas.CoordinateOffset +
                            height / 254 * level;
                path.Points.Add(upPoint);
                this.AddFadeTimeLabelAtPoint(path.Points[path.Points.Count - 2], upPoint, this.canvas.CoordinateOffset
                    , this.corridorFadeTime1);

                if (this.fadeTimePicker1.ContainsFocus)
                {
                    this.canvas.SelectedPoint = path.Points[path.Points.Count - 2];
                }
                PointF sectionTextPoint = this.CalculateSectionLabelPoint(lastPoint, upPoint);
                path.PointsWithInformation.Add(new KeyValuePair<PointF, string>(sectionTextPoint, "III"));

                this.actualXValue += length * HoldTime;
                downPoint.X = this.actualXValue;
                downPoint.Y = this.canvas.CoordinateOffset +
                              height / 254 * level;
                path.Points.Add(downPoint);

                // Skips its label (and its share of the total) when the hold is 255.
                this.AddHoldTimeLabelAtPoint(path.Points[path.Points.Count - 2], downPoint, this.canvas.CoordinateOffset
                    , this.corridorHoldTime1, this.holdTimePicker1.StartValue);

                if (this.holdTimePicker1.ContainsFocus || this.lightLevelPicker1.ContainsFocus)
                {
                    this.canvas.SelectedPoint = upPoint;
                }
                PointF midPoint = new PointF();
                midPoint.X = ((downPoint.X - upPoint.X) / 2) + upPoint.X;
                midPoint.Y = downPoint.Y;
                string midPointLevelString = this.lightLevelPicker1.Value + " (" +
                                             DaliUtil.DimmkurveDaliToPercentString(Convert.ToDouble(lightLevelPicker1.Value)) +
                                             ")";
                path.PointsWithInformation.Add(new KeyValuePair<PointF, string>(midPoint, midPointLevelString));
                sectionTextPoint = this.CalculateSectionLabelPoint(upPoint, downPoint);
                path.PointsWithInformation.Add(new KeyValuePair<PointF, string>(sectionTextPoint, "IV"));
                // Only the time parameter decides the result; callers pass corridorHoldTime1,
                // which is also what the label uses.
                return time == 255;
            }
        }

        /// <summary>
        /// Stage 2 counterpart of CalculatePointsPart1, producing sections V and VI from the stage
        /// 2 fade, level and hold. Returns true only for a drawn plateau with a hold of 255.
        /// </summary>
        private bool CalculatePointsPart2(ref Panel.Path path, int level, int time, float length)
        {
            PointF upPoint = new PointF(), downPoint = new PointF();
            PointF lastPoint = path.Points[path.Points.Count - 1];

            if (level == 0)
            {
                this.actualXValue += length * Convert.ToInt16(this.fadeTimePicker2.Value);
                upPoint.X = this.actualXValue;
                upPoint.Y = this.canvas.CoordinateOffset;
                path.Points.Add(upPoint);
                this.AddFadeTimeLabelAtPoint(path.Points[path.Points.Count - 2], upPoint,
                    this.canvas.CoordinateOffset, this.corridorFadeTime2);

                if (this.fadeTimePicker2.ContainsFocus)
                {
                    this.canvas.SelectedPoint = path.Points[path.Points.Count - 2];
                }
                PointF sectionTextPoint = this.CalculateSectionLabelPoint(lastPoint, upPoint);
                path.PointsWithInformation.Add(new KeyValuePair<PointF, string>(sectionTextPoint, "V"));
                return false;
            }
            else
            {
                this.actualXValue += length * Convert.ToInt16(this.fadeTimePicker2.Value);
                upPoint.X = this.actualXValue;
                upPoint.Y = this.canvas.CoordinateOffset +
                            height / 254 * level;
                path.Points.Add(upPoint);
                this.AddFadeTimeLabelAtPoint(path.Points[path.Points.Count - 2], upPoint,
                    this.canvas.CoordinateOffset, this.corridorFadeTime2);

                if (this.fadeTimePicker2.ContainsFocus)
                {
                    this.canvas.SelectedPoint = path.Points[path.Points.Count - 2];
                }
                PointF sectionTextPoint = this.CalculateSectionLabelPoint(lastPoint, upPoint);
                path.PointsWithInformation.Add(new KeyValuePair<PointF, string>(sectionTextPoint, "V"));

                this.actualXValue += length * HoldTime;
                downPoint.X = this.actualXValue;
                downPoint.Y = this.canvas.CoordinateOffset +
                              height / 254 * level;
                path.Points.Add(downPoint);

                this.AddHoldTimeLabelAtPoint(path.Points[path.Points.Count - 2], downPoint,
                    this.canvas.CoordinateOffset,
                    this.corridorHoldTime2, this.holdTimePicker2.StartValue);

                if (this.holdTimePicker2.ContainsFocus || this.lightLevelPicker2.ContainsFocus)
                {
                    this.canvas.SelectedPoint = upPoint;
                }
                PointF midPoint = new PointF();
                midPoint.X = ((downPoint.X - upPoint.X) / 2) + upPoint.X;
                midPoint.Y = downPoint.Y;
                string midPointLevelString = this.lightLevelPicker2.Value + " (" +
                                             DaliUtil.DimmkurveDaliToPercentString(
                                                 Convert.ToDouble(lightLevelPicker2.Value)) + ")";
                path.PointsWithInformation.Add(new KeyValuePair<PointF, string>(midPoint, midPointLevelString));
                sectionTextPoint = this.CalculateSectionLabelPoint(upPoint, downPoint);
                path.PointsWithInformation.Add(new KeyValuePair<PointF, string>(sectionTextPoint, "VI"));
                return time == 255;
            }
        }

        /// <summary>
        /// Centers a section numeral horizontally between two points and puts it at a fixed height
        /// near the bottom. Example: a canvas height of 419 gives 419 - 40 - 12 = 367.
        /// </summary>
        private PointF CalculateSectionLabelPoint(PointF point1, PointF point2)
        {
            return new PointF
            {
                X = (point2.X - point1.X) / 2 + point1.X,
                Y = this.canvas.Height - this.canvas.CoordinateOffset - this.offsetSectionTextLower
            };
        }

        /// <summary>
        /// Converts a DALI fade code to a duration label, appends it to canvas.XLabels and adds the
        /// duration to sumTimeSpan.
        /// </summary>
        private void AddFadeTimeLabelAtPoint(PointF point0, PointF point1, float coordinateOffset, byte fadeTime)
        {
            PointF labelPoint = new PointF();
            if (this.labelMiddle)
            {
                labelPoint.X = point0.X + ((point1.X - point0.X) / 2);
                labelPoint.Y = -coordinateOffset + 5;
            }
            else
            {
                labelPoint.X = point1.X;
                labelPoint.Y = -coordinateOffset + 5;
            }
            double fadeTimeInSeconds = DaliUtil.FadeTimeToSeconds(fadeTime);
            double fadeTimeTrunicatedInSeconds = Math.Truncate(fadeTimeInSeconds);
            string stringtime = string.Empty;
            // Splits the seconds into whole seconds and rounded milliseconds. A result of 0.7 s
            // becomes 0 s and 700 ms and is shown as 00:00:00.7; whole values such as 4.0 s show
            // as 00:00:04.
            double fadeTimeMilliSeconds = (1000 * (fadeTimeInSeconds - Math.Truncate(fadeTimeInSeconds)));
            TimeSpan timeSpan = new TimeSpan(0, 0, 0,
                Convert.ToInt32(Math.Truncate(fadeTimeInSeconds)),
                Convert.ToInt32(Math.Round(fadeTimeMilliSeconds)));
            // Adds to the running total even though only one label is shown per segment, so the
            // total equals the sum of all shown fades and holds.
            this.sumTimeSpan = this.sumTimeSpan.Add(timeSpan);
            if (timeSpan.Milliseconds != 0)
            {
                // Formatting through DateTime.MinValue shows hours modulo 24 and only the tenths
                // digit of the fraction.
                stringtime = (DateTime.MinValue + timeSpan).ToString("HH:mm:ss.f");
            }
            else
            {
                stringtime = (DateTime.MinValue + timeSpan).ToString("HH:mm:ss");
            }
            KeyValuePair<PointF, string>[] labelAndPoint = new[]
            {
                new KeyValuePair<PointF, string>(labelPoint, stringtime)
            };
            // XLabels is an array, so each label rebuilds it by concatenation; null means no label
            // has been added since CalculatePoints reset it.
            if (this.canvas.XLabels != null)
            {
                this.canvas.XLabels = this.canvas.XLabels.Concat(labelAndPoint).ToArray<KeyValuePair<PointF, string>>();
            }
            else
            {
                this.canvas.XLabels = labelAndPoint;
            }
        }

        /// <summary>
        /// Labels the stage II hold. Unlike AddHoldTimeLabelAtPoint it never skips 255, because
        /// stage 0 is never the infinite stage in CalculatePoints.
        /// </summary>
        private void AddHoldTime0LabelAtPoint(PointF point0, PointF point1, float coordinateOffset, byte holdTime, int startValue)
        {
            PointF labelPoint = new PointF();
            if (this.labelMiddle)
            {
                labelPoint.X = point0.X + ((point1.X - point0.X) / 2);
                labelPoint.Y = -coordinateOffset + 5;
            }
            else
            {
                labelPoint.X = point1.X;
                labelPoint.Y = -coordinateOffset + 5;
            }
            // Seconds = round(((holdTime - startValue) × 256 + 255) × 5.889 × TMAINS), with a
            // negative difference giving 0. Example at 50 Hz with StartValue 0: a hold of 0 gives
            // 255 × 5.889 × 0.02 ≈ 30.03, so 30 s. With StartValue 1, a hold of 0 gives −256,
            // clamped to −255, so 0 s.
            int holdTimeMultiplicator = (holdTime - startValue) * 256;
            if (holdTimeMultiplicator < 0)
            {
                holdTimeMultiplicator = -255;
            }
            TimeSpan timeSpan =
                new TimeSpan(0, 0,
                    Convert.ToInt32(Math.Round(((double)(holdTimeMultiplicator + 255)) * 5.889 * this.TMAINS)));
            this.sumTimeSpan = this.sumTimeSpan.Add(timeSpan);
            // Whole seconds only; durations of a day or more wrap in the hours field.
            string stringtime = (DateTime.MinValue + timeSpan).ToString("HH:mm:ss");
            KeyValuePair<PointF, string>[] labelAndPoint = new[]
            {
                new KeyValuePair<PointF, string>(labelPoint, stringtime)
            };
            if (this.canvas.XLabels != null)
            {
                this.canvas.XLabels = this.canvas.XLabels.Concat(labelAndPoint).ToArray<KeyValuePair<PointF, string>>();
            }
            else
            {
                this.canvas.XLabels = labelAndPoint;
            }
        }

        /// <summary>
        /// Labels a stage IV or VI hold with the same formula as AddHoldTime0LabelAtPoint. Example
        /// at 50 Hz with StartValue 1: hold 60 gives (59 × 256 + 255) × 5.889 × 0.02 ≈ 1808.98, so
        /// 1809 s, shown 00:30:09.
        /// </summary>
        private void AddHoldTimeLabelAtPoint(PointF point0, PointF point1, float coordinateOffset, byte holdTime, int startValue)
        {
            // A hold of 255 gets no label and adds nothing to sumTimeSpan; it is drawn as the
            // infinite end instead.
            if (255 == holdTime)
            {
                return;
            }
            PointF labelPoint = new PointF();
            if (this.labelMiddle)
            {
                labelPoint.X = point0.X + ((point1.X - point0.X) / 2);
                labelPoint.Y = -coordinateOffset + 5;
            }
            else
            {
                labelPoint.X = point1.X;
                labelPoint.Y = -coordinateOffset + 5;
            }
            int holdTimeMultiplicator = (holdTime - startValue) * 256;
            if (holdTimeMultiplicator < 0)
            {
                holdTimeMultiplicator = -255;
            }
            TimeSpan timeSpan =
                new TimeSpan(0, 0,
                    Convert.ToInt32(Math.Round(((double)(holdTimeMultiplicator + 255)) * 5.889 * this.TMAINS)));
            this.sumTimeSpan = this.sumTimeSpan.Add(timeSpan);
            string stringtime = (DateTime.MinValue + timeSpan).ToString("HH:mm:ss");
            KeyValuePair<PointF, string>[] labelAndPoint = new[]
            {
                new KeyValuePair<PointF, string>(labelPoint, stringtime)
            };
            if (this.canvas.XLabels != null)
            {
                this.canvas.XLabels = this.canvas.XLabels.Concat(labelAndPoint).ToArray<KeyValuePair<PointF, string>>();
            }
            else
            {
                this.canvas.XLabels = labelAndPoint;
            }
        }

        private void PaintTriggerSignal()
        {
            if (this.canvas.Paths != null)
            {
                PointF pointLeft;
                PointF pointRight;

                // Both branches point to the same x positions, 15 and 35 sections: the infinite
                // reshaping shifts the original points by one index, so the indexes 1 and 3 here
                // match 0 and 2 in the finite case.
                if (this.canvas.Infinite)
                {
                    pointLeft = this.canvas.Paths[0].Points[1];
                    pointRight = this.canvas.Paths[0].Points[3];
                }
                else
                {
                    pointLeft = this.canvas.Paths[0].Points[0];
                    pointRight = this.canvas.Paths[0].Points[2];
                }
                Panel.Path path0 = new Panel.Path();
                path0.ListOfIconsAtPoints = new List<KeyValuePair<Icon, RectangleF>>();
                RectangleF rec0 = new RectangleF();
                // pirIconWidth / 2 is integer division (12), centering the 24-unit icon on the
                // point.
                rec0.X = pointLeft.X - (pirIconWidth / 2);
                // The y is negated, matching the negative-y placement the other labels use.
                // Example with offset 40 and height 289: -(40 + 289 + 57) = -386.
                rec0.Y = -(this.canvas.CoordinateOffset + this.height + pirIconOffset);
                rec0.Height = pirIconWidth;
                rec0.Width = pirIconWidth;
                RectangleF rec1 = new RectangleF();
                rec1.X = pointRight.X - (pirIconWidth / 2);
                rec1.Y = -(this.canvas.CoordinateOffset + this.height + pirIconOffset);
                rec1.Height = pirIconWidth;
                rec1.Width = pirIconWidth;
                // The first icon resource marks the left point and the second the right point.
                KeyValuePair<Icon, RectangleF> keyValuePair0 = new KeyValuePair<Icon,RectangleF>(Resources.AnwesenheitTransparent, rec0);
                path0.ListOfIconsAtPoints.Add(keyValuePair0);

                KeyValuePair<Icon, RectangleF> keyValuePair1 = new KeyValuePair<Icon,RectangleF>(Resources.AbwesenheitTransparent, rec1);
                path0.ListOfIconsAtPoints.Add(keyValuePair1);
                this.canvas.Paths.Add(path0);
            }
        }
        #endregion


        #region Events

        private void TimePickers_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (selectionHelper != null)
                {
                    var selectedElement = selectionHelper.SelectElement;
                }
                this.corridorHoldTime0 = Convert.ToByte(this.holdTimePicker0.Value);
                this.corridorFadeTime1 = Convert.ToByte(this.fadeTimePicker1.Value);
                this.corridorHoldTime1 = Convert.ToByte(this.holdTimePicker1.Value);
                this.corridorFadeTime2 = Convert.ToByte(this.fadeTimePicker2.Value);
                this.corridorHoldTime2 = Convert.ToByte(this.holdTimePicker2.Value);
                this.PaintDiagram();
            }
            catch
            {
            }
        }

        private void LightLevelPicker_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.corridorLevels.Clear();
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker0.Value));
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker1.Value));
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker2.Value));
                this.PaintDiagram();
            }
            catch
            {
            }
        }

        private void Picker_Enter(object sender, EventArgs e)
        {
            this.PaintDiagram();
        }

        private void TableLayoutPanel2_Leave(object sender, EventArgs e)
        {
            this.canvas.SelectedPoint = new Point();
            this.canvas.Invalidate();
        }

        /// <summary>
        /// Resizing changes section length and drawing height, so the whole path is recomputed.
        /// </summary>
        private void CorridorControl_SizeChanged(object sender, EventArgs e)
        {
            this.PaintDiagram();
        }

        /// <summary>
        /// Preset 1: fades 1, 12 and 0, holds 3, 2 and 0, levels 254, 170 and 0. The caches and
        /// pickers are set first; when a data element is selected, each of the nine values is then
        /// checked and written under its key, and the diagram is redrawn. No OnMpc4Changed is
        /// raised here.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            this.corridorFadeTime0 = 1;
            this.fadeTimePicker0.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.corridorFadeTime1 = 12;
            this.fadeTimePicker1.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.corridorFadeTime2 = 0;
            this.fadeTimePicker2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.corridorHoldTime0 = 3;
            this.holdTimePicker0.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.corridorHoldTime1 = 2;
            this.holdTimePicker1.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.corridorHoldTime2 = 0;
            this.holdTimePicker2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.lightLevelPicker0.Value = new decimal(new int[] { 254, 0, 0, 0 });
            this.lightLevelPicker1.Value = new decimal(new int[] { 170, 0, 0, 0 });
            this.lightLevelPicker2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            if (this.selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    string msg = string.Empty;
                    string value = this.corridorFadeTime0.ToString();
                    // CheckDataItem may replace value through ref; the possibly adjusted value is
                    // what gets written, and only when the check passed and value is still
                    // non-null.
                    bool result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFFdUpTme",
                        null, ref value, ref msg);
                    if (result)
                    {
                        if (value != null)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFFdUpTme",
                                null, ref value, ref msg);
                        }
                    }
                    value = this.corridorFadeTime1.ToString();
                    result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFFadeTime1",
                        null, ref value, ref msg);
                    if (result)
                    {
                        if (value != null)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFFadeTime1",
                                null, ref value, ref msg);
                        }
                    }
                    value = this.corridorFadeTime2.ToString();
                    result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFFadeTime2",
                        null, ref value, ref msg);
                    if (result)
                    {
                        if (value != null)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFFadeTime2",
                                null, ref value, ref msg);
                        }
                    }

                    value = this.corridorHoldTime0.ToString();
                    result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFHoldTime0",
                        null, ref value, ref msg);
                    if (result)
                    {
                        if (value != null)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFHoldTime0",
                                null, ref value, ref msg);
                        }
                    }
                    value = this.corridorHoldTime1.ToString();
                    result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFHoldTime1",
                        null, ref value, ref msg);
                    if (result)
                    {
                        if (value != null)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFHoldTime1",
                                null, ref value, ref msg);
                        }
                    }
                    value = this.corridorHoldTime2.ToString();
                    result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFHoldTime2",
                        null, ref value, ref msg);
                    if (result)
                    {
                        if (value != null)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFHoldTime2",
                                null, ref value, ref msg);
                        }
                    }
                    // Level values are written as the picker's decimal Value converted to string,
                    // while fade and hold values are written from the byte caches.
                    value = (this.lightLevelPicker0.Value).ToString();
                    result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFLevel0",
                        null, ref value, ref msg);
                    if (result)
                    {
                        if (value != null)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFLevel0",
                                null, ref value, ref msg);
                        }
                    }
                    value = (this.lightLevelPicker1.Value).ToString();
                    result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFLevel1",
                        null, ref value, ref msg);
                    if (result)
                    {
                        if (value != null)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFLevel1",
                                null, ref value, ref msg);
                        }
                    }
                    value = (this.lightLevelPicker2.Value).ToString();
                    result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFLevel2",
                        null, ref value, ref msg);
                    if (result)
                    {
                        if (value != null)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFLevel2",
                                null, ref value, ref msg);
                        }
                    }
                }
            }
            this.PaintDiagram();
        }

        /// <summary>
        /// Preset 2: identical to preset 1 except that the stage 1 hold is 60 instead of 2; it
        /// follows the same check-then-write sequence for all nine keys.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            this.corridorFadeTime0 = 1;
            this.fadeTimePicker0.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.corridorFadeTime1 = 12;
            this.fadeTimePicker1.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.corridorFadeTime2 = 0;
            this.fadeTimePicker2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.corridorHoldTime0 = 3;
            this.holdTimePicker0.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.corridorHoldTime1 = 60;
            this.holdTimePicker1.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.corridorHoldTime2 = 0;
            this.holdTimePicker2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.lightLevelPicker0.Value = new decimal(new int[] { 254, 0, 0, 0 });
            this.lightLevelPicker1.Value = new decimal(new int[] { 170, 0, 0, 0 });
            this.lightLevelPicker2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            if (this.selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    string msg = string.Empty;
                    string value = this.corridorFadeTime0.ToString();
                    bool result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFFdUpTme",
                        null, ref value, ref msg);
                    if (result)
                    {
                        if (value != null)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFFdUpTme",
                                null, ref value, ref msg);
                        }
                    }
                    value = this.corridorFadeTime1.ToString();
                    result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFFadeTime1",
                        null, ref value, ref msg);
                    if (result)
                    {
                        if (value != null)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFFadeTime1",
                                null, ref value, ref msg);
                        }
                    }
                    value = this.corridorFadeTime2.ToString();
                    result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFFadeTime2",
                        null, ref value, ref msg);
                    if (result)
                    {
                        if (value != null)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFFadeTime2",
                                null, ref value, ref msg);
                        }
                    }
                    value = this.corridorHoldTime0.ToString();
                    result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFHoldTime0",
                        null, ref value, ref msg);
                    if (result)
                    {
                        if (value != null)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFHoldTime0",
                                null, ref value, ref msg);
                        }
                    }
                    value = this.corridorHoldTime1.ToString();
                    result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFHoldTime1",
                        null, ref value, ref msg);
                    if (result)
                    {
                        if (value != null)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFHoldTime1",
                                null, ref value, ref msg);
                        }
                    }
                    value = this.corridorHoldTime2.ToString();
                    result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFHoldTime2",
                        null, ref value, ref msg);
                    if (result)
                    {
                        if (value != null)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFHoldTime2",
                                null, ref value, ref msg);
                        }
                    }
                    value = (this.lightLevelPicker0.Value).ToString();
                    result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFLevel0",
                        null, ref value, ref msg);
                    if (result)
                    {
                        if (value != null)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFLevel0",
                                null, ref value, ref msg);
                        }
                    }
                    value = (this.lightLevelPicker1.Value).ToString();
                    result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFLevel1",
                        null, ref value, ref msg);
                    if (result)
                    {
                        if (value != null)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFLevel1",
                                null, ref value, ref msg);
                        }
                    }
                    value = (this.lightLevelPicker2.Value).ToString();
                    result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFLevel2",
                        null, ref value, ref msg);
                    if (result)
                    {
                        if (value != null)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFLevel2",
                                null, ref value, ref msg);
                        }
                    }
                }
            }
            this.PaintDiagram();
        }

        /// <summary>
        /// Stage 0 level change: rebuilds corridorLevels, writes the picker value under its key
        /// when a data element is selected and the check passes, raises OnMpc4Changed with the
        /// event's byte, and redraws. Any exception, including a failed byte conversion, is
        /// swallowed and skips the redraw.
        /// </summary>
        private void lightLevelPicker0_OnWertChange(object sender, byte wert)
        {
            try
            {
                this.corridorLevels.Clear();
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker0.Value));
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker1.Value));
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker2.Value));

                if (this.selectionHelper != null)
                {
                    if (selectionHelper.SelectElement != null)
                    {
                        string value = this.lightLevelPicker0.Value.ToString();
                        string msg = String.Empty;
                        bool result = this.selectionHelper.SelectElement.CheckDataItem(
                            "gMB_Mpc4CFLevel0",
                            null, ref value, ref msg);
                        // No null check on value after CheckDataItem here, unlike the preset
                        // buttons and holdTimePicker0_ValueChanged.
                        if (result)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFLevel0",
                                null, ref value, ref msg);
                            if (OnMpc4Changed != null)
                            {
                                OnMpc4Changed("gMB_Mpc4CFLevel0", wert, false);
                            }
                        }
                    }
                }
                this.PaintDiagram();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Stage 0 fade change: updates the cache, writes it under its key when checked
        /// successfully, notifies subscribers with the cached byte, and redraws. There is no try
        /// block, so a conversion exception reaches the picker's event raiser.
        /// </summary>
        private void fadeTimePicker0_ValueChanged(object sender, EventArgs e)
        {
            this.corridorFadeTime0 = Convert.ToByte(this.fadeTimePicker0.Value);

            if (this.selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    string value = this.corridorFadeTime0.ToString();
                    string msg = string.Empty;
                    bool result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFFdUpTme",
                        null, ref value, ref msg);
                    if (result)
                    {
                        this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFFdUpTme",
                            null, ref value, ref msg);
                        if (OnMpc4Changed != null)
                        {
                            OnMpc4Changed("gMB_Mpc4CFFdUpTme", corridorFadeTime0, false);
                        }
                    }
                }
            }
            this.PaintDiagram();
        }

        /// <summary>
        /// Stage 1 fade change; same sequence as fadeTimePicker0_ValueChanged with its own key and
        /// cache.
        /// </summary>
        private void fadeTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            this.corridorFadeTime1 = Convert.ToByte(this.fadeTimePicker1.Value);

            if (this.selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    string value = this.corridorFadeTime1.ToString();
                    string msg = string.Empty;
                    bool result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFFadeTime1",
                        null, ref value, ref msg);
                    if (result)
                    {
                        this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFFadeTime1",
                            null, ref value, ref msg);
                        if (OnMpc4Changed != null)
                        {
                            OnMpc4Changed("gMB_Mpc4CFFadeTime1", corridorFadeTime1, false);
                        }
                    }
                }
            }
            this.PaintDiagram();
        }

        /// <summary>
        /// Stage 2 fade change; same sequence as fadeTimePicker0_ValueChanged with its own key and
        /// cache.
        /// </summary>
        private void fadeTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            this.corridorFadeTime2 = Convert.ToByte(this.fadeTimePicker2.Value);

            if (this.selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    string value = this.corridorFadeTime2.ToString();
                    string msg = string.Empty;
                    bool result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFFadeTime2",
                        null, ref value, ref msg);
                    if (result)
                    {
                        this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFFadeTime2",
                            null, ref value, ref msg);
                        if (OnMpc4Changed != null)
                        {
                            OnMpc4Changed("gMB_Mpc4CFFadeTime2", corridorFadeTime2, false);
                        }
                    }
                }
            }
            this.PaintDiagram();
        }


        /// <summary>
        /// Shared display handler for all three fade pickers. It refreshes the levels and the stage
        /// 1 and 2 fade caches without writing anything back. corridorFadeTime0 is not refreshed
        /// here, and stage I's drawn width reads fadeTimePicker0.Value directly anyway.
        /// </summary>
        private void fadeTimePicker_DisplayChanged(object sender, EventArgs e)
        {
            this.corridorLevels.Clear();
            this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker0.Value));
            this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker1.Value));
            this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker2.Value));
            this.corridorFadeTime1 = Convert.ToByte(this.fadeTimePicker1.Value);
            this.corridorFadeTime2 = Convert.ToByte(this.fadeTimePicker2.Value);
            this.PaintDiagram();
        }
        /// <summary>
        /// Stage 1 level change; same sequence as lightLevelPicker0_OnWertChange with its own key.
        /// </summary>
        private void lightLevelPicker1_OnWertChange(object sender, byte wert)
        {
            try
            {
                this.corridorLevels.Clear();
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker0.Value));
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker1.Value));
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker2.Value));

                if (this.selectionHelper != null)
                {
                    if (selectionHelper.SelectElement != null)
                    {
                        string value = this.lightLevelPicker1.Value.ToString();
                        string msg = string.Empty;
                        bool result = this.selectionHelper.SelectElement.CheckDataItem(
                            "gMB_Mpc4CFLevel1",
                            null, ref value, ref msg);
                        if (result)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFLevel1",
                                null, ref value, ref msg);
                            if (OnMpc4Changed != null)
                            {
                                OnMpc4Changed("gMB_Mpc4CFLevel1", wert, false);
                            }
                        }
                    }
                }
                this.PaintDiagram();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Stage 2 level change; same sequence as lightLevelPicker0_OnWertChange with its own key.
        /// </summary>
        private void lightLevelPicker2_OnWertChange(object sender, byte wert)
        {
            try
            {
                this.corridorLevels.Clear();
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker0.Value));
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker1.Value));
                this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker2.Value));

                if (this.selectionHelper != null)
                {
                    if (selectionHelper.SelectElement != null)
                    {
                        string value = this.lightLevelPicker2.Value.ToString();
                        string msg = string.Empty;
                        bool result = this.selectionHelper.SelectElement.CheckDataItem(
                            "gMB_Mpc4CFLevel2",
                            null, ref value, ref msg);
                        if (result)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFLevel2",
                                null, ref value, ref msg);
                            if (OnMpc4Changed != null)
                            {
                                OnMpc4Changed("gMB_Mpc4CFLevel2", wert, false);
                            }
                        }
                    }
                }
                this.PaintDiagram();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stage 0 hold change: caches the value, writes it back only when the check passes and
        /// value is still non-null, raises OnMpc4Changed and redraws.
        /// </summary>
        private void holdTimePicker0_ValueChanged(object sender, EventArgs e)
        {
            this.corridorHoldTime0 = Convert.ToByte(this.holdTimePicker0.Value);

            if (this.selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    string value = this.corridorHoldTime0.ToString();
                    string msg = string.Empty;
                    bool result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFHoldTime0",
                        null, ref value, ref msg);
                    if (result)
                    {
                        if (value != null)
                        {
                            this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFHoldTime0",
                                null, ref value, ref msg);
                            if (OnMpc4Changed != null)
                            {
                                OnMpc4Changed("gMB_Mpc4CFHoldTime0", corridorHoldTime0, false);
                            }
                        }
                    }
                }
            }
            this.PaintDiagram();
        }

        /// <summary>
        /// Stage 1 hold change; the cache decides whether stage 1 is drawn (0) or ends the diagram
        /// (255).
        /// </summary>
        private void holdTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            this.corridorHoldTime1 = Convert.ToByte(this.holdTimePicker1.Value);

            if (this.selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    string value = this.corridorHoldTime1.ToString();
                    string msg = string.Empty;
                    bool result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFHoldTime1",
                        null, ref value, ref msg);
                    if (result)
                    {
                        this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFHoldTime1",
                            null, ref value, ref msg);
                        if (OnMpc4Changed != null)
                        {
                            OnMpc4Changed("gMB_Mpc4CFHoldTime1", corridorHoldTime1, false);
                        }
                    }
                }
            }
            this.PaintDiagram();
        }

        /// <summary>
        /// Stage 2 hold change; its cache decides whether stage 2 is drawn and whether it is the
        /// infinite end.
        /// </summary>
        private void holdTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            this.corridorHoldTime2 = Convert.ToByte(this.holdTimePicker2.Value);

            if (this.selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    string value = this.corridorHoldTime2.ToString();
                    string msg = string.Empty;
                    bool result = this.selectionHelper.SelectElement.CheckDataItem(
                        "gMB_Mpc4CFHoldTime2",
                        null, ref value, ref msg);
                    if (result)
                    {
                        this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFHoldTime2",
                            null, ref value, ref msg);
                        if (OnMpc4Changed != null)
                        {
                            OnMpc4Changed("gMB_Mpc4CFHoldTime2", corridorHoldTime2, false);
                        }
                    }
                }
            }
            this.PaintDiagram();
        }

        /// <summary>
        /// Display-only refresh for the stage 0 hold: updates the cache and redraws without
        /// touching the data element or subscribers.
        /// </summary>
        private void holdTimePicker0_DisplayChanged(object sender, EventArgs e)
        {
            this.corridorHoldTime0 = Convert.ToByte(this.holdTimePicker0.Value);
            this.PaintDiagram();
        }

        /// <summary>
        /// Display-only refresh for the stage 1 hold.
        /// </summary>
        private void holdTimePicker1_DisplayChanged(object sender, EventArgs e)
        {
            this.corridorHoldTime1 = Convert.ToByte(this.holdTimePicker1.Value);
            this.PaintDiagram();
        }

        /// <summary>
        /// Display-only refresh for the stage 2 hold.
        /// </summary>
        private void holdTimePicker2_DisplayChanged(object sender, EventArgs e)
        {
            this.corridorHoldTime2 = Convert.ToByte(this.holdTimePicker2.Value);
            this.PaintDiagram();
        }

        private void lightLevelPicker0_DisplayChanged(object sender, EventArgs e)
        {
            this.corridorLevels.Clear();
            this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker0.Value));
            this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker1.Value));
            this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker2.Value));
            this.PaintDiagram();
        }

        private void lightLevelPicker1_DisplayChanged(object sender, EventArgs e)
        {
            this.corridorLevels.Clear();
            this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker0.Value));
            this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker1.Value));
            this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker2.Value));
            this.PaintDiagram();
        }

        private void lightLevelPicker2_DisplayChanged(object sender, EventArgs e)
        {
            this.corridorLevels.Clear();
            this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker0.Value));
            this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker1.Value));
            this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker2.Value));
            this.PaintDiagram();
        }

        /// <summary>
        /// Shared display handler for all three level pickers. It ignores its tag and value
        /// arguments and re-reads all three pickers so corridorLevels keeps its three-entry order,
        /// then redraws without writing back.
        /// </summary>
        private void lightLevelPicker_DisplayChanged(String senderTag, byte value)
        {
            this.corridorLevels.Clear();
            this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker0.Value));
            this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker1.Value));
            this.corridorLevels.Add(Convert.ToByte(this.lightLevelPicker2.Value));
            this.PaintDiagram();
        }

        #endregion
    }
}
