namespace DaliWizard.Controls
{
    partial class DaliCommandControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.sceneActivationGroup = new System.Windows.Forms.GroupBox();
            this.activateScene15 = new System.Windows.Forms.Button();
            this.activateScene14 = new System.Windows.Forms.Button();
            this.activateScene13 = new System.Windows.Forms.Button();
            this.activateScene12 = new System.Windows.Forms.Button();
            this.activateScene11 = new System.Windows.Forms.Button();
            this.activateScene10 = new System.Windows.Forms.Button();
            this.activateScene9 = new System.Windows.Forms.Button();
            this.activateScene8 = new System.Windows.Forms.Button();
            this.activateScene7 = new System.Windows.Forms.Button();
            this.activateScene6 = new System.Windows.Forms.Button();
            this.activateScene5 = new System.Windows.Forms.Button();
            this.activateScene4 = new System.Windows.Forms.Button();
            this.activateScene3 = new System.Windows.Forms.Button();
            this.activateScene2 = new System.Windows.Forms.Button();
            this.activateScene1 = new System.Windows.Forms.Button();
            this.activateScene0 = new System.Windows.Forms.Button();
            this.btn_OnSUpBut = new System.Windows.Forms.Button();
            this.btn_SDownOffBut = new System.Windows.Forms.Button();
            this.SceneCBox = new System.Windows.Forms.ComboBox();
            this.SceneSendBut = new System.Windows.Forms.Button();
            this.btn_RecMaxBut = new System.Windows.Forms.Button();
            this.btn_RecMinBut = new System.Windows.Forms.Button();
            this.btn_StopFadeBut = new System.Windows.Forms.Button();
            this.btn_SUpBut = new System.Windows.Forms.Button();
            this.btn_SDownBut = new System.Windows.Forms.Button();
            this.btn_UpBut = new System.Windows.Forms.Button();
            this.btn_DownBut = new System.Windows.Forms.Button();
            this.btn_OffBut = new System.Windows.Forms.Button();
            this.SceneLab = new System.Windows.Forms.Label();
            this.groupBox.SuspendLayout();
            this.sceneActivationGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.groupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox.BackColor = System.Drawing.Color.Transparent;
            this.groupBox.Controls.Add( this.sceneActivationGroup );
            this.groupBox.Controls.Add( this.btn_OnSUpBut );
            this.groupBox.Controls.Add( this.btn_SDownOffBut );
            this.groupBox.Controls.Add( this.SceneCBox );
            this.groupBox.Controls.Add( this.SceneSendBut );
            this.groupBox.Controls.Add( this.btn_RecMaxBut );
            this.groupBox.Controls.Add( this.btn_RecMinBut );
            this.groupBox.Controls.Add( this.btn_StopFadeBut );
            this.groupBox.Controls.Add( this.btn_SUpBut );
            this.groupBox.Controls.Add( this.btn_SDownBut );
            this.groupBox.Controls.Add( this.btn_UpBut );
            this.groupBox.Controls.Add( this.btn_DownBut );
            this.groupBox.Controls.Add( this.btn_OffBut );
            this.groupBox.Controls.Add( this.SceneLab );
            this.groupBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.groupBox.Location = new System.Drawing.Point( 0, 0 );
            this.groupBox.MinimumSize = new System.Drawing.Size( 168, 0 );
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size( 287, 298 );
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "IDS_DALI_Command";
            // 
            // sceneActivationGroup
            // 
            this.sceneActivationGroup.Controls.Add( this.activateScene15 );
            this.sceneActivationGroup.Controls.Add( this.activateScene14 );
            this.sceneActivationGroup.Controls.Add( this.activateScene13 );
            this.sceneActivationGroup.Controls.Add( this.activateScene12 );
            this.sceneActivationGroup.Controls.Add( this.activateScene11 );
            this.sceneActivationGroup.Controls.Add( this.activateScene10 );
            this.sceneActivationGroup.Controls.Add( this.activateScene9 );
            this.sceneActivationGroup.Controls.Add( this.activateScene8 );
            this.sceneActivationGroup.Controls.Add( this.activateScene7 );
            this.sceneActivationGroup.Controls.Add( this.activateScene6 );
            this.sceneActivationGroup.Controls.Add( this.activateScene5 );
            this.sceneActivationGroup.Controls.Add( this.activateScene4 );
            this.sceneActivationGroup.Controls.Add( this.activateScene3 );
            this.sceneActivationGroup.Controls.Add( this.activateScene2 );
            this.sceneActivationGroup.Controls.Add( this.activateScene1 );
            this.sceneActivationGroup.Controls.Add( this.activateScene0 );
            this.sceneActivationGroup.Location = new System.Drawing.Point( 8, 185 );
            this.sceneActivationGroup.Name = "sceneActivationGroup";
            this.sceneActivationGroup.Size = new System.Drawing.Size( 266, 104 );
            this.sceneActivationGroup.TabIndex = 18;
            this.sceneActivationGroup.TabStop = false;
            this.sceneActivationGroup.Text = "IDS_SceneActivation";
            // 
            // activateScene15
            // 
            this.activateScene15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.activateScene15.Location = new System.Drawing.Point( 224, 60 );
            this.activateScene15.Name = "activateScene15";
            this.activateScene15.Size = new System.Drawing.Size( 27, 27 );
            this.activateScene15.TabIndex = 23;
            this.activateScene15.Text = "16";
            this.activateScene15.UseVisualStyleBackColor = true;
            this.activateScene15.Click += new System.EventHandler( this.SceneActivationButtonClicked );
            // 
            // activateScene14
            // 
            this.activateScene14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.activateScene14.Location = new System.Drawing.Point( 194, 60 );
            this.activateScene14.Name = "activateScene14";
            this.activateScene14.Size = new System.Drawing.Size( 27, 27 );
            this.activateScene14.TabIndex = 22;
            this.activateScene14.Text = "15";
            this.activateScene14.UseVisualStyleBackColor = true;
            this.activateScene14.Click += new System.EventHandler( this.SceneActivationButtonClicked );
            // 
            // activateScene13
            // 
            this.activateScene13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.activateScene13.Location = new System.Drawing.Point( 164, 60 );
            this.activateScene13.Name = "activateScene13";
            this.activateScene13.Size = new System.Drawing.Size( 27, 27 );
            this.activateScene13.TabIndex = 21;
            this.activateScene13.Text = "14";
            this.activateScene13.UseVisualStyleBackColor = true;
            this.activateScene13.Click += new System.EventHandler( this.SceneActivationButtonClicked );
            // 
            // activateScene12
            // 
            this.activateScene12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.activateScene12.Location = new System.Drawing.Point( 134, 60 );
            this.activateScene12.Name = "activateScene12";
            this.activateScene12.Size = new System.Drawing.Size( 27, 27 );
            this.activateScene12.TabIndex = 20;
            this.activateScene12.Text = "13";
            this.activateScene12.UseVisualStyleBackColor = true;
            this.activateScene12.Click += new System.EventHandler( this.SceneActivationButtonClicked );
            // 
            // activateScene11
            // 
            this.activateScene11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.activateScene11.Location = new System.Drawing.Point( 104, 60 );
            this.activateScene11.Name = "activateScene11";
            this.activateScene11.Size = new System.Drawing.Size( 27, 27 );
            this.activateScene11.TabIndex = 19;
            this.activateScene11.Text = "12";
            this.activateScene11.UseVisualStyleBackColor = true;
            this.activateScene11.Click += new System.EventHandler( this.SceneActivationButtonClicked );
            // 
            // activateScene10
            // 
            this.activateScene10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.activateScene10.Location = new System.Drawing.Point( 74, 60 );
            this.activateScene10.Name = "activateScene10";
            this.activateScene10.Size = new System.Drawing.Size( 27, 27 );
            this.activateScene10.TabIndex = 18;
            this.activateScene10.Text = "11";
            this.activateScene10.UseVisualStyleBackColor = true;
            this.activateScene10.Click += new System.EventHandler( this.SceneActivationButtonClicked );
            // 
            // activateScene9
            // 
            this.activateScene9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.activateScene9.Location = new System.Drawing.Point( 44, 60 );
            this.activateScene9.Name = "activateScene9";
            this.activateScene9.Size = new System.Drawing.Size( 27, 27 );
            this.activateScene9.TabIndex = 17;
            this.activateScene9.Text = "10";
            this.activateScene9.UseVisualStyleBackColor = true;
            this.activateScene9.Click += new System.EventHandler( this.SceneActivationButtonClicked );
            // 
            // activateScene8
            // 
            this.activateScene8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.activateScene8.Location = new System.Drawing.Point( 14, 60 );
            this.activateScene8.Margin = new System.Windows.Forms.Padding( 0 );
            this.activateScene8.Name = "activateScene8";
            this.activateScene8.Size = new System.Drawing.Size( 27, 27 );
            this.activateScene8.TabIndex = 16;
            this.activateScene8.Text = "9";
            this.activateScene8.UseVisualStyleBackColor = true;
            this.activateScene8.Click += new System.EventHandler( this.SceneActivationButtonClicked );
            // 
            // activateScene7
            // 
            this.activateScene7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.activateScene7.Location = new System.Drawing.Point( 224, 29 );
            this.activateScene7.Name = "activateScene7";
            this.activateScene7.Size = new System.Drawing.Size( 27, 27 );
            this.activateScene7.TabIndex = 15;
            this.activateScene7.Text = "8";
            this.activateScene7.UseVisualStyleBackColor = true;
            this.activateScene7.Click += new System.EventHandler( this.SceneActivationButtonClicked );
            // 
            // activateScene6
            // 
            this.activateScene6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.activateScene6.Location = new System.Drawing.Point( 194, 29 );
            this.activateScene6.Name = "activateScene6";
            this.activateScene6.Size = new System.Drawing.Size( 27, 27 );
            this.activateScene6.TabIndex = 14;
            this.activateScene6.Text = "7";
            this.activateScene6.UseVisualStyleBackColor = true;
            this.activateScene6.Click += new System.EventHandler( this.SceneActivationButtonClicked );
            // 
            // activateScene5
            // 
            this.activateScene5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.activateScene5.Location = new System.Drawing.Point( 164, 29 );
            this.activateScene5.Name = "activateScene5";
            this.activateScene5.Size = new System.Drawing.Size( 27, 27 );
            this.activateScene5.TabIndex = 13;
            this.activateScene5.Text = "6";
            this.activateScene5.UseVisualStyleBackColor = true;
            this.activateScene5.Click += new System.EventHandler( this.SceneActivationButtonClicked );
            // 
            // activateScene4
            // 
            this.activateScene4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.activateScene4.Location = new System.Drawing.Point( 134, 29 );
            this.activateScene4.Name = "activateScene4";
            this.activateScene4.Size = new System.Drawing.Size( 27, 27 );
            this.activateScene4.TabIndex = 12;
            this.activateScene4.Text = "5";
            this.activateScene4.UseVisualStyleBackColor = true;
            this.activateScene4.Click += new System.EventHandler( this.SceneActivationButtonClicked );
            // 
            // activateScene3
            // 
            this.activateScene3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.activateScene3.Location = new System.Drawing.Point( 104, 29 );
            this.activateScene3.Name = "activateScene3";
            this.activateScene3.Size = new System.Drawing.Size( 27, 27 );
            this.activateScene3.TabIndex = 11;
            this.activateScene3.Text = "4";
            this.activateScene3.UseVisualStyleBackColor = true;
            this.activateScene3.Click += new System.EventHandler( this.SceneActivationButtonClicked );
            // 
            // activateScene2
            // 
            this.activateScene2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.activateScene2.Location = new System.Drawing.Point( 74, 29 );
            this.activateScene2.Name = "activateScene2";
            this.activateScene2.Size = new System.Drawing.Size( 27, 27 );
            this.activateScene2.TabIndex = 10;
            this.activateScene2.Text = "3";
            this.activateScene2.UseVisualStyleBackColor = true;
            this.activateScene2.Click += new System.EventHandler( this.SceneActivationButtonClicked );
            // 
            // activateScene1
            // 
            this.activateScene1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.activateScene1.Location = new System.Drawing.Point( 44, 29 );
            this.activateScene1.Name = "activateScene1";
            this.activateScene1.Size = new System.Drawing.Size( 27, 27 );
            this.activateScene1.TabIndex = 9;
            this.activateScene1.Text = "2";
            this.activateScene1.UseVisualStyleBackColor = true;
            this.activateScene1.Click += new System.EventHandler( this.SceneActivationButtonClicked );
            // 
            // activateScene0
            // 
            this.activateScene0.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.activateScene0.Location = new System.Drawing.Point( 14, 29 );
            this.activateScene0.Margin = new System.Windows.Forms.Padding( 0 );
            this.activateScene0.Name = "activateScene0";
            this.activateScene0.Size = new System.Drawing.Size( 27, 27 );
            this.activateScene0.TabIndex = 8;
            this.activateScene0.Text = "1";
            this.activateScene0.UseVisualStyleBackColor = true;
            this.activateScene0.Click += new System.EventHandler( this.SceneActivationButtonClicked );
            // 
            // btn_OnSUpBut
            // 
            this.btn_OnSUpBut.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btn_OnSUpBut.Location = new System.Drawing.Point( 148, 80 );
            this.btn_OnSUpBut.Name = "btn_OnSUpBut";
            this.btn_OnSUpBut.Size = new System.Drawing.Size( 130, 23 );
            this.btn_OnSUpBut.TabIndex = 17;
            this.btn_OnSUpBut.Tag = "On and step up";
            this.btn_OnSUpBut.Text = "IDS_OnAndStepUp";
            this.btn_OnSUpBut.UseVisualStyleBackColor = true;
            this.btn_OnSUpBut.Click += new System.EventHandler( this.OnSUpBut_Click );
            // 
            // btn_SDownOffBut
            // 
            this.btn_SDownOffBut.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btn_SDownOffBut.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btn_SDownOffBut.Location = new System.Drawing.Point( 10, 80 );
            this.btn_SDownOffBut.Name = "btn_SDownOffBut";
            this.btn_SDownOffBut.Size = new System.Drawing.Size( 130, 23 );
            this.btn_SDownOffBut.TabIndex = 16;
            this.btn_SDownOffBut.Tag = "Step down and off";
            this.btn_SDownOffBut.Text = "IDS_StepDownAndOff";
            this.btn_SDownOffBut.UseVisualStyleBackColor = true;
            this.btn_SDownOffBut.Click += new System.EventHandler( this.SDnOffBut_Click );
            // 
            // SceneCBox
            // 
            this.SceneCBox.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.SceneCBox.FormattingEnabled = true;
            this.SceneCBox.Location = new System.Drawing.Point( 86, 266 );
            this.SceneCBox.MaxDropDownItems = 16;
            this.SceneCBox.Name = "SceneCBox";
            this.SceneCBox.Size = new System.Drawing.Size( 124, 25 );
            this.SceneCBox.TabIndex = 13;
            this.SceneCBox.Visible = false;
            this.SceneCBox.Enter += new System.EventHandler( this.SceneCBox_Enter );
            // 
            // SceneSendBut
            // 
            this.SceneSendBut.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.SceneSendBut.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.SceneSendBut.Location = new System.Drawing.Point( 215, 262 );
            this.SceneSendBut.Name = "SceneSendBut";
            this.SceneSendBut.Size = new System.Drawing.Size( 57, 25 );
            this.SceneSendBut.TabIndex = 12;
            this.SceneSendBut.Tag = "SceneSend";
            this.SceneSendBut.Text = "Send";
            this.SceneSendBut.UseVisualStyleBackColor = true;
            this.SceneSendBut.Visible = false;
            this.SceneSendBut.Click += new System.EventHandler( this.SceneSendBut_Click );
            // 
            // btn_RecMaxBut
            // 
            this.btn_RecMaxBut.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btn_RecMaxBut.Location = new System.Drawing.Point( 148, 110 );
            this.btn_RecMaxBut.Name = "btn_RecMaxBut";
            this.btn_RecMaxBut.Size = new System.Drawing.Size( 130, 23 );
            this.btn_RecMaxBut.TabIndex = 11;
            this.btn_RecMaxBut.Tag = "Max level";
            this.btn_RecMaxBut.Text = "MaxLevel";
            this.btn_RecMaxBut.UseVisualStyleBackColor = true;
            this.btn_RecMaxBut.Click += new System.EventHandler( this.RecMaxBut_Click );
            // 
            // btn_RecMinBut
            // 
            this.btn_RecMinBut.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btn_RecMinBut.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btn_RecMinBut.Location = new System.Drawing.Point( 10, 110 );
            this.btn_RecMinBut.Name = "btn_RecMinBut";
            this.btn_RecMinBut.Size = new System.Drawing.Size( 130, 23 );
            this.btn_RecMinBut.TabIndex = 10;
            this.btn_RecMinBut.Tag = "Min level";
            this.btn_RecMinBut.Text = "MinLevel";
            this.btn_RecMinBut.UseVisualStyleBackColor = true;
            this.btn_RecMinBut.Click += new System.EventHandler( this.RecMinBut_Click );
            // 
            // btn_StopFadeBut
            // 
            this.btn_StopFadeBut.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btn_StopFadeBut.Location = new System.Drawing.Point( 10, 140 );
            this.btn_StopFadeBut.Name = "btn_StopFadeBut";
            this.btn_StopFadeBut.Size = new System.Drawing.Size( 130, 23 );
            this.btn_StopFadeBut.TabIndex = 6;
            this.btn_StopFadeBut.Tag = "Stop fade";
            this.btn_StopFadeBut.Text = "IDS_WizardStop";
            this.btn_StopFadeBut.UseVisualStyleBackColor = true;
            this.btn_StopFadeBut.Click += new System.EventHandler( this.StopFadeBut_Click );
            // 
            // btn_SUpBut
            // 
            this.btn_SUpBut.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btn_SUpBut.Location = new System.Drawing.Point( 148, 50 );
            this.btn_SUpBut.Name = "btn_SUpBut";
            this.btn_SUpBut.Size = new System.Drawing.Size( 130, 23 );
            this.btn_SUpBut.TabIndex = 5;
            this.btn_SUpBut.Tag = "Step up";
            this.btn_SUpBut.Text = "IDS_StepUp";
            this.btn_SUpBut.UseVisualStyleBackColor = true;
            this.btn_SUpBut.Click += new System.EventHandler( this.SUpBut_Click );
            // 
            // btn_SDownBut
            // 
            this.btn_SDownBut.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btn_SDownBut.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btn_SDownBut.Location = new System.Drawing.Point( 10, 50 );
            this.btn_SDownBut.Name = "btn_SDownBut";
            this.btn_SDownBut.Size = new System.Drawing.Size( 130, 23 );
            this.btn_SDownBut.TabIndex = 4;
            this.btn_SDownBut.Tag = "Step down";
            this.btn_SDownBut.Text = "IDS_StepDown";
            this.btn_SDownBut.UseVisualStyleBackColor = true;
            this.btn_SDownBut.Click += new System.EventHandler( this.SDownBut_Click );
            // 
            // btn_UpBut
            // 
            this.btn_UpBut.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btn_UpBut.Location = new System.Drawing.Point( 148, 20 );
            this.btn_UpBut.Name = "btn_UpBut";
            this.btn_UpBut.Size = new System.Drawing.Size( 130, 23 );
            this.btn_UpBut.TabIndex = 3;
            this.btn_UpBut.Tag = "Up";
            this.btn_UpBut.Text = "IDS_Up";
            this.btn_UpBut.UseVisualStyleBackColor = true;
            this.btn_UpBut.Click += new System.EventHandler( this.UpBut_Click );
            this.btn_UpBut.MouseDown += new System.Windows.Forms.MouseEventHandler( this.UpBut_MouseDown );
            this.btn_UpBut.MouseUp += new System.Windows.Forms.MouseEventHandler( this.UpBut_MouseUp );
            // 
            // btn_DownBut
            // 
            this.btn_DownBut.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btn_DownBut.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btn_DownBut.Location = new System.Drawing.Point( 10, 20 );
            this.btn_DownBut.Name = "btn_DownBut";
            this.btn_DownBut.Size = new System.Drawing.Size( 130, 23 );
            this.btn_DownBut.TabIndex = 2;
            this.btn_DownBut.Tag = "Down";
            this.btn_DownBut.Text = "IDS_Down";
            this.btn_DownBut.UseVisualStyleBackColor = true;
            this.btn_DownBut.Click += new System.EventHandler( this.DownBut_Click );
            this.btn_DownBut.MouseDown += new System.Windows.Forms.MouseEventHandler( this.DownBut_MouseDown );
            this.btn_DownBut.MouseUp += new System.Windows.Forms.MouseEventHandler( this.DownBut_MouseUp );
            // 
            // btn_OffBut
            // 
            this.btn_OffBut.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btn_OffBut.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btn_OffBut.Location = new System.Drawing.Point( 148, 140 );
            this.btn_OffBut.Name = "btn_OffBut";
            this.btn_OffBut.Size = new System.Drawing.Size( 130, 23 );
            this.btn_OffBut.TabIndex = 1;
            this.btn_OffBut.Tag = "Off";
            this.btn_OffBut.Text = "IDS_Off";
            this.btn_OffBut.UseVisualStyleBackColor = true;
            this.btn_OffBut.Click += new System.EventHandler( this.OffBut_Click );
            // 
            // SceneLab
            // 
            this.SceneLab.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.SceneLab.AutoSize = true;
            this.SceneLab.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.SceneLab.Location = new System.Drawing.Point( 7, 271 );
            this.SceneLab.Name = "SceneLab";
            this.SceneLab.Size = new System.Drawing.Size( 79, 17 );
            this.SceneLab.TabIndex = 0;
            this.SceneLab.Text = "GotoScene";
            this.SceneLab.Visible = false;
            // 
            // DaliCommandControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add( this.groupBox );
            this.Name = "DaliCommandControl";
            this.Size = new System.Drawing.Size( 287, 302 );
            this.Load += new System.EventHandler( this.DaliCommandControl_Load );
            this.groupBox.ResumeLayout( false );
            this.groupBox.PerformLayout();
            this.sceneActivationGroup.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Button btn_OffBut;
        private System.Windows.Forms.Label SceneLab;
        private System.Windows.Forms.Button btn_RecMaxBut;
        private System.Windows.Forms.Button btn_RecMinBut;
        private System.Windows.Forms.Button btn_StopFadeBut;
        private System.Windows.Forms.Button btn_SUpBut;
        private System.Windows.Forms.Button btn_SDownBut;
        private System.Windows.Forms.Button btn_UpBut;
        private System.Windows.Forms.Button btn_DownBut;
        private System.Windows.Forms.ComboBox SceneCBox;
        private System.Windows.Forms.Button btn_OnSUpBut;
        private System.Windows.Forms.Button btn_SDownOffBut;
        private System.Windows.Forms.GroupBox sceneActivationGroup;
        private System.Windows.Forms.Button activateScene15;
        private System.Windows.Forms.Button activateScene14;
        private System.Windows.Forms.Button activateScene13;
        private System.Windows.Forms.Button activateScene12;
        private System.Windows.Forms.Button activateScene11;
        private System.Windows.Forms.Button activateScene10;
        private System.Windows.Forms.Button activateScene9;
        private System.Windows.Forms.Button activateScene8;
        private System.Windows.Forms.Button activateScene7;
        private System.Windows.Forms.Button activateScene6;
        private System.Windows.Forms.Button activateScene5;
        private System.Windows.Forms.Button activateScene4;
        private System.Windows.Forms.Button activateScene3;
        private System.Windows.Forms.Button activateScene2;
        private System.Windows.Forms.Button activateScene1;
        private System.Windows.Forms.Button activateScene0;
        private System.Windows.Forms.Button SceneSendBut;
    }
}
