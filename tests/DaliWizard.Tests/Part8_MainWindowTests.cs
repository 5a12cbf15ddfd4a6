using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Common;
using DaliWizard;
using Xunit;

namespace DaliWizard.Tests
{
	/// <summary>
	/// Part 8: the main window as the program starts it: the panels AddPanels registers, the
	/// settings and dock layout kept across a restart, and reset layout.
	/// </summary>
	[Collection("Bus stand-in")]
	public class Part8_MainWindowTests
	{
		internal static void Start()
		{
			Assembly program = typeof(MainForm).Assembly;
			program.GetType("DaliWizard.Program").GetMethod("RunInitOnLoad", BindingFlags.Public | BindingFlags.Static).Invoke(null, new object[] { program });
		}

		/// <summary>
		/// Pumps the UI messages until the condition holds or the time is up.
		/// </summary>
		internal static bool WaitFor(Func<bool> condition, int milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			while (!condition() && DateTime.Now < end)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
			return condition();
		}

		private static MainForm Open()
		{
			Start();
			MainForm form = new MainForm();
			form.Show();
			Application.DoEvents();
			return form;
		}

		private static string SettingsFile
		{
			get
			{
				return Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CALVARIX"), Application.ProductName), "settings.osrxml");
			}
		}

		[Fact]
		public void AddPanelsRegistersThePanelsTheMainAndExpertMenusToggle()
		{
			MainForm form = Open();
			try
			{
				Assert.IsType<Panel_DaliUnitTree>(form.twManager.GetPanelById("IDS_DALI_Tree"));
				Assert.IsType<DaliWizard.Panels.Panel_Wizard>(form.twManager.GetPanelById("IDS_Panel_Wizard"));
				Assert.IsType<Panel_LightLevelControl>(form.twManager.GetPanelById("IDS_Panel_LightLevelSimpleControl"));
				Assert.IsType<Panel_ControlGear_Configuration>(form.twManager.GetPanelById("IDS_Panel_ControlGear_Configuration"));
				Assert.IsType<DaliWizard.Panels.Panel_ControlGear_State>(form.twManager.GetPanelById("IDS_Panel_ControlGear_State"));
				Assert.IsType<Panel_Addressing>(form.twManager.GetPanelById("IDS_Panel_Addressing"));
				// the ids the expert menu toggles
				Assert.IsType<DaliControlGear.Panels.Panel_ControlGear>(form.twManager.GetPanelById("Control_Gears"));
				Assert.IsType<DaliControlGear.Panels.Panel_ControlGearTerminal>(form.twManager.GetPanelById("Control_Gear_Terminal"));
				Assert.IsType<DaliControlGear.Panels.Panel_ControlGearEd2Terminal>(form.twManager.GetPanelById("Control_Gear_Terminal_Ed2"));
				Assert.IsType<DaliControlDevice.Panels.Panel_ControlDevice>(form.twManager.GetPanelById("Control_Device"));
				Assert.IsType<DaliControlDevice.Panels.Panel_ControlDeviceInstances>(form.twManager.GetPanelById("Control_Device_Instances"));
				Assert.IsType<DaliControlDevice.Panels.Panel_ControlDeviceTerminal>(form.twManager.GetPanelById("Control_Device_Terminal"));
				Assert.IsType<Spy.Panels.Panel_Spy>(form.twManager.GetPanelById("Spy"));

				// the main panels are docked and shown at the start; the expert panels wait
				// behind the ExpertIII check
				Assert.False(form.twManager.GetPanelById("IDS_Panel_Wizard").IsHidden);
				Assert.Same(form.twManager.GetPanelById("IDS_DALI_Tree").DockPanel, form.twManager.GetPanelById("IDS_Panel_Wizard").DockPanel);
				if (!GlobalAccessValue.CheckAccess(AccessRight.ExpertIII))
				{
					Assert.True(form.twManager.GetPanelById("Control_Gears").IsHidden);
				}
			}
			finally
			{
				form.Dispose();
			}
		}

		/// <summary>
		/// The options of the addressing wizard, which Panel_Addressing keeps as panel data.
		/// </summary>
		private static DaliWizard.Controls.AddressingWizard_PersistentData AddressingData(MainForm form)
		{
			object panel = form.twManager.GetPanelById("IDS_Panel_Addressing");
			object wizard = panel.GetType().GetField("addressingWizard1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
			return (DaliWizard.Controls.AddressingWizard_PersistentData)wizard.GetType().GetField("data", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
		}

		[Fact]
		public void TheDockLayoutAndPanelDataSavedOnCloseComeBackOnTheNextStart()
		{
			bool existed = File.Exists(SettingsFile);
			byte[] backup = existed ? File.ReadAllBytes(SettingsFile) : null;
			try
			{
				MainForm first = Open();
				bool fixedBefore = AddressingData(first).RandomAddressFixed;
				AddressingData(first).RandomAddressFixed = !fixedBefore;
				first.twManager.Hide("IDS_Panel_Addressing");
				first.Close();
				first.Dispose();

				MainForm second = Open();
				try
				{
					Assert.True(second.twManager.GetPanelById("IDS_Panel_Addressing").IsHidden);
					Assert.Equal(!fixedBefore, AddressingData(second).RandomAddressFixed);
					Assert.False(second.twManager.GetPanelById("IDS_Panel_Wizard").IsHidden);

					// reset layout: nothing of this layout is kept, the next start shows the default
					typeof(MainForm).GetMethod("toolStripButton_ResetLayout_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(second, new object[] { null, EventArgs.Empty });
					second.Close();
				}
				finally
				{
					second.Dispose();
				}

				MainForm third = Open();
				try
				{
					Assert.False(third.twManager.GetPanelById("IDS_Panel_Addressing").IsHidden);
				}
				finally
				{
					third.Dispose();
				}
			}
			finally
			{
				if (existed) File.WriteAllBytes(SettingsFile, backup);
				else if (File.Exists(SettingsFile)) File.Delete(SettingsFile);
			}
		}

		private static T Field<T>(MainForm form, string name)
		{
			return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		private static void Click(MainForm form, string handler)
		{
			typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
		}

		[Fact]
		public void ConnectPowerAndDisconnectFromTheToolbarDriveTheButtonsAndLeds()
		{
			MainForm form = Open();
			try
			{
				// the connect dialog lists the stand-in unit; its first entry is chosen
				Timer chooser = new Timer();
				chooser.Interval = 100;
				chooser.Tick += delegate
				{
					foreach (Form f in Application.OpenForms)
					{
						DaliCommunication.ConnectForm dialog = f as DaliCommunication.ConnectForm;
						if (dialog != null)
						{
							chooser.Stop();
							((Button)dialog.AcceptButton).PerformClick();
							return;
						}
					}
				};
				chooser.Start();
				Click(form, "toolStripButton_Connect_Click");

				DaliCommunication.DaliUnit_BaseExtended unit = null;
				Assert.True(WaitFor(() => (unit = Field<DaliCommunication.DaliUnit_BaseExtended>(form, "actualDaliUnit")) != null, 3000), "unit connected");
				Assert.True(unit.IsOnline());
				DaliCommunication.DaliPort port = (DaliCommunication.DaliPort)unit.daliPortContainer.GetElement(0);
				Control supplyLed = Field<Control>(form, "ledInternalSupply");
				Control voltageLed = Field<Control>(form, "ledDaliPower");
				ToolStripButton powerOn = Field<ToolStripButton>(form, "toolStripButton_PowerOn");
				ToolStripButton powerOff = Field<ToolStripButton>(form, "toolStripButton_PowerOff");
				Assert.True(WaitFor(() => port.daliVoltage.Wert && powerOff.Enabled && voltageLed.ForeColor == System.Drawing.Color.Lime, 3000), "bus powered");
				Assert.Equal(System.Drawing.Color.Lime, supplyLed.ForeColor);
				Assert.StartsWith("Magic", Field<ToolStripStatusLabel>(form, "labelDaliUnit").Text);

				Click(form, "toolStripButton_PowerOff_Click");
				Assert.True(WaitFor(() => !port.daliVoltage.Wert && powerOn.Enabled && voltageLed.ForeColor == System.Drawing.Color.LightGray, 3000), "power off");
				Assert.Equal(System.Drawing.Color.LightGray, supplyLed.ForeColor);
				Click(form, "toolStripButton_PowerOn_Click");
				Assert.True(WaitFor(() => port.daliVoltage.Wert && powerOff.Enabled && supplyLed.ForeColor == System.Drawing.Color.Lime, 3000), "power on");

				Click(form, "toolStripButton_Disconnect_Click");
				Assert.True(WaitFor(() => !unit.IsOnline() && Field<ToolStripButton>(form, "toolStripButton_Connect").Enabled, 3000), "disconnected");
			}
			finally
			{
				form.Dispose();
			}
		}

		[Fact]
		public void HelpWithoutAManualLogsWhichManualsAreMissing()
		{
			MainForm form = Open();
			try
			{
				Click(form, "toolStripButton_Help_Help_Click");
				string log;
				using (FileStream file = new FileStream(ProtocolCenter.LogFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				using (StreamReader reader = new StreamReader(file))
				{
					log = reader.ReadToEnd();
				}
				// the file log names both manuals looked for: the current language's and English
				string manual = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "Doc" + Path.DirectorySeparatorChar + "DALI_Wizard3_Manual_{0}.pdf";
				string language = new System.Globalization.CultureInfo(Common.ResourceManager.Language).TwoLetterISOLanguageName;
				Assert.Contains(string.Format(Resource.GetString("IDS_HelpFilesNotAvailable", new System.Globalization.CultureInfo("en-us")), string.Format(manual, language), string.Format(manual, "en")), log);
			}
			finally
			{
				form.Dispose();
			}
		}
	}
}
