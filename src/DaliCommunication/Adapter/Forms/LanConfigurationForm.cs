/*
 * Reads a device adapter's LAN settings (DHCP flag, IP address, subnet mask, gateway) in a dialog,
 * and on OK writes back only the values the user changed. Loading the form queues a DHCP query,
 * and that reply's handler sets the radio buttons and then queues queries for address, mask and
 * gateway, plus the currently assigned address when DHCP is on. Each reply handler saves its value
 * as dotted text in a read field, and OK compares those fields with the text boxes to decide which
 * set commands to queue. If anything was queued, OK adds a store-and-restart command and closes
 * without waiting for replies.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Common.Controls;

namespace DaliCommunication.Adapter.Forms
{
    public class LanConfigurationForm : Form
    {
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.btn_Ok = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.radioButton_DhcpOn = new Common.Controls.RadioButton();
            this.radioButton_DhcpOff = new Common.Controls.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.maskedTextBox_IpAddress = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxControl_Gateway = new Common.Controls.TextBoxControl();
            this.textBoxControl_SubNetMask = new Common.Controls.TextBoxControl();
            this.textBoxControl_IpAddresss = new Common.Controls.TextBoxControl();
            this.textBoxControl_ActualIpAddresss = new Common.Controls.TextBoxControl();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Ok.Location = new System.Drawing.Point(20, 197);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(88, 36);
            this.btn_Ok.TabIndex = 4;
            this.btn_Ok.Text = "IDS_OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Cancel.Location = new System.Drawing.Point(224, 197);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(88, 36);
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.Text = "IDS_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // radioButton_DhcpOn
            // 
            this.radioButton_DhcpOn.AutoSize = true;
            this.radioButton_DhcpOn.CheckedSave = false;
            this.radioButton_DhcpOn.EnabledSave = true;
            this.radioButton_DhcpOn.Location = new System.Drawing.Point(20, 20);
            this.radioButton_DhcpOn.Name = "radioButton_DhcpOn";
            this.radioButton_DhcpOn.Size = new System.Drawing.Size(182, 17);
            this.radioButton_DhcpOn.TabIndex = 6;
            this.radioButton_DhcpOn.TabStop = true;
            this.radioButton_DhcpOn.Text = "IP-Adresse automatisch beziehen";
            this.radioButton_DhcpOn.UseVisualStyleBackColor = true;
            this.radioButton_DhcpOn.Click += new System.EventHandler(this.radioButton_Click);
            // 
            // radioButton_DhcpOff
            // 
            this.radioButton_DhcpOff.AutoSize = true;
            this.radioButton_DhcpOff.CheckedSave = false;
            this.radioButton_DhcpOff.EnabledSave = true;
            this.radioButton_DhcpOff.Location = new System.Drawing.Point(20, 48);
            this.radioButton_DhcpOff.Name = "radioButton_DhcpOff";
            this.radioButton_DhcpOff.Size = new System.Drawing.Size(182, 17);
            this.radioButton_DhcpOff.TabIndex = 7;
            this.radioButton_DhcpOff.TabStop = true;
            this.radioButton_DhcpOff.Text = "Folgende IP-Adresse verwenden:";
            this.radioButton_DhcpOff.UseVisualStyleBackColor = true;
            this.radioButton_DhcpOff.Click += new System.EventHandler(this.radioButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "IP-Address:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Subnetzmaske:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Standardgateway:";
            // 
            // maskedTextBox_IpAddress
            // 
            this.maskedTextBox_IpAddress.Location = new System.Drawing.Point(108, 236);
            this.maskedTextBox_IpAddress.Mask = "000.000.000.000";
            this.maskedTextBox_IpAddress.Name = "maskedTextBox_IpAddress";
            this.maskedTextBox_IpAddress.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_IpAddress.TabIndex = 11;
            this.maskedTextBox_IpAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedTextBox_IpAddress.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxControl_Gateway);
            this.groupBox1.Controls.Add(this.textBoxControl_SubNetMask);
            this.groupBox1.Controls.Add(this.textBoxControl_IpAddresss);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(8, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(312, 104);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // textBoxControl_Gateway
            // 
            this.textBoxControl_Gateway.EnabledSave = true;
            this.textBoxControl_Gateway.Location = new System.Drawing.Point(140, 72);
            this.textBoxControl_Gateway.Name = "textBoxControl_Gateway";
            this.textBoxControl_Gateway.Size = new System.Drawing.Size(116, 20);
            this.textBoxControl_Gateway.TabIndex = 14;
            this.textBoxControl_Gateway.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxControl_SubNetMask
            // 
            this.textBoxControl_SubNetMask.EnabledSave = true;
            this.textBoxControl_SubNetMask.Location = new System.Drawing.Point(140, 48);
            this.textBoxControl_SubNetMask.Name = "textBoxControl_SubNetMask";
            this.textBoxControl_SubNetMask.Size = new System.Drawing.Size(116, 20);
            this.textBoxControl_SubNetMask.TabIndex = 13;
            this.textBoxControl_SubNetMask.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxControl_IpAddresss
            // 
            this.textBoxControl_IpAddresss.EnabledSave = true;
            this.textBoxControl_IpAddresss.Location = new System.Drawing.Point(140, 24);
            this.textBoxControl_IpAddresss.Name = "textBoxControl_IpAddresss";
            this.textBoxControl_IpAddresss.Size = new System.Drawing.Size(116, 20);
            this.textBoxControl_IpAddresss.TabIndex = 12;
            this.textBoxControl_IpAddresss.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxControl_ActualIpAddresss
            // 
            this.textBoxControl_ActualIpAddresss.Enabled = false;
            this.textBoxControl_ActualIpAddresss.EnabledSave = true;
            this.textBoxControl_ActualIpAddresss.Location = new System.Drawing.Point(204, 20);
            this.textBoxControl_ActualIpAddresss.Name = "textBoxControl_ActualIpAddresss";
            this.textBoxControl_ActualIpAddresss.Size = new System.Drawing.Size(116, 20);
            this.textBoxControl_ActualIpAddresss.TabIndex = 13;
            this.textBoxControl_ActualIpAddresss.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LanConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(332, 255);
            this.Controls.Add(this.textBoxControl_ActualIpAddresss);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.radioButton_DhcpOn);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.maskedTextBox_IpAddress);
            this.Controls.Add(this.radioButton_DhcpOff);
            this.Controls.Add(this.btn_Ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "LanConfigurationForm";
            this.Text = "Lan Configuration";
            this.Load += new System.EventHandler(this.LanConfigurationForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Button btn_Cancel;
        private Common.Controls.RadioButton radioButton_DhcpOn;
        private Common.Controls.RadioButton radioButton_DhcpOff;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_IpAddress;
        private System.Windows.Forms.GroupBox groupBox1;
        private Common.Controls.TextBoxControl textBoxControl_IpAddresss;
        private Common.Controls.TextBoxControl textBoxControl_Gateway;
        private Common.Controls.TextBoxControl textBoxControl_SubNetMask;
        private Common.Controls.TextBoxControl textBoxControl_ActualIpAddresss;

        /// <summary>
        /// Every query and write goes through this adapter, and its replies come back through the
        /// Dlg callbacks.
        /// </summary>
        private Adapter_Base adapter;
        /// <summary>
        /// These read values start as false or empty and are the baseline that OK compares against;
        /// readIpAddress is written by both the actual-address and configured-address handlers.
        /// </summary>
        private bool readDhcp = false;
        private string readIpAddress = "";
        private string readSubNetMask = "";
        private string readGateway = "";

        public LanConfigurationForm()
        {
        }

        public LanConfigurationForm(Adapter_Base adapter)
        {
            InitializeComponent();
            
            // The adapter is stored after InitializeComponent, and nothing is queried until the
            // Load event.
            this.adapter = adapter;
        }

        /// <summary>
        /// Only the DHCP flag is queried here; the other queries are queued from its reply handler,
        /// so a missing or unreadable DHCP reply leaves every field empty.
        /// </summary>
        private void LanConfigurationForm_Load(object sender, EventArgs e)
        {
            if (adapter != null)
            {
                // Query Dhcp
                byte[] buffer = Adapter_Base.HelperQueryParameterOption((byte)Adapter_Base.ParameterId.LanDhcp);

                adapter.OptionSendBuffered(buffer, DlgDhcpResult, null);                
            }
        }

        private void DlgDhcpResult(byte[] data, object tag)
        {
            // A null value means the reply did not carry the LanDhcp parameter, and in that case
            // no further queries are sent.
            byte[] value = Adapter_Base.HelperGetParameterOption((int)Adapter_Base.ParameterId.LanDhcp, data);
            if (value != null)
            {
                // Any nonzero first byte counts as DHCP on; readDhcp is only ever set to true, so
                // a repeated reply cannot clear it.
                if (value[0] != 0)
                    readDhcp = true;

                byte[] buffer;
                if (readDhcp)
                {
                    radioButton_DhcpOn.CheckedSave = true;

                    // The helper command is three bytes: the helper id in byte 0 and zeros after
                    // it.
                    buffer = new byte[3];
                    buffer[0] = (byte)Adapter_Base.HelperId.GetActualLanAddress;
                    adapter.OptionSendBuffered(buffer, DlgActualIpAddressResult, null);

                }
                else
                {
                    radioButton_DhcpOff.CheckedSave = true;
                }

                // This runs after a radio button is checked, so the enabled and visible states
                // match the DHCP mode that was read.
                UpdateVisible();

                // Query IpAddress
                buffer = Adapter_Base.HelperQueryParameterOption((byte)Adapter_Base.ParameterId.LanIpAddress);

                // Address, mask and gateway are queried in both modes, so the boxes are filled
                // even while DHCP is on.
                adapter.OptionSendBuffered(buffer, DlgIpAddressResult, null);

                // Query Subnetmask
                buffer = Adapter_Base.HelperQueryParameterOption((byte)Adapter_Base.ParameterId.SubNetMask);

                adapter.OptionSendBuffered(buffer, DlgSubNetMaskResult, null);

                // Query Gateway
                buffer = Adapter_Base.HelperQueryParameterOption((byte)Adapter_Base.ParameterId.Gateway);

                adapter.OptionSendBuffered(buffer, DlgGatewayResult, null);

            }
        }

        private void DlgActualIpAddressResult(byte[] data, object tag)
        {
            // Replies that are too short or carry a different id are ignored, and the box keeps
            // its text.
            if (data == null || data.Length < 5)
                return;
            if (data[0] != (byte)Adapter_Base.HelperId.GetActualLanAddressResult)
                return;
            byte[] ip = new byte[4];
            for (int i = 0; i < ip.Length; i++)
                ip[i] = data[i + 1];
            readIpAddress = String.Format("{0:d}.{1:d}.{2:d}.{3:d}", ip[0], ip[1], ip[2], ip[3]);
            textBoxControl_ActualIpAddresss.Text = readIpAddress;
        }

        private void DlgIpAddressResult(byte[] data, object tag)
        {
            // When the parameter is missing, the box gets whatever readIpAddress already holds,
            // which may be empty or the actual address.
            byte[] value = Adapter_Base.HelperGetParameterOption((int)Adapter_Base.ParameterId.LanIpAddress, data);
            if (value != null)
            {
                readIpAddress = String.Format("{0:d}.{1:d}.{2:d}.{3:d}", value[0], value[1], value[2], value[3]);
            }
            textBoxControl_IpAddresss.Text = readIpAddress;
        }

        private void DlgSubNetMaskResult(byte[] data, object tag)
        {
            byte[] value = Adapter_Base.HelperGetParameterOption((int)Adapter_Base.ParameterId.SubNetMask, data);
            if (value != null)
            {
                readSubNetMask = String.Format("{0:d}.{1:d}.{2:d}.{3:d}", value[0], value[1], value[2], value[3]);
            }
            textBoxControl_SubNetMask.Text = readSubNetMask;
        }

        private void DlgGatewayResult(byte[] data, object tag)
        {
            byte[] value = Adapter_Base.HelperGetParameterOption((int)Adapter_Base.ParameterId.Gateway, data);
            if (value != null)
            {
                readGateway = String.Format("{0:d}.{1:d}.{2:d}.{3:d}", value[0], value[1], value[2], value[3]);
            }
            textBoxControl_Gateway.Text = readGateway;
        }

        private void radioButton_Click(object sender, EventArgs e)
        {
            UpdateVisible();
        }

        /// <summary>
        /// With DHCP off, the three manual boxes are enabled and the actual-address box is hidden;
        /// with DHCP on, this is reversed.
        /// </summary>
        private void UpdateVisible()
        {
            bool useValue = false;
            if (radioButton_DhcpOff.Checked)
                useValue = true;

            textBoxControl_IpAddresss.EnabledSave = useValue;
            textBoxControl_SubNetMask.EnabledSave = useValue;
            textBoxControl_Gateway.EnabledSave = useValue;

            textBoxControl_ActualIpAddresss.VisibleSave = !useValue;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // One four-byte buffer is reused for the DHCP flag and for each address that
            // StringToIpAddress fills through ref.
            byte[] buffer = new byte[4];

            bool updateDhcp = false;
            string ipAddress = "";
            string subnetMask = "";
            string gateway = "";

            bool requestRestart = false;

            if (radioButton_DhcpOn.Checked)
                updateDhcp = true;
            ipAddress = textBoxControl_IpAddresss.Text;
            subnetMask = textBoxControl_SubNetMask.Text;
            gateway = textBoxControl_Gateway.Text;

            // Wenn kein Dhcp verwendet wird, muss eine IpAdresse und Subnetze eingegeben sein
            if (updateDhcp == false)
            {
                // Wenn etwas leer ist
                // wird der Vorgang beendet
                if (ipAddress == "" || subnetMask == "" || gateway == "")
                    return;
            }

            // The DHCP flag is sent only when it differs from the value read, so 1 or 0 is written
            // just on a mode change.
            if (updateDhcp != readDhcp)
            {
                if (updateDhcp)
                    buffer[0] = 1;
                else
                    buffer[0] = 0;

                byte[] sendBuffer = Adapter_Base.HelperSetParameterOption((int)Adapter_Base.ParameterId.LanDhcp, buffer);

                adapter.OptionSendBuffered(sendBuffer, null, null);

                requestRestart = true;
            }

            // With DHCP on, typed address values are never sent.
            if (updateDhcp == false)
            {
                // A field is sent only when its text differs from the read text; if
                // StringToIpAddress returns false, that field is skipped and the dialog still
                // closes with OK.
                if (ipAddress != readIpAddress)
                {

                    if (StringUtil.StringToIpAddress(ipAddress, ref buffer))
                    {
                        byte[] sendBuffer = Adapter_Base.HelperSetParameterOption((int)Adapter_Base.ParameterId.LanIpAddress, buffer);

                        adapter.OptionSendBuffered(sendBuffer, null, null);
                        
                        requestRestart = true;
                    }
                }

                if (subnetMask != readSubNetMask)
                {

                    if (StringUtil.StringToIpAddress(subnetMask, ref buffer))
                    {
                        byte[] sendBuffer = Adapter_Base.HelperSetParameterOption((int)Adapter_Base.ParameterId.SubNetMask, buffer);

                        adapter.OptionSendBuffered(sendBuffer, null, null);
                        
                        requestRestart = true;
                    }
                }

                if (gateway != readGateway)
                {

                    if (StringUtil.StringToIpAddress(gateway, ref buffer))
                    {
                        byte[] sendBuffer = Adapter_Base.HelperSetParameterOption((int)Adapter_Base.ParameterId.Gateway, buffer);

                        adapter.OptionSendBuffered(sendBuffer, null, null);
                        
                        requestRestart = true;
                    }
                }
            }

            // A single restart is queued after all the set commands, so several changes still lead
            // to one restart request.
            if (requestRestart)
            {
                buffer = new byte[3];
                buffer[0] = (byte)Adapter_Base.HelperId.StorageAndRestart;

                adapter.OptionSendBuffered(buffer, DlgUpdateResult, null);
            }

            // The dialog closes right after the commands are queued, so any write failures are not
            // reported here.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The reply to the store-and-restart command is accepted and ignored.
        /// </summary>
        private void DlgUpdateResult(byte[] data, object tag)
        {
            return;
        }
   }
}
