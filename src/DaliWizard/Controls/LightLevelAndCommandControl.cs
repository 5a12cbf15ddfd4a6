/*
 * Hosts a panel for driving the light level of the selected DALI control gear through a
 * ControlGearSelectionHelper. Buttons send fixed command bytes, scene buttons send 16 plus their
 * tag, and the level entry and the percent slider send levels. The slider is sampled every 200 ms
 * by a thread-pool timer that sends changed values and stops itself once the value holds still.
 * LightLevelRange pushes device-reported ranges back into the widgets. It uses the display flag
 * and the time of the last user edit so that device updates neither count as user input nor
 * override a value the user is still changing.
 */
namespace DaliWizard.Controls
{
    using Common;
    using Common.Controls;
    using DaliCommunication;
    using DaliControlGear;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Timers;
    using System.Windows.Forms;
    using LogbookTypes = Common.Interfaces.LogbookTypes;

    /// <summary>
    /// User control whose commands only go out once a ControlGearSelectionHelper has been assigned;
    /// until then every handler returns without sending anything.
    /// </summary>
    public class LightLevelAndCommandControl : UserControl
    {
        private ControlGearSelectionHelper controlGearSelectionHelper;
        /// <summary>
        /// True while LightLevelRange updates the numeric entry, so that its ValueChanged and
        /// Scroll handlers treat the change as display-only.
        /// </summary>
        private bool display;
        private Button btn_ActivateScene0;
        private Button btn_ActivateScene1;
        private Button btn_ActivateScene10;
        private Button btn_ActivateScene11;
        private Button btn_ActivateScene12;
        private Button btn_ActivateScene13;
        private Button btn_ActivateScene14;
        private Button btn_ActivateScene15;
        private Button btn_ActivateScene2;
        private Button btn_ActivateScene3;
        private Button btn_ActivateScene4;
        private Button btn_ActivateScene5;
        private Button btn_ActivateScene6;
        private Button btn_ActivateScene7;
        private Button btn_ActivateScene8;
        private Button btn_ActivateScene9;
        private Button btn_directArcPower;
        private Button btn_Off;
        private Button btn_QueryLevel;
        private Button btn_RecallMaxLevel;
        private Button btn_RecallMinLevel;
        private Button btn_StepDown;
        private Button btn_StepUp;
        private ByteControlEx.EnableType enableButtons;
        private GroupBox groupBox;
        private GroupBox groupBox_Scene;
        private int sliderLightLevel;
        /// <summary>
        /// Stamped on each user change of the numeric entry; LightLevelRange ignores device updates
        /// for 500 ms after it while timerAktiv is set.
        /// </summary>
        private DateTime timeValueSet;

        /// <summary>
        /// Created on the first slider change and cleared by DlgLiveTimer or DeviceSelectionChange;
        /// a null field means no sampling is running.
        /// </summary>
        private System.Threading.Timer liveTimer;
        private const int conSendLevelDelayTime = 150;
        /// <summary>
        /// Guard flag for TimerStartStop, so repeated start or stop calls hit dimTimer only once.
        /// </summary>
        private bool timerAktiv;
        private bool mouseIssDown;

        private System.Timers.Timer dimTimer;
        private ByteControl byteControl_LightLevel;
        private IContainer components;
        public OptionControlHelper optionControlHelper;
        public DaliUnit_Base daliUnit;
        private object lockValue = new object();
        private NumericUpDown Numeric_LightLevel;
        /// <summary>
        /// Last slider value sent; -1 lies outside the slider's 0 to 100 range, so the next sample
        /// always counts as changed.
        /// </summary>
        private double sliderLastValue = -1;
        private int dimSliderLastValue = -1;
        /// <summary>
        /// Passed as the second SendLevel argument on mouse release; reset to true each time the
        /// dim timer starts.
        /// </summary>
        private bool dimSliderDapcSequence = true;
        private SliderEdit2 sliderEdit;

        public LightLevelAndCommandControl()
        {
            InitializeComponent();

            // 150 ms interval; setting Enabled and then calling Stop leaves the timer stopped
            // until TimerStartStop starts it.
            dimTimer = new System.Timers.Timer(150);
            dimTimer.Elapsed += new ElapsedEventHandler(DimTimer);
            dimTimer.Enabled = true;
            dimTimer.Stop();
        }

        public ControlGearSelectionHelper ControlGearSelectionHelper
        {
            // A null value only clears the helper; a non-null one registers the controls as plain
            // command controls with Recall as the enable type.
            set
            {
                controlGearSelectionHelper = value;
                if (value != null)
                {
                    SetOptionControlHelper(controlGearSelectionHelper.OptionControlHelper, false, ByteControlEx.EnableType.Recall);
                }
            }
        }

        /// <summary>
        /// Sends a scene command computed from the button's Tag; for example Tag "3" sends 3 + 16 =
        /// 19, while the button shows "4".
        /// </summary>
        private void btn_ActivateScene_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == controlGearSelectionHelper)
                {
                    return;
                }
                Button b = sender as Button;
                if (b == null)
                {
                    return;
                }
                string s = b.Tag as string;
                if( s == null )
                {
                    return;
                }
                // A non-numeric tag throws here, and the empty catch drops the click without
                // sending.
                int sceneNr = int.Parse(s);
                controlGearSelectionHelper.SendCommand((byte) (sceneNr + 16));
            }
            catch
            {
            }
        }

        private void btn_directArcPower_Click(object sender, EventArgs e)
        {
            if (this.controlGearSelectionHelper != null)
            {
                // Sends the byte currently held by the byte entry, not the numeric entry or the
                // slider.
                this.controlGearSelectionHelper.SendLevel(byteControl_LightLevel.Wert, true);
            }
        }

        private void btn_Off_Click(object sender, EventArgs e)
        {
            if (this.controlGearSelectionHelper != null)
            {
                this.controlGearSelectionHelper.SendCommand(0);
            }
        }

        private void btn_QueryLevel_Click(object sender, EventArgs e)
        {
            // ScanProperty returns false when it cannot start the query; the user then gets a
            // displayed warning instead of a result.
            if ((controlGearSelectionHelper != null) && !controlGearSelectionHelper.ScanProperty("level"))
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_CommunicationAlreadyInOperation"), Resource.GetString("IDS_UserActionNotExecuted"));
            }
        }

        private void btn_RecallMaxLevel_Click(object sender, EventArgs e)
        {
            if (this.controlGearSelectionHelper != null)
            {
                this.controlGearSelectionHelper.SendCommand(5);
            }
        }

        private void btn_RecallMinLevel_Click(object sender, EventArgs e)
        {
            if (this.controlGearSelectionHelper != null)
            {
                this.controlGearSelectionHelper.SendCommand(6);
            }
        }

        private void btn_StepDown_Click(object sender, EventArgs e)
        {
            if (this.controlGearSelectionHelper != null)
            {
                this.controlGearSelectionHelper.SendCommand(4);
            }
        }

        private void btn_StepUp_Click(object sender, EventArgs e)
        {
            if (this.controlGearSelectionHelper != null)
            {
                this.controlGearSelectionHelper.SendCommand(8);
            }
        }

        /// <summary>
        /// Builds the widget tree; several texts set here are resource keys that
        /// LightLevelAndCommandControl_Load replaces with localized strings.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightLevelAndCommandControl));
            this.groupBox_Scene = new System.Windows.Forms.GroupBox();
            this.btn_ActivateScene15 = new System.Windows.Forms.Button();
            this.btn_ActivateScene14 = new System.Windows.Forms.Button();
            this.btn_ActivateScene13 = new System.Windows.Forms.Button();
            this.btn_ActivateScene12 = new System.Windows.Forms.Button();
            this.btn_ActivateScene11 = new System.Windows.Forms.Button();
            this.btn_ActivateScene10 = new System.Windows.Forms.Button();
            this.btn_ActivateScene9 = new System.Windows.Forms.Button();
            this.btn_ActivateScene8 = new System.Windows.Forms.Button();
            this.btn_ActivateScene7 = new System.Windows.Forms.Button();
            this.btn_ActivateScene6 = new System.Windows.Forms.Button();
            this.btn_ActivateScene5 = new System.Windows.Forms.Button();
            this.btn_ActivateScene4 = new System.Windows.Forms.Button();
            this.btn_ActivateScene3 = new System.Windows.Forms.Button();
            this.btn_ActivateScene2 = new System.Windows.Forms.Button();
            this.btn_ActivateScene1 = new System.Windows.Forms.Button();
            this.btn_ActivateScene0 = new System.Windows.Forms.Button();
            this.btn_RecallMaxLevel = new System.Windows.Forms.Button();
            this.btn_RecallMinLevel = new System.Windows.Forms.Button();
            this.btn_StepUp = new System.Windows.Forms.Button();
            this.btn_StepDown = new System.Windows.Forms.Button();
            this.btn_Off = new System.Windows.Forms.Button();
            this.Numeric_LightLevel = new System.Windows.Forms.NumericUpDown();
            this.btn_directArcPower = new System.Windows.Forms.Button();
            this.btn_QueryLevel = new System.Windows.Forms.Button();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.sliderEdit = new Common.Controls.SliderEdit2();
            this.byteControl_LightLevel = new Common.Controls.ByteControl();
            this.groupBox_Scene.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_LightLevel)).BeginInit();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Scene
            // 
            this.groupBox_Scene.Controls.Add(this.btn_ActivateScene15);
            this.groupBox_Scene.Controls.Add(this.btn_ActivateScene14);
            this.groupBox_Scene.Controls.Add(this.btn_ActivateScene13);
            this.groupBox_Scene.Controls.Add(this.btn_ActivateScene12);
            this.groupBox_Scene.Controls.Add(this.btn_ActivateScene11);
            this.groupBox_Scene.Controls.Add(this.btn_ActivateScene10);
            this.groupBox_Scene.Controls.Add(this.btn_ActivateScene9);
            this.groupBox_Scene.Controls.Add(this.btn_ActivateScene8);
            this.groupBox_Scene.Controls.Add(this.btn_ActivateScene7);
            this.groupBox_Scene.Controls.Add(this.btn_ActivateScene6);
            this.groupBox_Scene.Controls.Add(this.btn_ActivateScene5);
            this.groupBox_Scene.Controls.Add(this.btn_ActivateScene4);
            this.groupBox_Scene.Controls.Add(this.btn_ActivateScene3);
            this.groupBox_Scene.Controls.Add(this.btn_ActivateScene2);
            this.groupBox_Scene.Controls.Add(this.btn_ActivateScene1);
            this.groupBox_Scene.Controls.Add(this.btn_ActivateScene0);
            this.groupBox_Scene.Location = new System.Drawing.Point(119, 193);
            this.groupBox_Scene.Name = "groupBox_Scene";
            this.groupBox_Scene.Size = new System.Drawing.Size(266, 104);
            this.groupBox_Scene.TabIndex = 343;
            this.groupBox_Scene.TabStop = false;
            this.groupBox_Scene.Text = "IDS_SceneActivation";
            // 
            // btn_ActivateScene15
            // 
            this.btn_ActivateScene15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_ActivateScene15.Location = new System.Drawing.Point(224, 60);
            this.btn_ActivateScene15.Name = "btn_ActivateScene15";
            this.btn_ActivateScene15.Size = new System.Drawing.Size(27, 27);
            this.btn_ActivateScene15.TabIndex = 23;
            this.btn_ActivateScene15.Tag = "15";
            this.btn_ActivateScene15.Text = "16";
            this.btn_ActivateScene15.UseVisualStyleBackColor = true;
            this.btn_ActivateScene15.Click += new System.EventHandler(this.btn_ActivateScene_Click);
            // 
            // btn_ActivateScene14
            // 
            this.btn_ActivateScene14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_ActivateScene14.Location = new System.Drawing.Point(194, 60);
            this.btn_ActivateScene14.Name = "btn_ActivateScene14";
            this.btn_ActivateScene14.Size = new System.Drawing.Size(27, 27);
            this.btn_ActivateScene14.TabIndex = 22;
            this.btn_ActivateScene14.Tag = "14";
            this.btn_ActivateScene14.Text = "15";
            this.btn_ActivateScene14.UseVisualStyleBackColor = true;
            this.btn_ActivateScene14.Click += new System.EventHandler(this.btn_ActivateScene_Click);
            // 
            // btn_ActivateScene13
            // 
            this.btn_ActivateScene13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_ActivateScene13.Location = new System.Drawing.Point(164, 60);
            this.btn_ActivateScene13.Name = "btn_ActivateScene13";
            this.btn_ActivateScene13.Size = new System.Drawing.Size(27, 27);
            this.btn_ActivateScene13.TabIndex = 21;
            this.btn_ActivateScene13.Tag = "13";
            this.btn_ActivateScene13.Text = "14";
            this.btn_ActivateScene13.UseVisualStyleBackColor = true;
            this.btn_ActivateScene13.Click += new System.EventHandler(this.btn_ActivateScene_Click);
            // 
            // btn_ActivateScene12
            // 
            this.btn_ActivateScene12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_ActivateScene12.Location = new System.Drawing.Point(134, 60);
            this.btn_ActivateScene12.Name = "btn_ActivateScene12";
            this.btn_ActivateScene12.Size = new System.Drawing.Size(27, 27);
            this.btn_ActivateScene12.TabIndex = 20;
            this.btn_ActivateScene12.Tag = "12";
            this.btn_ActivateScene12.Text = "13";
            this.btn_ActivateScene12.UseVisualStyleBackColor = true;
            this.btn_ActivateScene12.Click += new System.EventHandler(this.btn_ActivateScene_Click);
            // 
            // btn_ActivateScene11
            // 
            this.btn_ActivateScene11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_ActivateScene11.Location = new System.Drawing.Point(104, 60);
            this.btn_ActivateScene11.Name = "btn_ActivateScene11";
            this.btn_ActivateScene11.Size = new System.Drawing.Size(27, 27);
            this.btn_ActivateScene11.TabIndex = 19;
            this.btn_ActivateScene11.Tag = "11";
            this.btn_ActivateScene11.Text = "12";
            this.btn_ActivateScene11.UseVisualStyleBackColor = true;
            this.btn_ActivateScene11.Click += new System.EventHandler(this.btn_ActivateScene_Click);
            // 
            // btn_ActivateScene10
            // 
            this.btn_ActivateScene10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_ActivateScene10.Location = new System.Drawing.Point(74, 60);
            this.btn_ActivateScene10.Name = "btn_ActivateScene10";
            this.btn_ActivateScene10.Size = new System.Drawing.Size(27, 27);
            this.btn_ActivateScene10.TabIndex = 18;
            this.btn_ActivateScene10.Tag = "10";
            this.btn_ActivateScene10.Text = "11";
            this.btn_ActivateScene10.UseVisualStyleBackColor = true;
            this.btn_ActivateScene10.Click += new System.EventHandler(this.btn_ActivateScene_Click);
            // 
            // btn_ActivateScene9
            // 
            this.btn_ActivateScene9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_ActivateScene9.Location = new System.Drawing.Point(44, 60);
            this.btn_ActivateScene9.Name = "btn_ActivateScene9";
            this.btn_ActivateScene9.Size = new System.Drawing.Size(27, 27);
            this.btn_ActivateScene9.TabIndex = 17;
            this.btn_ActivateScene9.Tag = "9";
            this.btn_ActivateScene9.Text = "10";
            this.btn_ActivateScene9.UseVisualStyleBackColor = true;
            this.btn_ActivateScene9.Click += new System.EventHandler(this.btn_ActivateScene_Click);
            // 
            // btn_ActivateScene8
            // 
            this.btn_ActivateScene8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_ActivateScene8.Location = new System.Drawing.Point(14, 60);
            this.btn_ActivateScene8.Margin = new System.Windows.Forms.Padding(0);
            this.btn_ActivateScene8.Name = "btn_ActivateScene8";
            this.btn_ActivateScene8.Size = new System.Drawing.Size(27, 27);
            this.btn_ActivateScene8.TabIndex = 16;
            this.btn_ActivateScene8.Tag = "8";
            this.btn_ActivateScene8.Text = "9";
            this.btn_ActivateScene8.UseVisualStyleBackColor = true;
            this.btn_ActivateScene8.Click += new System.EventHandler(this.btn_ActivateScene_Click);
            // 
            // btn_ActivateScene7
            // 
            this.btn_ActivateScene7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_ActivateScene7.Location = new System.Drawing.Point(224, 29);
            this.btn_ActivateScene7.Name = "btn_ActivateScene7";
            this.btn_ActivateScene7.Size = new System.Drawing.Size(27, 27);
            this.btn_ActivateScene7.TabIndex = 15;
            this.btn_ActivateScene7.Tag = "7";
            this.btn_ActivateScene7.Text = "8";
            this.btn_ActivateScene7.UseVisualStyleBackColor = true;
            this.btn_ActivateScene7.Click += new System.EventHandler(this.btn_ActivateScene_Click);
            // 
            // btn_ActivateScene6
            // 
            this.btn_ActivateScene6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_ActivateScene6.Location = new System.Drawing.Point(194, 29);
            this.btn_ActivateScene6.Name = "btn_ActivateScene6";
            this.btn_ActivateScene6.Size = new System.Drawing.Size(27, 27);
            this.btn_ActivateScene6.TabIndex = 14;
            this.btn_ActivateScene6.Tag = "6";
            this.btn_ActivateScene6.Text = "7";
            this.btn_ActivateScene6.UseVisualStyleBackColor = true;
            this.btn_ActivateScene6.Click += new System.EventHandler(this.btn_ActivateScene_Click);
            // 
            // btn_ActivateScene5
            // 
            this.btn_ActivateScene5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_ActivateScene5.Location = new System.Drawing.Point(164, 29);
            this.btn_ActivateScene5.Name = "btn_ActivateScene5";
            this.btn_ActivateScene5.Size = new System.Drawing.Size(27, 27);
            this.btn_ActivateScene5.TabIndex = 13;
            this.btn_ActivateScene5.Tag = "5";
            this.btn_ActivateScene5.Text = "6";
            this.btn_ActivateScene5.UseVisualStyleBackColor = true;
            this.btn_ActivateScene5.Click += new System.EventHandler(this.btn_ActivateScene_Click);
            // 
            // btn_ActivateScene4
            // 
            this.btn_ActivateScene4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_ActivateScene4.Location = new System.Drawing.Point(134, 29);
            this.btn_ActivateScene4.Name = "btn_ActivateScene4";
            this.btn_ActivateScene4.Size = new System.Drawing.Size(27, 27);
            this.btn_ActivateScene4.TabIndex = 12;
            this.btn_ActivateScene4.Tag = "4";
            this.btn_ActivateScene4.Text = "5";
            this.btn_ActivateScene4.UseVisualStyleBackColor = true;
            this.btn_ActivateScene4.Click += new System.EventHandler(this.btn_ActivateScene_Click);
            // 
            // btn_ActivateScene3
            // 
            this.btn_ActivateScene3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_ActivateScene3.Location = new System.Drawing.Point(104, 29);
            this.btn_ActivateScene3.Name = "btn_ActivateScene3";
            this.btn_ActivateScene3.Size = new System.Drawing.Size(27, 27);
            this.btn_ActivateScene3.TabIndex = 11;
            this.btn_ActivateScene3.Tag = "3";
            this.btn_ActivateScene3.Text = "4";
            this.btn_ActivateScene3.UseVisualStyleBackColor = true;
            this.btn_ActivateScene3.Click += new System.EventHandler(this.btn_ActivateScene_Click);
            // 
            // btn_ActivateScene2
            // 
            this.btn_ActivateScene2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_ActivateScene2.Location = new System.Drawing.Point(74, 29);
            this.btn_ActivateScene2.Name = "btn_ActivateScene2";
            this.btn_ActivateScene2.Size = new System.Drawing.Size(27, 27);
            this.btn_ActivateScene2.TabIndex = 10;
            this.btn_ActivateScene2.Tag = "2";
            this.btn_ActivateScene2.Text = "3";
            this.btn_ActivateScene2.UseVisualStyleBackColor = true;
            this.btn_ActivateScene2.Click += new System.EventHandler(this.btn_ActivateScene_Click);
            // 
            // btn_ActivateScene1
            // 
            this.btn_ActivateScene1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_ActivateScene1.Location = new System.Drawing.Point(44, 29);
            this.btn_ActivateScene1.Name = "btn_ActivateScene1";
            this.btn_ActivateScene1.Size = new System.Drawing.Size(27, 27);
            this.btn_ActivateScene1.TabIndex = 9;
            this.btn_ActivateScene1.Tag = "1";
            this.btn_ActivateScene1.Text = "2";
            this.btn_ActivateScene1.UseVisualStyleBackColor = true;
            this.btn_ActivateScene1.Click += new System.EventHandler(this.btn_ActivateScene_Click);
            // 
            // btn_ActivateScene0
            // 
            this.btn_ActivateScene0.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_ActivateScene0.Location = new System.Drawing.Point(14, 29);
            this.btn_ActivateScene0.Margin = new System.Windows.Forms.Padding(0);
            this.btn_ActivateScene0.Name = "btn_ActivateScene0";
            this.btn_ActivateScene0.Size = new System.Drawing.Size(27, 27);
            this.btn_ActivateScene0.TabIndex = 8;
            this.btn_ActivateScene0.Tag = "0";
            this.btn_ActivateScene0.Text = "1";
            this.btn_ActivateScene0.UseVisualStyleBackColor = true;
            this.btn_ActivateScene0.Click += new System.EventHandler(this.btn_ActivateScene_Click);
            // 
            // btn_RecallMaxLevel
            // 
            this.btn_RecallMaxLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_RecallMaxLevel.Location = new System.Drawing.Point(119, 46);
            this.btn_RecallMaxLevel.Name = "btn_RecallMaxLevel";
            this.btn_RecallMaxLevel.Size = new System.Drawing.Size(130, 23);
            this.btn_RecallMaxLevel.TabIndex = 342;
            this.btn_RecallMaxLevel.Tag = "Max level";
            this.btn_RecallMaxLevel.Text = "MaxLevel";
            this.btn_RecallMaxLevel.UseVisualStyleBackColor = true;
            this.btn_RecallMaxLevel.Click += new System.EventHandler(this.btn_RecallMaxLevel_Click);
            // 
            // btn_RecallMinLevel
            // 
            this.btn_RecallMinLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_RecallMinLevel.Location = new System.Drawing.Point(119, 75);
            this.btn_RecallMinLevel.Name = "btn_RecallMinLevel";
            this.btn_RecallMinLevel.Size = new System.Drawing.Size(130, 23);
            this.btn_RecallMinLevel.TabIndex = 341;
            this.btn_RecallMinLevel.Tag = "Min level";
            this.btn_RecallMinLevel.Text = "MinLevel";
            this.btn_RecallMinLevel.UseVisualStyleBackColor = true;
            this.btn_RecallMinLevel.Click += new System.EventHandler(this.btn_RecallMinLevel_Click);
            // 
            // btn_StepUp
            // 
            this.btn_StepUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_StepUp.Location = new System.Drawing.Point(257, 46);
            this.btn_StepUp.Name = "btn_StepUp";
            this.btn_StepUp.Size = new System.Drawing.Size(130, 23);
            this.btn_StepUp.TabIndex = 340;
            this.btn_StepUp.Tag = "Step up";
            this.btn_StepUp.Text = "IDS_StepUp";
            this.btn_StepUp.UseVisualStyleBackColor = true;
            this.btn_StepUp.Click += new System.EventHandler(this.btn_StepUp_Click);
            // 
            // btn_StepDown
            // 
            this.btn_StepDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_StepDown.Location = new System.Drawing.Point(257, 75);
            this.btn_StepDown.Name = "btn_StepDown";
            this.btn_StepDown.Size = new System.Drawing.Size(130, 23);
            this.btn_StepDown.TabIndex = 339;
            this.btn_StepDown.Tag = "Step down";
            this.btn_StepDown.Text = "IDS_StepDown";
            this.btn_StepDown.UseVisualStyleBackColor = true;
            this.btn_StepDown.Click += new System.EventHandler(this.btn_StepDown_Click);
            // 
            // btn_Off
            // 
            this.btn_Off.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Off.Location = new System.Drawing.Point(119, 104);
            this.btn_Off.Name = "btn_Off";
            this.btn_Off.Size = new System.Drawing.Size(130, 23);
            this.btn_Off.TabIndex = 338;
            this.btn_Off.Tag = "Off";
            this.btn_Off.Text = "IDS_Off";
            this.btn_Off.UseVisualStyleBackColor = true;
            this.btn_Off.Click += new System.EventHandler(this.btn_Off_Click);
            // 
            // Numeric_LightLevel
            // 
            this.Numeric_LightLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Numeric_LightLevel.Location = new System.Drawing.Point(242, 339);
            this.Numeric_LightLevel.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.Numeric_LightLevel.Name = "Numeric_LightLevel";
            this.Numeric_LightLevel.Size = new System.Drawing.Size(18, 22);
            this.Numeric_LightLevel.TabIndex = 337;
            this.Numeric_LightLevel.Tag = "";
            this.Numeric_LightLevel.ValueChanged += new System.EventHandler(this.Numeric_LightLevel_ValueChanged);
            this.Numeric_LightLevel.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Numeric_LightLevel_Scroll);
            this.Numeric_LightLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Numeric_LightLevel_KeyDown);
            this.Numeric_LightLevel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Numeric_LightLevel_KeyUp);
            this.Numeric_LightLevel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Numeric_LightLevel_MouseDown);
            this.Numeric_LightLevel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Numeric_LightLevel_MouseUp);
            // 
            // btn_directArcPower
            // 
            this.btn_directArcPower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_directArcPower.ForeColor = System.Drawing.Color.Transparent;
            this.btn_directArcPower.Image = ((System.Drawing.Image)(resources.GetObject("btn_directArcPower.Image")));
            this.btn_directArcPower.Location = new System.Drawing.Point(260, 339);
            this.btn_directArcPower.Name = "btn_directArcPower";
            this.btn_directArcPower.Size = new System.Drawing.Size(20, 20);
            this.btn_directArcPower.TabIndex = 336;
            this.btn_directArcPower.Tag = "directArcPower";
            this.btn_directArcPower.UseVisualStyleBackColor = true;
            this.btn_directArcPower.Click += new System.EventHandler(this.btn_directArcPower_Click);
            // 
            // btn_QueryLevel
            // 
            this.btn_QueryLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_QueryLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryLevel.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryLevel.Location = new System.Drawing.Point(121, 339);
            this.btn_QueryLevel.Name = "btn_QueryLevel";
            this.btn_QueryLevel.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryLevel.TabIndex = 287;
            this.btn_QueryLevel.Tag = "level";
            this.btn_QueryLevel.Text = "?";
            this.btn_QueryLevel.UseVisualStyleBackColor = true;
            this.btn_QueryLevel.Click += new System.EventHandler(this.btn_QueryLevel_Click);
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.btn_RecallMaxLevel);
            this.groupBox.Controls.Add(this.groupBox_Scene);
            this.groupBox.Controls.Add(this.sliderEdit);
            this.groupBox.Controls.Add(this.byteControl_LightLevel);
            this.groupBox.Controls.Add(this.btn_RecallMinLevel);
            this.groupBox.Controls.Add(this.btn_QueryLevel);
            this.groupBox.Controls.Add(this.btn_StepUp);
            this.groupBox.Controls.Add(this.btn_directArcPower);
            this.groupBox.Controls.Add(this.btn_StepDown);
            this.groupBox.Controls.Add(this.Numeric_LightLevel);
            this.groupBox.Controls.Add(this.btn_Off);
            this.groupBox.Location = new System.Drawing.Point(5, 5);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(400, 431);
            this.groupBox.TabIndex = 1;
            this.groupBox.TabStop = false;
            // 
            // sliderEdit
            // 
            this.sliderEdit.BackColor = System.Drawing.Color.Transparent;
            this.sliderEdit.Decimals = 2;
            this.sliderEdit.FlagDynamicLevelDecimals = false;
            this.sliderEdit.Location = new System.Drawing.Point(13, 19);
            this.sliderEdit.Maximum = 100;
            this.sliderEdit.MinimumSize = new System.Drawing.Size(100, 150);
            this.sliderEdit.Name = "sliderEdit";
            this.sliderEdit.Selected = false;
            this.sliderEdit.Size = new System.Drawing.Size(100, 347);
            this.sliderEdit.TabIndex = 344;
            this.sliderEdit.Title = "Title";
            this.sliderEdit.ValueNoEvent = 0;
            this.sliderEdit.OnValueChange += new Common.Controls.SliderEdit2.SliderValueEventHandler(this.sliderEdit_OnValueChange);
            // 
            // byteControl_LightLevel
            // 
            this.byteControl_LightLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.byteControl_LightLevel.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_LightLevel.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_LightLevel.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_LightLevel.DefaultWert = ((byte)(254));
            this.byteControl_LightLevel.IgnoreInvalidValues = false;
            this.byteControl_LightLevel.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
            this.byteControl_LightLevel.InputMask = false;
            this.byteControl_LightLevel.InputMaskEnable = true;
            this.byteControl_LightLevel.InputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.byteControl_LightLevel.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_LightLevel.Location = new System.Drawing.Point(141, 339);
            this.byteControl_LightLevel.MaxWert = 255;
            this.byteControl_LightLevel.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_LightLevel.MinWert = 0;
            this.byteControl_LightLevel.Name = "byteControl_LightLevel";
            this.byteControl_LightLevel.ReadOnly = false;
            this.byteControl_LightLevel.ShowDisableForMask = false;
            this.byteControl_LightLevel.ShowInvalid = false;
            this.byteControl_LightLevel.Size = new System.Drawing.Size(100, 20);
            this.byteControl_LightLevel.StartWithOne = false;
            this.byteControl_LightLevel.TabIndex = 276;
            this.byteControl_LightLevel.TextBackColor = System.Drawing.Color.White;
            this.byteControl_LightLevel.Valid = false;
            this.byteControl_LightLevel.ValidEnable = true;
            this.byteControl_LightLevel.Wert = ((byte)(0));
            // 
            // LightLevelAndCommandControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox);
            this.Name = "LightLevelAndCommandControl";
            this.Size = new System.Drawing.Size(418, 459);
            this.Load += new System.EventHandler(this.LightLevelAndCommandControl_Load);
            this.groupBox_Scene.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_LightLevel)).EndInit();
            this.groupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Runs after InitializeComponent, so its slider settings, one decimal and a 0 to 100
        /// range, override the designer's two decimals.
        /// </summary>
        private void LightLevelAndCommandControl_Load(object sender, EventArgs e)
        {
            this.btn_RecallMaxLevel.Text = Resource.GetString("IDS_MaxLevel");
            this.btn_RecallMinLevel.Text = Resource.GetString("IDS_MinLevel");
            this.btn_Off.Text = Resource.GetString("IDS_Off");
            this.btn_StepUp.Text = Resource.GetString("IDS_OnAndStepUp");
            this.btn_StepDown.Text = Resource.GetString("IDS_StepDown");
            this.groupBox_Scene.Text = Resource.GetString("IDS_SceneActivation");
            sliderEdit.Title = Resource.GetString("IDS_Brightness");
            sliderEdit.Maximum = 100;
            sliderEdit.Minimum = 0;
            sliderEdit.Decimals = 1;
            sliderEdit.ShowNumericValue = true;

        }

        /// <summary>
        /// In configuration-command mode only the query, send and two level-entry controls are
        /// registered; the recall, step, off and scene controls are registered only in the other
        /// mode.
        /// </summary>
        public void SetOptionControlHelper(OptionControlHelper optionControlHelper, bool sendButtonIsConfigurationCommand, ByteControlEx.EnableType enableRecall)
        {
            if (sendButtonIsConfigurationCommand)
            {
                optionControlHelper.AddConfigurationCommandControl(this.btn_QueryLevel, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(this.btn_directArcPower, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(this.byteControl_LightLevel, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(this.Numeric_LightLevel, OptionControlBehaviour.Enabled);
            }
            else
            {
                optionControlHelper.AddCommandControl(this.btn_QueryLevel, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_directArcPower, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.byteControl_LightLevel, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.Numeric_LightLevel, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_RecallMaxLevel, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_RecallMinLevel, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_Off, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_StepUp, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_StepDown, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.groupBox_Scene, OptionControlBehaviour.Enabled);
            }
            this.enableButtons = enableRecall;
        }

        /// <summary>
        /// Interlocked.Exchange takes the timer and nulls the field in one step, so this and a
        /// concurrent DlgLiveTimer tick cannot both dispose it.
        /// </summary>
        public void DeviceSelectionChange()
        {
            System.Threading.Timer oldTimer = Interlocked.Exchange(ref liveTimer, null);
            if (oldTimer != null)
            {
                oldTimer.Dispose();
            }
            // Forces the next slider sample to be sent to the newly selected gear, even when the
            // slider has not moved.
            this.sliderLastValue = -1;
        }

        /// <summary>
        /// The timeraktiv argument is replaced by the timerAktiv field, so the control's own dim
        /// state chooses the branch.
        /// </summary>
        public void LightLevelRange(ValueRange range, bool timeraktiv)
        {
            try
            {
                timeraktiv = this.timerAktiv;


                if (timeraktiv)
                {
                    TimeSpan span = DateTime.Now - this.timeValueSet;
                    // While the user is dimming, a device update applies only if the last user
                    // edit is more than 500 ms old, so stale readings cannot jump the entry back.
                    if (span.TotalMilliseconds > 500)
                    {
                        // Set before SetAnzeige moves the numeric entry. The ValueChanged and
                        // Scroll handlers then skip starting the dim timer for this change, which
                        // comes from the device rather than the user. Both handlers clear it again.
                        this.display = true;
                        switch (range.State)
                        {
                            // Standard and Recall ranges only update the byte entry and put the
                            // slider at 100 percent, without touching the numeric entry.
                            case ValueRange.TypeValueRangeState.Standard:
                            case ValueRange.TypeValueRangeState.Recall:
                                this.byteControl_LightLevel.SetValueRange(range);
                                this.sliderEdit.ValueNoEvent = 100;
                                break;

                            case ValueRange.TypeValueRangeState.Direct:
                            case ValueRange.TypeValueRangeState.QueryLevel:
                                {
                                    this.byteControl_LightLevel.SetValueRange(range);
                                    // Convert.ToByte fails on values above 255; the outer empty
                                    // catch then drops the rest of this update.
                                    this.SetAnzeige(Convert.ToByte(range.wertMax), this.Numeric_LightLevel);
                                    // 0xff cannot be placed on the slider, so 254 is used instead;
                                    // for example a reported 0xff shows the slider at
                                    // DimmkurveDaliToPercent(254).
                                    if (range.wertMax == 0xff)
                                    {
                                        byte b = 254;
                                        this.sliderLightLevel = b;
                                        this.sliderEdit.ValueNoEvent = b;
                                        // The percent value written last is the one that stays on
                                        // the slider.
                                        this.sliderEdit.ValueNoEvent = DaliUtil.DimmkurveDaliToPercent(b);
                                    }
                                    else
                                    {
                                        this.byteControl_LightLevel.SetValueRange(range);
                                        this.sliderLightLevel = (byte)range.wertMax;
                                        this.sliderEdit.ValueNoEvent = DaliUtil.DimmkurveDaliToPercent((byte)range.wertMax);
                                    }
                                }
                                break;
                        }
                    }
                }
                else
                {
                    // Without an active dim, device updates always apply immediately.
                    this.display = true;
                    switch (range.State)
                    {
                        case ValueRange.TypeValueRangeState.Standard:
                        case ValueRange.TypeValueRangeState.Recall:
                            this.byteControl_LightLevel.SetValueRange(range);
                            this.sliderEdit.ValueNoEvent = 100;
                            break;

                        case ValueRange.TypeValueRangeState.Direct:
                        case ValueRange.TypeValueRangeState.QueryLevel:
                            {
                                this.byteControl_LightLevel.SetValueRange(range);
                                this.SetAnzeige(Convert.ToByte(range.wertMax), this.Numeric_LightLevel);
                                if (range.wertMax == 0xff)
                                {
                                    byte b = 254;
                                    this.sliderLightLevel = b;
                                    this.sliderEdit.ValueNoEvent = DaliUtil.DimmkurveDaliToPercent(b);
                                }
                                else
                                {
                                    this.byteControl_LightLevel.SetValueRange(range);
                                    this.sliderLightLevel = (byte)range.wertMax;
                                    this.sliderEdit.ValueNoEvent = DaliUtil.DimmkurveDaliToPercent((byte)range.wertMax);
                                }
                            }
                            break;
                    }
                }

            }
            catch
            {
            }
        }


        /// <summary>
        /// Signature used to re-enter the TrackBar overload of SetAnzeige on the UI thread.
        /// </summary>
        private delegate void SetValueCallback(byte value, TrackBar name);

        /// <summary>
        /// Marshals to the UI thread with a blocking Invoke, then clamps to the control's Maximum
        /// before assigning; any exception is swallowed.
        /// </summary>
        private void SetAnzeige(byte value, TrackBar name)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetValueCallback(this.SetAnzeige), new object[] { value, name });
                }
                else if (value > name.Maximum)
                {
                    name.Value = name.Maximum;
                }
                else
                {
                    name.Value = value;
                }
            }
            catch
            {
            }
        }

        private delegate void SetTrackValueCallback(byte value, NumericUpDown name);

        /// <summary>
        /// For the numeric entry, whose Maximum is 254, a value of 255 is written as 254.
        /// </summary>
        private void SetAnzeige(byte value, NumericUpDown name)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTrackValueCallback(this.SetAnzeige), new object[] { value, name });
                }
                else if ((value) > name.Maximum)
                {
                    name.Value = name.Maximum;
                }
                else
                {
                    name.Value = value;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only starts sampling, with the first tick due at once and then every 200 ms; sending
        /// happens in DlgLiveTimer. Further changes while the timer exists do nothing here.
        /// </summary>
        private void sliderEdit_OnValueChange(double parValue)
        {
            if (liveTimer == null)
            {
                liveTimer = new System.Threading.Timer(new TimerCallback(DlgLiveTimer), null, 0, 200);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. Each tick either sends the new slider value converted from
        /// percent to a DALI level, or, if the value has not changed since the last tick, stops and
        /// clears the timer. A drag from 50 to 60 percent sends on each tick that sees a new value,
        /// then sampling ends one quiet tick later.
        /// </summary>
        private void DlgLiveTimer(object state)
        {
            if (sliderLastValue != sliderEdit.Value)
            {
                sliderLastValue = sliderEdit.Value;

                if (this.controlGearSelectionHelper != null)
                {
                    byte sliderValue = DaliUtil.InverseDimmkurvePercentToDali(this.sliderEdit.Value);
                    this.controlGearSelectionHelper.SendLevel(sliderValue, true);
                }
            }
            else
            {
                System.Threading.Timer oldTimer = Interlocked.Exchange(ref liveTimer, null);
                if (oldTimer != null)
                {
                    oldTimer.Dispose();
                }
            }
        }


        /// <summary>
        /// Pressing the mouse or a key starts the dim timer, which marks the user as actively
        /// changing the level.
        /// </summary>
        private void Numeric_LightLevel_MouseDown(object sender, MouseEventArgs e)
        {
            TimerStartStop(true, false);
        }

        private void Numeric_LightLevel_KeyDown(object sender, KeyEventArgs e)
        {
            TimerStartStop(true, false);
        }

        /// <summary>
        /// Releasing a key ends the dim state and sends the numeric value, including 0, as a level.
        /// </summary>
        private void Numeric_LightLevel_KeyUp(object sender, KeyEventArgs e)
        {
            TimerStartStop(false, false);

            if (controlGearSelectionHelper != null)
            {
                controlGearSelectionHelper.SendLevel(System.Convert.ToByte(this.Numeric_LightLevel.Value), true);
            }

        }

        private void Numeric_LightLevel_MouseUp(object sender, MouseEventArgs e)
        {
            TimerStartStop(false, false);
            if (controlGearSelectionHelper == null)
            {
                return;
            }
            // On mouse release, level 0 is sent as command byte 0, the same byte as the Off
            // button; any other value goes out as a level.
            if (Numeric_LightLevel.Value == 0)
            {
                controlGearSelectionHelper.SendCommand(0);
            }
            else
            {
                controlGearSelectionHelper.SendLevel(System.Convert.ToByte(this.Numeric_LightLevel.Value), dimSliderDapcSequence);
            }
        }

        private void Numeric_LightLevel_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only user changes start the dim timer, stamp the time and copy the value into
                // the byte entry; display is then cleared in every case, so it suppresses exactly
                // one change.
                if (!display)
                {
                    this.TimerStartStop(true, false);
                    this.timeValueSet = DateTime.Now;
                    this.byteControl_LightLevel.Wert = Convert.ToByte(Numeric_LightLevel.Value);

                }
                this.display = false;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Same display-flag handling as ValueChanged, but it records the mouse as down and does
        /// not copy the value or stamp the time.
        /// </summary>
        private void Numeric_LightLevel_Scroll(object sender, ScrollEventArgs e)
        {
            if (!display)
            {
                this.TimerStartStop(true, true);
            }
            this.display = false;

        }

        #region dimtimer

        public delegate void TimerStart(bool timerStart, bool mouseIsDown);

        /// <summary>
        /// mouseIssDown is updated on every call, whereas dimTimer is only started or stopped when
        /// timerAktiv actually changes.
        /// </summary>
        private void TimerStartStop(bool parTimerStart, bool parMouseIsDown)
        {
            mouseIssDown = parMouseIsDown;
            if (parTimerStart == true)
            {
                if (!timerAktiv)
                {
                    dimTimer.Start();
                    timerAktiv = true;
                    dimSliderDapcSequence = true;
                }
            }
            else
            {
                if (timerAktiv)
                {
                    dimTimer.Stop();
                    timerAktiv = false;

                }
            }
        }
        public void DimTimer(object sender, ElapsedEventArgs e)
        {

        }

        #endregion

        public delegate void DaliCommandClick(byte parCommand);

        public delegate void LightLevelControlCommand(byte value, ByteControlEx.ButtonClicked button);

        /// <summary>
        /// Disposes designer components before the base control releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
