/*
 * Fills a user-control page with details about a DALI interface unit and about the host program
 * and system. The caller hands in the unit object and the short-or-long firmware choice through
 * two write-only properties. RefreshAboutDaliUnitData moves to the UI thread if needed, and
 * DlgRefreshAboutDaliUnitData then rewrites the value labels. A refresh runs on Load, on the
 * control's own Enter, and on the parent's Enter when a parent exists at load time, so the labels
 * follow the unit's current state each time the page is shown. The homepage link label opens its
 * link data through Process.Start, and failures there are written to the logbook.
 */
using DaliCommunication;
using DaliCommunication.Adapter;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using LogbookTypes = Common.Interfaces.LogbookTypes;

namespace Common.Controls {
    /// <summary>
    /// The unit reference may stay null; in that case every unit-derived label keeps the unknown
    /// placeholder and the heading reads "No interface".
    /// </summary>
    public class AboutPage_AboutOnlyDaliUnit : AboutPage_Base {
        // hardware-access
        DaliUnit_Base daliUnitAboutDaliUnit = null; // DaliUnit_Base

        // global variables
        private bool useShortFirmwareVersion = false;
        /// <summary>
        /// Write-only, and not read until the next refresh: assign it before the page loads, or
        /// call RefreshAboutDaliUnitData afterwards to show the new unit.
        /// </summary>
        public DaliUnit_Base DaliUnitAboutDaliUnit {
            set {
                this.daliUnitAboutDaliUnit = value;
            }
        }

        /// <summary>
        /// Chooses VersionShort over Version for the firmware label on the next refresh. If the
        /// chosen string is empty, the label keeps the placeholder and does not fall back to the
        /// other string.
        /// </summary>
        public bool UseShortFirmwareVersion {
            set {
                this.useShortFirmwareVersion = value;
            }
        }

        /// <summary>
        /// Any exception from building the controls or loading the logo bitmap is swallowed, so a
        /// missing resource leaves the picture empty instead of failing construction.
        /// </summary>
        public AboutPage_AboutOnlyDaliUnit() {
            try {
                InitializeComponent();

                this.pic_AboutDaliUnitCompany.Image = Resource.GetBitmap("Syrovio17", "LibrarySyrovio");
                }
                catch(Exception e) {
                }
        }

        /// <summary>
        /// Refreshes the values first, then replaces the designer's English title texts with
        /// resource strings.
        /// </summary>
        private void AboutPage_AboutOnlyDaliUnit_Load(object sender, EventArgs e) {
            try {
                // variables
                string nameOfLink = "";

                // show page
                this.RefreshAboutDaliUnitData();
                this.Text = this.GetTabText();
                this.label_AboutDaliUnitSerialTitle.Text = Resource.GetString("IDS_Serial");
                this.label_AboutDaliUnitHardwareTitle.Text = Resource.GetString("IDS_Hardware");
                this.label_AboutDaliUnitProductTitle.Text = Resource.GetString("IDS_Product");
                this.label_AboutDaliUnitCopyrightTitle.Text = Resource.GetString("IDS_Copyright");
                this.label_AboutDaliUnitSoftwareVersionTitle.Text = Resource.GetString("IDS_VersionSoftware");
                this.label_AboutDaliUnitFirmwareVersionTitle.Text = Resource.GetString("IDS_VersionFirmware");
                this.label_AboutDaliUnitInstalledDotNetVersionTitle.Text = Resource.GetString("IDS_InstalledDotNetVersions");
                this.label_AboutDaliUnitWindowsVersionTitle.Text = Resource.GetString("IDS_WindowsVersion");
                this.label_AboutDaliUnitHomepageTitle.Text = Resource.GetString("IDS_Homepage");
                nameOfLink = Resource.GetString("IDS_HomepageSyrovio");
                this.label_AboutDaliUnitUserNameTitle.Text = Resource.GetString("IDS_UserName");
                this.label_AboutDaliUnitHomepage.Text = nameOfLink;
                // The link data is the displayed homepage text itself, which the click handler
                // passes to Process.Start as the target.
                this.label_AboutDaliUnitHomepage.Links.Add(0, this.label_AboutDaliUnitHomepage.Text.Length, this.label_AboutDaliUnitHomepage.Text);
                this.label_AboutDaliUnitGTIN_Title.Text = Resource.GetString("IDS_GTIN");

                this.label_AboutDaliUnitHomepage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.label_AboutDaliUnitHomepage_LinkClicked);

                // Parent is checked only once, here; a control that gets its parent after Load
                // does not get this extra refresh hook.
                if( this.Parent != null) {
                    // if use as a TabPage, then do a refresh when the tab is opened
                    this.Parent.Enter += new System.EventHandler(this.AboutPage_AboutOnlyDaliUnit_Enter);
                }
            } catch( Exception ex) {
            }
        }

        private void label_AboutDaliUnitHomepage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // LinkData is cast with 'as', so a link without string data yields a null target; any
            // exception Process.Start raises for it is logged by startProcess.
            string target = e.Link.LinkData as string;
            startProcess(target);
        }

        public override string GetTabText() {
            return "Interface" ;
        }

        #region Process
        /// <summary>
        /// Exceptions are not rethrown; the error-message resource plus the target is written at
        /// ERROR category to the file logbook together with the exception.
        /// </summary>
        private void startProcess(string target) {
            try {
                Process.Start(target); 
            } catch(Exception e) {
                string errorMessage = Resource.GetString("IDS_E_StartingProcess") + " " + target;
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, e, errorMessage);
            }
        }
        #endregion Process

        #region RefreshAboutDaliUnit
        delegate void TypeDlgAboutDaliUniData();
        /// <summary>
        /// Callable from a worker thread: when InvokeRequired is true, the refresh is marshalled to
        /// the UI thread with a blocking Invoke and its exceptions are swallowed; on the UI thread
        /// it runs directly.
        /// </summary>
        public void RefreshAboutDaliUnitData() {
            if(this.InvokeRequired) {
                try {
                    TypeDlgAboutDaliUniData dlgRefreshAboutDaliUnitData = new TypeDlgAboutDaliUniData(DlgRefreshAboutDaliUnitData);
                    this.Invoke(dlgRefreshAboutDaliUnitData, null);
                }
                catch(Exception e) {
                }
            }
            else {
                this.DlgRefreshAboutDaliUnitData();
            }
        }

        /// <summary>
        /// The value labels are reset first so a refresh does not keep data from an earlier unit;
        /// user name and Windows version are not reset, but they are overwritten unconditionally
        /// below.
        /// </summary>
        private void DlgRefreshAboutDaliUnitData() {
            try {
                // variables
                string installedDotNetVersion = "";

                // init 
                this.label_AboutDaliUnitName.Text = "";
                this.label_AboutDaliUnitSerial.Text = "<" + Resource.GetString("IDS_Unknown") + ">";
                // The other labels copy the serial label's text, so all show the same "<Unknown>"
                // placeholder built from the IDS_Unknown resource.
                this.label_AboutDaliUnitHardware.Text = this.label_AboutDaliUnitSerial.Text;
                this.label_AboutDaliUnitProduct.Text = this.label_AboutDaliUnitSerial.Text;
                this.label_AboutDaliUnitCopyright.Text = this.label_AboutDaliUnitSerial.Text;
                this.label_AboutDaliUnitSoftwareVersion.Text = this.label_AboutDaliUnitSerial.Text;
                this.label_AboutDaliUnitFirmwareVersion.Text = this.label_AboutDaliUnitSerial.Text;
                this.label_AboutDaliUnitInstalledDotNetVersion.Text = this.label_AboutDaliUnitSerial.Text;
                this.label_AboutDaliUnitGTIN.Text = this.label_AboutDaliUnitSerial.Text;
            
                this.label_AboutDaliUnitName.Text = "No interface";
                this.label_AboutDaliUnitCopyright.Text = Application.ProductName;
                // The result has the form "user ( domain)", with a space only after the opening
                // parenthesis.
                this.label_AboutDaliUnitUserName.Text = System.Environment.UserName + " ( " + System.Environment.UserDomainName + ")";

                Assembly assem = Assembly.GetEntryAssembly();
                if(assem != null) {
                    // copyright 
                    string setCopyright = "";
                    object[] atts = assem.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                    if(atts != null && atts.Length > 0) {
                        setCopyright = ((AssemblyCopyrightAttribute)atts[0]).Copyright;
                    }
                    if(!string.IsNullOrEmpty(setCopyright)) {
                        this.label_AboutDaliUnitCopyright.Text = setCopyright;
                    } 
                }
            
                this.label_AboutDaliUnitSoftwareVersion.Text = Application.ProductVersion;

                // interface
                if(this.daliUnitAboutDaliUnit != null) {
                    // Serial, hardware and GTIN are read only while the unit reports online; when
                    // offline they keep the placeholder and the large heading stays "No
                    // interface".
                    if(this.daliUnitAboutDaliUnit.IsOnline()) {
                        // Serial
                        if(this.daliUnitAboutDaliUnit.daliUnitProperties.serialNumber.Valid) {
                            this.label_AboutDaliUnitSerial.Text = this.daliUnitAboutDaliUnit.daliUnitProperties.serialNumber.Text;
                        }
                        // Hardware
                        if(this.daliUnitAboutDaliUnit.daliUnitProperties.hardwareId.Valid) {
                            // The raw hardware id (Wert) is cast to the Firmware.Hardware enum and
                            // turned into a display name by Firmware.GetNameHW.
                            this.label_AboutDaliUnitHardware.Text = DaliCommunication.Adapter.Firmware.GetNameHW((Firmware.Hardware)this.daliUnitAboutDaliUnit.daliUnitProperties.hardwareId.Wert);
                        }
                        // GTIN oder NAME / Interface Name 
                        if (this.daliUnitAboutDaliUnit.daliUnitProperties.gtin.Valid)
                            {
                            // A valid GTIN fills its own label and also replaces the "No
                            // interface" heading.
                            this.label_AboutDaliUnitGTIN.Text = this.daliUnitAboutDaliUnit.daliUnitProperties.gtin.Text;
                            this.label_AboutDaliUnitName.Text = this.daliUnitAboutDaliUnit.daliUnitProperties.gtin.Text;
                            }
                    }
                }

                // Product and firmware version are read whenever a unit is set, even offline, so
                // they can show values while serial and hardware still read unknown.
                if(this.daliUnitAboutDaliUnit != null) {
                    // Product
                    if(this.daliUnitAboutDaliUnit.daliUnitProperties.productId.Valid) {
                        this.label_AboutDaliUnitProduct.Text = DaliCommunication.Adapter.Firmware.GetNameProduct((Firmware.Product)this.daliUnitAboutDaliUnit.daliUnitProperties.productId.Wert);
                    }

                    // Version
                    if(this.useShortFirmwareVersion) {
                        // Example: with the flag set, VersionShort empty and Version filled, the
                        // label stays "<Unknown>".
                        if(this.daliUnitAboutDaliUnit.daliUnitProperties.VersionShort.Length > 0) {
                            this.label_AboutDaliUnitFirmwareVersion.Text = this.daliUnitAboutDaliUnit.daliUnitProperties.VersionShort;
                        }
                    }
                    else {
                        if(this.daliUnitAboutDaliUnit.daliUnitProperties.Version.Length > 0) {
                            this.label_AboutDaliUnitFirmwareVersion.Text = this.daliUnitAboutDaliUnit.daliUnitProperties.Version;
                        }
                    }
                }

                // get installed .Net
                installedDotNetVersion = SystemUtil.GetAllInstalledDotNetVersions();
                // An empty result keeps the placeholder.
                if(installedDotNetVersion.Length > 0) {
                    this.label_AboutDaliUnitInstalledDotNetVersion.Text = installedDotNetVersion;
                }

                // get windows version
                this.label_AboutDaliUnitWindowsVersion.Text = SystemUtil.GetWindowsVersion();

                }
                catch(Exception e) {
                }
        }

        /// <summary>
        /// Wired both to this control's Enter (in the designer code) and to the parent's Enter (in
        /// Load); each call rebuilds the labels from the unit's current state.
        /// </summary>
        private void AboutPage_AboutOnlyDaliUnit_Enter(object sender, EventArgs e) {
            try {
                this.RefreshAboutDaliUnitData();
                }
                catch(Exception ex) {
                }
        }

        #endregion RefreshAboutDaliUnit

        #region Dispose-Methode
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // components is disposed only when disposing is true and it is non-null; base.Dispose
            // runs in every case.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #region Component Designer generated code
        private Label label_AboutDaliUnitUserName;
        private Label label_AboutDaliUnitUserNameTitle;
        private Label label_AboutDaliUnitWindowsVersion;
        private Label label_AboutDaliUnitWindowsVersionTitle;
        private Label label_AboutDaliUnitGTIN;
        private Label label_AboutDaliUnitGTIN_Title;
        private Label label_AboutDaliUnitInstalledDotNetVersion;
        private Label label_AboutDaliUnitInstalledDotNetVersionTitle;
        private PictureBox pic_AboutDaliUnitCompany;
        private Label label_AboutDaliUnitFirmwareVersion;
        private Label label_AboutDaliUnitFirmwareVersionTitle;
        private Label label_AboutDaliUnitSoftwareVersion;
        private Label label_AboutDaliUnitSoftwareVersionTitle;
        private Label label_AboutDaliUnitCopyright;
        private Label label_AboutDaliUnitCopyrightTitle;
        private Label label_AboutDaliUnitHomepageTitle;
        private Label label_AboutDaliUnitSerial;
        private Label label_AboutDaliUnitSerialTitle;
        private Label label_AboutDaliUnitProduct;
        private Label label_AboutDaliUnitProductTitle;
        private Label label_AboutDaliUnitHardware;
        private Label label_AboutDaliUnitName;
        private LinkLabel label_AboutDaliUnitHomepage;
        private Label label_AboutDaliUnitHardwareTitle;

        private IContainer components;
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {


            this.label_AboutDaliUnitUserName = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitUserNameTitle = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitWindowsVersion = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitWindowsVersionTitle = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitGTIN = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitGTIN_Title = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitInstalledDotNetVersion = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitInstalledDotNetVersionTitle = new System.Windows.Forms.Label();
            this.pic_AboutDaliUnitCompany = new System.Windows.Forms.PictureBox();
            this.label_AboutDaliUnitFirmwareVersion = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitFirmwareVersionTitle = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitSoftwareVersion = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitSoftwareVersionTitle = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitCopyright = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitCopyrightTitle = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitHomepageTitle = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitSerial = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitSerialTitle = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitProduct = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitProductTitle = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitHardware = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitName = new System.Windows.Forms.Label();
            this.label_AboutDaliUnitHomepage = new System.Windows.Forms.LinkLabel();
            this.label_AboutDaliUnitHardwareTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_AboutDaliUnitCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // label_AboutDaliUnitUserName
            // 
            this.label_AboutDaliUnitUserName.AutoSize = true;
            this.label_AboutDaliUnitUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitUserName.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitUserName.Location = new System.Drawing.Point(223, 325);
            this.label_AboutDaliUnitUserName.Name = "label_AboutDaliUnitUserName";
            this.label_AboutDaliUnitUserName.Size = new System.Drawing.Size(20, 17);
            this.label_AboutDaliUnitUserName.TabIndex = 64;
            this.label_AboutDaliUnitUserName.Text = "xx";
            this.label_AboutDaliUnitUserName.Visible = false;
            // 
            // label_AboutDaliUnitUserNameTitle
            // 
            this.label_AboutDaliUnitUserNameTitle.AutoSize = true;
            this.label_AboutDaliUnitUserNameTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitUserNameTitle.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitUserNameTitle.Location = new System.Drawing.Point(50, 325);
            this.label_AboutDaliUnitUserNameTitle.Name = "label_AboutDaliUnitUserNameTitle";
            this.label_AboutDaliUnitUserNameTitle.Size = new System.Drawing.Size(81, 17);
            this.label_AboutDaliUnitUserNameTitle.TabIndex = 63;
            this.label_AboutDaliUnitUserNameTitle.Text = "Username";
            this.label_AboutDaliUnitUserNameTitle.Visible = false;
            // 
            // label_AboutDaliUnitWindowsVersion
            // 
            this.label_AboutDaliUnitWindowsVersion.AutoSize = true;
            this.label_AboutDaliUnitWindowsVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitWindowsVersion.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitWindowsVersion.Location = new System.Drawing.Point(223, 281);
            this.label_AboutDaliUnitWindowsVersion.Name = "label_AboutDaliUnitWindowsVersion";
            this.label_AboutDaliUnitWindowsVersion.Size = new System.Drawing.Size(20, 17);
            this.label_AboutDaliUnitWindowsVersion.TabIndex = 62;
            this.label_AboutDaliUnitWindowsVersion.Text = "xx";
            this.label_AboutDaliUnitWindowsVersion.Visible = false;
            // 
            // label_AboutDaliUnitWindowsVersionTitle
            // 
            this.label_AboutDaliUnitWindowsVersionTitle.AutoSize = true;
            this.label_AboutDaliUnitWindowsVersionTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitWindowsVersionTitle.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitWindowsVersionTitle.Location = new System.Drawing.Point(50, 281);
            this.label_AboutDaliUnitWindowsVersionTitle.Name = "label_AboutDaliUnitWindowsVersionTitle";
            this.label_AboutDaliUnitWindowsVersionTitle.Size = new System.Drawing.Size(129, 17);
            this.label_AboutDaliUnitWindowsVersionTitle.TabIndex = 61;
            this.label_AboutDaliUnitWindowsVersionTitle.Text = "Windows version";
            this.label_AboutDaliUnitWindowsVersionTitle.Visible = false;
            // 
            // label_AboutDaliUnitGTIN
            // 
            this.label_AboutDaliUnitGTIN.AutoSize = true;
            this.label_AboutDaliUnitGTIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitGTIN.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitGTIN.Location = new System.Drawing.Point(223, 149);
            this.label_AboutDaliUnitGTIN.Name = "label_AboutDaliUnitGTIN";
            this.label_AboutDaliUnitGTIN.Size = new System.Drawing.Size(20, 17);
            this.label_AboutDaliUnitGTIN.TabIndex = 60;
            this.label_AboutDaliUnitGTIN.Text = "xx";
            // 
            // label_AboutDaliUnitGTIN_Title
            // 
            this.label_AboutDaliUnitGTIN_Title.AutoSize = true;
            this.label_AboutDaliUnitGTIN_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitGTIN_Title.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitGTIN_Title.Location = new System.Drawing.Point(50, 149);
            this.label_AboutDaliUnitGTIN_Title.Name = "label_AboutDaliUnitGTIN_Title";
            this.label_AboutDaliUnitGTIN_Title.Size = new System.Drawing.Size(45, 17);
            this.label_AboutDaliUnitGTIN_Title.TabIndex = 59;
            this.label_AboutDaliUnitGTIN_Title.Text = "GTIN";
            // 
            // label_AboutDaliUnitInstalledDotNetVersion
            // 
            this.label_AboutDaliUnitInstalledDotNetVersion.AutoSize = true;
            this.label_AboutDaliUnitInstalledDotNetVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitInstalledDotNetVersion.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitInstalledDotNetVersion.Location = new System.Drawing.Point(223, 303);
            this.label_AboutDaliUnitInstalledDotNetVersion.Name = "label_AboutDaliUnitInstalledDotNetVersion";
            this.label_AboutDaliUnitInstalledDotNetVersion.Size = new System.Drawing.Size(20, 17);
            this.label_AboutDaliUnitInstalledDotNetVersion.TabIndex = 58;
            this.label_AboutDaliUnitInstalledDotNetVersion.Text = "xx";
            this.label_AboutDaliUnitInstalledDotNetVersion.Visible = false;
            // 
            // label_AboutDaliUnitInstalledDotNetVersionTitle
            // 
            this.label_AboutDaliUnitInstalledDotNetVersionTitle.AutoSize = true;
            this.label_AboutDaliUnitInstalledDotNetVersionTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitInstalledDotNetVersionTitle.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitInstalledDotNetVersionTitle.Location = new System.Drawing.Point(50, 303);
            this.label_AboutDaliUnitInstalledDotNetVersionTitle.Name = "label_AboutDaliUnitInstalledDotNetVersionTitle";
            this.label_AboutDaliUnitInstalledDotNetVersionTitle.Size = new System.Drawing.Size(170, 17);
            this.label_AboutDaliUnitInstalledDotNetVersionTitle.TabIndex = 57;
            this.label_AboutDaliUnitInstalledDotNetVersionTitle.Text = "Installed .Net versions";
            this.label_AboutDaliUnitInstalledDotNetVersionTitle.Visible = false;
            // 
            // pic_AboutDaliUnitCompany
            // 
            this.pic_AboutDaliUnitCompany.Location = new System.Drawing.Point(53, 27);
            this.pic_AboutDaliUnitCompany.Name = "pic_AboutDaliUnitCompany";
            this.pic_AboutDaliUnitCompany.Size = new System.Drawing.Size(149, 50);
            this.pic_AboutDaliUnitCompany.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_AboutDaliUnitCompany.TabIndex = 56;
            this.pic_AboutDaliUnitCompany.TabStop = false;
            this.pic_AboutDaliUnitCompany.Visible = false;
            // 
            // label_AboutDaliUnitFirmwareVersion
            // 
            this.label_AboutDaliUnitFirmwareVersion.AutoSize = true;
            this.label_AboutDaliUnitFirmwareVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitFirmwareVersion.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitFirmwareVersion.Location = new System.Drawing.Point(223, 193);
            this.label_AboutDaliUnitFirmwareVersion.Name = "label_AboutDaliUnitFirmwareVersion";
            this.label_AboutDaliUnitFirmwareVersion.Size = new System.Drawing.Size(20, 17);
            this.label_AboutDaliUnitFirmwareVersion.TabIndex = 49;
            this.label_AboutDaliUnitFirmwareVersion.Text = "xx";
            // 
            // label_AboutDaliUnitFirmwareVersionTitle
            // 
            this.label_AboutDaliUnitFirmwareVersionTitle.AutoSize = true;
            this.label_AboutDaliUnitFirmwareVersionTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitFirmwareVersionTitle.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitFirmwareVersionTitle.Location = new System.Drawing.Point(50, 193);
            this.label_AboutDaliUnitFirmwareVersionTitle.Name = "label_AboutDaliUnitFirmwareVersionTitle";
            this.label_AboutDaliUnitFirmwareVersionTitle.Size = new System.Drawing.Size(131, 17);
            this.label_AboutDaliUnitFirmwareVersionTitle.TabIndex = 48;
            this.label_AboutDaliUnitFirmwareVersionTitle.Text = "Firmware version";
            // 
            // label_AboutDaliUnitSoftwareVersion
            // 
            this.label_AboutDaliUnitSoftwareVersion.AutoSize = true;
            this.label_AboutDaliUnitSoftwareVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitSoftwareVersion.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitSoftwareVersion.Location = new System.Drawing.Point(223, 105);
            this.label_AboutDaliUnitSoftwareVersion.Name = "label_AboutDaliUnitSoftwareVersion";
            this.label_AboutDaliUnitSoftwareVersion.Size = new System.Drawing.Size(20, 17);
            this.label_AboutDaliUnitSoftwareVersion.TabIndex = 43;
            this.label_AboutDaliUnitSoftwareVersion.Text = "xx";
            this.label_AboutDaliUnitSoftwareVersion.Visible = false;
            // 
            // label_AboutDaliUnitSoftwareVersionTitle
            // 
            this.label_AboutDaliUnitSoftwareVersionTitle.AutoSize = true;
            this.label_AboutDaliUnitSoftwareVersionTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitSoftwareVersionTitle.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitSoftwareVersionTitle.Location = new System.Drawing.Point(50, 105);
            this.label_AboutDaliUnitSoftwareVersionTitle.Name = "label_AboutDaliUnitSoftwareVersionTitle";
            this.label_AboutDaliUnitSoftwareVersionTitle.Size = new System.Drawing.Size(129, 17);
            this.label_AboutDaliUnitSoftwareVersionTitle.TabIndex = 42;
            this.label_AboutDaliUnitSoftwareVersionTitle.Text = "Software version";
            this.label_AboutDaliUnitSoftwareVersionTitle.Visible = false;
            // 
            // label_AboutDaliUnitCopyright
            // 
            this.label_AboutDaliUnitCopyright.AutoSize = true;
            this.label_AboutDaliUnitCopyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitCopyright.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitCopyright.Location = new System.Drawing.Point(223, 259);
            this.label_AboutDaliUnitCopyright.Name = "label_AboutDaliUnitCopyright";
            this.label_AboutDaliUnitCopyright.Size = new System.Drawing.Size(20, 17);
            this.label_AboutDaliUnitCopyright.TabIndex = 55;
            this.label_AboutDaliUnitCopyright.Text = "xx";
            this.label_AboutDaliUnitCopyright.Visible = false;
            // 
            // label_AboutDaliUnitCopyrightTitle
            // 
            this.label_AboutDaliUnitCopyrightTitle.AutoSize = true;
            this.label_AboutDaliUnitCopyrightTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitCopyrightTitle.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitCopyrightTitle.Location = new System.Drawing.Point(50, 259);
            this.label_AboutDaliUnitCopyrightTitle.Name = "label_AboutDaliUnitCopyrightTitle";
            this.label_AboutDaliUnitCopyrightTitle.Size = new System.Drawing.Size(77, 17);
            this.label_AboutDaliUnitCopyrightTitle.TabIndex = 54;
            this.label_AboutDaliUnitCopyrightTitle.Text = "Copyright";
            this.label_AboutDaliUnitCopyrightTitle.Visible = false;
            // 
            // label_AboutDaliUnitHomepageTitle
            // 
            this.label_AboutDaliUnitHomepageTitle.AutoSize = true;
            this.label_AboutDaliUnitHomepageTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitHomepageTitle.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitHomepageTitle.Location = new System.Drawing.Point(50, 237);
            this.label_AboutDaliUnitHomepageTitle.Name = "label_AboutDaliUnitHomepageTitle";
            this.label_AboutDaliUnitHomepageTitle.Size = new System.Drawing.Size(85, 17);
            this.label_AboutDaliUnitHomepageTitle.TabIndex = 52;
            this.label_AboutDaliUnitHomepageTitle.Text = "Homepage";
            this.label_AboutDaliUnitHomepageTitle.Visible = false;
            // 
            // label_AboutDaliUnitSerial
            // 
            this.label_AboutDaliUnitSerial.AutoSize = true;
            this.label_AboutDaliUnitSerial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitSerial.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitSerial.Location = new System.Drawing.Point(223, 215);
            this.label_AboutDaliUnitSerial.Name = "label_AboutDaliUnitSerial";
            this.label_AboutDaliUnitSerial.Size = new System.Drawing.Size(20, 17);
            this.label_AboutDaliUnitSerial.TabIndex = 51;
            this.label_AboutDaliUnitSerial.Text = "xx";
            // 
            // label_AboutDaliUnitSerialTitle
            // 
            this.label_AboutDaliUnitSerialTitle.AutoSize = true;
            this.label_AboutDaliUnitSerialTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitSerialTitle.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitSerialTitle.Location = new System.Drawing.Point(50, 215);
            this.label_AboutDaliUnitSerialTitle.Name = "label_AboutDaliUnitSerialTitle";
            this.label_AboutDaliUnitSerialTitle.Size = new System.Drawing.Size(50, 17);
            this.label_AboutDaliUnitSerialTitle.TabIndex = 50;
            this.label_AboutDaliUnitSerialTitle.Text = "Serial";
            // 
            // label_AboutDaliUnitProduct
            // 
            this.label_AboutDaliUnitProduct.AutoSize = true;
            this.label_AboutDaliUnitProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitProduct.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitProduct.Location = new System.Drawing.Point(223, 127);
            this.label_AboutDaliUnitProduct.Name = "label_AboutDaliUnitProduct";
            this.label_AboutDaliUnitProduct.Size = new System.Drawing.Size(20, 17);
            this.label_AboutDaliUnitProduct.TabIndex = 45;
            this.label_AboutDaliUnitProduct.Text = "xx";
            // 
            // label_AboutDaliUnitProductTitle
            // 
            this.label_AboutDaliUnitProductTitle.AutoSize = true;
            this.label_AboutDaliUnitProductTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitProductTitle.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitProductTitle.Location = new System.Drawing.Point(50, 127);
            this.label_AboutDaliUnitProductTitle.Name = "label_AboutDaliUnitProductTitle";
            this.label_AboutDaliUnitProductTitle.Size = new System.Drawing.Size(64, 17);
            this.label_AboutDaliUnitProductTitle.TabIndex = 44;
            this.label_AboutDaliUnitProductTitle.Text = "Product";
            // 
            // label_AboutDaliUnitHardware
            // 
            this.label_AboutDaliUnitHardware.AutoSize = true;
            this.label_AboutDaliUnitHardware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitHardware.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitHardware.Location = new System.Drawing.Point(223, 171);
            this.label_AboutDaliUnitHardware.Name = "label_AboutDaliUnitHardware";
            this.label_AboutDaliUnitHardware.Size = new System.Drawing.Size(20, 17);
            this.label_AboutDaliUnitHardware.TabIndex = 47;
            this.label_AboutDaliUnitHardware.Text = "xx";
            // 
            // label_AboutDaliUnitName
            // 
            this.label_AboutDaliUnitName.Font = new System.Drawing.Font("Arial Black", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitName.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label_AboutDaliUnitName.Location = new System.Drawing.Point(219, 27);
            this.label_AboutDaliUnitName.Name = "label_AboutDaliUnitName";
            this.label_AboutDaliUnitName.Size = new System.Drawing.Size(494, 50);
            this.label_AboutDaliUnitName.TabIndex = 41;
            this.label_AboutDaliUnitName.Text = "DALI Professional";
            this.label_AboutDaliUnitName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_AboutDaliUnitHomepage
            // 
            this.label_AboutDaliUnitHomepage.AutoSize = true;
            this.label_AboutDaliUnitHomepage.Location = new System.Drawing.Point(223, 237);
            this.label_AboutDaliUnitHomepage.Name = "label_AboutDaliUnitHomepage";
            this.label_AboutDaliUnitHomepage.Size = new System.Drawing.Size(74, 17);
            this.label_AboutDaliUnitHomepage.TabIndex = 53;
            this.label_AboutDaliUnitHomepage.TabStop = true;
            this.label_AboutDaliUnitHomepage.Text = "Syrovio AG";
            this.label_AboutDaliUnitHomepage.Visible = false;
            this.label_AboutDaliUnitHomepage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.label_AboutDaliUnitHomepage_LinkClicked);
            // 
            // label_AboutDaliUnitHardwareTitle
            // 
            this.label_AboutDaliUnitHardwareTitle.AutoSize = true;
            this.label_AboutDaliUnitHardwareTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AboutDaliUnitHardwareTitle.ForeColor = System.Drawing.Color.Black;
            this.label_AboutDaliUnitHardwareTitle.Location = new System.Drawing.Point(50, 171);
            this.label_AboutDaliUnitHardwareTitle.Name = "label_AboutDaliUnitHardwareTitle";
            this.label_AboutDaliUnitHardwareTitle.Size = new System.Drawing.Size(77, 17);
            this.label_AboutDaliUnitHardwareTitle.TabIndex = 46;
            this.label_AboutDaliUnitHardwareTitle.Text = "Hardware";
            // 
            // AboutPage_AboutOnlyDaliUnit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label_AboutDaliUnitUserName);
            this.Controls.Add(this.label_AboutDaliUnitUserNameTitle);
            this.Controls.Add(this.label_AboutDaliUnitWindowsVersion);
            this.Controls.Add(this.label_AboutDaliUnitWindowsVersionTitle);
            this.Controls.Add(this.label_AboutDaliUnitGTIN);
            this.Controls.Add(this.label_AboutDaliUnitGTIN_Title);
            this.Controls.Add(this.label_AboutDaliUnitInstalledDotNetVersion);
            this.Controls.Add(this.label_AboutDaliUnitInstalledDotNetVersionTitle);
            this.Controls.Add(this.pic_AboutDaliUnitCompany);
            this.Controls.Add(this.label_AboutDaliUnitFirmwareVersion);
            this.Controls.Add(this.label_AboutDaliUnitFirmwareVersionTitle);
            this.Controls.Add(this.label_AboutDaliUnitSoftwareVersion);
            this.Controls.Add(this.label_AboutDaliUnitSoftwareVersionTitle);
            this.Controls.Add(this.label_AboutDaliUnitCopyright);
            this.Controls.Add(this.label_AboutDaliUnitCopyrightTitle);
            this.Controls.Add(this.label_AboutDaliUnitHomepageTitle);
            this.Controls.Add(this.label_AboutDaliUnitSerial);
            this.Controls.Add(this.label_AboutDaliUnitSerialTitle);
            this.Controls.Add(this.label_AboutDaliUnitProduct);
            this.Controls.Add(this.label_AboutDaliUnitProductTitle);
            this.Controls.Add(this.label_AboutDaliUnitHardware);
            this.Controls.Add(this.label_AboutDaliUnitName);
            this.Controls.Add(this.label_AboutDaliUnitHomepage);
            this.Controls.Add(this.label_AboutDaliUnitHardwareTitle);
            this.Name = "AboutPage_AboutOnlyDaliUnit";
            this.Size = new System.Drawing.Size(690, 373);
            this.Load += new System.EventHandler(this.AboutPage_AboutOnlyDaliUnit_Load);
            this.Enter += new System.EventHandler(this.AboutPage_AboutOnlyDaliUnit_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.pic_AboutDaliUnitCompany)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Component Designer generated code
        #endregion Dispose-Methode
    }
}
