using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Common.Controls;

namespace DaliControlGear.Controls
{
    partial class Part205ConfigurationControl
    {
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Part205ConfigurationControl));
            this.groupBox_P204_Reference = new System.Windows.Forms.GroupBox();
            this.btn_Send_p205_RemoveSystemPower = new System.Windows.Forms.Button();
            this.btn_Send_p205_ReferenceSystemPower = new System.Windows.Forms.Button();
            this.Box_P205_ReferenceMeasurementFailed = new System.Windows.Forms.TextBox();
            this.btn_Query_P205_ReferenceMeasurementFailed = new System.Windows.Forms.Button();
            this.label_ReferenceMeasurementFailed = new System.Windows.Forms.Label();
            this.Box_P205_ReferenceRunning = new System.Windows.Forms.TextBox();
            this.btn_Query_p205_ReferenceRunning = new System.Windows.Forms.Button();
            this.Label_RemoveReferenceTable = new System.Windows.Forms.Label();
            this.Label_ReferenceRunning = new System.Windows.Forms.Label();
            this.Label_StartIdentification = new System.Windows.Forms.Label();
            this.groupBox_RequestAllValues = new System.Windows.Forms.GroupBox();
            this.labelRequestAllValues = new System.Windows.Forms.Label();
            this.btn_QueryAll = new System.Windows.Forms.Button();
            this.groupBox_DimmingCurve = new System.Windows.Forms.GroupBox();
            this.btn_Send_p205_DimmingCurve = new System.Windows.Forms.Button();
            this.btn_Query_p205_DimmingCurve = new System.Windows.Forms.Button();
            this.byteControl_p205_DimmingCurve = new ByteControl();
            this.radioButton_DimmingCurve2 = new System.Windows.Forms.RadioButton();
            this.radioButton_DimmingCurve1 = new System.Windows.Forms.RadioButton();
            this.radioButton_DimmingCurve0 = new System.Windows.Forms.RadioButton();
            this.groupBox_P204_Reference.SuspendLayout();
            this.groupBox_RequestAllValues.SuspendLayout();
            this.groupBox_DimmingCurve.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_P204_Reference
            // 
            this.groupBox_P204_Reference.Controls.Add(this.btn_Send_p205_RemoveSystemPower);
            this.groupBox_P204_Reference.Controls.Add(this.btn_Send_p205_ReferenceSystemPower);
            this.groupBox_P204_Reference.Controls.Add(this.Box_P205_ReferenceMeasurementFailed);
            this.groupBox_P204_Reference.Controls.Add(this.btn_Query_P205_ReferenceMeasurementFailed);
            this.groupBox_P204_Reference.Controls.Add(this.label_ReferenceMeasurementFailed);
            this.groupBox_P204_Reference.Controls.Add(this.Box_P205_ReferenceRunning);
            this.groupBox_P204_Reference.Controls.Add(this.btn_Query_p205_ReferenceRunning);
            this.groupBox_P204_Reference.Controls.Add(this.Label_RemoveReferenceTable);
            this.groupBox_P204_Reference.Controls.Add(this.Label_ReferenceRunning);
            this.groupBox_P204_Reference.Controls.Add(this.Label_StartIdentification);
            this.groupBox_P204_Reference.Location = new System.Drawing.Point(4, 158);
            this.groupBox_P204_Reference.Name = "groupBox_P204_Reference";
            this.groupBox_P204_Reference.Size = new System.Drawing.Size(375, 119);
            this.groupBox_P204_Reference.TabIndex = 165;
            this.groupBox_P204_Reference.TabStop = false;
            this.groupBox_P204_Reference.Text = "IDS_Reference";
            // 
            // btn_Send_p205_RemoveSystemPower
            // 
            this.btn_Send_p205_RemoveSystemPower.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_p205_RemoveSystemPower.Image")));
            this.btn_Send_p205_RemoveSystemPower.Location = new System.Drawing.Point(347, 63);
            this.btn_Send_p205_RemoveSystemPower.Name = "btn_Send_p205_RemoveSystemPower";
            this.btn_Send_p205_RemoveSystemPower.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_p205_RemoveSystemPower.TabIndex = 175;
            this.btn_Send_p205_RemoveSystemPower.Tag = "160";
            this.btn_Send_p205_RemoveSystemPower.Text = " ";
            this.btn_Send_p205_RemoveSystemPower.UseVisualStyleBackColor = true;
            this.btn_Send_p205_RemoveSystemPower.Click += new System.EventHandler(this.btn_Send_p205_RemoveSystemPower_Click);
            // 
            // btn_Send_p205_ReferenceSystemPower
            // 
            this.btn_Send_p205_ReferenceSystemPower.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_p205_ReferenceSystemPower.Image")));
            this.btn_Send_p205_ReferenceSystemPower.Location = new System.Drawing.Point(347, 15);
            this.btn_Send_p205_ReferenceSystemPower.Name = "btn_Send_p205_ReferenceSystemPower";
            this.btn_Send_p205_ReferenceSystemPower.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_p205_ReferenceSystemPower.TabIndex = 174;
            this.btn_Send_p205_ReferenceSystemPower.Tag = "160";
            this.btn_Send_p205_ReferenceSystemPower.Text = " ";
            this.btn_Send_p205_ReferenceSystemPower.UseVisualStyleBackColor = true;
            this.btn_Send_p205_ReferenceSystemPower.Click += new System.EventHandler(this.btn_Send_p205_ReferenceSystemPower_Click);
            // 
            // Box_P205_ReferenceMeasurementFailed
            // 
            this.Box_P205_ReferenceMeasurementFailed.BackColor = System.Drawing.SystemColors.Window;
            this.Box_P205_ReferenceMeasurementFailed.Location = new System.Drawing.Point(218, 87);
            this.Box_P205_ReferenceMeasurementFailed.Name = "Box_P205_ReferenceMeasurementFailed";
            this.Box_P205_ReferenceMeasurementFailed.ReadOnly = true;
            this.Box_P205_ReferenceMeasurementFailed.Size = new System.Drawing.Size(96, 22);
            this.Box_P205_ReferenceMeasurementFailed.TabIndex = 173;
            this.Box_P205_ReferenceMeasurementFailed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_Query_P205_ReferenceMeasurementFailed
            // 
            this.btn_Query_P205_ReferenceMeasurementFailed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_P205_ReferenceMeasurementFailed.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_P205_ReferenceMeasurementFailed.Location = new System.Drawing.Point(323, 87);
            this.btn_Query_P205_ReferenceMeasurementFailed.Name = "btn_Query_P205_ReferenceMeasurementFailed";
            this.btn_Query_P205_ReferenceMeasurementFailed.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_P205_ReferenceMeasurementFailed.TabIndex = 172;
            this.btn_Query_P205_ReferenceMeasurementFailed.Tag = "p205_ReferenceMeasurementFailed";
            this.btn_Query_P205_ReferenceMeasurementFailed.Text = "?";
            this.btn_Query_P205_ReferenceMeasurementFailed.UseVisualStyleBackColor = true;
            this.btn_Query_P205_ReferenceMeasurementFailed.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // label_ReferenceMeasurementFailed
            // 
            this.label_ReferenceMeasurementFailed.Location = new System.Drawing.Point(6, 88);
            this.label_ReferenceMeasurementFailed.Name = "label_ReferenceMeasurementFailed";
            this.label_ReferenceMeasurementFailed.Size = new System.Drawing.Size(209, 19);
            this.label_ReferenceMeasurementFailed.TabIndex = 171;
            this.label_ReferenceMeasurementFailed.Text = "IDS_ReferenceMeasurementFailed";
            this.label_ReferenceMeasurementFailed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Box_P205_ReferenceRunning
            // 
            this.Box_P205_ReferenceRunning.BackColor = System.Drawing.SystemColors.Window;
            this.Box_P205_ReferenceRunning.Location = new System.Drawing.Point(218, 39);
            this.Box_P205_ReferenceRunning.Name = "Box_P205_ReferenceRunning";
            this.Box_P205_ReferenceRunning.ReadOnly = true;
            this.Box_P205_ReferenceRunning.Size = new System.Drawing.Size(96, 22);
            this.Box_P205_ReferenceRunning.TabIndex = 169;
            this.Box_P205_ReferenceRunning.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_Query_p205_ReferenceRunning
            // 
            this.btn_Query_p205_ReferenceRunning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_p205_ReferenceRunning.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_p205_ReferenceRunning.Location = new System.Drawing.Point(323, 39);
            this.btn_Query_p205_ReferenceRunning.Name = "btn_Query_p205_ReferenceRunning";
            this.btn_Query_p205_ReferenceRunning.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_p205_ReferenceRunning.TabIndex = 168;
            this.btn_Query_p205_ReferenceRunning.Tag = "p205_ReferenceRunning";
            this.btn_Query_p205_ReferenceRunning.Text = "?";
            this.btn_Query_p205_ReferenceRunning.UseVisualStyleBackColor = true;
            this.btn_Query_p205_ReferenceRunning.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // Label_RemoveReferenceTable
            // 
            this.Label_RemoveReferenceTable.Location = new System.Drawing.Point(6, 64);
            this.Label_RemoveReferenceTable.Name = "Label_RemoveReferenceTable";
            this.Label_RemoveReferenceTable.Size = new System.Drawing.Size(209, 19);
            this.Label_RemoveReferenceTable.TabIndex = 167;
            this.Label_RemoveReferenceTable.Text = "IDS_RemoveReferenceTable";
            this.Label_RemoveReferenceTable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_ReferenceRunning
            // 
            this.Label_ReferenceRunning.Location = new System.Drawing.Point(6, 40);
            this.Label_ReferenceRunning.Name = "Label_ReferenceRunning";
            this.Label_ReferenceRunning.Size = new System.Drawing.Size(209, 19);
            this.Label_ReferenceRunning.TabIndex = 166;
            this.Label_ReferenceRunning.Text = "IDS_ReferenceRunning";
            this.Label_ReferenceRunning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_StartIdentification
            // 
            this.Label_StartIdentification.Location = new System.Drawing.Point(6, 16);
            this.Label_StartIdentification.Name = "Label_StartIdentification";
            this.Label_StartIdentification.Size = new System.Drawing.Size(209, 19);
            this.Label_StartIdentification.TabIndex = 164;
            this.Label_StartIdentification.Text = "IDS_ReferenceSystemPower";
            this.Label_StartIdentification.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox_RequestAllValues
            // 
            this.groupBox_RequestAllValues.Controls.Add(this.labelRequestAllValues);
            this.groupBox_RequestAllValues.Controls.Add(this.btn_QueryAll);
            this.groupBox_RequestAllValues.Location = new System.Drawing.Point(4, 4);
            this.groupBox_RequestAllValues.Name = "groupBox_RequestAllValues";
            this.groupBox_RequestAllValues.Size = new System.Drawing.Size(375, 44);
            this.groupBox_RequestAllValues.TabIndex = 172;
            this.groupBox_RequestAllValues.TabStop = false;
            // 
            // labelRequestAllValues
            // 
            this.labelRequestAllValues.AutoSize = true;
            this.labelRequestAllValues.Location = new System.Drawing.Point(8, 16);
            this.labelRequestAllValues.Name = "labelRequestAllValues";
            this.labelRequestAllValues.Size = new System.Drawing.Size(149, 17);
            this.labelRequestAllValues.TabIndex = 263;
            this.labelRequestAllValues.Text = "IDS_RequestAllValues";
            // 
            // btn_QueryAll
            // 
            this.btn_QueryAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryAll.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryAll.Location = new System.Drawing.Point(323, 15);
            this.btn_QueryAll.Name = "btn_QueryAll";
            this.btn_QueryAll.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryAll.TabIndex = 169;
            this.btn_QueryAll.Tag = "";
            this.btn_QueryAll.Text = "?";
            this.btn_QueryAll.UseVisualStyleBackColor = true;
            this.btn_QueryAll.Click += new System.EventHandler(this.btn_QueryAll_P205_Click);
            // 
            // groupBox_DimmingCurve
            // 
            this.groupBox_DimmingCurve.Controls.Add(this.btn_Send_p205_DimmingCurve);
            this.groupBox_DimmingCurve.Controls.Add(this.btn_Query_p205_DimmingCurve);
            this.groupBox_DimmingCurve.Controls.Add(this.byteControl_p205_DimmingCurve);
            this.groupBox_DimmingCurve.Controls.Add(this.radioButton_DimmingCurve2);
            this.groupBox_DimmingCurve.Controls.Add(this.radioButton_DimmingCurve1);
            this.groupBox_DimmingCurve.Controls.Add(this.radioButton_DimmingCurve0);
            this.groupBox_DimmingCurve.Location = new System.Drawing.Point(4, 54);
            this.groupBox_DimmingCurve.Name = "groupBox_DimmingCurve";
            this.groupBox_DimmingCurve.Size = new System.Drawing.Size(375, 98);
            this.groupBox_DimmingCurve.TabIndex = 174;
            this.groupBox_DimmingCurve.TabStop = false;
            this.groupBox_DimmingCurve.Text = "IDS_DimmingCurve";
            // 
            // btn_Send_p205_DimmingCurve
            // 
            this.btn_Send_p205_DimmingCurve.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_p205_DimmingCurve.Image")));
            this.btn_Send_p205_DimmingCurve.Location = new System.Drawing.Point(347, 15);
            this.btn_Send_p205_DimmingCurve.Name = "btn_Send_p205_DimmingCurve";
            this.btn_Send_p205_DimmingCurve.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_p205_DimmingCurve.TabIndex = 168;
            this.btn_Send_p205_DimmingCurve.Tag = "160";
            this.btn_Send_p205_DimmingCurve.Text = " ";
            this.btn_Send_p205_DimmingCurve.UseVisualStyleBackColor = true;
            this.btn_Send_p205_DimmingCurve.Click += new System.EventHandler(this.btn_Send_p205_DimmingCurve_Click);
            // 
            // btn_Query_p205_DimmingCurve
            // 
            this.btn_Query_p205_DimmingCurve.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_p205_DimmingCurve.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_p205_DimmingCurve.Location = new System.Drawing.Point(323, 15);
            this.btn_Query_p205_DimmingCurve.Name = "btn_Query_p205_DimmingCurve";
            this.btn_Query_p205_DimmingCurve.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_p205_DimmingCurve.TabIndex = 167;
            this.btn_Query_p205_DimmingCurve.Tag = "p205_DimmingCurve";
            this.btn_Query_p205_DimmingCurve.Text = "?";
            this.btn_Query_p205_DimmingCurve.UseVisualStyleBackColor = true;
            this.btn_Query_p205_DimmingCurve.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // byteControl_p205_DimmingCurve
            // 
            this.byteControl_p205_DimmingCurve.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_p205_DimmingCurve.ChangeByOption = ByteControl.TypeChangeByOption.nothing;
            this.byteControl_p205_DimmingCurve.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_p205_DimmingCurve.DefaultWert = ((byte)(0));
            this.byteControl_p205_DimmingCurve.IgnoreInvalidValues = true;
            this.byteControl_p205_DimmingCurve.InputFilter = TypByteFormatInputFilter.Decimal;
            this.byteControl_p205_DimmingCurve.InputMask = false;
            this.byteControl_p205_DimmingCurve.InputMaskEnable = true;
            this.byteControl_p205_DimmingCurve.InputMode = TypByteFormatInputMode.Decimal;
            this.byteControl_p205_DimmingCurve.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_p205_DimmingCurve.Location = new System.Drawing.Point(222, 68);
            this.byteControl_p205_DimmingCurve.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_p205_DimmingCurve.MaxWert = 255;
            this.byteControl_p205_DimmingCurve.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_p205_DimmingCurve.MinWert = 0;
            this.byteControl_p205_DimmingCurve.Name = "byteControl_p205_DimmingCurve";
            this.byteControl_p205_DimmingCurve.ReadOnly = false;
            this.byteControl_p205_DimmingCurve.ShowDisableForMask = false;
            this.byteControl_p205_DimmingCurve.ShowInvalid = false;
            this.byteControl_p205_DimmingCurve.Size = new System.Drawing.Size(86, 20);
            this.byteControl_p205_DimmingCurve.StartWithOne = false;
            this.byteControl_p205_DimmingCurve.TabIndex = 166;
            this.byteControl_p205_DimmingCurve.Tag = "p205_DimmingCurve";
            this.byteControl_p205_DimmingCurve.TextBackColor = System.Drawing.Color.White;
            this.byteControl_p205_DimmingCurve.Valid = false;
            this.byteControl_p205_DimmingCurve.ValidEnable = true;
            this.byteControl_p205_DimmingCurve.Wert = ((byte)(0));
            this.byteControl_p205_DimmingCurve.OnKeyEnter += new EnterEventHandler(this.byteControl_p205_DimmingCurve_OnKeyEnter);
            // 
            // radioButton_DimmingCurve2
            // 
            this.radioButton_DimmingCurve2.AutoSize = true;
            this.radioButton_DimmingCurve2.Location = new System.Drawing.Point(10, 71);
            this.radioButton_DimmingCurve2.Name = "radioButton_DimmingCurve2";
            this.radioButton_DimmingCurve2.Size = new System.Drawing.Size(95, 21);
            this.radioButton_DimmingCurve2.TabIndex = 165;
            this.radioButton_DimmingCurve2.TabStop = true;
            this.radioButton_DimmingCurve2.Text = "IDS_Other";
            this.radioButton_DimmingCurve2.UseVisualStyleBackColor = true;
            this.radioButton_DimmingCurve2.CheckedChanged += new System.EventHandler(this.radioButton_DimmingCurve2_CheckedChanged);
            // 
            // radioButton_DimmingCurve1
            // 
            this.radioButton_DimmingCurve1.AutoSize = true;
            this.radioButton_DimmingCurve1.Location = new System.Drawing.Point(10, 44);
            this.radioButton_DimmingCurve1.Name = "radioButton_DimmingCurve1";
            this.radioButton_DimmingCurve1.Size = new System.Drawing.Size(99, 21);
            this.radioButton_DimmingCurve1.TabIndex = 164;
            this.radioButton_DimmingCurve1.TabStop = true;
            this.radioButton_DimmingCurve1.Text = "IDS_Linear";
            this.radioButton_DimmingCurve1.UseVisualStyleBackColor = true;
            this.radioButton_DimmingCurve1.CheckedChanged += new System.EventHandler(this.radioButton_DimmingCurve1_CheckedChanged);
            // 
            // radioButton_DimmingCurve0
            // 
            this.radioButton_DimmingCurve0.AutoSize = true;
            this.radioButton_DimmingCurve0.Location = new System.Drawing.Point(10, 17);
            this.radioButton_DimmingCurve0.Name = "radioButton_DimmingCurve0";
            this.radioButton_DimmingCurve0.Size = new System.Drawing.Size(190, 21);
            this.radioButton_DimmingCurve0.TabIndex = 163;
            this.radioButton_DimmingCurve0.TabStop = true;
            this.radioButton_DimmingCurve0.Text = "IDS_StandardLogarithmic";
            this.radioButton_DimmingCurve0.UseVisualStyleBackColor = true;
            this.radioButton_DimmingCurve0.CheckedChanged += new System.EventHandler(this.radioButton_DimmingCurve0_CheckedChanged);
            // 
            // Part205ConfigurationControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox_DimmingCurve);
            this.Controls.Add(this.groupBox_RequestAllValues);
            this.Controls.Add(this.groupBox_P204_Reference);
            this.Name = "Part205ConfigurationControl";
            this.Size = new System.Drawing.Size(403, 341);
            this.Load += new System.EventHandler(this.Part205ConfigurationControl_Load);
            this.groupBox_P204_Reference.ResumeLayout(false);
            this.groupBox_P204_Reference.PerformLayout();
            this.groupBox_RequestAllValues.ResumeLayout(false);
            this.groupBox_RequestAllValues.PerformLayout();
            this.groupBox_DimmingCurve.ResumeLayout(false);
            this.groupBox_DimmingCurve.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public MessageListenerHelper messageListenerHelper;

        System.Windows.Forms.GroupBox groupBox_P204_Reference;
        System.Windows.Forms.TextBox Box_P205_ReferenceMeasurementFailed;
        System.Windows.Forms.Button btn_Query_P205_ReferenceMeasurementFailed;
        System.Windows.Forms.Label label_ReferenceMeasurementFailed;
        System.Windows.Forms.TextBox Box_P205_ReferenceRunning;
        System.Windows.Forms.Button btn_Query_p205_ReferenceRunning;
        System.Windows.Forms.Label Label_RemoveReferenceTable;
        System.Windows.Forms.Label Label_ReferenceRunning;
        System.Windows.Forms.Label Label_StartIdentification;
        System.Windows.Forms.GroupBox groupBox_RequestAllValues;
        System.Windows.Forms.Label labelRequestAllValues;
        System.Windows.Forms.Button btn_QueryAll;
        System.Windows.Forms.Button btn_Send_p205_ReferenceSystemPower;
        System.Windows.Forms.Button btn_Send_p205_RemoveSystemPower;
        System.Windows.Forms.GroupBox groupBox_DimmingCurve;
        System.Windows.Forms.Button btn_Send_p205_DimmingCurve;
        System.Windows.Forms.Button btn_Query_p205_DimmingCurve;
        ByteControl byteControl_p205_DimmingCurve;
        System.Windows.Forms.RadioButton radioButton_DimmingCurve2;
        System.Windows.Forms.RadioButton radioButton_DimmingCurve1;
        System.Windows.Forms.RadioButton radioButton_DimmingCurve0;
        private ControlGearSelectionHelper selectionHelper;
    }
}
