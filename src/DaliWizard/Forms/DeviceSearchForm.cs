/*
 * Runs a modal search for devices connected to the ports of one unit and then shows an HTML
 * summary of what was found. The caller passes the unit and which device kinds to search through
 * SetData before the form loads. The search is a chain of asynchronous steps, and each result
 * callback starts the next step: voltage check, application stop, control gear addressing and
 * property scan, coupler addressing and scans in two modes, a summary, and a final enable of the
 * Close button. Callbacks and timers may arrive off the UI thread, so every UI update is
 * marshalled with Invoke. The shared field state records which step is running so that Cancel can
 * abort it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Common;
using Common.Controls;
using DaliCommunication;
using LogbookTypes = Common.Interfaces.LogbookTypes;

namespace DaliWizard.Forms
{
	/// <summary>
	/// Modal search dialog. SetData must be called before Show or ShowDialog, because the Load
	/// handler already reads the unit, the flags and the port count.
	/// </summary>
	public class DeviceSearchForm : Form
	{
		/// <summary>
		/// Delegate used to pass one string to a UI-thread method through Invoke; it serves both
		/// the progress title and the HTML report.
		/// </summary>
		private delegate void TypeDlgString(string parText);
		/// <summary>
		/// Delegate used to marshal the disabling of the Cancel button onto the UI thread.
		/// </summary>
		private delegate void TypeDlgDisableCancelButton();
		/// <summary>
		/// Delegate used to marshal the final end-of-search step onto the UI thread.
		/// </summary>
		private delegate void TypeDlgEnableOkButtonAndGoOn();

		/// <summary>
		/// Delegate used to start the search on the UI thread when the voltage timer fires on a
		/// pool thread.
		/// </summary>
		private delegate void TypeDlgStartSearchAction();

		/// <summary>
		/// Bit mask of the ports searched for control gear, one bit per port: bit 0 is port A and
		/// bit 3 is port D. The Start button narrows it with AND, so 0x0F with A and C selected
		/// becomes 0x05.
		/// </summary>
		private uint portMaskGear = 0x0F;
		/// <summary>
		/// Bit mask of the ports searched for couplers. Unlike the gear mask, the Start button
		/// replaces it with the selection. StartSearch derives both coupler-mode masks from it.
		/// </summary>
		private uint portMaskCoupler = 0x0F;

		/// <summary>
		/// Identifies the long-running container operation that is active, so btn_Cancel_Click
		/// knows which container to abort. Every result callback resets it to Nothing before
		/// deciding on the next step.
		/// </summary>
		private enum TypeState
		{
			Nothing,
			GearAdressing,
			GearScan,
			InputDeviceAdressing,
			InputDeviceScan,
			ControlDeviceAdressing,
			ControlDeviceScan
		}

		private TypeState state = TypeState.Nothing;
		/// <summary>
		/// Unit under search, set only by SetData. Most methods dereference it without a null
		/// check, so it must be set before Load runs.
		/// </summary>
		private DaliUnit_BaseExtended daliUnit;

		// Options
		OptionData optionData;

		// SeachData
		private bool flagControlGear = false;
		/// <summary>
		/// True when couplers and control devices are searched. ErrorAndEnableOkButtonAndGoOn
		/// clears it, and so does a failed coupler channel scan after a gear search, which keeps
		/// the coupler section out of the report.
		/// </summary>
		private bool flagInputDevice = false;
		/// <summary>
		/// Ports on which couplers are searched through inputDeviceContainer. Zero skips that whole
		/// phase and its rows in the report.
		/// </summary>
		private uint portMaskCouplerSyrovio = 0;
		/// <summary>
		/// Ports on which couplers are searched through controlDeviceContainer. Zero skips that
		/// phase; otherwise it runs after the other coupler phase or directly after the gear phase.
		/// </summary>
		private uint portMaskCouplerIec = 0;
		/// <summary>
		/// Set by SetData unless both device kinds are searched. When it is true, Load shows the
		/// port checkboxes and waits for Start; when it is false, the search starts straight from
		/// Load over all four ports.
		/// </summary>
		private bool flagPortSelector = false;

		/// <summary>
		/// Collects the error containers returned by every addressing callback and is passed into
		/// each Scan. DlgEnableOkButtonAndGoOn shows its contents in the web browser at the end.
		/// </summary>
		private ErrorContainer errorContainer = new ErrorContainer(true);

		/// <summary>
		/// List of gear properties to read. It is built on the first successful gear addressing and
		/// then reused, so it keeps the scan option checkboxes as they were at that moment.
		/// </summary>
		private Common.DataItemDiscriptorList gearScanList = null;

		/// <summary>
		/// Listener that updates the title with the running gear count as AddElement messages
		/// arrive. It is created once and reconnected for each search.
		/// </summary>
		public MessageListenerHelper messageListenerHelper_Gear = null;
		/// <summary>
		/// Listener for the coupler container. DlgSearchInputDeviceResult disconnects it when
		/// addressing ends.
		/// </summary>
		public MessageListenerHelper messageListenerHelper_Input = null;

		/// <summary>
		/// Light on/off helper, fetched from the unit on the first use of either light button and
		/// shared by both buttons.
		/// </summary>
		DaliControlGear.ControlGearSearch controlGearSearch = null;

		/// <summary>
		/// One-shot timer that delays the search by one second after a voltage recheck is
		/// requested.
		/// </summary>
		private System.Threading.Timer checkVoltageTimer = null;
		/// <summary>
		/// One-shot timer that delays the coupler phase by half a second when no gear is searched.
		/// </summary>
		private System.Threading.Timer delayedCouplerSearchTimer = null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Label label_ProgressTitle;
		private Button btn_Cancel;
		private ProgressControl progressControl;
		private Panel panel_Center;
		private Panel panel_Top;
		private Panel panel_Bottom;
		private WebBrowser webBrowser;
		private Button btn_Close;
		private Button btn_StartSearch;
		private CheckBox checkBox_Port_D;
		private CheckBox checkBox_Port_C;
		private CheckBox checkBox_Port_B;
		private CheckBox checkBox_Port_A;
		private Button btn_AllOn;
		private Button btn_AllOff;
		private LabelControl labelControl_PortD;
		private LabelControl labelControl_PortC;
		private LabelControl labelControl_PortB;
		private LabelControl labelControl_PortA;
		private CheckBox checkBox_ScanScenes;
		private CheckBox checkBox_ChangeRandomAddress;
		private CheckBox checkBox_ChangeShortAddress;
		private CheckBox checkBox_ScanConfigurationParameter;

		public DeviceSearchForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Localises the captions, loads the options into the checkboxes, and then either starts
		/// the search at once or shows the port selection, depending on flagPortSelector.
		/// </summary>
		private void CheckDeviceForm_Load(object sender, EventArgs e)
		{
			Text = Resource.GetString("IDS_LP_DeviceSearch");
			btn_AllOn.Text = Resource.GetString("IDS_L_LightOn");
			btn_AllOff.Text = Resource.GetString("IDS_L_LightOff");
			btn_Cancel.Text = Resource.GetString("IDS_B_Cancel");
			btn_Close.Text = Resource.GetString("IDS_B_Close");
			checkBox_ChangeRandomAddress.Text = Resource.GetString("IDS_P_ChangeRandomwAddressAllowed");
			checkBox_ChangeShortAddress.Text = Resource.GetString("IDS_P_ChangeShortAddressAllowed");
			checkBox_ScanConfigurationParameter.Text = Resource.GetString("IDS_P_ScanConfigurationProperties");
			checkBox_ScanScenes.Text = Resource.GetString("IDS_P_ScanLightScenes");

			btn_Close.Visible = false;

			progressControl.HideCancelButton = true;
			panel_Center.Visible = false;

			// Both masks are reset to all four ports on every load, so a selection made in an
			// earlier run of the same form is not kept.
			portMaskCoupler = 0x0F;
			portMaskGear = 0x0F;

			portMaskGear &= 0x0F; // Alle Ports einlesen

			// Options
			optionData = Options.PropOptionData;
			// The four option checkboxes start from the stored options. Their handlers write
			// changes back, so a choice made here persists.
			checkBox_ChangeRandomAddress.Checked = optionData.changeRandomwAddressAllowed.Wert;
			checkBox_ChangeShortAddress.Checked = optionData.changeShortAddressAllowed.Wert;
			checkBox_ScanConfigurationParameter.Checked = optionData.scanConfigurationProperties.Wert;
			checkBox_ScanScenes.Checked = optionData.scanLightScenes.Wert;

			if (!flagPortSelector)
			{
				// Automatisches Abarbeiten ohne das der Port ausgewählt werden muß.
				StartSearch();
			}
			else
			{
				// The checkbox preset uses the coupler mask when couplers are searched and the
				// gear mask otherwise. Both are 0x0F at this point, so every visible port starts
				// checked and enabled.
				uint mask = portMaskGear;
				if (flagInputDevice)
				{
					mask = portMaskCoupler;
				}

				// Check port mask
				if (daliUnit.PortSize >= 2)
				{
					checkBox_Port_A.Visible = true;
				}
				if (daliUnit.PortSize >= 2)
				{
					checkBox_Port_B.Visible = true;
				}
				// Port C is shown only from three ports up and port D only from four, so a
				// two-port unit offers A and B.
				if (daliUnit.PortSize >= 3)
				{
					checkBox_Port_C.Visible = true;
				}
				else
				{
					checkBox_Port_C.Visible = false;
				}
				if (daliUnit.PortSize >= 4)
				{
					checkBox_Port_D.Visible = true;
				}
				else
				{
					checkBox_Port_D.Visible = false;
				}

				// Each mask bit sets its checkbox checked and enabled, and a cleared bit unchecks
				// and locks it. For example, 0x05 would leave only A and C selectable.
				if ((mask & 0x0001) != 0)
				{
					checkBox_Port_A.Checked = true;
					checkBox_Port_A.Enabled = true;
				}
				else
				{
					checkBox_Port_A.Checked = false;
					checkBox_Port_A.Enabled = false;
				}
				if ((mask & 0x0002) != 0)
				{
					checkBox_Port_B.Checked = true;
					checkBox_Port_B.Enabled = true;
				}
				else
				{
					checkBox_Port_B.Checked = false;
					checkBox_Port_B.Enabled = false;
				}
				if ((mask & 0x0004) != 0)
				{
					checkBox_Port_C.Checked = true;
					checkBox_Port_C.Enabled = true;
				}
				else
				{
					checkBox_Port_C.Checked = false;
					checkBox_Port_C.Enabled = false;
				}
				if ((mask & 0x0008) != 0)
				{
					checkBox_Port_D.Checked = true;
					checkBox_Port_D.Enabled = true;
				}
				else
				{
					checkBox_Port_D.Checked = false;
					checkBox_Port_D.Enabled = false;
				}
				btn_AllOn.Visible = true;
				btn_AllOff.Visible = true;

				// The title is cleared and focus goes to Start; nothing is searched until the user
				// presses it.
				SetProgressTitle(string.Empty);
				btn_StartSearch.Visible = true;
				btn_StartSearch.Focus();
			}
		}

		/// <summary>
		/// On close, any gear or coupler addressing still running is aborted. Then one sequence is
		/// broadcast to all ports, containing the same three-byte command twice.
		/// </summary>
		private void CheckDeviceForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (daliUnit != null)
			{
				daliUnit.controlGearContainer.AddressingAbort(true);
				daliUnit.inputDeviceContainer.AddressingAbort(true);

				DaliSequence daliSequence = new DaliSequence();
				// Behelfsmäßiges Aufsammeln an" Initialiseren
				daliSequence.AddThreeByteCommand(255, 0xC0, 42 /*TYPE_SCAN_TEST*/);
				daliSequence.AddThreeByteCommand(255, 0xC0, 42 /*TYPE_SCAN_TEST*/);
				daliUnit.daliPortContainer.SendDaliSequence(daliSequence);
			}
		}

		/// <summary>
		/// Stores the unit and the requested device kinds. Only the combination (true, true) leaves
		/// the port selector off; (true, false), (false, true) and (false, false) all turn it on.
		/// </summary>
		public void SetData(DaliUnit_BaseExtended parDaliUnit, bool parFlagControlGear, bool parFlagInputDevice)
		{
			daliUnit = parDaliUnit;
			flagControlGear = parFlagControlGear;
			flagInputDevice = parFlagInputDevice;

			if ((!flagControlGear) || (!flagInputDevice))
			{
				flagPortSelector = true;
			}
		}

		/// <summary>
		/// Builds the port mask from the checkboxes: A=1, B=2, C=4, D=8. For example, A and D
		/// checked give 0x09. Without the port selector the result is always 0x0F, whatever the
		/// checkboxes show.
		/// </summary>
		private uint GetCheckBoxPortMask()
		{
			uint mask = 0;

			if (flagPortSelector)
			{
				if (checkBox_Port_A.Checked)
				{
					mask |= 0x0001;
				}
				if (checkBox_Port_B.Checked)
				{
					mask |= 0x0002;
				}
				if (checkBox_Port_C.Checked)
				{
					mask |= 0x0004;
				}
				if (checkBox_Port_D.Checked)
				{
					mask |= 0x0008;
				}
			}
			else
			{
				mask = 0x0F;
			}

			return mask;
		}

		private bool CheckFirmwareVersion()
		{
			return true;
		}

		private void btn_StartSearch_Click(object sender, EventArgs e)
		{
			uint mask = GetCheckBoxPortMask();
			// With no port checked the dialog simply closes and no search takes place.
			if (mask == 0)
			{
				this.Close();
			}
			else
			{
				// The gear mask is intersected with the selection while the coupler mask is
				// replaced; with the starting value 0x0F both end up equal to the selection.
				portMaskGear &= mask;
				portMaskCoupler = mask;
				// The selection and option controls are locked so that they cannot change while
				// the search reads them.
				checkBox_Port_A.Enabled = false;
				checkBox_Port_B.Enabled = false;
				checkBox_Port_C.Enabled = false;
				checkBox_Port_D.Enabled = false;
				btn_AllOn.Visible = false;
				btn_AllOff.Visible = false;
				checkBox_ChangeRandomAddress.Enabled = false;
				checkBox_ChangeShortAddress.Enabled = false;
				checkBox_ScanConfigurationParameter.Enabled = false;
				checkBox_ScanScenes.Enabled = false;

				btn_StartSearch.Visible = false;
				btn_StartSearch.Enabled = false;
				StartSearch();
			}
		}

		/// <summary>
		/// Derives the coupler-mode masks and checks the cached voltage flag of every port. If any
		/// port reports no voltage, the unit is asked to recheck and the search continues one
		/// second later; otherwise it continues immediately.
		/// </summary>
		private void StartSearch()
		{
			bool flagCheckVoltage = false;

			portMaskCouplerSyrovio = portMaskCoupler & 0xF;
			portMaskCouplerIec = portMaskCoupler & 0xF;

			if (daliUnit != null)
			{
				// The loop stops at the first port without voltage; one such port is enough to
				// request a recheck of all ports.
				for (int i = 0; i < daliUnit.daliPortContainer.Count; i++)
				{
					DaliPort daliPort = daliUnit.daliPortContainer.GetElement(i) as DaliPort;
					if (daliPort != null)
					{
						if (!daliPort.daliVoltage.Wert)
						{
							flagCheckVoltage = true;
							break;
						}
					}
				}
			}

			if (flagCheckVoltage)
			{
				daliUnit.daliPortContainer.CheckDaliVoltage();

				if (checkVoltageTimer != null)
				{
					checkVoltageTimer.Dispose();
					checkVoltageTimer = null;
				}
				// Due time 1000 ms with an infinite period, so the callback fires once on a
				// thread-pool thread. Any earlier timer is disposed first so that only one is
				// pending.
				checkVoltageTimer = new System.Threading.Timer(DlgCheckVoltageTimer, null, 1 * 1000, System.Threading.Timeout.Infinite);
			}
			else
			{
				StartSearchAction();
			}
		}

		/// <summary>
		/// Timer callback on a pool thread. It disposes its own timer and then hands over to
		/// StartSearchAction, which switches to the UI thread.
		/// </summary>
		void DlgCheckVoltageTimer(object state)
		{
			if (checkVoltageTimer != null)
			{
				checkVoltageTimer.Dispose();
				checkVoltageTimer = null;
			}
			StartSearchAction();
		}

		private void StartSearchAction()
		{
			// Invoke blocks the pool thread until DlgStartSearchAction has run on the UI thread.
			if (this.InvokeRequired)
			{
				TypeDlgStartSearchAction d = new TypeDlgStartSearchAction(DlgStartSearchAction);
				this.Invoke(d);
			}
			else
			{
				DlgStartSearchAction();
			}
		}

		/// <summary>
		/// Runs the checks before any bus activity: the unit must exist, at least one device kind
		/// must be requested, and every port must now report voltage. Only then is the application
		/// on the unit stopped, and the search continues in DlgStopProcessResult.
		/// </summary>
		private void DlgStartSearchAction()
		{
			SetProgressTitle(string.Empty);

			// Controller anhalten
			if (daliUnit == null)
			{
				SetProgressTitle(Resource.GetString("IDS_Error") + ": No DaliUnit, aborted.");
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Search dialog", "No DaliUnit");
				ErrorAndEnableOkButtonAndGoOn();
			}
			else
			{
				// Both flags false means SetData asked for nothing; this ends with an error title.
				if ((!flagControlGear) && (!flagInputDevice))
				{
					SetProgressTitle(Resource.GetString("IDS_Error") + ": Nothing to do.");
					ErrorAndEnableOkButtonAndGoOn();
				}
				else
				{
					if (!CheckFirmwareVersion())
					{
						btn_StartSearch.Visible = false;
					}
					else
					{
						bool flagLineVoltage = daliUnit.daliUnitProperties.lineVoltage.Wert;

						// Both builders are created at the first port without voltage, so text
						// staying null means every port has voltage. For example, ports 0 and 2
						// failing give a title listing both ports in brackets, and a log entry
						// listing them separated by commas.
						StringBuilder text = null;
						StringBuilder port = null;
						for (int i = 0; i < daliUnit.daliPortContainer.Count; i++)
						{
							DaliPort daliPort = daliUnit.daliPortContainer.GetElement(i) as DaliPort;
							if (daliPort != null)
							{
								if (!daliPort.daliVoltage.Wert)
								{
									if (text == null)
									{
										text = new StringBuilder();
										text.Append(Resource.GetString("IDS_I_NoDaliVoltage"));
										text.Append(" (");
										port = new StringBuilder();
									}
									else
									{
										text.Append(", ");
										port.Append(", ");
									}
									text.Append(Resource.GetString("IDS_Port"));
									text.Append(" ");
									text.Append(DaliHelper.PortToString((byte)i));

									port.Append(DaliHelper.PortToString((byte)i));
								}
							}
						}

						if (text != null)
						{
							text.Append(")");
							SetProgressTitle(Resource.GetString("IDS_Error") + ": " + text.ToString());
							ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Search dialog", "No DALI voltage port " + port.ToString());
							ErrorAndEnableOkButtonAndGoOn();
						}
						else
						{
							// The stop runs asynchronously; its result arrives in
							// DlgStopProcessResult, which continues the search only on
							// TypeResult.Ok.
							daliUnit.ApplicationStop(true, null, DlgStopProcessResult);
						}
					}
				}
			}
		}

		/// <summary>
		/// After a successful stop, this shows busy activity, prepares the coupler ports,
		/// broadcasts a common command pair to all ports, and then starts either gear addressing
		/// or, without gear, the delayed coupler phase. A failed stop ends the run without clearing
		/// the search flags.
		/// </summary>
		private void DlgStopProcessResult(TypeResult parTypeResult, object parTag)
		{
			if (parTypeResult == TypeResult.Ok)
			{
				DaliSequence tempSeq = null;

				progressControl.StartShowDefaultActivity();

				// bei den Gruppen soll in allen Faellen der GroupName angezeigt werden
				Options.PropOptionData.generateAutoTitel.ValidWert = false;

				if (flagInputDevice)
				{
					// Port index i is tested against bit 1 << i of both coupler masks; for
					// example, port 2 uses bit 0x04.
					for (byte inputPort = 0; inputPort < daliUnit.PortSize; inputPort++)
					{
						bool isSyrovio = false;
						if ((portMaskCouplerSyrovio & (1 << inputPort)) != 0)
						{
							isSyrovio = true;
						}

						bool isIec = false;
						if ((portMaskCouplerIec & (1 << inputPort)) != 0)
						{
							isIec = true;
						}

						// A port-specific send-only sequence is sent only when the port's bit is
						// set in exactly one of the two coupler masks. The first mode queues two
						// extra commands before the initialising pair and the second queues one.
						// Ports missing from the container are skipped.
						if (isSyrovio != isIec)
						{
							if (isSyrovio)
							{
								// Suchmodus
								tempSeq = new DaliSequence(true /* Sendonly */);
								tempSeq.AddThreeByteCommand(0xC1, 0x30, 0xB2);
								tempSeq.AddThreeByteCommand(0xC1, 0x31, 0xB2);
								// Behelfsmäßiges Aufsammeln an" Initialiseren
								tempSeq.AddThreeByteCommand(255, 0xFE, 24);
								tempSeq.AddThreeByteCommand(255, 0xFE, 24);
								DaliPort daliPort = daliUnit.daliPortContainer.GetElement(inputPort) as DaliPort;
								if (daliPort != null)
								{
									daliPort.SendSequence(tempSeq);
								}
							}
							if (isIec)
							{
								// Suchmodus
								tempSeq = new DaliSequence(true /* Sendonly */);
								tempSeq.AddThreeByteCommand(0xC1, 0x30, 0);
								// Behelfsmäßiges Aufsammeln an" Initialiseren
								tempSeq.AddThreeByteCommand(255, 0xFE, 24);
								tempSeq.AddThreeByteCommand(255, 0xFE, 24);
								DaliPort daliPort = daliUnit.daliPortContainer.GetElement(inputPort) as DaliPort;
								if (daliPort != null)
								{
									daliPort.SendSequence(tempSeq);
								}
							}
						}
					}
				}

				// Behelfsmäßiges Aufsammeln an" Initialiseren
				tempSeq = new DaliSequence();
				// This broadcast is sent for every search, whichever device kinds are requested.
				tempSeq.AddThreeByteCommand(255, 0xC0, 41);
				tempSeq.AddThreeByteCommand(255, 0xC0, 41);
				daliUnit.daliPortContainer.SendDaliSequence(tempSeq);
				
				if (flagControlGear)
				{

					// The title shows the gear count known before addressing; DlgMessageGearAdd
					// keeps it current as devices are added.
					SetProgressTitle(Resource.GetString("IDS_I_SearchGear") + " ( " + daliUnit.controlGearContainer.Count.ToString() + " )");
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "Search dialog", "Search gear");
					progressControl.Progress = daliUnit.controlGearContainer.Progress;
					state = TypeState.GearAdressing;

					// The gear on the selected ports is passed to SetInvalid with the gear mask
					// right before addressing starts on the same mask.
					daliUnit.controlGearContainer.SetInvalid(null, null, portMaskGear);

					// The listener is created once, and SingleConnect attaches it to the gear
					// container for this run.
					if (messageListenerHelper_Gear == null)
					{
						messageListenerHelper_Gear = new MessageListenerHelper(this, new ChangeMessageEventHandler(DlgMessageGearAdd), TypeMessageFilter.OnlyAddRemove, null, "SearchDialog");
					}
					messageListenerHelper_Gear.SingleConnect(daliUnit.controlGearContainer);

					// The "change allowed" checkboxes are passed inverted. A false return means
					// addressing could not start; the run then ends with both flags cleared, and
					// no report is shown. On success, DlgSearchControlGearResult continues the
					// chain.
					if (!daliUnit.controlGearContainer.AddressingStart(portMaskGear, true, TypeAddressingProtocol.DEPRECATED, !checkBox_ChangeRandomAddress.Checked, !checkBox_ChangeShortAddress.Checked, this.DlgSearchControlGearResult))
					{
						SetProgressTitle(Resource.GetString("IDS_I_SearchNotPossible"));
						ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Search dialog", "Addressing gear");
						ErrorAndEnableOkButtonAndGoOn();
					}
				}
				else
				{
					// Without a gear search, the coupler phase starts half a second later on a
					// pool thread. The timer field is later disposed by its own callback.
					delayedCouplerSearchTimer = new System.Threading.Timer(new System.Threading.TimerCallback(DlgDelayedStartCouplerSearchTimer), null, 1 * 500, System.Threading.Timeout.Infinite);
				}
			}
			else
			{
				SetProgressTitle(Resource.GetString("IDS_E_ControllerStop"));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Search dialog", "Stop not possible");
				EnableOkButtonAndGoOn();
			}
		}

		/// <summary>
		/// After disposing its timer, starts the first coupler mode when its mask is non-zero and
		/// otherwise the second mode.
		/// </summary>
		void DlgDelayedStartCouplerSearchTimer(object state)
		{
			// Es wird kurz gewartet, weil LED's auf dem Bus vorhanden sind, wenn die Spannung wieder vorhanden ist. 
			// Und der Besatz am DALI-Bus ermittelt wird.
			if (delayedCouplerSearchTimer != null)
			{
				delayedCouplerSearchTimer.Dispose();
				delayedCouplerSearchTimer = null;
			}

			if (portMaskCouplerSyrovio == 0)
			{
				// Coupler IEC Suchen
				StartSearchControlDevice();
			}
			else
			{
				StartSearchCoupler();
			}
		}

		/// <summary>
		/// Reacts only to AddElement messages coming from the gear container, refreshing the count
		/// in the title; all other messages are ignored.
		/// </summary>
		private void DlgMessageGearAdd(ChangeMessage message)
		{
			if (message != null)
			{
				if (message.type == TypeMessage.AddElement)
				{
					if (message.source == daliUnit.controlGearContainer)
					{
						SetProgressTitle(Resource.GetString("IDS_I_SearchGear") + " ( " + daliUnit.controlGearContainer.Count.ToString() + " )");
					}
				}
			}
		}

		/// <summary>
		/// Gear addressing finished. Errors are merged first. If gear exists, its properties are
		/// scanned with a list of 16 fixed items, plus 6 configuration items and 32 scene items
		/// when those options are checked, so at most 54 items. No gear, or a Scan that does not
		/// start, is treated as a successful empty scan.
		/// </summary>
		public void DlgSearchControlGearResult(bool ok, object tag, ErrorContainer parErrorContainer)
		{
			state = TypeState.Nothing;
			errorContainer.AddErrorContainer(parErrorContainer);

			if (ok)
			{
				if (daliUnit.controlGearContainer.Count > 0)
				{
					if (gearScanList == null)
					{
						gearScanList = new DataItemDiscriptorList();
						gearScanList.AddItem(new DataItemDiscriptor("groups"));
						gearScanList.AddItem(new DataItemDiscriptor("deviceType"));
						gearScanList.AddItem(new DataItemDiscriptor("levelPhysMin"));
						gearScanList.AddItem(new DataItemDiscriptor("level"));
						gearScanList.AddItem(new DataItemDiscriptor("levelMin"));
						gearScanList.AddItem(new DataItemDiscriptor("levelMax"));
						gearScanList.AddItem(new DataItemDiscriptor("xGtin"));
						gearScanList.AddItem(new DataItemDiscriptor("xSerialNumber"));
						gearScanList.AddItem(new DataItemDiscriptor("randomAddress"));
						gearScanList.AddItem(new DataItemDiscriptor("firmwareVersion"));
						gearScanList.AddItem(new DataItemDiscriptor("p207_DimmingCurve"));
						gearScanList.AddItem(new DataItemDiscriptor("p209_Version"));
						gearScanList.AddItem(new DataItemDiscriptor("p209_ColourTypeFeature"));
						gearScanList.AddItem(new DataItemDiscriptor("p209_MinMired"));
						gearScanList.AddItem(new DataItemDiscriptor("p209_MaxMired"));
						gearScanList.AddItem(new DataItemDiscriptor("p209_Colour"));

						// The configuration and scene items are added only when the list is first
						// built; toggling the checkboxes afterwards has no effect on later
						// searches in this form.
						if (checkBox_ScanConfigurationParameter.Checked)
						{
							gearScanList.AddItem(new DataItemDiscriptor("fadeTime"));
							gearScanList.AddItem(new DataItemDiscriptor("extendedFadeTime"));
							gearScanList.AddItem(new DataItemDiscriptor("levelPowerOn"));
							gearScanList.AddItem(new DataItemDiscriptor("levelSysFailure"));
							gearScanList.AddItem(new DataItemDiscriptor("p209_ColorPowerOn"));
							gearScanList.AddItem(new DataItemDiscriptor("p209_ColorSysFailure"));
						}

						// For each of scenes 0 to 15, a level item and a colour item are added.
						if (checkBox_ScanScenes.Checked)
						{
							gearScanList.AddItem(new DataItemDiscriptor("sceneNoDt8_0"));
							gearScanList.AddItem(new DataItemDiscriptor("p209_ColourScene_0"));
							gearScanList.AddItem(new DataItemDiscriptor("sceneNoDt8_1"));
							gearScanList.AddItem(new DataItemDiscriptor("p209_ColourScene_1"));
							gearScanList.AddItem(new DataItemDiscriptor("sceneNoDt8_2"));
							gearScanList.AddItem(new DataItemDiscriptor("p209_ColourScene_2"));
							gearScanList.AddItem(new DataItemDiscriptor("sceneNoDt8_3"));
							gearScanList.AddItem(new DataItemDiscriptor("p209_ColourScene_3"));
							gearScanList.AddItem(new DataItemDiscriptor("sceneNoDt8_4"));
							gearScanList.AddItem(new DataItemDiscriptor("p209_ColourScene_4"));
							gearScanList.AddItem(new DataItemDiscriptor("sceneNoDt8_5"));
							gearScanList.AddItem(new DataItemDiscriptor("p209_ColourScene_5"));
							gearScanList.AddItem(new DataItemDiscriptor("sceneNoDt8_6"));
							gearScanList.AddItem(new DataItemDiscriptor("p209_ColourScene_6"));
							gearScanList.AddItem(new DataItemDiscriptor("sceneNoDt8_7"));
							gearScanList.AddItem(new DataItemDiscriptor("p209_ColourScene_7"));
							gearScanList.AddItem(new DataItemDiscriptor("sceneNoDt8_8"));
							gearScanList.AddItem(new DataItemDiscriptor("p209_ColourScene_8"));
							gearScanList.AddItem(new DataItemDiscriptor("sceneNoDt8_9"));
							gearScanList.AddItem(new DataItemDiscriptor("p209_ColourScene_9"));
							gearScanList.AddItem(new DataItemDiscriptor("sceneNoDt8_10"));
							gearScanList.AddItem(new DataItemDiscriptor("p209_ColourScene_10"));
							gearScanList.AddItem(new DataItemDiscriptor("sceneNoDt8_11"));
							gearScanList.AddItem(new DataItemDiscriptor("p209_ColourScene_11"));
							gearScanList.AddItem(new DataItemDiscriptor("sceneNoDt8_12"));
							gearScanList.AddItem(new DataItemDiscriptor("p209_ColourScene_12"));
							gearScanList.AddItem(new DataItemDiscriptor("sceneNoDt8_13"));
							gearScanList.AddItem(new DataItemDiscriptor("p209_ColourScene_13"));
							gearScanList.AddItem(new DataItemDiscriptor("sceneNoDt8_14"));
							gearScanList.AddItem(new DataItemDiscriptor("p209_ColourScene_14"));
							gearScanList.AddItem(new DataItemDiscriptor("sceneNoDt8_15"));
							gearScanList.AddItem(new DataItemDiscriptor("p209_ColourScene_15"));
						}
					}

					SetProgressTitle(Resource.GetString("IDS_I_GearIdentification"));
					state = TypeState.GearScan;

					// Weiter abarbeiten

					if (!daliUnit.controlGearContainer.Scan(portMaskGear, gearScanList, errorContainer, this.DlgScanControlGearResult))
					{
						// A Scan that returns false is handled like an immediate successful
						// result, so the coupler phases still run.
						SetProgressTitle(Resource.GetString("IDS_I_SearchFinish"));
						ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Search dialog", "No gear on selected port existing");
						DlgScanControlGearResult(true, tag);
					}
				}
				else
				{
					SetProgressTitle(Resource.GetString("IDS_I_SearchFinish"));
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Search dialog", "No gear existing");
					DlgScanControlGearResult(true, tag);
				}
			}
			else
			{
				// A failed addressing skips the coupler phases and the report, but does not clear
				// the flags.
				SetProgressTitle(Resource.GetString("IDS_I_GearSearchError"));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Search dialog", "Addressing gear result");
				EnableOkButtonAndGoOn();
			}
		}

		/// <summary>
		/// Decides what follows the gear scan. If couplers were requested, the first coupler mode
		/// starts when its mask is set, otherwise the second mode. flagGoOn then turns false
		/// because that phase finishes the run itself; without any coupler phase the report is
		/// shown here.
		/// </summary>
		public void DlgScanControlGearResult(bool ok, object tag)
		{
			bool flagGoOn = true;

			state = TypeState.Nothing;
			if (ok)
			{
				SetProgressTitle(Resource.GetString("IDS_I_SearchFinish"));

				if (flagInputDevice)
				{
					if (portMaskCouplerSyrovio != 0)
					{
						StartSearchCoupler();
						flagGoOn = false;
					}
					else
					{
						// bei Coupler Iec und Syrovio wird auch Coupler Iec gesucht.
						if (portMaskCouplerIec != 0)
						{
							// Coupler IEC Suchen
							StartSearchControlDevice();
							flagGoOn = false;
						}
					}
				}

				// FixGearProblems must run before ShowResult so that untitled gear gets a
				// generated title before the statistics are calculated.
				if (flagGoOn)
				{
					// Titel mit Besonderheiten erstellen
					FixGearProblems();

					ShowResult();
					EnableOkButtonAndGoOn();
				}
			}
			else
			{
				SetProgressTitle(Resource.GetString("IDS_I_GearSearchError"));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Search dialog", "Read gear properties");
				EnableOkButtonAndGoOn();
			}
		}

		/// <summary>
		/// Starts coupler addressing for the first coupler mode with both "change allowed"
		/// arguments false. The guard lets a call with nothing to do simply finish the run.
		/// </summary>
		private void StartSearchCoupler()
		{
			// Suche nach Rastern
			if (flagInputDevice && (portMaskCouplerSyrovio != 0))
			{
				SetProgressTitle(Resource.GetString("IDS_I_SearchCoupler") + " (" + Resource.GetString("IDS_V_CouplerModeSyrovio") + ")");
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "Search dialog", "Start search coupler");
				progressControl.Progress = daliUnit.inputDeviceContainer.Progress;
				state = TypeState.InputDeviceAdressing;

				daliUnit.inputDeviceContainer.SetInvalid(null, null, portMaskCouplerSyrovio);

				if (messageListenerHelper_Input == null)
				{
					messageListenerHelper_Input = new MessageListenerHelper(this, new ChangeMessageEventHandler(DlgMessageInputDeviceAdd), TypeMessageFilter.OnlyAddRemove, null, "SearchDialog");
				}
				messageListenerHelper_Input.SingleConnect(daliUnit.inputDeviceContainer);

				// Completion arrives in DlgSearchInputDeviceResult; a refused start ends the run
				// with both flags cleared.
				if (!daliUnit.inputDeviceContainer.AddressingStart(portMaskCouplerSyrovio, true, TypeAddressingProtocol.DEPRECATED, false, false, this.DlgSearchInputDeviceResult))
				{
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Search dialog", "Addressing coupler");
					SetProgressTitle(Resource.GetString("IDS_I_SearchNotPossible"));
					ErrorAndEnableOkButtonAndGoOn();
				}
			}
			else
			{
				EnableOkButtonAndGoOn();
			}
		}
		
		/// <summary>
		/// Same as DlgMessageGearAdd, but for the coupler container and its count.
		/// </summary>
		private void DlgMessageInputDeviceAdd(ChangeMessage message)
		{
			if (message != null)
			{
				if (message.type == TypeMessage.AddElement)
				{
					if (message.source == daliUnit.inputDeviceContainer)
					{
						SetProgressTitle(Resource.GetString("IDS_I_SearchCoupler") + " ( " + daliUnit.inputDeviceContainer.Count.ToString() + " )");
					}
				}
			}
		}

		/// <summary>
		/// Coupler addressing finished. With no couplers found, the run moves to the second coupler
		/// mode if that mask is set, or finishes. Otherwise it reads channelSize first, and the
		/// chain continues through identity data, plug-and-play type and configuration before
		/// DlgScanInputChannelResult.
		/// </summary>
		public void DlgSearchInputDeviceResult(bool ok, object tag, ErrorContainer parErrorContainer)
		{
			messageListenerHelper_Input.Disconnect();
			state = TypeState.Nothing;
			errorContainer.AddErrorContainer(parErrorContainer);

			if (ok)
			{
				if (daliUnit.inputDeviceContainer.Count == 0)
				{
					if (portMaskCouplerIec != 0)
					{
						StartSearchControlDevice();
						return;
					}
					else
					{
						SetProgressTitle(Resource.GetString("IDS_I_SearchFinish"));
						ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "Search dialog", "No coupler existing");

						FixGearProblems();

						ShowResult();
						EnableOkButtonAndGoOn();
						return;
					}
				}

				// This local list hides the gearScanList field of the same name, so the cached
				// gear list is left untouched.
				DataItemDiscriptorList gearScanList = new DataItemDiscriptorList();
				gearScanList.AddItem(new DataItemDiscriptor("channelSize"));

				SetProgressTitle(Resource.GetString("IDS_I_CouplerIdentification"));
				state = TypeState.InputDeviceScan;
				//Weiter abarbeiten
				if (!daliUnit.inputDeviceContainer.Scan(portMaskCouplerSyrovio, gearScanList, errorContainer, this.DlgScanChannelSizeDeviceResult))
				{
					SetProgressTitle(Resource.GetString("IDS_I_SearchFinish"));
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "Search dialog", "No coupler on select port existing");

					// Titel mit Besonderheiten erstellen
					FixGearProblems();

					// Anzeige der Geräte
					ShowResult();
					EnableOkButtonAndGoOn();
				}
			}
			else
			{
				SetProgressTitle(Resource.GetString("IDS_I_CouplerSearchError") + " (" + Resource.GetString("IDS_V_CouplerModeSyrovio") + ")");
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Search dialog", "Addressing coupler result 1");
				EnableOkButtonAndGoOn();
			}
		}

		/// <summary>
		/// Second coupler step. If the container is empty here, the report is produced; otherwise
		/// the identity and version items are read, and the chain continues in
		/// DlgScanInputDeviceResult.
		/// </summary>
		public void DlgScanChannelSizeDeviceResult(bool ok, object tag)
		{
			state = TypeState.Nothing;
			if (ok)
			{
				if (daliUnit.inputDeviceContainer.Count == 0)
				{
					SetProgressTitle(Resource.GetString("IDS_I_SearchFinish"));
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "Search dialog", "No coupler existing");

					// Titel mit Besonderheiten erstellen
					FixGearProblems();

					ShowResult();
					EnableOkButtonAndGoOn();
				}
				else
				{
					// Nun wird aus den Ergebnissen ein Eingabegerät erstellt.
					DataItemDiscriptorList gearScanList = new DataItemDiscriptorList();
					gearScanList.AddItem(new DataItemDiscriptor("deviceCount"));
					gearScanList.AddItem(new DataItemDiscriptor("deviceIndex"));
					gearScanList.AddItem(new DataItemDiscriptor("gtin"));
					gearScanList.AddItem(new DataItemDiscriptor("serialNumber"));
					gearScanList.AddItem(new DataItemDiscriptor("randomAddress"));
					gearScanList.AddItem(new DataItemDiscriptor("firmwareVersion"));
					gearScanList.AddItem(new DataItemDiscriptor("currentConsumption"));
					gearScanList.AddItem(new DataItemDiscriptor("panelGtin"));
					gearScanList.AddItem(new DataItemDiscriptor("panelSerialNumber"));

					SetProgressTitle(Resource.GetString("IDS_I_CouplerIdentification"));
					state = TypeState.InputDeviceScan;
					//Weiter abarbeiten
					daliUnit.inputDeviceContainer.Scan(portMaskCouplerSyrovio, gearScanList, errorContainer, this.DlgScanInputDeviceResult);
				}
			}
			else
			{
				SetProgressTitle(Resource.GetString("IDS_I_CouplerSearchError"));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Search dialog", "Addressing coupler result 2");
				EnableOkButtonAndGoOn();
			}
		}

		/// <summary>
		/// Third coupler step: reads the plug-and-play type of each channel and continues in
		/// DlgScanInputChannelPlugPlayResult.
		/// </summary>
		public void DlgScanInputDeviceResult(bool ok, object tag)
		{
			state = TypeState.Nothing;
			if (ok)
			{
				// Nun wird aus den Ergebnissen ein Eingabegerät erstellt.
				DataItemDiscriptorList gearScanList = new DataItemDiscriptorList();
				gearScanList.AddItem(new DataItemDiscriptor("plugPlayType"));
		
				SetProgressTitle(Resource.GetString("IDS_I_CouplerIdentification"));
				state = TypeState.InputDeviceScan;
				daliUnit.inputDeviceContainer.Scan(portMaskCouplerSyrovio, gearScanList, errorContainer, this.DlgScanInputChannelPlugPlayResult);
			}
			else
			{
				SetProgressTitle(Resource.GetString("IDS_I_CouplerSearchError"));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Reading input device properties");
				EnableOkButtonAndGoOn();
			}
		}

		/// <summary>
		/// Channels that received no plug-and-play type are removed before the configuration items
		/// are read, so the scan and the report work only on typed channels.
		/// </summary>
		public void DlgScanInputChannelPlugPlayResult(bool ok, object tag)
		{
			state = TypeState.Nothing;
			if (ok)
			{
				// Leider muß man hier den Channel löschen.
				daliUnit.inputChannelContainer.RemoveChannelsWithoutPlugAndPlayType();

				// Nun wird aus den Ergebnissen ein Eingabegerät erstellt.
				DataItemDiscriptorList gearScanList = new DataItemDiscriptorList();
				gearScanList.AddItem(new DataItemDiscriptor("configurationFeature"));
				gearScanList.AddItem(new DataItemDiscriptor("configurationId"));
				gearScanList.AddItem(new DataItemDiscriptor("signalMode"));
				gearScanList.AddItem(new DataItemDiscriptor("quiescentMode"));

				SetProgressTitle(Resource.GetString("IDS_I_PropertyIdentification"));
				state = TypeState.InputDeviceScan;
				//Weiter abarbeiten
				daliUnit.inputDeviceContainer.Scan(portMaskCouplerSyrovio, gearScanList, errorContainer, this.DlgScanInputChannelResult, true);
			}
			else
			{
				SetProgressTitle(Resource.GetString("IDS_I_CouplerSearchError"));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Search dialog", "Reading plug&play type");
				EnableOkButtonAndGoOn();
			}
		}

		/// <summary>
		/// Last coupler step of the first mode. On success, the second coupler mode follows when
		/// its mask is set. On failure after a gear search, flagInputDevice is cleared so that the
		/// report still lists the gear but no coupler section, and the error title follows.
		/// </summary>
		public void DlgScanInputChannelResult(bool ok, object tag)
		{
			state = TypeState.Nothing;
			if (ok)
			{
				if (portMaskCouplerIec != 0)
				{
					StartSearchControlDevice();
				}
				else
				{
					SetProgressTitle(Resource.GetString("IDS_I_SearchFinish"));
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "Device search finish");
					FixGearProblems();
					ShowResult();
					EnableOkButtonAndGoOn();
				}
			}
			else
			{
				if (flagControlGear)
				{
					flagInputDevice = false;
					FixGearProblems();
					ShowResult();
				}

				SetProgressTitle(Resource.GetString("IDS_I_CouplerSearchError"));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Search dialog", "Reading input channels");
				EnableOkButtonAndGoOn();
			}
		}

		/// <summary>
		/// Starts addressing through the control device container for the second coupler mode. No
		/// listener is attached here, so the title shows no running count during this phase.
		/// </summary>
		private void StartSearchControlDevice()
		{
			// Suche nach Rastern
			if (portMaskCouplerIec != 0)
			{
				SetProgressTitle(Resource.GetString("IDS_I_SearchCoupler") + " (" + Resource.GetString("IDS_V_CouplerModeIec") + ")");
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "Search dialog", "Start search control device coupler");
				progressControl.Progress = daliUnit.controlDeviceContainer.Progress;
				state = TypeState.ControlDeviceAdressing;

				daliUnit.controlDeviceContainer.SetInvalid(null, null, portMaskCouplerIec);

				if (!daliUnit.controlDeviceContainer.AddressingStart(portMaskCouplerIec, true, TypeAddressingProtocol.DEPRECATED, false, false, this.DlgSearchControlDeviceResult))
				{
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Search dialog", "Addressing control device");
					SetProgressTitle(Resource.GetString("IDS_I_SearchNotPossible"));
					ErrorAndEnableOkButtonAndGoOn();
				}
			}
			else
			{
				EnableOkButtonAndGoOn();
			}
		}

		/// <summary>
		/// Addressing in the second coupler mode finished. Errors are merged, and an empty
		/// container ends the run with the report. Otherwise instanceSize is read, and the chain
		/// continues through identity data, device type and signal settings up to
		/// DlgScanInputInstanceResult.
		/// </summary>
		public void DlgSearchControlDeviceResult(bool ok, object tag, ErrorContainer parErrorContainer)
		{
			state = TypeState.Nothing;
			errorContainer.AddErrorContainer(parErrorContainer);

			if (ok)
			{
				if (daliUnit.controlDeviceContainer.Count == 0)
				{
					SetProgressTitle(Resource.GetString("IDS_I_SearchFinish"));
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "Search dialog", "No control device existing");

					// Titel mit Besonderheiten erstellen
					FixGearProblems();

					// Anzeige der Geräte
					ShowResult();
					EnableOkButtonAndGoOn();
				}
				else
				{
					DataItemDiscriptorList gearScanList = new DataItemDiscriptorList();
					gearScanList.AddItem(new DataItemDiscriptor("instanceSize"));

					SetProgressTitle(Resource.GetString("IDS_I_CouplerIdentification"));
					state = TypeState.ControlDeviceScan;
					//Weiter abarbeiten
					if (!daliUnit.controlDeviceContainer.Scan(portMaskCouplerIec, gearScanList, errorContainer, this.DlgScanInstanceSizeDeviceResult))
					{
						SetProgressTitle(Resource.GetString("IDS_I_SearchFinish"));
						ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "Search dialog", "No control device on select port existing");

						// Titel mit Besonderheiten erstellen
						FixGearProblems();

						// Anzeige der Geräte
						ShowResult();
						EnableOkButtonAndGoOn();
					}
				}
			}
			else
			{
				SetProgressTitle(Resource.GetString("IDS_I_CouplerSearchError") + " (" + Resource.GetString("IDS_V_CouplerModeIec") + ")");
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Search dialog", "Addressing coupler result 1");
				EnableOkButtonAndGoOn();
			}
		}

		/// <summary>
		/// Second step of the control device chain: on success it reads identity and version items,
		/// unless the container has turned out empty, in which case the report is produced.
		/// </summary>
		public void DlgScanInstanceSizeDeviceResult(bool ok, object tag)
		{
			state = TypeState.Nothing;
			if (ok)
			{
				if (daliUnit.controlDeviceContainer.Count == 0)
				{
					SetProgressTitle(Resource.GetString("IDS_I_SearchFinish"));
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "Search dialog", "No control device existing");

					// Titel mit Besonderheiten erstellen
					FixGearProblems();

					ShowResult();
					EnableOkButtonAndGoOn();
				}
				else
				{
					// Nun wird aus den Ergebnissen ein Eingabegerät erstellt.
					DataItemDiscriptorList gearScanList = new DataItemDiscriptorList();
					gearScanList.AddItem(new DataItemDiscriptor("deviceCount"));
					gearScanList.AddItem(new DataItemDiscriptor("deviceIndex"));
					gearScanList.AddItem(new DataItemDiscriptor("gtin"));
					gearScanList.AddItem(new DataItemDiscriptor("serialNumber"));
					gearScanList.AddItem(new DataItemDiscriptor("randomAddress"));
					gearScanList.AddItem(new DataItemDiscriptor("firmwareVersion"));
					gearScanList.AddItem(new DataItemDiscriptor("version"));

					SetProgressTitle(Resource.GetString("IDS_I_CouplerIdentification"));
					state = TypeState.InputDeviceScan;
					//Weiter abarbeiten
					daliUnit.controlDeviceContainer.Scan(portMaskCouplerIec, gearScanList, errorContainer, this.DlgScanControlDeviceResult);
				}
			}
			else
			{
				SetProgressTitle(Resource.GetString("IDS_I_CouplerSearchError"));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Search dialog", "Addressing coupler result 2");
				EnableOkButtonAndGoOn();
			}
		}

		/// <summary>
		/// Third step of the control device chain: reads the device type that
		/// GetControlDeviceInputTypeCount later counts on.
		/// </summary>
		public void DlgScanControlDeviceResult(bool ok, object tag)
		{
			state = TypeState.Nothing;
			if (ok)
			{
				// Nun wird aus den Ergebnissen ein Eingabegerät erstellt.
				DataItemDiscriptorList gearScanList = new DataItemDiscriptorList();
				gearScanList.AddItem(new DataItemDiscriptor("deviceType"));

				SetProgressTitle(Resource.GetString("IDS_I_CouplerIdentification"));
				state = TypeState.InputDeviceScan;
				//Weiter abarbeiten
				daliUnit.controlDeviceContainer.Scan(portMaskCoupler, gearScanList, errorContainer, this.DlgScanInputInstanceDeviceTypeResult);
			}
			else
			{
				SetProgressTitle(Resource.GetString("IDS_I_CouplerSearchError"));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Reading input device properties");
				EnableOkButtonAndGoOn();
			}
		}

		/// <summary>
		/// Fourth step of the control device chain: reads the signal and quiescent modes, then
		/// finishes in DlgScanInputInstanceResult.
		/// </summary>
		public void DlgScanInputInstanceDeviceTypeResult(bool ok, object tag)
		{
			state = TypeState.Nothing;
			if (ok)
			{
				// Nun wird aus den Ergebnissen ein Eingabegerät erstellt.
				DataItemDiscriptorList gearScanList = new DataItemDiscriptorList();
				gearScanList.AddItem(new DataItemDiscriptor("signalMode"));
				gearScanList.AddItem(new DataItemDiscriptor("quiescentMode"));

				SetProgressTitle(Resource.GetString("IDS_I_PropertyIdentification"));
				state = TypeState.InputDeviceScan;
				//Weiter abarbeiten
				daliUnit.controlDeviceContainer.Scan(portMaskCouplerIec, gearScanList, errorContainer, this.DlgScanInputInstanceResult, true);				
			}
			else
			{
				SetProgressTitle(Resource.GetString("IDS_I_CouplerSearchError"));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Search dialog", "Reading device type");
				EnableOkButtonAndGoOn();
			}
		}

		/// <summary>
		/// Ends the control device chain. On success the report is shown. On failure the gear-only
		/// report is shown when gear was searched, and the error title is set either way.
		/// </summary>
		public void DlgScanInputInstanceResult(bool ok, object tag)
		{
			state = TypeState.Nothing;
			if (ok)
			{
				SetProgressTitle(Resource.GetString("IDS_I_SearchFinish"));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "Device search finish");
				FixGearProblems();
				ShowResult();
				EnableOkButtonAndGoOn();
			}
			else
			{
				if (flagControlGear)
				{
					flagInputDevice = false;
					FixGearProblems();
					ShowResult();
				}

				SetProgressTitle(Resource.GetString("IDS_I_CouplerSearchError"));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Search dialog", "Reading input channels");
				EnableOkButtonAndGoOn();
			}
		}

		/// <summary>
		/// Builds a report tree and renders it to HTML in the browser. It has an overview table of
		/// counts per device class, then a ballast table grouped by statistic item, then tables of
		/// coupler models and of inputs by type. The flags and coupler masks decide which sections
		/// appear.
		/// </summary>
		private void ShowResult()
		{
			int quantity;
			string html = string.Empty;
			ReportSection section = null;
			ReportSection sub = null;
			ReportSectionRow row = null;

			ReportSection parentSection = null;

			// Gear statistics come from the gear container with flagRemoveRom false, while both
			// coupler statistics come from the title container with it true.
			DeviceDataStatisticContainer statisticContainerGear = DaliControlGear.DeviceDataStatistic_Gear.CalculateStatistic(daliUnit.controlGearContainer, false /*flagRemoveRom*/);
			DeviceDataStatisticContainer statisticContainerInput = DaliInputDevice.DeviceDataStatistic_InputDevice.CalculateStatistic(daliUnit.deviceTitelContainer, true /*flagRemoveRom*/);
			DeviceDataStatisticContainer statisticContainerControl = DaliControlDevice.DeviceDataStatistic_ControlDevice.CalculateStatistic(daliUnit.deviceTitelContainer, true /*flagRemoveRom*/);

			parentSection = new ReportSection();

			// Overview
			section = new ReportSection(ReportSection.SectionStyle.none, false /*flagVisible*/);
			section.Title = Resource.GetString("IDS_L_Overview");
			section.TableOfContents = false;
			parentSection.AddSubSection(section);

			sub = new ReportSection(ReportSection.SectionStyle.Table, true /*flagVisible*/);
			sub.Title = string.Empty;
			sub.TableOfContents = true;
			section.AddSubSection(sub);

			row = new ReportSectionRow();
			row.AddText(Resource.GetString("IDS_L_DeviceClass"), true/*Bold*/);
			row.AddText(Resource.GetString("IDS_Amount"), true/*Bold*/);

			sub.AddRow(row);

			if (flagControlGear)
			{
				row = new ReportSectionRow();
				row.AddText(Resource.GetString("IDS_Ballast"));
				row.AddText(statisticContainerGear.TotalQuantity().ToString(), false, ReportSectionRowEntry.TypeTableEntryAlignment.center);

				sub.AddRow(row);
			}
			if (flagInputDevice)
			{
				if (portMaskCouplerSyrovio != 0)
				{
					row = new ReportSectionRow();
					row.AddText(Resource.GetString("IDS_Coupler"));
					row.AddText(statisticContainerInput.TotalQuantity().ToString(), false, ReportSectionRowEntry.TypeTableEntryAlignment.center);

					sub.AddRow(row);

					row = new ReportSectionRow();
					row.AddText(Resource.GetString("IDS_Inputs"));
					// Coupler inputs are the channels with plug-and-play types 1 to 5. For
					// example, three channels of type 1 and two of type 3 give 5.
					quantity = 0;
					quantity += GetCouplerInputTypeCount(1);
					quantity += GetCouplerInputTypeCount(2);
					quantity += GetCouplerInputTypeCount(3);
					quantity += GetCouplerInputTypeCount(4);
					quantity += GetCouplerInputTypeCount(5);
					row.AddText(quantity.ToString(), false, ReportSectionRowEntry.TypeTableEntryAlignment.center);

					sub.AddRow(row);
				}

				if (portMaskCouplerIec != 0)
				{
					row = new ReportSectionRow();
					row.AddText(Resource.GetString("IDS_V_CouplerModeIec") + " - " + Resource.GetString("IDS_Coupler"));
					row.AddText(statisticContainerControl.TotalQuantity().ToString(), false, ReportSectionRowEntry.TypeTableEntryAlignment.center);

					sub.AddRow(row);

					row = new ReportSectionRow();
					row.AddText(Resource.GetString("IDS_V_CouplerModeIec") + " - " + Resource.GetString("IDS_Inputs"));
					quantity = 0;
					// Inputs in the second coupler mode count control instances of device types 1,
					// 3 and 4 only.
					quantity += GetControlDeviceInputTypeCount(1); // ControlInstanceMaster 
					quantity += GetControlDeviceInputTypeCount(3);  // ControlInstanceMotion 
					quantity += GetControlDeviceInputTypeCount(4);  // ControlInstanceBrightness 
					row.AddText(quantity.ToString(), false, ReportSectionRowEntry.TypeTableEntryAlignment.center);

					sub.AddRow(row);
				}
			}

			if (flagControlGear)
			{
				// Ballast
				section = new ReportSection(ReportSection.SectionStyle.none, false /*flagVisible*/);
				section.Title = Resource.GetString("IDS_Ballast");
				section.TableOfContents = false;
				parentSection.AddSubSection(section);

				// Without gear statistics, the section gets a single "not existing" row instead of
				// a table.
				if ((statisticContainerGear != null) && (statisticContainerGear.Count > 0))
				{
					sub = new ReportSection(ReportSection.SectionStyle.Table, true /*flagVisible*/);
					sub.Title = string.Empty;
					sub.TableOfContents = true;
					section.AddSubSection(sub);

					row = new ReportSectionRow();

					row.AddText(Resource.GetString("IDS_Amount"), true/*Bold*/);
					row.AddText(Resource.GetString("IDS_P_DaliVersion"), true/*Bold*/);
					row.AddText(Resource.GetString("IDS_P_Gtin"), true/*Bold*/);
					row.AddText(Resource.GetString("IDS_P_FirmwareVersion"), true/*Bold*/);
					row.AddText(Resource.GetString("IDS_P_GtinText"), true/*Bold*/);
					row.AddText(Resource.GetString("IDS_P_Comment"), true/*Bold*/);

					sub.AddRow(row);

					for (int i = 0; i < statisticContainerGear.Count; i++)
					{
						DeviceDataStatisticItem item = statisticContainerGear.GetItemByIndex(i);

						row = new ReportSectionRow();

						row.AddText(item.Count.ToString(), false, ReportSectionRowEntry.TypeTableEntryAlignment.center);
						row.AddText(item.DaliVersion, false, ReportSectionRowEntry.TypeTableEntryAlignment.center);
						row.AddText(item.Gtin);
						row.AddText(item.FirmwareVersion, false, ReportSectionRowEntry.TypeTableEntryAlignment.center);
						row.AddText(item.Title);
						// The comment cell is left blank for Valid and NoGtinSupport and says "no
						// device info" for MissingData and InvalidGtin; any other state adds no
						// cell to that row.
						switch (item.State)
						{
							case TypeDeviceDataState.NoGtinSupport:
							case TypeDeviceDataState.Valid:
								row.AddText(string.Empty);
								break;
							case TypeDeviceDataState.MissingData:
							case TypeDeviceDataState.InvalidGtin:
								row.AddText(Resource.GetString("IDS_I_NoDeviceInfo"));
								break;
						}

						sub.AddRow(row);
					}
				}
				else
				{
					row = new ReportSectionRow();
					row.AddText(Resource.GetString("IDS_I_GearNotExisiting"));
					section.AddRow(row);
				}
			}

			if (flagInputDevice)
			{
				// Coupler / Inputs
				section = new ReportSection(ReportSection.SectionStyle.none, false /*flagVisible*/);
				section.Title = Resource.GetString("IDS_Coupler");
				section.TableOfContents = false;
				parentSection.AddSubSection(section);

				// The coupler and input tables appear when either coupler statistic has items;
				// otherwise only a "not existing" row is added.
				if (((statisticContainerInput != null) && (statisticContainerInput.Count > 0)) || ((statisticContainerControl != null) && (statisticContainerControl.Count > 0)))
				{
					sub = new ReportSection(ReportSection.SectionStyle.Table, false /*flagVisible*/);
					sub.Title = string.Empty;
					sub.TableOfContents = true;
					section.AddSubSection(sub);

					row = new ReportSectionRow();

					row.AddText(Resource.GetString("IDS_Amount"), true/*Bold*/);
					row.AddText(Resource.GetString("IDS_P_Gtin"), true/*Bold*/);
					row.AddText(Resource.GetString("IDS_P_FirmwareVersion"), true/*Bold*/);
					row.AddText(Resource.GetString("IDS_P_GtinText"), true/*Bold*/);

					sub.AddRow(row);

					// Only statistic items in state Valid are listed in the coupler table, in both
					// loops.
					for (int i = 0; i < statisticContainerInput.Count; i++)
					{
						DeviceDataStatisticItem item = statisticContainerInput.GetItemByIndex(i);
						if (item.State == TypeDeviceDataState.Valid)
						{
							row = new ReportSectionRow();

							row.AddText(item.Count.ToString(), false, ReportSectionRowEntry.TypeTableEntryAlignment.center);
							row.AddText(item.Gtin);
							row.AddText(item.FirmwareVersion, false, ReportSectionRowEntry.TypeTableEntryAlignment.center);
							row.AddText(item.Title);

							sub.AddRow(row);
						}
					}

					for (int i = 0; i < statisticContainerControl.Count; i++)
					{
						DeviceDataStatisticItem item = statisticContainerControl.GetItemByIndex(i);
						if (item.State == TypeDeviceDataState.Valid)
						{
							row = new ReportSectionRow();

							row.AddText(item.Count.ToString(), false, ReportSectionRowEntry.TypeTableEntryAlignment.center);
							row.AddText(item.Gtin);
							row.AddText(item.FirmwareVersion, false, ReportSectionRowEntry.TypeTableEntryAlignment.center);
							row.AddText(item.Title);

							sub.AddRow(row);
						}
					}

					// Inputs
					section = new ReportSection(ReportSection.SectionStyle.Table, false /*flagVisible*/);
					section.Title = Resource.GetString("IDS_Inputs");
					section.TableOfContents = false;
					parentSection.AddSubSection(section);

					sub = new ReportSection(ReportSection.SectionStyle.Table, true /*flagVisible*/);
					sub.Title = string.Empty;
					sub.TableOfContents = true;
					section.AddSubSection(sub);

					row = new ReportSectionRow();

					row.AddText(Resource.GetString("IDS_Amount"), true/*Bold*/);
					row.AddText(Resource.GetString("IDS_P_PlugPlayType"), true/*Bold*/);

					sub.AddRow(row);

					// Each input row merges a coupler plug-and-play type with its matching control
					// device type: 1 with 1, 2 with 3, and 3 with 4. Type 4 stands alone. Rows
					// whose total is 0 are left out.
					quantity = GetCouplerInputTypeCount(1);  // DALI_PLUG_AND_PLAY_PRESENCE_DETECTOR
					quantity += GetControlDeviceInputTypeCount(1);
					if (quantity > 0)
					{
						row = new ReportSectionRow();
						row.AddText(quantity.ToString(), false, ReportSectionRowEntry.TypeTableEntryAlignment.center);
						row.AddText(Resource.GetString("IDS_Button"));

						sub.AddRow(row);
					}

					quantity = GetCouplerInputTypeCount(2);  // DALI_PLUG_AND_PLAY_MOTION_SENSOR
					quantity += GetControlDeviceInputTypeCount(3);
					if (quantity > 0)
					{
						row = new ReportSectionRow();
						row.AddText(quantity.ToString(), false, ReportSectionRowEntry.TypeTableEntryAlignment.center);
						row.AddText(Resource.GetString("IDS_L_InputMovement"));

						sub.AddRow(row);
					}

					quantity = GetCouplerInputTypeCount(3);  // DALI_PLUG_AND_PLAY_LIGHT_SENSOR
					quantity += GetControlDeviceInputTypeCount(4);
					if (quantity > 0)
					{
						row = new ReportSectionRow();
						row.AddText(quantity.ToString(), false, ReportSectionRowEntry.TypeTableEntryAlignment.center);
						row.AddText(Resource.GetString("IDS_Lightsensor"));

						sub.AddRow(row);
					}

					quantity = GetCouplerInputTypeCount(4);  // DALI_PLUG_AND_PLAY_ABSOLUTE_ORIENTATION_SENSOR
					if (quantity > 0)
					{
						row = new ReportSectionRow();
						row.AddText(quantity.ToString(), false, ReportSectionRowEntry.TypeTableEntryAlignment.center);
						row.AddText(Resource.GetString("IDS_Encoders"));

						sub.AddRow(row);
					}
				}
				else
				{
					row = new ReportSectionRow();
					row.AddText(Resource.GetString("IDS_I_CouplerNotExisiting"));
					section.AddRow(row);
				}
			}

			if (parentSection != null)
			{
				// The HTML is set through SetHtml, which also makes the result panel visible.
				ReportGeneratorHTML generatorHtml = new ReportGeneratorHTML();
				html = generatorHtml.GenerateHTML(parentSection);

				SetHtml(html);
			}
		}

		/// <summary>
		/// Clears both search flags and then finishes like EnableOkButtonAndGoOn. It is used when a
		/// step could not be started at all.
		/// </summary>
		private void ErrorAndEnableOkButtonAndGoOn()
		{
			flagControlGear = false;
			flagInputDevice = false;
			EnableOkButtonAndGoOn();
		}

		/// <summary>
		/// Shared end of every path. After Cancel it does nothing; otherwise the final UI step runs
		/// on the UI thread.
		/// </summary>
		private void EnableOkButtonAndGoOn()
		{
			if (DialogResult != DialogResult.Cancel)
			{
				if (this.InvokeRequired)
				{
					TypeDlgEnableOkButtonAndGoOn d = new TypeDlgEnableOkButtonAndGoOn(DlgEnableOkButtonAndGoOn);
					this.Invoke(d);
				}
				else
				{
					DlgEnableOkButtonAndGoOn();
				}
			}
		}

		/// <summary>
		/// Replaces Cancel with Close, stops the progress display and, unless the dialog was
		/// cancelled, shows the collected errors in the web browser.
		/// </summary>
		private void DlgEnableOkButtonAndGoOn()
		{
			btn_Close.Visible = true;
			btn_Cancel.Visible = false;
			progressControl.Progress = null;
			progressControl.StopShowDefaultActivity();
			DisableCancelButton();

			if (DialogResult != DialogResult.Cancel)
			{
				errorContainer.OpenResultDialog(webBrowser, true);
			}
		}

		/// <summary>
		/// Aborts addressing or cancels scanning, according to state, and then closes with
		/// DialogResult.Cancel. That result turns later SetProgressTitle and EnableOkButtonAndGoOn
		/// calls from callbacks into no-ops. If a step was still running, the user is told that the
		/// device data is not valid.
		/// </summary>
		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			progressControl.Progress = null;
			progressControl.StopShowDefaultActivity();
			switch (state)
			{
				case TypeState.GearAdressing:
					daliUnit.controlGearContainer.AddressingAbort(true);
					break;
				case TypeState.GearScan:
					daliUnit.controlGearContainer.Progress.CancelAction();
					break;
				case TypeState.InputDeviceAdressing:
					daliUnit.inputDeviceContainer.AddressingAbort(true);
					break;
				case TypeState.InputDeviceScan:
					daliUnit.inputDeviceContainer.Progress.CancelAction();
					break;
			}
			DialogResult = DialogResult.Cancel;
			Close();
			// The state is read after Close, and the switch above does not change it; a search
			// interrupted mid-step therefore still shows the warning.
			if (state != TypeState.Nothing)
			{
				System.Windows.Forms.MessageBox.Show(Resource.GetString("IDS_I_InvalidDeviceData"));
			}
		}

		/// <summary>
		/// Marshals the disabling of Cancel when called off the UI thread; otherwise it disables
		/// the button directly.
		/// </summary>
		private void DisableCancelButton()
		{
			if (this.InvokeRequired)
			{
				TypeDlgDisableCancelButton d = new TypeDlgDisableCancelButton(DlgDisableCancelButton);
				this.Invoke(d);
			}
			else
			{
				btn_Cancel.Enabled = false;
			}
		}

		private void DlgDisableCancelButton()
		{
			btn_Cancel.Enabled = false;
		}

		/// <summary>
		/// After a finished search, the caller sees DialogResult.Abort instead of Cancel.
		/// </summary>
		private void btn_Close_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Abort;
			Close();
		}

		/// <summary>
		/// Liste der Coupler-Eingangseinheiten
		/// </summary>
		/// <param name="parPlugPlayType"></param>
		/// <returns></returns>
		public int GetCouplerInputTypeCount(byte parPlugPlayType)
		{
			// Counts input channels whose plug-and-play type is valid and equal to the argument.
			// Channels of another class and channels with an invalid type are skipped, and an
			// empty container gives 0.
			int count = 0;
			for (int i = 0; i < daliUnit.inputChannelContainer.Count; i++)
			{
				DaliInputDevice.InputChannel inputChannel = daliUnit.inputChannelContainer.GetElement(i) as DaliInputDevice.InputChannel;
				if (inputChannel != null)
				{
					if ((inputChannel.plugPlayType.Valid) && (inputChannel.plugPlayType.Wert == parPlugPlayType))
					{
						count++;
					}
				}
			}
			return count;
		}

		/// <summary>
		/// Liste der Control-Device Eingangseinheiten
		/// </summary>
		/// <param name="parDeviceType"></param>
		/// <returns></returns>
		public int GetControlDeviceInputTypeCount(byte parDeviceType)
		{
			// Counts control instances whose device type is valid and equal to the argument;
			// returns 0 when none match.
			int count = 0;
			for (int i = 0; i < daliUnit.controlInstanceContainer.Count; i++)
			{
				DaliControlDevice.ControlInstance controlInstance = daliUnit.controlInstanceContainer.GetElement(i) as DaliControlDevice.ControlInstance;
				if (controlInstance != null)
				{
					if ((controlInstance.deviceType.Valid) && (controlInstance.deviceType.Wert == parDeviceType))
					{
						count++;
					}
				}
			}
			return count;
		}

		private void SetProgressTitle(string parText)
		{
			// Once the dialog is cancelled, late callbacks no longer touch the label.
			if (DialogResult == DialogResult.Cancel)
			{
				return;
			}

			// Exceptions are swallowed, for example when a callback reaches Invoke after the form
			// has been closed and disposed.
			try
			{
				if (label_ProgressTitle.InvokeRequired)
				{
					TypeDlgString d = new TypeDlgString(TypeDlgStringDlg);
					this.Invoke(d, new Object[] { parText });
				}
				else
				{
					TypeDlgStringDlg(parText);
				}
			}
			catch
			{ }
		}

		private void TypeDlgStringDlg(string parText)
		{
			label_ProgressTitle.Text = parText;
		}

		/// <summary>
		/// Marshals the report to the UI thread; as with the title, exceptions are swallowed.
		/// </summary>
		private void SetHtml(string parHtml)
		{
			try    
			{
				if (webBrowser.InvokeRequired)
				{
					TypeDlgString d = new TypeDlgString(SetHtmlDlg);
					this.Invoke(d, new Object[] { parHtml });
				}
				else
				{
					SetHtmlDlg(parHtml);
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// The result panel stays hidden from Load until the first report is set here.
		/// </summary>
		private void SetHtmlDlg(string parHtml)
		{
			panel_Center.Visible = true;
			webBrowser.DocumentText = parHtml;
		}

		private void CloseDialog(string parText)
		{
			try
			{
				if (webBrowser.InvokeRequired)
				{
					TypeDlgString d = new TypeDlgString(CloseDialogDlg);
					webBrowser.Invoke(d, new object[] { parText });
				}
				else
				{
					CloseDialogDlg(parText);
				}
			}
			catch
			{ }
		}

		private void CloseDialogDlg(string parText)
		{
			try
			{
				Close();
			}
			catch
			{ }
		}

		/// <summary>
		/// Gives every gear without a title a generated position title built from its port and
		/// short address. Only when GenerateAutoTitel accepts it is the title registered as
		/// existing, attached and announced; gear it rejects stays untitled. An invalid device type
		/// is set to 0 at the same time.
		/// </summary>
		private void FixGearProblems()
		{
			if (daliUnit != null)
			{
				for (int i = 0; i < daliUnit.controlGearContainer.Count; i++)
				{
					DaliControlGear.ControlGear controlGear = daliUnit.controlGearContainer.GetElement(i) as DaliControlGear.ControlGear;
					if (controlGear != null)
					{
						DeviceTitel deviceTitel = controlGear.DeviceTitel;
						if (deviceTitel == null)
						{
							deviceTitel = new DeviceTitel(TypeDeviceTitelClass.ByPosition, controlGear.port.Wert, controlGear.shortAddress.Wert);
							if (daliUnit.deviceTitelContainer.GenerateAutoTitel(deviceTitel))
							{
								deviceTitel.existing.ValidWert = true;

								daliUnit.deviceTitelContainer.Add(deviceTitel);
								// Only an invalid device type is overwritten; a valid one read
								// during the scan is kept.
								if (!controlGear.deviceType.Valid)
								{
									controlGear.deviceType.ValidWert = 0;
								}
								controlGear.Add(deviceTitel);

								controlGear.SendChangeMessage("titel");

								ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "Make dummy gear name", deviceTitel.Titel.Text + " : " + DaliHelper.PortToString(controlGear.port.Wert) + "-" + controlGear.shortAddress.Wert.ToString());
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Switches all gear on. The search helper is fetched from the unit on first use and shared
		/// with btn_AllOff_Click; without a unit nothing happens.
		/// </summary>
		private void btn_AllOn_Click(object sender, EventArgs e)
		{
			if (daliUnit != null)
			{
				if (controlGearSearch == null)
				{
					controlGearSearch = daliUnit.GetControlGearSearch(false);
				}
				if (controlGearSearch != null)
				{
					controlGearSearch.AllGearLightOn();
				}
			}
		}

		private void btn_AllOff_Click(object sender, EventArgs e)
		{
			if (daliUnit != null)
			{
				if (controlGearSearch == null)
				{
					controlGearSearch = daliUnit.GetControlGearSearch(false);
				}
				if (controlGearSearch != null)
				{
					controlGearSearch.AllGearLightOff();
				}
			}
		}

		/// <summary>
		/// Bound to Click rather than CheckedChanged, so only a user click writes this option back;
		/// the assignment in Load does not.
		/// </summary>
		private void checkBox_ChangeRandomAddress_Click(object sender, EventArgs e)
		{
			this.optionData.changeRandomwAddressAllowed.ValidWert = checkBox_ChangeRandomAddress.Checked;
		}

		/// <summary>
		/// Writes the option back on every change of Checked, including the assignment made in
		/// Load.
		/// </summary>
		private void checkBox_ChangeShortAddress_CheckedChanged(object sender, EventArgs e)
		{
			this.optionData.changeShortAddressAllowed.ValidWert = checkBox_ChangeShortAddress.Checked;
		}

		private void checkBox_ScanConfigurationParameter_CheckedChanged(object sender, EventArgs e)
		{
			this.optionData.scanConfigurationProperties.ValidWert = checkBox_ScanConfigurationParameter.Checked;
		}

		private void checkBox_ScanScenes_CheckedChanged(object sender, EventArgs e)
		{
			this.optionData.scanLightScenes.ValidWert = checkBox_ScanScenes.Checked;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer components are disposed here; the timers and listener helpers are
			// not part of that container.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout. The port checkboxes, light buttons, Start button, port labels and
		/// progress control start hidden, and the Load handler reveals what the chosen mode needs.
		/// </summary>
		private void InitializeComponent()
        {
            this.label_ProgressTitle = new System.Windows.Forms.Label();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.panel_Center = new System.Windows.Forms.Panel();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.panel_Top = new System.Windows.Forms.Panel();
            this.checkBox_ChangeShortAddress = new System.Windows.Forms.CheckBox();
            this.checkBox_ScanConfigurationParameter = new System.Windows.Forms.CheckBox();
            this.checkBox_ScanScenes = new System.Windows.Forms.CheckBox();
            this.checkBox_ChangeRandomAddress = new System.Windows.Forms.CheckBox();
            this.labelControl_PortD = new Common.Controls.LabelControl();
            this.labelControl_PortC = new Common.Controls.LabelControl();
            this.labelControl_PortB = new Common.Controls.LabelControl();
            this.labelControl_PortA = new Common.Controls.LabelControl();
            this.btn_AllOff = new System.Windows.Forms.Button();
            this.btn_AllOn = new System.Windows.Forms.Button();
            this.checkBox_Port_D = new System.Windows.Forms.CheckBox();
            this.checkBox_Port_C = new System.Windows.Forms.CheckBox();
            this.checkBox_Port_B = new System.Windows.Forms.CheckBox();
            this.checkBox_Port_A = new System.Windows.Forms.CheckBox();
            this.progressControl = new Common.Controls.ProgressControl();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.btn_Close = new System.Windows.Forms.Button();
            this.btn_StartSearch = new System.Windows.Forms.Button();
            this.panel_Center.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_ProgressTitle
            // 
            this.label_ProgressTitle.AutoSize = true;
            this.label_ProgressTitle.Location = new System.Drawing.Point(15, 15);
            this.label_ProgressTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_ProgressTitle.Name = "label_ProgressTitle";
            this.label_ProgressTitle.Size = new System.Drawing.Size(20, 17);
            this.label_ProgressTitle.TabIndex = 1;
            this.label_ProgressTitle.Text = "...";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(785, 18);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(201, 39);
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.Text = "IDS_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // panel_Center
            // 
            this.panel_Center.AutoSize = true;
            this.panel_Center.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_Center.BackColor = System.Drawing.Color.Transparent;
            this.panel_Center.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Center.Controls.Add(this.webBrowser);
            this.panel_Center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Center.Location = new System.Drawing.Point(0, 147);
            this.panel_Center.Margin = new System.Windows.Forms.Padding(4);
            this.panel_Center.MinimumSize = new System.Drawing.Size(791, 416);
            this.panel_Center.Name = "panel_Center";
            this.panel_Center.Size = new System.Drawing.Size(1009, 419);
            this.panel_Center.TabIndex = 25;
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.Margin = new System.Windows.Forms.Padding(4);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(1007, 417);
            this.webBrowser.TabIndex = 2;
            // 
            // panel_Top
            // 
            this.panel_Top.BackColor = System.Drawing.Color.Transparent;
            this.panel_Top.Controls.Add(this.checkBox_ChangeShortAddress);
            this.panel_Top.Controls.Add(this.checkBox_ScanConfigurationParameter);
            this.panel_Top.Controls.Add(this.checkBox_ScanScenes);
            this.panel_Top.Controls.Add(this.checkBox_ChangeRandomAddress);
            this.panel_Top.Controls.Add(this.labelControl_PortD);
            this.panel_Top.Controls.Add(this.labelControl_PortC);
            this.panel_Top.Controls.Add(this.labelControl_PortB);
            this.panel_Top.Controls.Add(this.labelControl_PortA);
            this.panel_Top.Controls.Add(this.btn_AllOff);
            this.panel_Top.Controls.Add(this.btn_AllOn);
            this.panel_Top.Controls.Add(this.checkBox_Port_D);
            this.panel_Top.Controls.Add(this.checkBox_Port_C);
            this.panel_Top.Controls.Add(this.checkBox_Port_B);
            this.panel_Top.Controls.Add(this.checkBox_Port_A);
            this.panel_Top.Controls.Add(this.label_ProgressTitle);
            this.panel_Top.Controls.Add(this.progressControl);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Margin = new System.Windows.Forms.Padding(4);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(1009, 147);
            this.panel_Top.TabIndex = 26;
            // 
            // checkBox_ChangeShortAddress
            // 
            this.checkBox_ChangeShortAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ChangeShortAddress.Location = new System.Drawing.Point(241, 64);
            this.checkBox_ChangeShortAddress.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_ChangeShortAddress.Name = "checkBox_ChangeShortAddress";
            this.checkBox_ChangeShortAddress.Size = new System.Drawing.Size(211, 17);
            this.checkBox_ChangeShortAddress.TabIndex = 52;
            this.checkBox_ChangeShortAddress.Text = "Change short address";
            this.checkBox_ChangeShortAddress.UseVisualStyleBackColor = true;
            this.checkBox_ChangeShortAddress.CheckedChanged += new System.EventHandler(this.checkBox_ChangeShortAddress_CheckedChanged);
            // 
            // checkBox_ScanConfigurationParameter
            // 
            this.checkBox_ScanConfigurationParameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ScanConfigurationParameter.Location = new System.Drawing.Point(17, 89);
            this.checkBox_ScanConfigurationParameter.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_ScanConfigurationParameter.Name = "checkBox_ScanConfigurationParameter";
            this.checkBox_ScanConfigurationParameter.Size = new System.Drawing.Size(181, 17);
            this.checkBox_ScanConfigurationParameter.TabIndex = 51;
            this.checkBox_ScanConfigurationParameter.Text = "Scan configuration parameters";
            this.checkBox_ScanConfigurationParameter.UseVisualStyleBackColor = true;
            this.checkBox_ScanConfigurationParameter.CheckedChanged += new System.EventHandler(this.checkBox_ScanConfigurationParameter_CheckedChanged);
            // 
            // checkBox_ScanScenes
            // 
            this.checkBox_ScanScenes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ScanScenes.Location = new System.Drawing.Point(241, 89);
            this.checkBox_ScanScenes.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_ScanScenes.Name = "checkBox_ScanScenes";
            this.checkBox_ScanScenes.Size = new System.Drawing.Size(120, 17);
            this.checkBox_ScanScenes.TabIndex = 50;
            this.checkBox_ScanScenes.Text = "Scan light scenes";
            this.checkBox_ScanScenes.UseVisualStyleBackColor = true;
            this.checkBox_ScanScenes.CheckedChanged += new System.EventHandler(this.checkBox_ScanScenes_CheckedChanged);
            // 
            // checkBox_ChangeRandomAddress
            // 
            this.checkBox_ChangeRandomAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ChangeRandomAddress.Location = new System.Drawing.Point(17, 64);
            this.checkBox_ChangeRandomAddress.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_ChangeRandomAddress.Name = "checkBox_ChangeRandomAddress";
            this.checkBox_ChangeRandomAddress.Size = new System.Drawing.Size(211, 17);
            this.checkBox_ChangeRandomAddress.TabIndex = 49;
            this.checkBox_ChangeRandomAddress.Text = "Change random address";
            this.checkBox_ChangeRandomAddress.UseVisualStyleBackColor = true;
            this.checkBox_ChangeRandomAddress.Click += new System.EventHandler(this.checkBox_ChangeRandomAddress_Click);
            // 
            // labelControl_PortD
            // 
            this.labelControl_PortD.BackColor = System.Drawing.Color.Transparent;
            this.labelControl_PortD.Location = new System.Drawing.Point(941, 33);
            this.labelControl_PortD.Name = "labelControl_PortD";
            this.labelControl_PortD.SaveBackColor = System.Drawing.Color.Transparent;
            this.labelControl_PortD.SaveEnabled = true;
            this.labelControl_PortD.Size = new System.Drawing.Size(68, 23);
            this.labelControl_PortD.TabIndex = 48;
            this.labelControl_PortD.Text = "xx";
            this.labelControl_PortD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl_PortD.Visible = false;
            // 
            // labelControl_PortC
            // 
            this.labelControl_PortC.BackColor = System.Drawing.Color.Transparent;
            this.labelControl_PortC.Location = new System.Drawing.Point(858, 33);
            this.labelControl_PortC.Name = "labelControl_PortC";
            this.labelControl_PortC.SaveBackColor = System.Drawing.Color.Transparent;
            this.labelControl_PortC.SaveEnabled = true;
            this.labelControl_PortC.Size = new System.Drawing.Size(68, 23);
            this.labelControl_PortC.TabIndex = 47;
            this.labelControl_PortC.Text = "xx";
            this.labelControl_PortC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl_PortC.Visible = false;
            // 
            // labelControl_PortB
            // 
            this.labelControl_PortB.BackColor = System.Drawing.Color.Transparent;
            this.labelControl_PortB.Location = new System.Drawing.Point(777, 33);
            this.labelControl_PortB.Name = "labelControl_PortB";
            this.labelControl_PortB.SaveBackColor = System.Drawing.Color.Transparent;
            this.labelControl_PortB.SaveEnabled = true;
            this.labelControl_PortB.Size = new System.Drawing.Size(68, 23);
            this.labelControl_PortB.TabIndex = 46;
            this.labelControl_PortB.Text = "xx";
            this.labelControl_PortB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl_PortB.Visible = false;
            // 
            // labelControl_PortA
            // 
            this.labelControl_PortA.BackColor = System.Drawing.Color.Transparent;
            this.labelControl_PortA.Location = new System.Drawing.Point(695, 33);
            this.labelControl_PortA.Name = "labelControl_PortA";
            this.labelControl_PortA.SaveBackColor = System.Drawing.Color.Transparent;
            this.labelControl_PortA.SaveEnabled = true;
            this.labelControl_PortA.Size = new System.Drawing.Size(68, 23);
            this.labelControl_PortA.TabIndex = 45;
            this.labelControl_PortA.Text = "xx";
            this.labelControl_PortA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl_PortA.Visible = false;
            // 
            // btn_AllOff
            // 
            this.btn_AllOff.Location = new System.Drawing.Point(243, 15);
            this.btn_AllOff.Margin = new System.Windows.Forms.Padding(4);
            this.btn_AllOff.Name = "btn_AllOff";
            this.btn_AllOff.Size = new System.Drawing.Size(201, 41);
            this.btn_AllOff.TabIndex = 44;
            this.btn_AllOff.Text = "Off";
            this.btn_AllOff.UseVisualStyleBackColor = true;
            this.btn_AllOff.Visible = false;
            this.btn_AllOff.Click += new System.EventHandler(this.btn_AllOff_Click);
            // 
            // btn_AllOn
            // 
            this.btn_AllOn.Location = new System.Drawing.Point(19, 15);
            this.btn_AllOn.Margin = new System.Windows.Forms.Padding(4);
            this.btn_AllOn.Name = "btn_AllOn";
            this.btn_AllOn.Size = new System.Drawing.Size(201, 41);
            this.btn_AllOn.TabIndex = 43;
            this.btn_AllOn.Text = "On";
            this.btn_AllOn.UseVisualStyleBackColor = true;
            this.btn_AllOn.Visible = false;
            this.btn_AllOn.Click += new System.EventHandler(this.btn_AllOn_Click);
            // 
            // checkBox_Port_D
            // 
            this.checkBox_Port_D.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Port_D.AutoSize = true;
            this.checkBox_Port_D.Location = new System.Drawing.Point(916, 10);
            this.checkBox_Port_D.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Port_D.Name = "checkBox_Port_D";
            this.checkBox_Port_D.Size = new System.Drawing.Size(70, 21);
            this.checkBox_Port_D.TabIndex = 42;
            this.checkBox_Port_D.Text = "Port D";
            this.checkBox_Port_D.UseVisualStyleBackColor = true;
            this.checkBox_Port_D.Visible = false;
            // 
            // checkBox_Port_C
            // 
            this.checkBox_Port_C.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Port_C.AutoSize = true;
            this.checkBox_Port_C.Location = new System.Drawing.Point(835, 10);
            this.checkBox_Port_C.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Port_C.Name = "checkBox_Port_C";
            this.checkBox_Port_C.Size = new System.Drawing.Size(69, 21);
            this.checkBox_Port_C.TabIndex = 41;
            this.checkBox_Port_C.Text = "Port C";
            this.checkBox_Port_C.UseVisualStyleBackColor = true;
            this.checkBox_Port_C.Visible = false;
            // 
            // checkBox_Port_B
            // 
            this.checkBox_Port_B.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Port_B.AutoSize = true;
            this.checkBox_Port_B.Location = new System.Drawing.Point(754, 10);
            this.checkBox_Port_B.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Port_B.Name = "checkBox_Port_B";
            this.checkBox_Port_B.Size = new System.Drawing.Size(69, 21);
            this.checkBox_Port_B.TabIndex = 40;
            this.checkBox_Port_B.Text = "Port B";
            this.checkBox_Port_B.UseVisualStyleBackColor = true;
            this.checkBox_Port_B.Visible = false;
            // 
            // checkBox_Port_A
            // 
            this.checkBox_Port_A.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Port_A.AutoSize = true;
            this.checkBox_Port_A.Location = new System.Drawing.Point(672, 10);
            this.checkBox_Port_A.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Port_A.Name = "checkBox_Port_A";
            this.checkBox_Port_A.Size = new System.Drawing.Size(69, 21);
            this.checkBox_Port_A.TabIndex = 39;
            this.checkBox_Port_A.Text = "Port A";
            this.checkBox_Port_A.UseVisualStyleBackColor = true;
            this.checkBox_Port_A.Visible = false;
            // 
            // progressControl
            // 
            this.progressControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressControl.AutoUpdate = false;
            this.progressControl.BackColor = System.Drawing.Color.Transparent;
            this.progressControl.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.progressControl.HideCancelButton = false;
            this.progressControl.Location = new System.Drawing.Point(16, 110);
            this.progressControl.Margin = new System.Windows.Forms.Padding(4);
            this.progressControl.Name = "progressControl";
            this.progressControl.Progress = null;
            this.progressControl.ProgressBackColor = System.Drawing.Color.Transparent;
            this.progressControl.Size = new System.Drawing.Size(977, 25);
            this.progressControl.TabIndex = 24;
            this.progressControl.ValueColor = System.Drawing.Color.Lime;
            this.progressControl.Visible = false;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.btn_Close);
            this.panel_Bottom.Controls.Add(this.btn_Cancel);
            this.panel_Bottom.Controls.Add(this.btn_StartSearch);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 566);
            this.panel_Bottom.Margin = new System.Windows.Forms.Padding(4);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(1009, 73);
            this.panel_Bottom.TabIndex = 27;
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Close.Location = new System.Drawing.Point(785, 18);
            this.btn_Close.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(201, 39);
            this.btn_Close.TabIndex = 7;
            this.btn_Close.Text = "Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_StartSearch
            // 
            this.btn_StartSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_StartSearch.Location = new System.Drawing.Point(19, 18);
            this.btn_StartSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btn_StartSearch.Name = "btn_StartSearch";
            this.btn_StartSearch.Size = new System.Drawing.Size(201, 39);
            this.btn_StartSearch.TabIndex = 17;
            this.btn_StartSearch.Text = "Start";
            this.btn_StartSearch.UseVisualStyleBackColor = true;
            this.btn_StartSearch.Visible = false;
            this.btn_StartSearch.Click += new System.EventHandler(this.btn_StartSearch_Click);
            // 
            // DeviceSearchForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1009, 639);
            this.ControlBox = false;
            this.Controls.Add(this.panel_Center);
            this.Controls.Add(this.panel_Bottom);
            this.Controls.Add(this.panel_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1027, 686);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1027, 40);
            this.Name = "DeviceSearchForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search Devices";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CheckDeviceForm_FormClosed);
            this.Load += new System.EventHandler(this.CheckDeviceForm_Load);
            this.panel_Center.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
