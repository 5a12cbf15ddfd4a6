/*
 * Adds the device containers of a DALI unit, builds them in BaseInit and writes them to XML in a
 * fixed order. BaseInit has to run before any other member here, because every container field
 * stays null until then. SearchScanControlGear starts a scan of the control gear while online, and
 * the scan calls DlgScanResult, which shows the collected errors in a dialog. The Get…Search
 * methods return an existing search helper child or add a new local one.
 */
using System;
using System.Windows.Forms;
using System.Xml;

using DaliControlGear;
using DaliControlDevice;
using DaliInputDevice;
using DaliWizard.Forms;

namespace DaliCommunication	{

	public class DaliUnit_BaseExtended : DaliUnit_Base {

		/// <summary>
		/// Null until BaseInit runs; the device title container is handed to the gear, input device
		/// and control device containers, so all three share it.
		/// </summary>
		public DeviceTitelContainer deviceTitelContainer;
		public ControlGearContainer controlGearContainer;
		public ControlGearGroupContainer controlGearGroupContainer;
		public InputDeviceContainer inputDeviceContainer;
		public InputChannelContainer inputChannelContainer;
		public ControlDeviceContainer  controlDeviceContainer;
		public ControlInstanceContainer   controlInstanceContainer;
		public ConfigurationBinary configurationBinary;
		public Common.ProtocolContainer protocolContainer;
		/// <summary>
		/// When set, WriteXml leaves out the group container or the protocol container.
		/// </summary>
		public bool flagDontStoreControlGearGroupContainer=false;
		public bool flagDontProtocolContainer = false;

		/// <summary>
		/// Kept between scans so that DlgScanResult can reach the error list and the control that
		/// owns the dialog.
		/// </summary>
		private Common.DataItemDiscriptorList dataItemDiscriptorList_ScanControlGear;
		private Common.ErrorContainer errorContainer_ControlGear;
		private Control callControl_ControlGear;

		public void SearchScanControlGear(Control parCallControl){
			// Offline calls do nothing. The error container is created once and then cleared
			// before each later scan.
			if (this.IsOnline()) {
				this.callControl_ControlGear = parCallControl;
				if (this.dataItemDiscriptorList_ScanControlGear == null) {
					this.dataItemDiscriptorList_ScanControlGear = new Common.DataItemDiscriptorList();
				}
				dataItemDiscriptorList_ScanControlGear.AddItem(new Common.DataItemDiscriptor("group0_7",			true));
				dataItemDiscriptorList_ScanControlGear.AddItem(new Common.DataItemDiscriptor("group8_15",			true));
				dataItemDiscriptorList_ScanControlGear.AddItem(new Common.DataItemDiscriptor("deviceType",		true));
				dataItemDiscriptorList_ScanControlGear.AddItem(new Common.DataItemDiscriptor("level"));		
				dataItemDiscriptorList_ScanControlGear.AddItem(new Common.DataItemDiscriptor("gtin"));		
				dataItemDiscriptorList_ScanControlGear.AddItem(new Common.DataItemDiscriptor("serialNumber"));		
				dataItemDiscriptorList_ScanControlGear.AddItem(new Common.DataItemDiscriptor("firmwareVersion"));		

				if (this.errorContainer_ControlGear == null) {
					this.errorContainer_ControlGear = new Common.ErrorContainer(true);
				} else {
					this.errorContainer_ControlGear.Clear();
				}
				this.controlGearContainer.Scan(15, dataItemDiscriptorList_ScanControlGear, errorContainer_ControlGear, new ScanResultEventHandler(this.DlgScanResult));
			}
		}
		
		/// <summary>
		/// Ignores ok and tag and opens the result dialog whenever an error container exists.
		/// </summary>
		public void DlgScanResult(Boolean ok, object tag) {
			if (this.errorContainer_ControlGear != null ) {
				errorContainer_ControlGear.OpenResultDialog(callControl_ControlGear, true);
			}
		}


		public void OpenDeviceSearchDialog() {
			DeviceSearchForm form = new DeviceSearchForm();
			form.SetData(this, true, false);
		
			form.ShowDialog();
		}

		/// <summary>
		/// Base defaults for subclasses to override: no RTC support and an expected version of
		/// 3.72.
		/// </summary>
		public virtual bool RtcSupported{
			get { return false;}
		}


		public virtual int ExpectVersionMajor{
			get { return 3; }
		}
		public virtual int ExpectVersionMinor{	
			get { return 72; }
		}

		public override void BaseInit() {
			// The order of the steps below matters: the title container is created first because
			// later constructors take it, and each back-link is set only after both ends exist.
			// The group container is sized from daliPortContainer.Count cast to byte.
			base.BaseInit();

			this.deviceTitelContainer			= new DeviceTitelContainer();	this.Add(this.deviceTitelContainer, Common.TypeMessageFilter.Nothing);

			this.controlGearGroupContainer		= new ControlGearGroupContainer((byte)daliPortContainer.Count);	this.Add(this.controlGearGroupContainer, Common.TypeMessageFilter.Nothing);

			this.controlGearContainer			= new ControlGearContainer(this.deviceTitelContainer, this.daliPortContainer, this.dataChangeLog, controlGearGroupContainer);
			// Each filter list holds only "toString"; filter4 is shared by the channel and input
			// device containers, filter5 by the instance and control device containers.
			Common.StringContainer filter1 = new Common.StringContainer(); filter1.Add("toString");
			this.Add(this.controlGearContainer, Common.TypeMessageFilter.OnlyChangeMessageFilterPositiv, filter1);

			Common.StringContainer filter4 = new Common.StringContainer(); filter4.Add("toString");
			this.inputChannelContainer			= new InputChannelContainer(this.daliPortContainer);
			this.Add(this.inputChannelContainer, Common.TypeMessageFilter.OnlyChangeMessageFilterPositiv, filter4);

			this.inputDeviceContainer			= new InputDeviceContainer(this.deviceTitelContainer, this.daliPortContainer, this.inputChannelContainer, this.dataChangeLog);
			this.Add(this.inputDeviceContainer, Common.TypeMessageFilter.OnlyChangeMessageFilterPositiv, filter4);

			this.inputChannelContainer.inputDeviceContainer = this.inputDeviceContainer;
			this.deviceTitelContainer.InitInputDevice(this);		//jetzt kann ich durch den Link zum Eingabedevice dessen Deviceinputorderlist in die CaptureValueLises einfügen

			Common.StringContainer filter5 = new Common.StringContainer(); filter5.Add("toString");
			this.controlInstanceContainer		= new ControlInstanceContainer(this.daliPortContainer);
			this.Add(this.controlInstanceContainer, Common.TypeMessageFilter.OnlyChangeMessageFilterPositiv, filter5);

			this.controlDeviceContainer			= new ControlDeviceContainer(this.deviceTitelContainer, this.daliPortContainer, this.controlInstanceContainer, this.dataChangeLog);
			this.Add(this.controlDeviceContainer, Common.TypeMessageFilter.OnlyChangeMessageFilterPositiv, filter5);

			this.controlInstanceContainer.controlDeviceContainer = this.controlDeviceContainer;
			
			this.protocolContainer				= new Common.ProtocolContainer();	this.Add(this.protocolContainer, Common.TypeMessageFilter.Nothing);
		}


		public override void GoOnline() {
			base.GoOnline ();
		}
		public override void GoOffline() {
			base.GoOffline ();
		}


		/// <summary>
		/// Writes the unit's own attributes first, then each container in a fixed order, then the
		/// error containers.
		/// </summary>
		public override void WriteXml(Common.XmlWriter writer) {
			writer.Xml.WriteStartElement(xmlName);
			if (this.titel != null && this.titel.Valid) writer.Xml.WriteAttributeString("titel", this.titel.Text);
			if (this.guid != null && this.guid.Valid) writer.Xml.WriteAttributeString("guid", this.guid.Text);
			daliUnitProperties.WriteXml(writer);

			this.deviceTitelContainer.WriteXml(writer);
			controlGearContainer.WriteXml(writer);
			if (!flagDontStoreControlGearGroupContainer) controlGearGroupContainer.WriteXml(writer);
			inputDeviceContainer.WriteXml(writer);
			inputChannelContainer.WriteXml(writer);
			controlDeviceContainer.WriteXml(writer);
			controlInstanceContainer.WriteXml(writer);
			if (!flagDontProtocolContainer) protocolContainer.WriteXml(writer);

			// Fetches DeviceErrorContainer children by index 0, 1, 2… and stops at the first index
			// that returns null.
			int i=0;
			while (true) {
				DeviceErrorContainer eC = this.GetElementByXmlName("DeviceErrorContainer", i)  as DeviceErrorContainer;
				if (eC==null) break;
				eC.WriteXml(writer);
				i++;
			}
			writer.Xml.WriteEndElement();
		}
		public override void ReadAttributeXml(Common.XmlReader reader) {
			// Needs a non-null titel; when that holds, the same buffer s is used to read the guid
			// as well.
			if (reader != null && this.titel != null) {
				string s = string.Empty;
				if (reader.Xml.ReadAttrString("titel", ref s)) this.titel.ValidText  = s;
				if (reader.Xml.ReadAttrString("guid", ref s)) guid.ValidText  = s;
			}
		}
		/// <summary>
		/// Only the name "DeviceErrorContainer" creates and adds a new child, given a fresh GUID
		/// when makeGuid is set. Any other name returns the existing child found by that name,
		/// which can be null.
		/// </summary>
		public override Common.Element GetContainerElement(string xmlName, bool autoTitel, bool makeGuid) {
			Common.Element e = null;
			if (xmlName=="DeviceErrorContainer") e = new DeviceErrorContainer();
			if (e!=null) {
				if (makeGuid) {
					Guid guid = Guid.NewGuid();
					e.guid.ValidText =  guid.ToString();
				}
				this.Add(e);
				return e;
			}
			return this.GetElementByXmlName(xmlName);
		}

		
		/// <summary>
		/// Returns the first DaliUnit_BaseExtended among parElement's users, or null when
		/// parElement is null or no user matches.
		/// </summary>
		public static DaliUnit_BaseExtended SearchDaliUnit(Common.Element parElement) {
			DaliUnit_BaseExtended dUnit = null;
			if (parElement!=null) {
				for (int i=0; i<parElement.UserCount; i++) {
					dUnit = parElement.UserGetElement(i) as DaliUnit_BaseExtended;
					if (dUnit != null) 	break;
				}
			}
			return dUnit;
		}
		public virtual void OpenFirmwareDialog(bool parFlagExtended) {
		}

		/// <summary>
		/// Prefers an existing local search over a remote one. If neither exists and
		/// flagOnlyIfExist is false, it creates a local one, binds it to this unit and adds it as a
		/// child, so later calls find it; otherwise the result can be null.
		/// </summary>
		public virtual ControlGearSearch GetControlGearSearch(bool flagOnlyIfExist) {
			ControlGearSearch esr = null;
			esr = this.GetElementByXmlName("ControlGearSearch_Local") as ControlGearSearch;
			if (esr==null) esr = this.GetElementByXmlName("ControlGearSearch_Remote") as ControlGearSearch;
			if (esr==null && !flagOnlyIfExist) {
				esr = new ControlGearSearch_Local();
				esr.SetDaliUnit(this);
				this.Add(esr);
			}
			return esr;
		}

		/// <summary>
		/// Follows the same lookup-then-create pattern as GetControlGearSearch.
		/// </summary>
		public virtual SensorCouplerSearch GetSensorCouplerSearch(bool flagOnlyIfExist) {
			SensorCouplerSearch esr = null;
			esr = this.GetElementByXmlName("SensorCouplerSearch_Local") as SensorCouplerSearch;
			if (esr==null) esr = this.GetElementByXmlName("SensorCouplerSearch_Remote") as SensorCouplerSearch;
			if (esr==null && !flagOnlyIfExist) {
				esr = new SensorCouplerSearch_Local();
				esr.SetDaliUnit(this);
				this.Add(esr);
			}
			return esr;
		}

	}

	
}
