using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;

namespace DaliControlGear.Controls
{
    public partial class Part102ConfigurationControl : UserControl
    {
        /// <summary>
        /// Designer-generated layout; Tag strings on buttons are read by shared click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Part102ConfigurationControl));
            this.toolTipFunctionDescription = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelExtendedFadeTime = new System.Windows.Forms.Label();
            this.btn_SendExtendedFadeTime = new System.Windows.Forms.Button();
            this.btn_QueryExtendedFadeTime = new System.Windows.Forms.Button();
            this.comboBoxByteDictionaryControl_ExtendedFadeTime = new Common.Controls.ComboBoxByteDictionaryControl();
            this.levelDT8Control_SysFailure = new Common.Controls.LevelDT8Control();
            this.levelDT8Control_PowerOn = new Common.Controls.LevelDT8Control();
            this.levelDT8Control_Scene15 = new Common.Controls.LevelDT8Control();
            this.levelDT8Control_Scene14 = new Common.Controls.LevelDT8Control();
            this.levelDT8Control_Scene13 = new Common.Controls.LevelDT8Control();
            this.levelDT8Control_Scene12 = new Common.Controls.LevelDT8Control();
            this.levelDT8Control_Scene11 = new Common.Controls.LevelDT8Control();
            this.levelDT8Control_Scene10 = new Common.Controls.LevelDT8Control();
            this.levelDT8Control_Scene9 = new Common.Controls.LevelDT8Control();
            this.levelDT8Control_Scene8 = new Common.Controls.LevelDT8Control();
            this.levelDT8Control_Scene7 = new Common.Controls.LevelDT8Control();
            this.levelDT8Control_Scene6 = new Common.Controls.LevelDT8Control();
            this.levelDT8Control_Scene5 = new Common.Controls.LevelDT8Control();
            this.levelDT8Control_Scene4 = new Common.Controls.LevelDT8Control();
            this.levelDT8Control_Scene3 = new Common.Controls.LevelDT8Control();
            this.levelDT8Control_Scene2 = new Common.Controls.LevelDT8Control();
            this.levelDT8Control_Scene1 = new Common.Controls.LevelDT8Control();
            this.levelDT8Control_Scene0 = new Common.Controls.LevelDT8Control();
            this.btn_GotoScene15 = new System.Windows.Forms.Button();
            this.btn_SendScene15 = new System.Windows.Forms.Button();
            this.btn_QueryScene15 = new System.Windows.Forms.Button();
            this.label_Scene15 = new System.Windows.Forms.Label();
            this.btn_GotoScene14 = new System.Windows.Forms.Button();
            this.btn_SendScene14 = new System.Windows.Forms.Button();
            this.btn_QueryScene14 = new System.Windows.Forms.Button();
            this.label_Scene14 = new System.Windows.Forms.Label();
            this.btn_GotoScene13 = new System.Windows.Forms.Button();
            this.btn_SendScene13 = new System.Windows.Forms.Button();
            this.btn_QueryScene13 = new System.Windows.Forms.Button();
            this.label_Scene13 = new System.Windows.Forms.Label();
            this.btn_GotoScene12 = new System.Windows.Forms.Button();
            this.btn_SendScene12 = new System.Windows.Forms.Button();
            this.btn_QueryScene12 = new System.Windows.Forms.Button();
            this.label_Scene12 = new System.Windows.Forms.Label();
            this.btn_GotoScene11 = new System.Windows.Forms.Button();
            this.btn_SendScene11 = new System.Windows.Forms.Button();
            this.btn_QueryScene11 = new System.Windows.Forms.Button();
            this.label_Scene11 = new System.Windows.Forms.Label();
            this.btn_GotoScene10 = new System.Windows.Forms.Button();
            this.btn_SendScene10 = new System.Windows.Forms.Button();
            this.btn_QueryScene10 = new System.Windows.Forms.Button();
            this.label_Scene10 = new System.Windows.Forms.Label();
            this.btn_GotoScene9 = new System.Windows.Forms.Button();
            this.btn_SendScene9 = new System.Windows.Forms.Button();
            this.btn_QueryScene9 = new System.Windows.Forms.Button();
            this.label_Scene9 = new System.Windows.Forms.Label();
            this.btn_GotoScene8 = new System.Windows.Forms.Button();
            this.btn_SendScene8 = new System.Windows.Forms.Button();
            this.btn_QueryScene8 = new System.Windows.Forms.Button();
            this.label_Scene8 = new System.Windows.Forms.Label();
            this.btn_GotoScene7 = new System.Windows.Forms.Button();
            this.btn_SendScene7 = new System.Windows.Forms.Button();
            this.btn_QueryScene7 = new System.Windows.Forms.Button();
            this.label_Scene7 = new System.Windows.Forms.Label();
            this.btn_GotoScene6 = new System.Windows.Forms.Button();
            this.btn_SendScene6 = new System.Windows.Forms.Button();
            this.btn_QueryScene6 = new System.Windows.Forms.Button();
            this.label_Scene6 = new System.Windows.Forms.Label();
            this.btn_GotoScene5 = new System.Windows.Forms.Button();
            this.btn_SendScene5 = new System.Windows.Forms.Button();
            this.btn_QueryScene5 = new System.Windows.Forms.Button();
            this.label_Scene5 = new System.Windows.Forms.Label();
            this.btn_GotoScene4 = new System.Windows.Forms.Button();
            this.btn_SendScene4 = new System.Windows.Forms.Button();
            this.btn_QueryScene4 = new System.Windows.Forms.Button();
            this.label_Scene4 = new System.Windows.Forms.Label();
            this.btn_GotoScene3 = new System.Windows.Forms.Button();
            this.btn_SendScene3 = new System.Windows.Forms.Button();
            this.btn_QueryScene3 = new System.Windows.Forms.Button();
            this.label_Scene3 = new System.Windows.Forms.Label();
            this.btn_GotoScene2 = new System.Windows.Forms.Button();
            this.btn_SendScene2 = new System.Windows.Forms.Button();
            this.btn_QueryScene2 = new System.Windows.Forms.Button();
            this.label_Scene2 = new System.Windows.Forms.Label();
            this.comboBoxByteDictionaryControl_FadeRate = new Common.Controls.ComboBoxByteDictionaryControl();
            this.comboBoxByteDictionaryControl_FadeTime = new Common.Controls.ComboBoxByteDictionaryControl();
            this.labelFadeRate = new System.Windows.Forms.Label();
            this.labelFadeTime = new System.Windows.Forms.Label();
            this.btn_SendFadeRate = new System.Windows.Forms.Button();
            this.btn_QueryFadeRate = new System.Windows.Forms.Button();
            this.btn_SendFadeTime = new System.Windows.Forms.Button();
            this.btn_QueryFadeTime = new System.Windows.Forms.Button();
            this.btn_GotoScene1 = new System.Windows.Forms.Button();
            this.btn_SendScene1 = new System.Windows.Forms.Button();
            this.btn_QueryScene1 = new System.Windows.Forms.Button();
            this.label_Scene1 = new System.Windows.Forms.Label();
            this.byteControl_LevelMax = new Common.Controls.ByteControl();
            this.btn_GotoScene0 = new System.Windows.Forms.Button();
            this.label_MaxLevel = new System.Windows.Forms.Label();
            this.btn_SendScene0 = new System.Windows.Forms.Button();
            this.btn_QueryScene0 = new System.Windows.Forms.Button();
            this.label_PowerOnLevel = new System.Windows.Forms.Label();
            this.label_Scene0 = new System.Windows.Forms.Label();
            this.label_SystemFailureLevel = new System.Windows.Forms.Label();
            this.byteControl_LevelMin = new Common.Controls.ByteControl();
            this.label_MinLevel = new System.Windows.Forms.Label();
            this.btn_SendLevelMax = new System.Windows.Forms.Button();
            this.btn_QueryLevelPowerOn = new System.Windows.Forms.Button();
            this.btn_SendLevelMin = new System.Windows.Forms.Button();
            this.btn_QueryLevelSysFailure = new System.Windows.Forms.Button();
            this.btn_SendLevelSysFailure = new System.Windows.Forms.Button();
            this.btn_QueryLevelMin = new System.Windows.Forms.Button();
            this.btn_SendLevelPowerOn = new System.Windows.Forms.Button();
            this.btn_QueryLevelMax = new System.Windows.Forms.Button();
            this.btn_QueryAll = new System.Windows.Forms.Button();
            this.btn_Reset = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridControl = new Common.Controls.GridControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelRequestAllValues = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label_reset = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelExtendedFadeTime);
            this.groupBox3.Controls.Add(this.btn_SendExtendedFadeTime);
            this.groupBox3.Controls.Add(this.btn_QueryExtendedFadeTime);
            this.groupBox3.Controls.Add(this.comboBoxByteDictionaryControl_ExtendedFadeTime);
            this.groupBox3.Controls.Add(this.levelDT8Control_SysFailure);
            this.groupBox3.Controls.Add(this.levelDT8Control_PowerOn);
            this.groupBox3.Controls.Add(this.levelDT8Control_Scene15);
            this.groupBox3.Controls.Add(this.levelDT8Control_Scene14);
            this.groupBox3.Controls.Add(this.levelDT8Control_Scene13);
            this.groupBox3.Controls.Add(this.levelDT8Control_Scene12);
            this.groupBox3.Controls.Add(this.levelDT8Control_Scene11);
            this.groupBox3.Controls.Add(this.levelDT8Control_Scene10);
            this.groupBox3.Controls.Add(this.levelDT8Control_Scene9);
            this.groupBox3.Controls.Add(this.levelDT8Control_Scene8);
            this.groupBox3.Controls.Add(this.levelDT8Control_Scene7);
            this.groupBox3.Controls.Add(this.levelDT8Control_Scene6);
            this.groupBox3.Controls.Add(this.levelDT8Control_Scene5);
            this.groupBox3.Controls.Add(this.levelDT8Control_Scene4);
            this.groupBox3.Controls.Add(this.levelDT8Control_Scene3);
            this.groupBox3.Controls.Add(this.levelDT8Control_Scene2);
            this.groupBox3.Controls.Add(this.levelDT8Control_Scene1);
            this.groupBox3.Controls.Add(this.levelDT8Control_Scene0);
            this.groupBox3.Controls.Add(this.btn_GotoScene15);
            this.groupBox3.Controls.Add(this.btn_SendScene15);
            this.groupBox3.Controls.Add(this.btn_QueryScene15);
            this.groupBox3.Controls.Add(this.label_Scene15);
            this.groupBox3.Controls.Add(this.btn_GotoScene14);
            this.groupBox3.Controls.Add(this.btn_SendScene14);
            this.groupBox3.Controls.Add(this.btn_QueryScene14);
            this.groupBox3.Controls.Add(this.label_Scene14);
            this.groupBox3.Controls.Add(this.btn_GotoScene13);
            this.groupBox3.Controls.Add(this.btn_SendScene13);
            this.groupBox3.Controls.Add(this.btn_QueryScene13);
            this.groupBox3.Controls.Add(this.label_Scene13);
            this.groupBox3.Controls.Add(this.btn_GotoScene12);
            this.groupBox3.Controls.Add(this.btn_SendScene12);
            this.groupBox3.Controls.Add(this.btn_QueryScene12);
            this.groupBox3.Controls.Add(this.label_Scene12);
            this.groupBox3.Controls.Add(this.btn_GotoScene11);
            this.groupBox3.Controls.Add(this.btn_SendScene11);
            this.groupBox3.Controls.Add(this.btn_QueryScene11);
            this.groupBox3.Controls.Add(this.label_Scene11);
            this.groupBox3.Controls.Add(this.btn_GotoScene10);
            this.groupBox3.Controls.Add(this.btn_SendScene10);
            this.groupBox3.Controls.Add(this.btn_QueryScene10);
            this.groupBox3.Controls.Add(this.label_Scene10);
            this.groupBox3.Controls.Add(this.btn_GotoScene9);
            this.groupBox3.Controls.Add(this.btn_SendScene9);
            this.groupBox3.Controls.Add(this.btn_QueryScene9);
            this.groupBox3.Controls.Add(this.label_Scene9);
            this.groupBox3.Controls.Add(this.btn_GotoScene8);
            this.groupBox3.Controls.Add(this.btn_SendScene8);
            this.groupBox3.Controls.Add(this.btn_QueryScene8);
            this.groupBox3.Controls.Add(this.label_Scene8);
            this.groupBox3.Controls.Add(this.btn_GotoScene7);
            this.groupBox3.Controls.Add(this.btn_SendScene7);
            this.groupBox3.Controls.Add(this.btn_QueryScene7);
            this.groupBox3.Controls.Add(this.label_Scene7);
            this.groupBox3.Controls.Add(this.btn_GotoScene6);
            this.groupBox3.Controls.Add(this.btn_SendScene6);
            this.groupBox3.Controls.Add(this.btn_QueryScene6);
            this.groupBox3.Controls.Add(this.label_Scene6);
            this.groupBox3.Controls.Add(this.btn_GotoScene5);
            this.groupBox3.Controls.Add(this.btn_SendScene5);
            this.groupBox3.Controls.Add(this.btn_QueryScene5);
            this.groupBox3.Controls.Add(this.label_Scene5);
            this.groupBox3.Controls.Add(this.btn_GotoScene4);
            this.groupBox3.Controls.Add(this.btn_SendScene4);
            this.groupBox3.Controls.Add(this.btn_QueryScene4);
            this.groupBox3.Controls.Add(this.label_Scene4);
            this.groupBox3.Controls.Add(this.btn_GotoScene3);
            this.groupBox3.Controls.Add(this.btn_SendScene3);
            this.groupBox3.Controls.Add(this.btn_QueryScene3);
            this.groupBox3.Controls.Add(this.label_Scene3);
            this.groupBox3.Controls.Add(this.btn_GotoScene2);
            this.groupBox3.Controls.Add(this.btn_SendScene2);
            this.groupBox3.Controls.Add(this.btn_QueryScene2);
            this.groupBox3.Controls.Add(this.label_Scene2);
            this.groupBox3.Controls.Add(this.comboBoxByteDictionaryControl_FadeRate);
            this.groupBox3.Controls.Add(this.comboBoxByteDictionaryControl_FadeTime);
            this.groupBox3.Controls.Add(this.labelFadeRate);
            this.groupBox3.Controls.Add(this.labelFadeTime);
            this.groupBox3.Controls.Add(this.btn_SendFadeRate);
            this.groupBox3.Controls.Add(this.btn_QueryFadeRate);
            this.groupBox3.Controls.Add(this.btn_SendFadeTime);
            this.groupBox3.Controls.Add(this.btn_QueryFadeTime);
            this.groupBox3.Controls.Add(this.btn_GotoScene1);
            this.groupBox3.Controls.Add(this.btn_SendScene1);
            this.groupBox3.Controls.Add(this.btn_QueryScene1);
            this.groupBox3.Controls.Add(this.label_Scene1);
            this.groupBox3.Controls.Add(this.byteControl_LevelMax);
            this.groupBox3.Controls.Add(this.btn_GotoScene0);
            this.groupBox3.Controls.Add(this.label_MaxLevel);
            this.groupBox3.Controls.Add(this.btn_SendScene0);
            this.groupBox3.Controls.Add(this.btn_QueryScene0);
            this.groupBox3.Controls.Add(this.label_PowerOnLevel);
            this.groupBox3.Controls.Add(this.label_Scene0);
            this.groupBox3.Controls.Add(this.label_SystemFailureLevel);
            this.groupBox3.Controls.Add(this.byteControl_LevelMin);
            this.groupBox3.Controls.Add(this.label_MinLevel);
            this.groupBox3.Controls.Add(this.btn_SendLevelMax);
            this.groupBox3.Controls.Add(this.btn_QueryLevelPowerOn);
            this.groupBox3.Controls.Add(this.btn_SendLevelMin);
            this.groupBox3.Controls.Add(this.btn_QueryLevelSysFailure);
            this.groupBox3.Controls.Add(this.btn_SendLevelSysFailure);
            this.groupBox3.Controls.Add(this.btn_QueryLevelMin);
            this.groupBox3.Controls.Add(this.btn_SendLevelPowerOn);
            this.groupBox3.Controls.Add(this.btn_QueryLevelMax);
            this.groupBox3.Location = new System.Drawing.Point(5, 158);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(540, 1197);
            this.groupBox3.TabIndex = 262;
            this.groupBox3.TabStop = false;
            // 
            // labelExtendedFadeTime
            // 
            this.labelExtendedFadeTime.Location = new System.Drawing.Point(-2, 68);
            this.labelExtendedFadeTime.Name = "labelExtendedFadeTime";
            this.labelExtendedFadeTime.Size = new System.Drawing.Size(128, 19);
            this.labelExtendedFadeTime.TabIndex = 403;
            this.labelExtendedFadeTime.Text = "ExtendedFadeTime";
            this.labelExtendedFadeTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_SendExtendedFadeTime
            // 
            this.btn_SendExtendedFadeTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendExtendedFadeTime.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendExtendedFadeTime.Image")));
            this.btn_SendExtendedFadeTime.Location = new System.Drawing.Point(512, 66);
            this.btn_SendExtendedFadeTime.Name = "btn_SendExtendedFadeTime";
            this.btn_SendExtendedFadeTime.Size = new System.Drawing.Size(20, 20);
            this.btn_SendExtendedFadeTime.TabIndex = 402;
            this.btn_SendExtendedFadeTime.Tag = "comboBoxByteDictionaryControl_ExtendedFadeTime";
            this.btn_SendExtendedFadeTime.UseVisualStyleBackColor = true;
            this.btn_SendExtendedFadeTime.Click += new System.EventHandler(this.btn_SendExtendedFadeTime_Click);
            // 
            // btn_QueryExtendedFadeTime
            // 
            this.btn_QueryExtendedFadeTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryExtendedFadeTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryExtendedFadeTime.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryExtendedFadeTime.Location = new System.Drawing.Point(488, 66);
            this.btn_QueryExtendedFadeTime.Name = "btn_QueryExtendedFadeTime";
            this.btn_QueryExtendedFadeTime.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryExtendedFadeTime.TabIndex = 401;
            this.btn_QueryExtendedFadeTime.Tag = "extendedFadeTime";
            this.btn_QueryExtendedFadeTime.Text = "?";
            this.btn_QueryExtendedFadeTime.UseVisualStyleBackColor = true;
            this.btn_QueryExtendedFadeTime.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // comboBoxByteDictionaryControl_ExtendedFadeTime
            // 
            this.comboBoxByteDictionaryControl_ExtendedFadeTime.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxByteDictionaryControl_ExtendedFadeTime.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.comboBoxByteDictionaryControl_ExtendedFadeTime.DefaultWert = ((byte)(0));
            this.comboBoxByteDictionaryControl_ExtendedFadeTime.InputMode = Common.Controls.ComboBoxByteDictionaryControl.TypeInputMode.Dictonary;
            this.comboBoxByteDictionaryControl_ExtendedFadeTime.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.comboBoxByteDictionaryControl_ExtendedFadeTime.Location = new System.Drawing.Point(172, 66);
            this.comboBoxByteDictionaryControl_ExtendedFadeTime.MaxWert = ((byte)(255));
            this.comboBoxByteDictionaryControl_ExtendedFadeTime.MenueItemDictonaryText = "Dictionary";
            this.comboBoxByteDictionaryControl_ExtendedFadeTime.MinimumSize = new System.Drawing.Size(20, 20);
            this.comboBoxByteDictionaryControl_ExtendedFadeTime.MinWert = ((byte)(0));
            this.comboBoxByteDictionaryControl_ExtendedFadeTime.Name = "comboBoxByteDictionaryControl_ExtendedFadeTime";
            this.comboBoxByteDictionaryControl_ExtendedFadeTime.ReadOnly = false;
            this.comboBoxByteDictionaryControl_ExtendedFadeTime.Size = new System.Drawing.Size(311, 21);
            this.comboBoxByteDictionaryControl_ExtendedFadeTime.TabIndex = 400;
            this.comboBoxByteDictionaryControl_ExtendedFadeTime.Tag = "fadeRate";
            this.comboBoxByteDictionaryControl_ExtendedFadeTime.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboBoxByteDictionaryControl_ExtendedFadeTime.TextBackColor = System.Drawing.Color.White;
            this.comboBoxByteDictionaryControl_ExtendedFadeTime.UnitText = "";
            this.comboBoxByteDictionaryControl_ExtendedFadeTime.Wert = ((byte)(0));
            // 
            // levelDT8Control_SysFailure
            // 
            this.levelDT8Control_SysFailure.BackColor = System.Drawing.Color.Silver;
            this.levelDT8Control_SysFailure.Location = new System.Drawing.Point(172, 208);
            this.levelDT8Control_SysFailure.Margin = new System.Windows.Forms.Padding(4);
            this.levelDT8Control_SysFailure.MinimumSize = new System.Drawing.Size(310, 48);
            this.levelDT8Control_SysFailure.MiredMax = 500;
            this.levelDT8Control_SysFailure.MiredMin = 100;
            this.levelDT8Control_SysFailure.Name = "levelDT8Control_SysFailure";
            this.levelDT8Control_SysFailure.Size = new System.Drawing.Size(310, 48);
            this.levelDT8Control_SysFailure.TabIndex = 398;
            // 
            // levelDT8Control_PowerOn
            // 
            this.levelDT8Control_PowerOn.BackColor = System.Drawing.Color.Silver;
            this.levelDT8Control_PowerOn.Location = new System.Drawing.Point(172, 152);
            this.levelDT8Control_PowerOn.Margin = new System.Windows.Forms.Padding(4);
            this.levelDT8Control_PowerOn.MinimumSize = new System.Drawing.Size(310, 48);
            this.levelDT8Control_PowerOn.MiredMax = 500;
            this.levelDT8Control_PowerOn.MiredMin = 100;
            this.levelDT8Control_PowerOn.Name = "levelDT8Control_PowerOn";
            this.levelDT8Control_PowerOn.Size = new System.Drawing.Size(310, 48);
            this.levelDT8Control_PowerOn.TabIndex = 397;
            // 
            // levelDT8Control_Scene15
            // 
            this.levelDT8Control_Scene15.BackColor = System.Drawing.Color.Silver;
            this.levelDT8Control_Scene15.Location = new System.Drawing.Point(174, 1140);
            this.levelDT8Control_Scene15.Margin = new System.Windows.Forms.Padding(4);
            this.levelDT8Control_Scene15.MinimumSize = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene15.MiredMax = 500;
            this.levelDT8Control_Scene15.MiredMin = 100;
            this.levelDT8Control_Scene15.Name = "levelDT8Control_Scene15";
            this.levelDT8Control_Scene15.Size = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene15.TabIndex = 396;
            // 
            // levelDT8Control_Scene14
            // 
            this.levelDT8Control_Scene14.BackColor = System.Drawing.Color.Silver;
            this.levelDT8Control_Scene14.Location = new System.Drawing.Point(174, 1084);
            this.levelDT8Control_Scene14.Margin = new System.Windows.Forms.Padding(4);
            this.levelDT8Control_Scene14.MinimumSize = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene14.MiredMax = 500;
            this.levelDT8Control_Scene14.MiredMin = 100;
            this.levelDT8Control_Scene14.Name = "levelDT8Control_Scene14";
            this.levelDT8Control_Scene14.Size = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene14.TabIndex = 395;
            // 
            // levelDT8Control_Scene13
            // 
            this.levelDT8Control_Scene13.BackColor = System.Drawing.Color.Silver;
            this.levelDT8Control_Scene13.Location = new System.Drawing.Point(174, 1028);
            this.levelDT8Control_Scene13.Margin = new System.Windows.Forms.Padding(4);
            this.levelDT8Control_Scene13.MinimumSize = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene13.MiredMax = 500;
            this.levelDT8Control_Scene13.MiredMin = 100;
            this.levelDT8Control_Scene13.Name = "levelDT8Control_Scene13";
            this.levelDT8Control_Scene13.Size = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene13.TabIndex = 394;
            // 
            // levelDT8Control_Scene12
            // 
            this.levelDT8Control_Scene12.BackColor = System.Drawing.Color.Silver;
            this.levelDT8Control_Scene12.Location = new System.Drawing.Point(174, 972);
            this.levelDT8Control_Scene12.Margin = new System.Windows.Forms.Padding(4);
            this.levelDT8Control_Scene12.MinimumSize = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene12.MiredMax = 500;
            this.levelDT8Control_Scene12.MiredMin = 100;
            this.levelDT8Control_Scene12.Name = "levelDT8Control_Scene12";
            this.levelDT8Control_Scene12.Size = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene12.TabIndex = 393;
            // 
            // levelDT8Control_Scene11
            // 
            this.levelDT8Control_Scene11.BackColor = System.Drawing.Color.Silver;
            this.levelDT8Control_Scene11.Location = new System.Drawing.Point(174, 916);
            this.levelDT8Control_Scene11.Margin = new System.Windows.Forms.Padding(4);
            this.levelDT8Control_Scene11.MinimumSize = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene11.MiredMax = 500;
            this.levelDT8Control_Scene11.MiredMin = 100;
            this.levelDT8Control_Scene11.Name = "levelDT8Control_Scene11";
            this.levelDT8Control_Scene11.Size = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene11.TabIndex = 392;
            // 
            // levelDT8Control_Scene10
            // 
            this.levelDT8Control_Scene10.BackColor = System.Drawing.Color.Silver;
            this.levelDT8Control_Scene10.Location = new System.Drawing.Point(174, 860);
            this.levelDT8Control_Scene10.Margin = new System.Windows.Forms.Padding(4);
            this.levelDT8Control_Scene10.MinimumSize = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene10.MiredMax = 500;
            this.levelDT8Control_Scene10.MiredMin = 100;
            this.levelDT8Control_Scene10.Name = "levelDT8Control_Scene10";
            this.levelDT8Control_Scene10.Size = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene10.TabIndex = 391;
            // 
            // levelDT8Control_Scene9
            // 
            this.levelDT8Control_Scene9.BackColor = System.Drawing.Color.Silver;
            this.levelDT8Control_Scene9.Location = new System.Drawing.Point(174, 804);
            this.levelDT8Control_Scene9.Margin = new System.Windows.Forms.Padding(4);
            this.levelDT8Control_Scene9.MinimumSize = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene9.MiredMax = 500;
            this.levelDT8Control_Scene9.MiredMin = 100;
            this.levelDT8Control_Scene9.Name = "levelDT8Control_Scene9";
            this.levelDT8Control_Scene9.Size = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene9.TabIndex = 390;
            // 
            // levelDT8Control_Scene8
            // 
            this.levelDT8Control_Scene8.BackColor = System.Drawing.Color.Silver;
            this.levelDT8Control_Scene8.Location = new System.Drawing.Point(174, 748);
            this.levelDT8Control_Scene8.Margin = new System.Windows.Forms.Padding(4);
            this.levelDT8Control_Scene8.MinimumSize = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene8.MiredMax = 500;
            this.levelDT8Control_Scene8.MiredMin = 100;
            this.levelDT8Control_Scene8.Name = "levelDT8Control_Scene8";
            this.levelDT8Control_Scene8.Size = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene8.TabIndex = 389;
            // 
            // levelDT8Control_Scene7
            // 
            this.levelDT8Control_Scene7.BackColor = System.Drawing.Color.Silver;
            this.levelDT8Control_Scene7.Location = new System.Drawing.Point(172, 692);
            this.levelDT8Control_Scene7.Margin = new System.Windows.Forms.Padding(4);
            this.levelDT8Control_Scene7.MinimumSize = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene7.MiredMax = 500;
            this.levelDT8Control_Scene7.MiredMin = 100;
            this.levelDT8Control_Scene7.Name = "levelDT8Control_Scene7";
            this.levelDT8Control_Scene7.Size = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene7.TabIndex = 388;
            // 
            // levelDT8Control_Scene6
            // 
            this.levelDT8Control_Scene6.BackColor = System.Drawing.Color.Silver;
            this.levelDT8Control_Scene6.Location = new System.Drawing.Point(172, 636);
            this.levelDT8Control_Scene6.Margin = new System.Windows.Forms.Padding(4);
            this.levelDT8Control_Scene6.MinimumSize = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene6.MiredMax = 500;
            this.levelDT8Control_Scene6.MiredMin = 100;
            this.levelDT8Control_Scene6.Name = "levelDT8Control_Scene6";
            this.levelDT8Control_Scene6.Size = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene6.TabIndex = 387;
            // 
            // levelDT8Control_Scene5
            // 
            this.levelDT8Control_Scene5.BackColor = System.Drawing.Color.Silver;
            this.levelDT8Control_Scene5.Location = new System.Drawing.Point(172, 580);
            this.levelDT8Control_Scene5.Margin = new System.Windows.Forms.Padding(4);
            this.levelDT8Control_Scene5.MinimumSize = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene5.MiredMax = 500;
            this.levelDT8Control_Scene5.MiredMin = 100;
            this.levelDT8Control_Scene5.Name = "levelDT8Control_Scene5";
            this.levelDT8Control_Scene5.Size = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene5.TabIndex = 386;
            // 
            // levelDT8Control_Scene4
            // 
            this.levelDT8Control_Scene4.BackColor = System.Drawing.Color.Silver;
            this.levelDT8Control_Scene4.Location = new System.Drawing.Point(172, 524);
            this.levelDT8Control_Scene4.Margin = new System.Windows.Forms.Padding(4);
            this.levelDT8Control_Scene4.MinimumSize = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene4.MiredMax = 500;
            this.levelDT8Control_Scene4.MiredMin = 100;
            this.levelDT8Control_Scene4.Name = "levelDT8Control_Scene4";
            this.levelDT8Control_Scene4.Size = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene4.TabIndex = 385;
            // 
            // levelDT8Control_Scene3
            // 
            this.levelDT8Control_Scene3.BackColor = System.Drawing.Color.Silver;
            this.levelDT8Control_Scene3.Location = new System.Drawing.Point(172, 468);
            this.levelDT8Control_Scene3.Margin = new System.Windows.Forms.Padding(4);
            this.levelDT8Control_Scene3.MinimumSize = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene3.MiredMax = 500;
            this.levelDT8Control_Scene3.MiredMin = 100;
            this.levelDT8Control_Scene3.Name = "levelDT8Control_Scene3";
            this.levelDT8Control_Scene3.Size = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene3.TabIndex = 384;
            // 
            // levelDT8Control_Scene2
            // 
            this.levelDT8Control_Scene2.BackColor = System.Drawing.Color.Silver;
            this.levelDT8Control_Scene2.Location = new System.Drawing.Point(172, 412);
            this.levelDT8Control_Scene2.Margin = new System.Windows.Forms.Padding(4);
            this.levelDT8Control_Scene2.MinimumSize = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene2.MiredMax = 500;
            this.levelDT8Control_Scene2.MiredMin = 100;
            this.levelDT8Control_Scene2.Name = "levelDT8Control_Scene2";
            this.levelDT8Control_Scene2.Size = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene2.TabIndex = 383;
            // 
            // levelDT8Control_Scene1
            // 
            this.levelDT8Control_Scene1.BackColor = System.Drawing.Color.Silver;
            this.levelDT8Control_Scene1.Location = new System.Drawing.Point(172, 356);
            this.levelDT8Control_Scene1.Margin = new System.Windows.Forms.Padding(4);
            this.levelDT8Control_Scene1.MinimumSize = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene1.MiredMax = 500;
            this.levelDT8Control_Scene1.MiredMin = 100;
            this.levelDT8Control_Scene1.Name = "levelDT8Control_Scene1";
            this.levelDT8Control_Scene1.Size = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene1.TabIndex = 382;
            // 
            // levelDT8Control_Scene0
            // 
            this.levelDT8Control_Scene0.BackColor = System.Drawing.Color.Silver;
            this.levelDT8Control_Scene0.Location = new System.Drawing.Point(172, 300);
            this.levelDT8Control_Scene0.Margin = new System.Windows.Forms.Padding(4);
            this.levelDT8Control_Scene0.MinimumSize = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene0.MiredMax = 500;
            this.levelDT8Control_Scene0.MiredMin = 100;
            this.levelDT8Control_Scene0.Name = "levelDT8Control_Scene0";
            this.levelDT8Control_Scene0.Size = new System.Drawing.Size(310, 48);
            this.levelDT8Control_Scene0.TabIndex = 381;
            // 
            // btn_GotoScene15
            // 
            this.btn_GotoScene15.ForeColor = System.Drawing.Color.Transparent;
            this.btn_GotoScene15.Image = ((System.Drawing.Image)(resources.GetObject("btn_GotoScene15.Image")));
            this.btn_GotoScene15.Location = new System.Drawing.Point(147, 1163);
            this.btn_GotoScene15.Name = "btn_GotoScene15";
            this.btn_GotoScene15.Size = new System.Drawing.Size(20, 20);
            this.btn_GotoScene15.TabIndex = 377;
            this.btn_GotoScene15.Tag = "15";
            this.btn_GotoScene15.UseVisualStyleBackColor = true;
            this.btn_GotoScene15.Click += new System.EventHandler(this.btn_GotoScene_Click);
            this.btn_GotoScene15.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_SendScene15
            // 
            this.btn_SendScene15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendScene15.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendScene15.Image")));
            this.btn_SendScene15.Location = new System.Drawing.Point(512, 1163);
            this.btn_SendScene15.Name = "btn_SendScene15";
            this.btn_SendScene15.Size = new System.Drawing.Size(20, 20);
            this.btn_SendScene15.TabIndex = 376;
            this.btn_SendScene15.Tag = "byteControl_Scene15";
            this.btn_SendScene15.UseVisualStyleBackColor = true;
            this.btn_SendScene15.Click += new System.EventHandler(this.btn_SendScene15_Click);
            this.btn_SendScene15.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryScene15
            // 
            this.btn_QueryScene15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryScene15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryScene15.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryScene15.Location = new System.Drawing.Point(488, 1163);
            this.btn_QueryScene15.Name = "btn_QueryScene15";
            this.btn_QueryScene15.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryScene15.TabIndex = 374;
            this.btn_QueryScene15.Tag = "scene_15";
            this.btn_QueryScene15.Text = "?";
            this.btn_QueryScene15.UseVisualStyleBackColor = true;
            this.btn_QueryScene15.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryScene15.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // label_Scene15
            // 
            this.label_Scene15.Location = new System.Drawing.Point(53, 1164);
            this.label_Scene15.Name = "label_Scene15";
            this.label_Scene15.Size = new System.Drawing.Size(70, 19);
            this.label_Scene15.TabIndex = 375;
            this.label_Scene15.Text = "Scene 15:";
            this.label_Scene15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_GotoScene14
            // 
            this.btn_GotoScene14.ForeColor = System.Drawing.Color.Transparent;
            this.btn_GotoScene14.Image = ((System.Drawing.Image)(resources.GetObject("btn_GotoScene14.Image")));
            this.btn_GotoScene14.Location = new System.Drawing.Point(147, 1107);
            this.btn_GotoScene14.Name = "btn_GotoScene14";
            this.btn_GotoScene14.Size = new System.Drawing.Size(20, 20);
            this.btn_GotoScene14.TabIndex = 371;
            this.btn_GotoScene14.Tag = "14";
            this.btn_GotoScene14.UseVisualStyleBackColor = true;
            this.btn_GotoScene14.Click += new System.EventHandler(this.btn_GotoScene_Click);
            this.btn_GotoScene14.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_SendScene14
            // 
            this.btn_SendScene14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendScene14.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendScene14.Image")));
            this.btn_SendScene14.Location = new System.Drawing.Point(512, 1107);
            this.btn_SendScene14.Name = "btn_SendScene14";
            this.btn_SendScene14.Size = new System.Drawing.Size(20, 20);
            this.btn_SendScene14.TabIndex = 370;
            this.btn_SendScene14.Tag = "byteControl_Scene14";
            this.btn_SendScene14.UseVisualStyleBackColor = true;
            this.btn_SendScene14.Click += new System.EventHandler(this.btn_SendScene14_Click);
            this.btn_SendScene14.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryScene14
            // 
            this.btn_QueryScene14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryScene14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryScene14.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryScene14.Location = new System.Drawing.Point(488, 1107);
            this.btn_QueryScene14.Name = "btn_QueryScene14";
            this.btn_QueryScene14.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryScene14.TabIndex = 368;
            this.btn_QueryScene14.Tag = "scene_14";
            this.btn_QueryScene14.Text = "?";
            this.btn_QueryScene14.UseVisualStyleBackColor = true;
            this.btn_QueryScene14.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryScene14.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // label_Scene14
            // 
            this.label_Scene14.Location = new System.Drawing.Point(53, 1108);
            this.label_Scene14.Name = "label_Scene14";
            this.label_Scene14.Size = new System.Drawing.Size(70, 19);
            this.label_Scene14.TabIndex = 369;
            this.label_Scene14.Text = "Scene 14:";
            this.label_Scene14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_GotoScene13
            // 
            this.btn_GotoScene13.ForeColor = System.Drawing.Color.Transparent;
            this.btn_GotoScene13.Image = ((System.Drawing.Image)(resources.GetObject("btn_GotoScene13.Image")));
            this.btn_GotoScene13.Location = new System.Drawing.Point(147, 1051);
            this.btn_GotoScene13.Name = "btn_GotoScene13";
            this.btn_GotoScene13.Size = new System.Drawing.Size(20, 20);
            this.btn_GotoScene13.TabIndex = 365;
            this.btn_GotoScene13.Tag = "13";
            this.btn_GotoScene13.UseVisualStyleBackColor = true;
            this.btn_GotoScene13.Click += new System.EventHandler(this.btn_GotoScene_Click);
            this.btn_GotoScene13.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_SendScene13
            // 
            this.btn_SendScene13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendScene13.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendScene13.Image")));
            this.btn_SendScene13.Location = new System.Drawing.Point(512, 1051);
            this.btn_SendScene13.Name = "btn_SendScene13";
            this.btn_SendScene13.Size = new System.Drawing.Size(20, 20);
            this.btn_SendScene13.TabIndex = 364;
            this.btn_SendScene13.Tag = "byteControl_Scene13";
            this.btn_SendScene13.UseVisualStyleBackColor = true;
            this.btn_SendScene13.Click += new System.EventHandler(this.btn_SendScene13_Click);
            this.btn_SendScene13.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryScene13
            // 
            this.btn_QueryScene13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryScene13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryScene13.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryScene13.Location = new System.Drawing.Point(488, 1051);
            this.btn_QueryScene13.Name = "btn_QueryScene13";
            this.btn_QueryScene13.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryScene13.TabIndex = 362;
            this.btn_QueryScene13.Tag = "scene_13";
            this.btn_QueryScene13.Text = "?";
            this.btn_QueryScene13.UseVisualStyleBackColor = true;
            this.btn_QueryScene13.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryScene13.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // label_Scene13
            // 
            this.label_Scene13.Location = new System.Drawing.Point(53, 1052);
            this.label_Scene13.Name = "label_Scene13";
            this.label_Scene13.Size = new System.Drawing.Size(70, 19);
            this.label_Scene13.TabIndex = 363;
            this.label_Scene13.Text = "Scene 13:";
            this.label_Scene13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_GotoScene12
            // 
            this.btn_GotoScene12.ForeColor = System.Drawing.Color.Transparent;
            this.btn_GotoScene12.Image = ((System.Drawing.Image)(resources.GetObject("btn_GotoScene12.Image")));
            this.btn_GotoScene12.Location = new System.Drawing.Point(147, 995);
            this.btn_GotoScene12.Name = "btn_GotoScene12";
            this.btn_GotoScene12.Size = new System.Drawing.Size(20, 20);
            this.btn_GotoScene12.TabIndex = 359;
            this.btn_GotoScene12.Tag = "12";
            this.btn_GotoScene12.UseVisualStyleBackColor = true;
            this.btn_GotoScene12.Click += new System.EventHandler(this.btn_GotoScene_Click);
            this.btn_GotoScene12.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_SendScene12
            // 
            this.btn_SendScene12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendScene12.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendScene12.Image")));
            this.btn_SendScene12.Location = new System.Drawing.Point(513, 995);
            this.btn_SendScene12.Name = "btn_SendScene12";
            this.btn_SendScene12.Size = new System.Drawing.Size(20, 20);
            this.btn_SendScene12.TabIndex = 358;
            this.btn_SendScene12.Tag = "byteControl_Scene12";
            this.btn_SendScene12.UseVisualStyleBackColor = true;
            this.btn_SendScene12.Click += new System.EventHandler(this.btn_SendScene12_Click);
            this.btn_SendScene12.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryScene12
            // 
            this.btn_QueryScene12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryScene12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryScene12.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryScene12.Location = new System.Drawing.Point(489, 995);
            this.btn_QueryScene12.Name = "btn_QueryScene12";
            this.btn_QueryScene12.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryScene12.TabIndex = 356;
            this.btn_QueryScene12.Tag = "scene_12";
            this.btn_QueryScene12.Text = "?";
            this.btn_QueryScene12.UseVisualStyleBackColor = true;
            this.btn_QueryScene12.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryScene12.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // label_Scene12
            // 
            this.label_Scene12.Location = new System.Drawing.Point(53, 996);
            this.label_Scene12.Name = "label_Scene12";
            this.label_Scene12.Size = new System.Drawing.Size(70, 19);
            this.label_Scene12.TabIndex = 357;
            this.label_Scene12.Text = "Scene 12:";
            this.label_Scene12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_GotoScene11
            // 
            this.btn_GotoScene11.ForeColor = System.Drawing.Color.Transparent;
            this.btn_GotoScene11.Image = ((System.Drawing.Image)(resources.GetObject("btn_GotoScene11.Image")));
            this.btn_GotoScene11.Location = new System.Drawing.Point(147, 939);
            this.btn_GotoScene11.Name = "btn_GotoScene11";
            this.btn_GotoScene11.Size = new System.Drawing.Size(20, 20);
            this.btn_GotoScene11.TabIndex = 353;
            this.btn_GotoScene11.Tag = "11";
            this.btn_GotoScene11.UseVisualStyleBackColor = true;
            this.btn_GotoScene11.Click += new System.EventHandler(this.btn_GotoScene_Click);
            this.btn_GotoScene11.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_SendScene11
            // 
            this.btn_SendScene11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendScene11.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendScene11.Image")));
            this.btn_SendScene11.Location = new System.Drawing.Point(513, 939);
            this.btn_SendScene11.Name = "btn_SendScene11";
            this.btn_SendScene11.Size = new System.Drawing.Size(19, 20);
            this.btn_SendScene11.TabIndex = 352;
            this.btn_SendScene11.Tag = "byteControl_Scene11";
            this.btn_SendScene11.UseVisualStyleBackColor = true;
            this.btn_SendScene11.Click += new System.EventHandler(this.btn_SendScene11_Click);
            this.btn_SendScene11.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryScene11
            // 
            this.btn_QueryScene11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryScene11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryScene11.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryScene11.Location = new System.Drawing.Point(489, 939);
            this.btn_QueryScene11.Name = "btn_QueryScene11";
            this.btn_QueryScene11.Size = new System.Drawing.Size(19, 20);
            this.btn_QueryScene11.TabIndex = 350;
            this.btn_QueryScene11.Tag = "scene_11";
            this.btn_QueryScene11.Text = "?";
            this.btn_QueryScene11.UseVisualStyleBackColor = true;
            this.btn_QueryScene11.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryScene11.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // label_Scene11
            // 
            this.label_Scene11.Location = new System.Drawing.Point(53, 940);
            this.label_Scene11.Name = "label_Scene11";
            this.label_Scene11.Size = new System.Drawing.Size(70, 19);
            this.label_Scene11.TabIndex = 351;
            this.label_Scene11.Text = "Scene 11:";
            this.label_Scene11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_GotoScene10
            // 
            this.btn_GotoScene10.ForeColor = System.Drawing.Color.Transparent;
            this.btn_GotoScene10.Image = ((System.Drawing.Image)(resources.GetObject("btn_GotoScene10.Image")));
            this.btn_GotoScene10.Location = new System.Drawing.Point(147, 883);
            this.btn_GotoScene10.Name = "btn_GotoScene10";
            this.btn_GotoScene10.Size = new System.Drawing.Size(20, 20);
            this.btn_GotoScene10.TabIndex = 347;
            this.btn_GotoScene10.Tag = "10";
            this.btn_GotoScene10.UseVisualStyleBackColor = true;
            this.btn_GotoScene10.Click += new System.EventHandler(this.btn_GotoScene_Click);
            this.btn_GotoScene10.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_SendScene10
            // 
            this.btn_SendScene10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendScene10.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendScene10.Image")));
            this.btn_SendScene10.Location = new System.Drawing.Point(513, 883);
            this.btn_SendScene10.Name = "btn_SendScene10";
            this.btn_SendScene10.Size = new System.Drawing.Size(19, 20);
            this.btn_SendScene10.TabIndex = 346;
            this.btn_SendScene10.Tag = "byteControl_Scene10";
            this.btn_SendScene10.UseVisualStyleBackColor = true;
            this.btn_SendScene10.Click += new System.EventHandler(this.btn_SendScene10_Click);
            this.btn_SendScene10.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryScene10
            // 
            this.btn_QueryScene10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryScene10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryScene10.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryScene10.Location = new System.Drawing.Point(489, 883);
            this.btn_QueryScene10.Name = "btn_QueryScene10";
            this.btn_QueryScene10.Size = new System.Drawing.Size(19, 20);
            this.btn_QueryScene10.TabIndex = 344;
            this.btn_QueryScene10.Tag = "scene_10";
            this.btn_QueryScene10.Text = "?";
            this.btn_QueryScene10.UseVisualStyleBackColor = true;
            this.btn_QueryScene10.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryScene10.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // label_Scene10
            // 
            this.label_Scene10.Location = new System.Drawing.Point(53, 884);
            this.label_Scene10.Name = "label_Scene10";
            this.label_Scene10.Size = new System.Drawing.Size(70, 19);
            this.label_Scene10.TabIndex = 345;
            this.label_Scene10.Text = "Scene 10:";
            this.label_Scene10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_GotoScene9
            // 
            this.btn_GotoScene9.ForeColor = System.Drawing.Color.Transparent;
            this.btn_GotoScene9.Image = ((System.Drawing.Image)(resources.GetObject("btn_GotoScene9.Image")));
            this.btn_GotoScene9.Location = new System.Drawing.Point(147, 827);
            this.btn_GotoScene9.Name = "btn_GotoScene9";
            this.btn_GotoScene9.Size = new System.Drawing.Size(20, 20);
            this.btn_GotoScene9.TabIndex = 341;
            this.btn_GotoScene9.Tag = "9";
            this.btn_GotoScene9.UseVisualStyleBackColor = true;
            this.btn_GotoScene9.Click += new System.EventHandler(this.btn_GotoScene_Click);
            this.btn_GotoScene9.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_SendScene9
            // 
            this.btn_SendScene9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendScene9.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendScene9.Image")));
            this.btn_SendScene9.Location = new System.Drawing.Point(512, 827);
            this.btn_SendScene9.Name = "btn_SendScene9";
            this.btn_SendScene9.Size = new System.Drawing.Size(20, 20);
            this.btn_SendScene9.TabIndex = 340;
            this.btn_SendScene9.Tag = "byteControl_Scene9";
            this.btn_SendScene9.UseVisualStyleBackColor = true;
            this.btn_SendScene9.Click += new System.EventHandler(this.btn_SendScene9_Click);
            this.btn_SendScene9.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryScene9
            // 
            this.btn_QueryScene9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryScene9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryScene9.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryScene9.Location = new System.Drawing.Point(488, 827);
            this.btn_QueryScene9.Name = "btn_QueryScene9";
            this.btn_QueryScene9.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryScene9.TabIndex = 338;
            this.btn_QueryScene9.Tag = "scene_9";
            this.btn_QueryScene9.Text = "?";
            this.btn_QueryScene9.UseVisualStyleBackColor = true;
            this.btn_QueryScene9.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryScene9.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // label_Scene9
            // 
            this.label_Scene9.Location = new System.Drawing.Point(53, 828);
            this.label_Scene9.Name = "label_Scene9";
            this.label_Scene9.Size = new System.Drawing.Size(70, 19);
            this.label_Scene9.TabIndex = 339;
            this.label_Scene9.Text = "Scene 9:";
            this.label_Scene9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_GotoScene8
            // 
            this.btn_GotoScene8.ForeColor = System.Drawing.Color.Transparent;
            this.btn_GotoScene8.Image = ((System.Drawing.Image)(resources.GetObject("btn_GotoScene8.Image")));
            this.btn_GotoScene8.Location = new System.Drawing.Point(147, 771);
            this.btn_GotoScene8.Name = "btn_GotoScene8";
            this.btn_GotoScene8.Size = new System.Drawing.Size(20, 20);
            this.btn_GotoScene8.TabIndex = 335;
            this.btn_GotoScene8.Tag = "8";
            this.btn_GotoScene8.UseVisualStyleBackColor = true;
            this.btn_GotoScene8.Click += new System.EventHandler(this.btn_GotoScene_Click);
            this.btn_GotoScene8.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_SendScene8
            // 
            this.btn_SendScene8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendScene8.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendScene8.Image")));
            this.btn_SendScene8.Location = new System.Drawing.Point(512, 771);
            this.btn_SendScene8.Name = "btn_SendScene8";
            this.btn_SendScene8.Size = new System.Drawing.Size(20, 20);
            this.btn_SendScene8.TabIndex = 334;
            this.btn_SendScene8.Tag = "byteControl_Scene8";
            this.btn_SendScene8.UseVisualStyleBackColor = true;
            this.btn_SendScene8.Click += new System.EventHandler(this.btn_SendScene8_Click);
            this.btn_SendScene8.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryScene8
            // 
            this.btn_QueryScene8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryScene8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryScene8.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryScene8.Location = new System.Drawing.Point(488, 771);
            this.btn_QueryScene8.Name = "btn_QueryScene8";
            this.btn_QueryScene8.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryScene8.TabIndex = 332;
            this.btn_QueryScene8.Tag = "scene_8";
            this.btn_QueryScene8.Text = "?";
            this.btn_QueryScene8.UseVisualStyleBackColor = true;
            this.btn_QueryScene8.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryScene8.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // label_Scene8
            // 
            this.label_Scene8.Location = new System.Drawing.Point(53, 772);
            this.label_Scene8.Name = "label_Scene8";
            this.label_Scene8.Size = new System.Drawing.Size(70, 19);
            this.label_Scene8.TabIndex = 333;
            this.label_Scene8.Text = "Scene 8:";
            this.label_Scene8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_GotoScene7
            // 
            this.btn_GotoScene7.ForeColor = System.Drawing.Color.Transparent;
            this.btn_GotoScene7.Image = ((System.Drawing.Image)(resources.GetObject("btn_GotoScene7.Image")));
            this.btn_GotoScene7.Location = new System.Drawing.Point(147, 715);
            this.btn_GotoScene7.Name = "btn_GotoScene7";
            this.btn_GotoScene7.Size = new System.Drawing.Size(20, 20);
            this.btn_GotoScene7.TabIndex = 329;
            this.btn_GotoScene7.Tag = "7";
            this.btn_GotoScene7.UseVisualStyleBackColor = true;
            this.btn_GotoScene7.Click += new System.EventHandler(this.btn_GotoScene_Click);
            this.btn_GotoScene7.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_SendScene7
            // 
            this.btn_SendScene7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendScene7.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendScene7.Image")));
            this.btn_SendScene7.Location = new System.Drawing.Point(512, 715);
            this.btn_SendScene7.Name = "btn_SendScene7";
            this.btn_SendScene7.Size = new System.Drawing.Size(20, 20);
            this.btn_SendScene7.TabIndex = 328;
            this.btn_SendScene7.Tag = "byteControl_Scene7";
            this.btn_SendScene7.UseVisualStyleBackColor = true;
            this.btn_SendScene7.Click += new System.EventHandler(this.btn_SendScene7_Click);
            this.btn_SendScene7.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryScene7
            // 
            this.btn_QueryScene7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryScene7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryScene7.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryScene7.Location = new System.Drawing.Point(488, 715);
            this.btn_QueryScene7.Name = "btn_QueryScene7";
            this.btn_QueryScene7.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryScene7.TabIndex = 326;
            this.btn_QueryScene7.Tag = "scene_7";
            this.btn_QueryScene7.Text = "?";
            this.btn_QueryScene7.UseVisualStyleBackColor = true;
            this.btn_QueryScene7.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryScene7.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // label_Scene7
            // 
            this.label_Scene7.Location = new System.Drawing.Point(53, 716);
            this.label_Scene7.Name = "label_Scene7";
            this.label_Scene7.Size = new System.Drawing.Size(70, 19);
            this.label_Scene7.TabIndex = 327;
            this.label_Scene7.Text = "Scene 7:";
            this.label_Scene7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_GotoScene6
            // 
            this.btn_GotoScene6.ForeColor = System.Drawing.Color.Transparent;
            this.btn_GotoScene6.Image = ((System.Drawing.Image)(resources.GetObject("btn_GotoScene6.Image")));
            this.btn_GotoScene6.Location = new System.Drawing.Point(147, 659);
            this.btn_GotoScene6.Name = "btn_GotoScene6";
            this.btn_GotoScene6.Size = new System.Drawing.Size(20, 20);
            this.btn_GotoScene6.TabIndex = 323;
            this.btn_GotoScene6.Tag = "6";
            this.btn_GotoScene6.UseVisualStyleBackColor = true;
            this.btn_GotoScene6.Click += new System.EventHandler(this.btn_GotoScene_Click);
            this.btn_GotoScene6.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_SendScene6
            // 
            this.btn_SendScene6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendScene6.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendScene6.Image")));
            this.btn_SendScene6.Location = new System.Drawing.Point(512, 659);
            this.btn_SendScene6.Name = "btn_SendScene6";
            this.btn_SendScene6.Size = new System.Drawing.Size(20, 20);
            this.btn_SendScene6.TabIndex = 322;
            this.btn_SendScene6.Tag = "byteControl_Scene6";
            this.btn_SendScene6.UseVisualStyleBackColor = true;
            this.btn_SendScene6.Click += new System.EventHandler(this.btn_SendScene6_Click);
            this.btn_SendScene6.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryScene6
            // 
            this.btn_QueryScene6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryScene6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryScene6.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryScene6.Location = new System.Drawing.Point(488, 659);
            this.btn_QueryScene6.Name = "btn_QueryScene6";
            this.btn_QueryScene6.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryScene6.TabIndex = 320;
            this.btn_QueryScene6.Tag = "scene_6";
            this.btn_QueryScene6.Text = "?";
            this.btn_QueryScene6.UseVisualStyleBackColor = true;
            this.btn_QueryScene6.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryScene6.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // label_Scene6
            // 
            this.label_Scene6.Location = new System.Drawing.Point(53, 660);
            this.label_Scene6.Name = "label_Scene6";
            this.label_Scene6.Size = new System.Drawing.Size(70, 19);
            this.label_Scene6.TabIndex = 321;
            this.label_Scene6.Text = "Scene 6:";
            this.label_Scene6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_GotoScene5
            // 
            this.btn_GotoScene5.ForeColor = System.Drawing.Color.Transparent;
            this.btn_GotoScene5.Image = ((System.Drawing.Image)(resources.GetObject("btn_GotoScene5.Image")));
            this.btn_GotoScene5.Location = new System.Drawing.Point(147, 606);
            this.btn_GotoScene5.Name = "btn_GotoScene5";
            this.btn_GotoScene5.Size = new System.Drawing.Size(20, 20);
            this.btn_GotoScene5.TabIndex = 317;
            this.btn_GotoScene5.Tag = "5";
            this.btn_GotoScene5.UseVisualStyleBackColor = true;
            this.btn_GotoScene5.Click += new System.EventHandler(this.btn_GotoScene_Click);
            this.btn_GotoScene5.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_SendScene5
            // 
            this.btn_SendScene5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendScene5.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendScene5.Image")));
            this.btn_SendScene5.Location = new System.Drawing.Point(512, 606);
            this.btn_SendScene5.Name = "btn_SendScene5";
            this.btn_SendScene5.Size = new System.Drawing.Size(20, 20);
            this.btn_SendScene5.TabIndex = 316;
            this.btn_SendScene5.Tag = "byteControl_Scene5";
            this.btn_SendScene5.UseVisualStyleBackColor = true;
            this.btn_SendScene5.Click += new System.EventHandler(this.btn_SendScene5_Click);
            this.btn_SendScene5.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryScene5
            // 
            this.btn_QueryScene5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryScene5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryScene5.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryScene5.Location = new System.Drawing.Point(488, 606);
            this.btn_QueryScene5.Name = "btn_QueryScene5";
            this.btn_QueryScene5.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryScene5.TabIndex = 314;
            this.btn_QueryScene5.Tag = "scene_5";
            this.btn_QueryScene5.Text = "?";
            this.btn_QueryScene5.UseVisualStyleBackColor = true;
            this.btn_QueryScene5.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryScene5.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // label_Scene5
            // 
            this.label_Scene5.Location = new System.Drawing.Point(53, 607);
            this.label_Scene5.Name = "label_Scene5";
            this.label_Scene5.Size = new System.Drawing.Size(70, 19);
            this.label_Scene5.TabIndex = 315;
            this.label_Scene5.Text = "Scene 5:";
            this.label_Scene5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_GotoScene4
            // 
            this.btn_GotoScene4.ForeColor = System.Drawing.Color.Transparent;
            this.btn_GotoScene4.Image = ((System.Drawing.Image)(resources.GetObject("btn_GotoScene4.Image")));
            this.btn_GotoScene4.Location = new System.Drawing.Point(147, 547);
            this.btn_GotoScene4.Name = "btn_GotoScene4";
            this.btn_GotoScene4.Size = new System.Drawing.Size(20, 20);
            this.btn_GotoScene4.TabIndex = 311;
            this.btn_GotoScene4.Tag = "4";
            this.btn_GotoScene4.UseVisualStyleBackColor = true;
            this.btn_GotoScene4.Click += new System.EventHandler(this.btn_GotoScene_Click);
            this.btn_GotoScene4.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_SendScene4
            // 
            this.btn_SendScene4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendScene4.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendScene4.Image")));
            this.btn_SendScene4.Location = new System.Drawing.Point(512, 547);
            this.btn_SendScene4.Name = "btn_SendScene4";
            this.btn_SendScene4.Size = new System.Drawing.Size(20, 20);
            this.btn_SendScene4.TabIndex = 310;
            this.btn_SendScene4.Tag = "byteControl_Scene4";
            this.btn_SendScene4.UseVisualStyleBackColor = true;
            this.btn_SendScene4.Click += new System.EventHandler(this.btn_SendScene4_Click);
            this.btn_SendScene4.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryScene4
            // 
            this.btn_QueryScene4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryScene4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryScene4.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryScene4.Location = new System.Drawing.Point(488, 547);
            this.btn_QueryScene4.Name = "btn_QueryScene4";
            this.btn_QueryScene4.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryScene4.TabIndex = 308;
            this.btn_QueryScene4.Tag = "scene_4";
            this.btn_QueryScene4.Text = "?";
            this.btn_QueryScene4.UseVisualStyleBackColor = true;
            this.btn_QueryScene4.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryScene4.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // label_Scene4
            // 
            this.label_Scene4.Location = new System.Drawing.Point(53, 548);
            this.label_Scene4.Name = "label_Scene4";
            this.label_Scene4.Size = new System.Drawing.Size(70, 19);
            this.label_Scene4.TabIndex = 309;
            this.label_Scene4.Text = "Scene 4:";
            this.label_Scene4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_GotoScene3
            // 
            this.btn_GotoScene3.ForeColor = System.Drawing.Color.Transparent;
            this.btn_GotoScene3.Image = ((System.Drawing.Image)(resources.GetObject("btn_GotoScene3.Image")));
            this.btn_GotoScene3.Location = new System.Drawing.Point(147, 491);
            this.btn_GotoScene3.Name = "btn_GotoScene3";
            this.btn_GotoScene3.Size = new System.Drawing.Size(20, 20);
            this.btn_GotoScene3.TabIndex = 305;
            this.btn_GotoScene3.Tag = "3";
            this.btn_GotoScene3.UseVisualStyleBackColor = true;
            this.btn_GotoScene3.Click += new System.EventHandler(this.btn_GotoScene_Click);
            this.btn_GotoScene3.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_SendScene3
            // 
            this.btn_SendScene3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendScene3.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendScene3.Image")));
            this.btn_SendScene3.Location = new System.Drawing.Point(513, 491);
            this.btn_SendScene3.Name = "btn_SendScene3";
            this.btn_SendScene3.Size = new System.Drawing.Size(20, 20);
            this.btn_SendScene3.TabIndex = 304;
            this.btn_SendScene3.Tag = "byteControl_Scene3";
            this.btn_SendScene3.UseVisualStyleBackColor = true;
            this.btn_SendScene3.Click += new System.EventHandler(this.btn_SendScene3_Click);
            this.btn_SendScene3.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryScene3
            // 
            this.btn_QueryScene3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryScene3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryScene3.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryScene3.Location = new System.Drawing.Point(489, 491);
            this.btn_QueryScene3.Name = "btn_QueryScene3";
            this.btn_QueryScene3.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryScene3.TabIndex = 302;
            this.btn_QueryScene3.Tag = "scene_3";
            this.btn_QueryScene3.Text = "?";
            this.btn_QueryScene3.UseVisualStyleBackColor = true;
            this.btn_QueryScene3.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryScene3.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // label_Scene3
            // 
            this.label_Scene3.Location = new System.Drawing.Point(53, 492);
            this.label_Scene3.Name = "label_Scene3";
            this.label_Scene3.Size = new System.Drawing.Size(70, 19);
            this.label_Scene3.TabIndex = 303;
            this.label_Scene3.Text = "Scene 3:";
            this.label_Scene3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_GotoScene2
            // 
            this.btn_GotoScene2.ForeColor = System.Drawing.Color.Transparent;
            this.btn_GotoScene2.Image = ((System.Drawing.Image)(resources.GetObject("btn_GotoScene2.Image")));
            this.btn_GotoScene2.Location = new System.Drawing.Point(147, 435);
            this.btn_GotoScene2.Name = "btn_GotoScene2";
            this.btn_GotoScene2.Size = new System.Drawing.Size(20, 20);
            this.btn_GotoScene2.TabIndex = 299;
            this.btn_GotoScene2.Tag = "2";
            this.btn_GotoScene2.UseVisualStyleBackColor = true;
            this.btn_GotoScene2.Click += new System.EventHandler(this.btn_GotoScene_Click);
            this.btn_GotoScene2.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_SendScene2
            // 
            this.btn_SendScene2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendScene2.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendScene2.Image")));
            this.btn_SendScene2.Location = new System.Drawing.Point(513, 435);
            this.btn_SendScene2.Name = "btn_SendScene2";
            this.btn_SendScene2.Size = new System.Drawing.Size(20, 20);
            this.btn_SendScene2.TabIndex = 298;
            this.btn_SendScene2.Tag = "byteControl_Scene2";
            this.btn_SendScene2.UseVisualStyleBackColor = true;
            this.btn_SendScene2.Click += new System.EventHandler(this.btn_SendScene2_Click);
            this.btn_SendScene2.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryScene2
            // 
            this.btn_QueryScene2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryScene2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryScene2.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryScene2.Location = new System.Drawing.Point(489, 435);
            this.btn_QueryScene2.Name = "btn_QueryScene2";
            this.btn_QueryScene2.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryScene2.TabIndex = 296;
            this.btn_QueryScene2.Tag = "scene_2";
            this.btn_QueryScene2.Text = "?";
            this.btn_QueryScene2.UseVisualStyleBackColor = true;
            this.btn_QueryScene2.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryScene2.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // label_Scene2
            // 
            this.label_Scene2.Location = new System.Drawing.Point(52, 436);
            this.label_Scene2.Name = "label_Scene2";
            this.label_Scene2.Size = new System.Drawing.Size(70, 19);
            this.label_Scene2.TabIndex = 297;
            this.label_Scene2.Text = "Scene 2:";
            this.label_Scene2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxByteDictionaryControl_FadeRate
            // 
            this.comboBoxByteDictionaryControl_FadeRate.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxByteDictionaryControl_FadeRate.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.comboBoxByteDictionaryControl_FadeRate.DefaultWert = ((byte)(0));
            this.comboBoxByteDictionaryControl_FadeRate.InputMode = Common.Controls.ComboBoxByteDictionaryControl.TypeInputMode.Dictonary;
            this.comboBoxByteDictionaryControl_FadeRate.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.comboBoxByteDictionaryControl_FadeRate.Location = new System.Drawing.Point(172, 39);
            this.comboBoxByteDictionaryControl_FadeRate.MaxWert = ((byte)(255));
            this.comboBoxByteDictionaryControl_FadeRate.MenueItemDictonaryText = "Dictionary";
            this.comboBoxByteDictionaryControl_FadeRate.MinimumSize = new System.Drawing.Size(20, 20);
            this.comboBoxByteDictionaryControl_FadeRate.MinWert = ((byte)(0));
            this.comboBoxByteDictionaryControl_FadeRate.Name = "comboBoxByteDictionaryControl_FadeRate";
            this.comboBoxByteDictionaryControl_FadeRate.ReadOnly = false;
            this.comboBoxByteDictionaryControl_FadeRate.Size = new System.Drawing.Size(311, 21);
            this.comboBoxByteDictionaryControl_FadeRate.TabIndex = 293;
            this.comboBoxByteDictionaryControl_FadeRate.Tag = "fadeRate";
            this.comboBoxByteDictionaryControl_FadeRate.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboBoxByteDictionaryControl_FadeRate.TextBackColor = System.Drawing.Color.White;
            this.comboBoxByteDictionaryControl_FadeRate.UnitText = "";
            this.comboBoxByteDictionaryControl_FadeRate.Wert = ((byte)(0));
            this.comboBoxByteDictionaryControl_FadeRate.OnValueSelected += new Common.Controls.ComboBoxByteDictionaryControl.ValueSelected(this.comboBoxByteDictionaryControl_FadeRate_OnValueSelected);
            this.comboBoxByteDictionaryControl_FadeRate.Load += new System.EventHandler(this.comboBoxByteDictionaryControl_FadeRate_Load);
            this.comboBoxByteDictionaryControl_FadeRate.Click += new System.EventHandler(this.comboBoxByteDictionaryControl_FadeRate_Click);
            // 
            // comboBoxByteDictionaryControl_FadeTime
            // 
            this.comboBoxByteDictionaryControl_FadeTime.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxByteDictionaryControl_FadeTime.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.comboBoxByteDictionaryControl_FadeTime.DefaultWert = ((byte)(0));
            this.comboBoxByteDictionaryControl_FadeTime.InputMode = Common.Controls.ComboBoxByteDictionaryControl.TypeInputMode.Dictonary;
            this.comboBoxByteDictionaryControl_FadeTime.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.comboBoxByteDictionaryControl_FadeTime.Location = new System.Drawing.Point(172, 14);
            this.comboBoxByteDictionaryControl_FadeTime.MaxWert = ((byte)(255));
            this.comboBoxByteDictionaryControl_FadeTime.MenueItemDictonaryText = "Dictionary";
            this.comboBoxByteDictionaryControl_FadeTime.MinimumSize = new System.Drawing.Size(20, 21);
            this.comboBoxByteDictionaryControl_FadeTime.MinWert = ((byte)(0));
            this.comboBoxByteDictionaryControl_FadeTime.Name = "comboBoxByteDictionaryControl_FadeTime";
            this.comboBoxByteDictionaryControl_FadeTime.ReadOnly = false;
            this.comboBoxByteDictionaryControl_FadeTime.Size = new System.Drawing.Size(311, 21);
            this.comboBoxByteDictionaryControl_FadeTime.TabIndex = 292;
            this.comboBoxByteDictionaryControl_FadeTime.Tag = "fadeTime";
            this.comboBoxByteDictionaryControl_FadeTime.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboBoxByteDictionaryControl_FadeTime.TextBackColor = System.Drawing.Color.White;
            this.comboBoxByteDictionaryControl_FadeTime.UnitText = "";
            this.comboBoxByteDictionaryControl_FadeTime.Wert = ((byte)(0));
            this.comboBoxByteDictionaryControl_FadeTime.OnValueSelected += new Common.Controls.ComboBoxByteDictionaryControl.ValueSelected(this.comboBoxByteDictionaryControl_FadeTime_OnValueSelected);
            // 
            // labelFadeRate
            // 
            this.labelFadeRate.Location = new System.Drawing.Point(5, 41);
            this.labelFadeRate.Name = "labelFadeRate";
            this.labelFadeRate.Size = new System.Drawing.Size(121, 19);
            this.labelFadeRate.TabIndex = 291;
            this.labelFadeRate.Text = "IDS_FadeRate";
            this.labelFadeRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFadeTime
            // 
            this.labelFadeTime.Location = new System.Drawing.Point(5, 17);
            this.labelFadeTime.Name = "labelFadeTime";
            this.labelFadeTime.Size = new System.Drawing.Size(121, 19);
            this.labelFadeTime.TabIndex = 290;
            this.labelFadeTime.Text = "IDS_FadeTime";
            this.labelFadeTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_SendFadeRate
            // 
            this.btn_SendFadeRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendFadeRate.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendFadeRate.Image")));
            this.btn_SendFadeRate.Location = new System.Drawing.Point(512, 39);
            this.btn_SendFadeRate.Name = "btn_SendFadeRate";
            this.btn_SendFadeRate.Size = new System.Drawing.Size(20, 20);
            this.btn_SendFadeRate.TabIndex = 289;
            this.btn_SendFadeRate.Tag = "comboBoxByteDictionaryControl_FadeRate";
            this.btn_SendFadeRate.UseVisualStyleBackColor = true;
            this.btn_SendFadeRate.Click += new System.EventHandler(this.btn_SendFadeRate_Click);
            this.btn_SendFadeRate.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryFadeRate
            // 
            this.btn_QueryFadeRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryFadeRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryFadeRate.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryFadeRate.Location = new System.Drawing.Point(488, 39);
            this.btn_QueryFadeRate.Name = "btn_QueryFadeRate";
            this.btn_QueryFadeRate.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryFadeRate.TabIndex = 288;
            this.btn_QueryFadeRate.Tag = "fadeRate";
            this.btn_QueryFadeRate.Text = "?";
            this.btn_QueryFadeRate.UseVisualStyleBackColor = true;
            this.btn_QueryFadeRate.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryFadeRate.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_SendFadeTime
            // 
            this.btn_SendFadeTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendFadeTime.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendFadeTime.Image")));
            this.btn_SendFadeTime.Location = new System.Drawing.Point(512, 15);
            this.btn_SendFadeTime.Name = "btn_SendFadeTime";
            this.btn_SendFadeTime.Size = new System.Drawing.Size(20, 20);
            this.btn_SendFadeTime.TabIndex = 287;
            this.btn_SendFadeTime.Tag = "comboBoxByteDictionaryControl_FadeTime";
            this.btn_SendFadeTime.UseVisualStyleBackColor = true;
            this.btn_SendFadeTime.Click += new System.EventHandler(this.btn_SendFadeTime_Click);
            this.btn_SendFadeTime.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryFadeTime
            // 
            this.btn_QueryFadeTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryFadeTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryFadeTime.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryFadeTime.Location = new System.Drawing.Point(488, 15);
            this.btn_QueryFadeTime.Name = "btn_QueryFadeTime";
            this.btn_QueryFadeTime.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryFadeTime.TabIndex = 286;
            this.btn_QueryFadeTime.Tag = "fadeTime";
            this.btn_QueryFadeTime.Text = "?";
            this.btn_QueryFadeTime.UseVisualStyleBackColor = true;
            this.btn_QueryFadeTime.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryFadeTime.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_GotoScene1
            // 
            this.btn_GotoScene1.ForeColor = System.Drawing.Color.Transparent;
            this.btn_GotoScene1.Image = ((System.Drawing.Image)(resources.GetObject("btn_GotoScene1.Image")));
            this.btn_GotoScene1.Location = new System.Drawing.Point(147, 380);
            this.btn_GotoScene1.Name = "btn_GotoScene1";
            this.btn_GotoScene1.Size = new System.Drawing.Size(20, 20);
            this.btn_GotoScene1.TabIndex = 284;
            this.btn_GotoScene1.Tag = "1";
            this.btn_GotoScene1.UseVisualStyleBackColor = true;
            this.btn_GotoScene1.Click += new System.EventHandler(this.btn_GotoScene_Click);
            this.btn_GotoScene1.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_SendScene1
            // 
            this.btn_SendScene1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendScene1.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendScene1.Image")));
            this.btn_SendScene1.Location = new System.Drawing.Point(512, 378);
            this.btn_SendScene1.Name = "btn_SendScene1";
            this.btn_SendScene1.Size = new System.Drawing.Size(20, 20);
            this.btn_SendScene1.TabIndex = 283;
            this.btn_SendScene1.Tag = "byteControl_Scene1";
            this.btn_SendScene1.UseVisualStyleBackColor = true;
            this.btn_SendScene1.Click += new System.EventHandler(this.btn_SendScene1_Click);
            this.btn_SendScene1.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryScene1
            // 
            this.btn_QueryScene1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryScene1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryScene1.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryScene1.Location = new System.Drawing.Point(488, 378);
            this.btn_QueryScene1.Name = "btn_QueryScene1";
            this.btn_QueryScene1.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryScene1.TabIndex = 281;
            this.btn_QueryScene1.Tag = "scene_1";
            this.btn_QueryScene1.Text = "?";
            this.btn_QueryScene1.UseVisualStyleBackColor = true;
            this.btn_QueryScene1.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryScene1.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // label_Scene1
            // 
            this.label_Scene1.Location = new System.Drawing.Point(53, 381);
            this.label_Scene1.Name = "label_Scene1";
            this.label_Scene1.Size = new System.Drawing.Size(70, 19);
            this.label_Scene1.TabIndex = 282;
            this.label_Scene1.Text = "Scene 1:";
            this.label_Scene1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // byteControl_LevelMax
            // 
            this.byteControl_LevelMax.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_LevelMax.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_LevelMax.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_LevelMax.DefaultWert = ((byte)(254));
            this.byteControl_LevelMax.IgnoreInvalidValues = false;
            this.byteControl_LevelMax.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
            this.byteControl_LevelMax.InputMask = false;
            this.byteControl_LevelMax.InputMaskEnable = true;
            this.byteControl_LevelMax.InputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.byteControl_LevelMax.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_LevelMax.Location = new System.Drawing.Point(172, 120);
            this.byteControl_LevelMax.MaxWert = ((byte)(255));
            this.byteControl_LevelMax.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_LevelMax.MinWert = ((byte)(0));
            this.byteControl_LevelMax.Name = "byteControl_LevelMax";
            this.byteControl_LevelMax.ReadOnly = false;
            this.byteControl_LevelMax.ShowDisableForMask = false;
            this.byteControl_LevelMax.ShowInvalid = false;
            this.byteControl_LevelMax.Size = new System.Drawing.Size(311, 20);
            this.byteControl_LevelMax.StartWithOne = false;
            this.byteControl_LevelMax.TabIndex = 267;
            this.byteControl_LevelMax.Tag = "levelMax";
            this.byteControl_LevelMax.TextBackColor = System.Drawing.Color.White;
            this.byteControl_LevelMax.Valid = false;
            this.byteControl_LevelMax.ValidEnable = true;
            this.byteControl_LevelMax.Wert = ((byte)(0));
            this.byteControl_LevelMax.OnWertChange += new Common.Controls.WertByteChangeEventHandler(this.byteControl_LevelMax_OnWertChange);
            this.byteControl_LevelMax.OnKeyEnter += new Common.Controls.EnterEventHandler(this.byteControl_SetValue_OnKeyEnter);
            this.byteControl_LevelMax.Leave += new System.EventHandler(this.byteControl_Leave);
            // 
            // btn_GotoScene0
            // 
            this.btn_GotoScene0.ForeColor = System.Drawing.Color.Transparent;
            this.btn_GotoScene0.Image = ((System.Drawing.Image)(resources.GetObject("btn_GotoScene0.Image")));
            this.btn_GotoScene0.Location = new System.Drawing.Point(147, 323);
            this.btn_GotoScene0.Name = "btn_GotoScene0";
            this.btn_GotoScene0.Size = new System.Drawing.Size(20, 20);
            this.btn_GotoScene0.TabIndex = 279;
            this.btn_GotoScene0.Tag = "0";
            this.btn_GotoScene0.UseVisualStyleBackColor = true;
            this.btn_GotoScene0.Click += new System.EventHandler(this.btn_GotoScene_Click);
            this.btn_GotoScene0.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // label_MaxLevel
            // 
            this.label_MaxLevel.Location = new System.Drawing.Point(6, 121);
            this.label_MaxLevel.Name = "label_MaxLevel";
            this.label_MaxLevel.Size = new System.Drawing.Size(121, 19);
            this.label_MaxLevel.TabIndex = 258;
            this.label_MaxLevel.Text = "IDS_MaxLevel";
            this.label_MaxLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_SendScene0
            // 
            this.btn_SendScene0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendScene0.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendScene0.Image")));
            this.btn_SendScene0.Location = new System.Drawing.Point(512, 323);
            this.btn_SendScene0.Name = "btn_SendScene0";
            this.btn_SendScene0.Size = new System.Drawing.Size(20, 20);
            this.btn_SendScene0.TabIndex = 278;
            this.btn_SendScene0.Tag = "byteControl_Scene0";
            this.btn_SendScene0.UseVisualStyleBackColor = true;
            this.btn_SendScene0.Click += new System.EventHandler(this.btn_SendScene0_Click);
            this.btn_SendScene0.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryScene0
            // 
            this.btn_QueryScene0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryScene0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryScene0.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryScene0.Location = new System.Drawing.Point(488, 323);
            this.btn_QueryScene0.Name = "btn_QueryScene0";
            this.btn_QueryScene0.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryScene0.TabIndex = 276;
            this.btn_QueryScene0.Tag = "scene_0";
            this.btn_QueryScene0.Text = "?";
            this.btn_QueryScene0.UseVisualStyleBackColor = true;
            this.btn_QueryScene0.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryScene0.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // label_PowerOnLevel
            // 
            this.label_PowerOnLevel.Location = new System.Drawing.Point(5, 175);
            this.label_PowerOnLevel.Name = "label_PowerOnLevel";
            this.label_PowerOnLevel.Size = new System.Drawing.Size(121, 19);
            this.label_PowerOnLevel.TabIndex = 264;
            this.label_PowerOnLevel.Text = "IDS_PowerOnLevel";
            this.label_PowerOnLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Scene0
            // 
            this.label_Scene0.Location = new System.Drawing.Point(53, 324);
            this.label_Scene0.Name = "label_Scene0";
            this.label_Scene0.Size = new System.Drawing.Size(70, 19);
            this.label_Scene0.TabIndex = 277;
            this.label_Scene0.Text = "Scene 0:";
            this.label_Scene0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SystemFailureLevel
            // 
            this.label_SystemFailureLevel.Location = new System.Drawing.Point(6, 231);
            this.label_SystemFailureLevel.Name = "label_SystemFailureLevel";
            this.label_SystemFailureLevel.Size = new System.Drawing.Size(120, 19);
            this.label_SystemFailureLevel.TabIndex = 266;
            this.label_SystemFailureLevel.Text = "IDS_SystemFailureLevel";
            this.label_SystemFailureLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // byteControl_LevelMin
            // 
            this.byteControl_LevelMin.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_LevelMin.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_LevelMin.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_LevelMin.DefaultWert = ((byte)(254));
            this.byteControl_LevelMin.IgnoreInvalidValues = false;
            this.byteControl_LevelMin.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
            this.byteControl_LevelMin.InputMask = false;
            this.byteControl_LevelMin.InputMaskEnable = true;
            this.byteControl_LevelMin.InputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.byteControl_LevelMin.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_LevelMin.Location = new System.Drawing.Point(172, 96);
            this.byteControl_LevelMin.MaxWert = ((byte)(255));
            this.byteControl_LevelMin.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_LevelMin.MinWert = ((byte)(0));
            this.byteControl_LevelMin.Name = "byteControl_LevelMin";
            this.byteControl_LevelMin.ReadOnly = false;
            this.byteControl_LevelMin.ShowDisableForMask = false;
            this.byteControl_LevelMin.ShowInvalid = false;
            this.byteControl_LevelMin.Size = new System.Drawing.Size(311, 20);
            this.byteControl_LevelMin.StartWithOne = false;
            this.byteControl_LevelMin.TabIndex = 263;
            this.byteControl_LevelMin.Tag = "levelMin";
            this.byteControl_LevelMin.TextBackColor = System.Drawing.Color.White;
            this.byteControl_LevelMin.Valid = false;
            this.byteControl_LevelMin.ValidEnable = true;
            this.byteControl_LevelMin.Wert = ((byte)(0));
            this.byteControl_LevelMin.OnKeyEnter += new Common.Controls.EnterEventHandler(this.byteControl_SetValue_OnKeyEnter);
            this.byteControl_LevelMin.Leave += new System.EventHandler(this.byteControl_Leave);
            // 
            // label_MinLevel
            // 
            this.label_MinLevel.Location = new System.Drawing.Point(6, 97);
            this.label_MinLevel.Name = "label_MinLevel";
            this.label_MinLevel.Size = new System.Drawing.Size(121, 19);
            this.label_MinLevel.TabIndex = 269;
            this.label_MinLevel.Text = "IDS_MinLevel";
            this.label_MinLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_SendLevelMax
            // 
            this.btn_SendLevelMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendLevelMax.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendLevelMax.Image")));
            this.btn_SendLevelMax.Location = new System.Drawing.Point(512, 120);
            this.btn_SendLevelMax.Name = "btn_SendLevelMax";
            this.btn_SendLevelMax.Size = new System.Drawing.Size(20, 20);
            this.btn_SendLevelMax.TabIndex = 273;
            this.btn_SendLevelMax.Tag = "byteControl_LevelMax";
            this.btn_SendLevelMax.UseVisualStyleBackColor = true;
            this.btn_SendLevelMax.Click += new System.EventHandler(this.btn_SendLevelMax_Click);
            this.btn_SendLevelMax.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryLevelPowerOn
            // 
            this.btn_QueryLevelPowerOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryLevelPowerOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryLevelPowerOn.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryLevelPowerOn.Location = new System.Drawing.Point(488, 175);
            this.btn_QueryLevelPowerOn.Name = "btn_QueryLevelPowerOn";
            this.btn_QueryLevelPowerOn.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryLevelPowerOn.TabIndex = 260;
            this.btn_QueryLevelPowerOn.Tag = "levelPowerOn";
            this.btn_QueryLevelPowerOn.Text = "?";
            this.btn_QueryLevelPowerOn.UseVisualStyleBackColor = true;
            this.btn_QueryLevelPowerOn.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryLevelPowerOn.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_SendLevelMin
            // 
            this.btn_SendLevelMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendLevelMin.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendLevelMin.Image")));
            this.btn_SendLevelMin.Location = new System.Drawing.Point(512, 96);
            this.btn_SendLevelMin.Name = "btn_SendLevelMin";
            this.btn_SendLevelMin.Size = new System.Drawing.Size(20, 20);
            this.btn_SendLevelMin.TabIndex = 272;
            this.btn_SendLevelMin.Tag = "byteControl_LevelMin";
            this.btn_SendLevelMin.UseVisualStyleBackColor = true;
            this.btn_SendLevelMin.Click += new System.EventHandler(this.btn_SendLevelMin_Click);
            this.btn_SendLevelMin.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryLevelSysFailure
            // 
            this.btn_QueryLevelSysFailure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryLevelSysFailure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryLevelSysFailure.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryLevelSysFailure.Location = new System.Drawing.Point(488, 231);
            this.btn_QueryLevelSysFailure.Name = "btn_QueryLevelSysFailure";
            this.btn_QueryLevelSysFailure.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryLevelSysFailure.TabIndex = 262;
            this.btn_QueryLevelSysFailure.Tag = "levelSysFailure";
            this.btn_QueryLevelSysFailure.Text = "?";
            this.btn_QueryLevelSysFailure.UseVisualStyleBackColor = true;
            this.btn_QueryLevelSysFailure.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryLevelSysFailure.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_SendLevelSysFailure
            // 
            this.btn_SendLevelSysFailure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendLevelSysFailure.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendLevelSysFailure.Image")));
            this.btn_SendLevelSysFailure.Location = new System.Drawing.Point(512, 231);
            this.btn_SendLevelSysFailure.Name = "btn_SendLevelSysFailure";
            this.btn_SendLevelSysFailure.Size = new System.Drawing.Size(20, 20);
            this.btn_SendLevelSysFailure.TabIndex = 271;
            this.btn_SendLevelSysFailure.Tag = "byteControl_LevelSysFailure";
            this.btn_SendLevelSysFailure.UseVisualStyleBackColor = true;
            this.btn_SendLevelSysFailure.Click += new System.EventHandler(this.btn_SendLevelSysFailure_Click);
            this.btn_SendLevelSysFailure.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryLevelMin
            // 
            this.btn_QueryLevelMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryLevelMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryLevelMin.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryLevelMin.Location = new System.Drawing.Point(488, 96);
            this.btn_QueryLevelMin.Name = "btn_QueryLevelMin";
            this.btn_QueryLevelMin.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryLevelMin.TabIndex = 265;
            this.btn_QueryLevelMin.Tag = "levelMin";
            this.btn_QueryLevelMin.Text = "?";
            this.btn_QueryLevelMin.UseVisualStyleBackColor = true;
            this.btn_QueryLevelMin.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryLevelMin.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_SendLevelPowerOn
            // 
            this.btn_SendLevelPowerOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SendLevelPowerOn.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendLevelPowerOn.Image")));
            this.btn_SendLevelPowerOn.Location = new System.Drawing.Point(512, 175);
            this.btn_SendLevelPowerOn.Name = "btn_SendLevelPowerOn";
            this.btn_SendLevelPowerOn.Size = new System.Drawing.Size(20, 20);
            this.btn_SendLevelPowerOn.TabIndex = 270;
            this.btn_SendLevelPowerOn.Tag = "byteControl_LevelPowerOn";
            this.btn_SendLevelPowerOn.UseVisualStyleBackColor = true;
            this.btn_SendLevelPowerOn.Click += new System.EventHandler(this.btn_SendLevelPowerOn_Click);
            this.btn_SendLevelPowerOn.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryLevelMax
            // 
            this.btn_QueryLevelMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryLevelMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryLevelMax.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryLevelMax.Location = new System.Drawing.Point(488, 120);
            this.btn_QueryLevelMax.Name = "btn_QueryLevelMax";
            this.btn_QueryLevelMax.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryLevelMax.TabIndex = 268;
            this.btn_QueryLevelMax.Tag = "levelMax";
            this.btn_QueryLevelMax.Text = "?";
            this.btn_QueryLevelMax.UseVisualStyleBackColor = true;
            this.btn_QueryLevelMax.Click += new System.EventHandler(this.btn_Query_Click);
            this.btn_QueryLevelMax.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_QueryAll
            // 
            this.btn_QueryAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryAll.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryAll.Location = new System.Drawing.Point(488, 15);
            this.btn_QueryAll.Name = "btn_QueryAll";
            this.btn_QueryAll.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryAll.TabIndex = 260;
            this.btn_QueryAll.Tag = "levelMin";
            this.btn_QueryAll.Text = "?";
            this.btn_QueryAll.UseVisualStyleBackColor = true;
            this.btn_QueryAll.Click += new System.EventHandler(this.btn_QueryAll_Click);
            this.btn_QueryAll.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // btn_Reset
            // 
            this.btn_Reset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Reset.Image = ((System.Drawing.Image)(resources.GetObject("btn_Reset.Image")));
            this.btn_Reset.Location = new System.Drawing.Point(512, 15);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Size = new System.Drawing.Size(20, 20);
            this.btn_Reset.TabIndex = 262;
            this.btn_Reset.Tag = "comboBoxByteDictionaryControl_FadeTime";
            this.btn_Reset.UseVisualStyleBackColor = true;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            this.btn_Reset.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridControl);
            this.groupBox1.Location = new System.Drawing.Point(5, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(540, 109);
            this.groupBox1.TabIndex = 260;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "IDS_Groups";
            // 
            // gridControl
            // 
            this.gridControl.AllowDrop = true;
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.gridControl.AutoScroll = true;
            this.gridControl.BlockSizeX = 8;
            this.gridControl.BlockSizeY = 2;
            this.gridControl.GridSizeX = 8;
            this.gridControl.GridSizeY = 2;
            this.gridControl.GridSpacing = 28;
            this.gridControl.Location = new System.Drawing.Point(172, 15);
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(256, 88);
            this.gridControl.TabIndex = 157;
            this.gridControl.GridEvent += new Common.Controls.GridControl.GridEventHandler(this.gridControl_GridEvent);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelRequestAllValues);
            this.groupBox2.Controls.Add(this.btn_QueryAll);
            this.groupBox2.Location = new System.Drawing.Point(5, 113);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(540, 44);
            this.groupBox2.TabIndex = 261;
            this.groupBox2.TabStop = false;
            // 
            // labelRequestAllValues
            // 
            this.labelRequestAllValues.Location = new System.Drawing.Point(7, 15);
            this.labelRequestAllValues.Name = "labelRequestAllValues";
            this.labelRequestAllValues.Size = new System.Drawing.Size(120, 19);
            this.labelRequestAllValues.TabIndex = 261;
            this.labelRequestAllValues.Text = "IDS_RequestAllValues";
            this.labelRequestAllValues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btn_Reset);
            this.groupBox4.Controls.Add(this.label_reset);
            this.groupBox4.Location = new System.Drawing.Point(5, 1361);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(540, 44);
            this.groupBox4.TabIndex = 263;
            this.groupBox4.TabStop = false;
            // 
            // label_reset
            // 
            this.label_reset.Location = new System.Drawing.Point(7, 15);
            this.label_reset.Name = "label_reset";
            this.label_reset.Size = new System.Drawing.Size(120, 19);
            this.label_reset.TabIndex = 261;
            this.label_reset.Text = "IDS_Reset";
            this.label_reset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Part102ConfigurationControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Part102ConfigurationControl";
            this.Size = new System.Drawing.Size(552, 1427);
            this.Load += new System.EventHandler(this.Part102ConfigurationControl_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
