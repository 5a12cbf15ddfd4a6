using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using DaliCommunication;
using DaliControlGear;
using DaliWizard;
using Xunit;

namespace DaliWizard.Tests
{
	/// <summary>
	/// The main window as the program starts it: the panels AddPanels registers, the
	/// settings and dock layout kept across a restart, reset layout, the toolbar's jobs.
	/// </summary>
	[Collection("Bus stand-in")]
	public class MainWindowTests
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

		internal static MainForm Open()
		{
			Start();
			MainForm form = new MainForm();
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>
		/// Disposes the window with its panels, which the dock panel leaves to their owner.
		/// </summary>
		internal static void Dispose(MainForm form)
		{
			foreach (WeifenLuo.WinFormsUI.Docking.ToolWindowManagerEntry entry in form.twManager) entry.tw.Dispose();
			form.Dispose();
		}

		internal static T Field<T>(object owner, string name)
		{
			for (Type type = owner.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
				if (field != null) return (T)field.GetValue(owner);
			}
			throw new MissingFieldException(name);
		}

		internal static void Click(MainForm form, string handler)
		{
			typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
		}

		internal static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		internal static IEnumerable<Control> All(Control parent)
		{
			return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
		}

		internal static TreeNode FindNode(TreeNodeCollection nodes, object tag)
		{
			foreach (TreeNode node in nodes)
			{
				if (node.Tag == tag) return node;
				TreeNode child = FindNode(node.Nodes, tag);
				if (child != null) return child;
			}
			return null;
		}

		/// <summary>
		/// Acts on the open dialog of type T as the user would, every 100 ms, until the step says
		/// it is done; after two minutes the dialog is closed. Disposing the timer stops it.
		/// </summary>
		internal static Timer Drive<T>(Func<T, bool> step) where T : Form
		{
			DateTime end = DateTime.Now.AddMinutes(2);
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (f is T && f.Visible && (step((T)f) || DateTime.Now > end))
					{
						if (DateTime.Now > end) f.Close();
						timer.Stop();
						return;
					}
				}
			};
			timer.Start();
			return timer;
		}

		/// <summary>
		/// The window's file log as written so far: the newest in its log folder.
		/// </summary>
		internal static string Log(MainForm form)
		{
			string newest = Directory.GetFiles(Field<string>(form, "logDataFolder"), "*.csv").OrderBy(f => File.GetLastWriteTime(f)).Last();
			using (FileStream file = new FileStream(newest, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			using (StreamReader reader = new StreamReader(file))
			{
				return reader.ReadToEnd();
			}
		}

		/// <summary>
		/// The main window as the program starts it, holding the access right the test gives it
		/// (the expert panels sit behind ExpertIII), connected through the toolbar to the stand-in
		/// unit with the bus powered. Disposing it lets go of the bus and of the right.
		/// </summary>
		internal sealed class Window : IDisposable
		{
			private readonly AccessRight before = GlobalAccessValue.Access;
			public readonly MainForm Form;
			public readonly DaliUnit_BaseExtended Unit;

			public Window(AccessRight access)
			{
				GlobalAccessValue.Access = access;
				Form = Open();
				// the connect dialog lists the stand-in unit; its first entry is chosen
				using (Drive<ConnectForm>(dialog => { ((Button)dialog.AcceptButton).PerformClick(); return true; }))
				{
					Click(Form, "toolStripButton_Connect_Click");
				}
				DaliUnit_BaseExtended unit = null;
				Assert.True(WaitFor(() => (unit = Field<DaliUnit_BaseExtended>(Form, "actualDaliUnit")) != null, 3000), "unit connected");
				Unit = unit;
				DaliPort port = (DaliPort)Unit.daliPortContainer.GetElement(0);
				Assert.True(WaitFor(() => port.daliVoltage.Valid, 3000), "bus voltage known");
				if (!port.daliVoltage.Wert) Click(Form, "toolStripButton_PowerOn_Click");
				Assert.True(WaitFor(() => port.daliVoltage.Wert, 3000), "bus powered");
			}

			/// <summary>
			/// The registered panel, brought to the front as a click on its tab does.
			/// </summary>
			public T Panel<T>(string id) where T : WeifenLuo.WinFormsUI.Docking.ToolWindow
			{
				Form.twManager.ActivatePanelById(id);
				Application.DoEvents();
				return (T)Form.twManager.GetPanelById(id);
			}

			/// <summary>
			/// An expert panel, shown from its item of the expert menu (behind ExpertIII).
			/// </summary>
			public T Expert<T>(string menuItem, string id) where T : WeifenLuo.WinFormsUI.Docking.ToolWindow
			{
				Field<ToolStripMenuItem>(Form, menuItem).PerformClick();
				Assert.False(Form.twManager.GetPanelById(id).IsHidden);
				return Panel<T>(id);
			}

			/// <summary>
			/// The gear the bus answers for, found by the search that the gear list runs.
			/// </summary>
			public List<ControlGear> Gear()
			{
				ControlGearContainer container = Unit.controlGearContainer;
				bool done = false;
				Assert.True(WaitFor(() => container.Progress.IsFree(), 60000));
				Assert.True(container.Search(1, true, delegate(bool ok, object tag) { done = ok; }));
				Assert.True(WaitFor(() => done && container.Progress.IsFree(), 60000), "search done");
				return container.GetDevices(1);
			}

			/// <summary>
			/// Clicks the element in the address tree; the panel's selection line (if it has one)
			/// names it once the selection has reached the panel, and the progress bar shows the
			/// bus free again once the panels that read a new selection at once are done.
			/// </summary>
			public void Select(object element, Control panel)
			{
				TreeView tree = Find<TreeView>(Form.twManager.GetPanelById("IDS_DALI_Tree"), "treeView");
				TreeNode node = null;
				Assert.True(WaitFor(() => (node = FindNode(tree.Nodes, element)) != null, 3000), "element in the tree");
				tree.SelectedNode = node;
				Control info = panel == null ? null : Find<Control>(Find<Control>(panel, "controlGearSelectionInfoControl"), "labelControl_Info");
				Assert.True(WaitFor(() => info == null || info.Text.EndsWith(": " + element), 3000), "selection reached the panel");
				// the panels that read the selection at once are done with it
				Assert.True(WaitFor(() => Unit.controlGearContainer.Progress.IsFree(), 60000), "selection read");
			}

			/// <summary>
			/// Sends frames (address byte and opcode pairs) while the window's messages go on (a
			/// synchronous send would block the port's calls into the window); gives the replies.
			/// </summary>
			public DaliSequence Send(params byte[] frames)
			{
				DaliSequence sequence = new DaliSequence();
				for (int i = 0; i < frames.Length; i += 2) sequence.AddTwoByteCommand(frames[i], frames[i + 1]);
				TypeSequenceResult? result = null;
				sequence.dlgResult = delegate(byte p, TypeSequenceResult r, DaliSequence s) { result = r; };
				Assert.True(((DaliPort)Unit.daliPortContainer.GetElement(0)).SendSequence(sequence));
				Assert.True(WaitFor(() => result != null, 10000), "sequence done");
				Assert.Equal(TypeSequenceResult.Ok, result);
				return sequence;
			}

			public void Dispose()
			{
				// the window's communication lamp listens to the port for as long as the program runs
				((DaliPort)Unit.daliPortContainer.GetElement(0)).OnReceiveDaliItem -= (ReceiveDaliItemEventHandler)Delegate.CreateDelegate(
					typeof(ReceiveDaliItemEventHandler), Form, typeof(MainForm).GetMethod("DaliItemEventHandlerTimer", BindingFlags.NonPublic | BindingFlags.Instance));
				// the port's delivery thread may wait in the lamp's Invoke, which a disposed window never runs
				Application.DoEvents();
				MainWindowTests.Dispose(Form);
				GlobalAccessValue.Access = before;
			}
		}

		/// <summary>
		/// The program's settings file: its product name is its assembly's name, which
		/// Application.ProductName gives only when called from the program's own code.
		/// </summary>
		private static string SettingsFile
		{
			get
			{
				return Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CALVARIX"), typeof(MainForm).Assembly.GetName().Name), "settings.osrxml");
			}
		}

		/// <summary>
		/// Runs the job without the settings file and its backup copy (the file can hold rights and
		/// a layout), which are put back after it.
		/// </summary>
		private static void WithoutSettingsFile(Action job)
		{
			string[] files = { SettingsFile, SettingsFile + ".bak" };
			byte[][] kept = files.Select(f => File.Exists(f) ? File.ReadAllBytes(f) : null).ToArray();
			try
			{
				foreach (string f in files) File.Delete(f);
				job();
			}
			finally
			{
				for (int i = 0; i < files.Length; i++)
				{
					if (kept[i] != null) File.WriteAllBytes(files[i], kept[i]);
					else File.Delete(files[i]);
				}
			}
		}

		[Fact]
		public void TheMainPanelsAreDockedAtTheStartAndTheExpertPanelsWaitBehindTheirRight()
		{
			AccessRight before = GlobalAccessValue.Access;
			try
			{
				WithoutSettingsFile(delegate
				{
					foreach (AccessRight access in new[] { AccessRight.None, AccessRight.ExpertIII })
					{
						GlobalAccessValue.Access = access;
						MainForm form = Open();
						try
						{
							foreach (string id in new[] { "IDS_Panel_Wizard", "IDS_Panel_LightLevelSimpleControl", "IDS_Panel_ControlGear_Configuration", "IDS_Panel_ControlGear_State", "IDS_Panel_Addressing", "Spy" })
							{
								Assert.False(form.twManager.GetPanelById(id).IsHidden);
								Assert.Same(form.twManager.GetPanelById("IDS_DALI_Tree").DockPanel, form.twManager.GetPanelById(id).DockPanel);
							}
							// the expert menu shows with the right only; the expert panels start hidden
							Assert.Equal(access == AccessRight.ExpertIII, Field<ToolStripDropDownButton>(form, "toolStripDropDownButton_ExpertPanal").Visible);
							Assert.True(form.twManager.GetPanelById("Control_Gears").IsHidden);
						}
						finally
						{
							Dispose(form);
						}
					}
				});
			}
			finally
			{
				GlobalAccessValue.Access = before;
			}
		}

		/// <summary>
		/// The options of the addressing wizard, which Panel_Addressing keeps as panel data.
		/// </summary>
		private static DaliWizard.Controls.AddressingWizard_PersistentData AddressingData(MainForm form)
		{
			return Field<DaliWizard.Controls.AddressingWizard_PersistentData>(Field<object>(form.twManager.GetPanelById("IDS_Panel_Addressing"), "addressingWizard1"), "data");
		}

		[Fact]
		public void LanguageOptionsPanelDataAndLayoutSavedOnCloseComeBackOnTheNextStart()
		{
			WithoutSettingsFile(delegate
			{
				string language = Common.ResourceManager.Language;
				OptionData options = Options.PropOptionData;
				bool startWithOne = options.startWithOne.Wert;
				MainForm form = null;
				try
				{
					// the first start without a settings file, in English
					Common.ResourceManager.Language = "en-US";
					form = Open();
					bool fixedBefore = AddressingData(form).RandomAddressFixed;
					AddressingData(form).RandomAddressFixed = !fixedBefore;
					form.twManager.Hide("IDS_Panel_Addressing");
					options.startWithOne.ValidWert = !startWithOne;
					// German from the language button: the choice takes effect at the next start
					Field<ToolStripDropDownButton>(form, "toolStripButton_Language").DropDownItems[1].PerformClick();
					Assert.Contains(Resource.GetString("IDS_RestartSoftwareLanguage"), Log(form));
					Assert.Equal("Control gear state", form.twManager.GetPanelById("IDS_Panel_ControlGear_State").TabText);
					form.Close();
					Dispose(form);
					options.startWithOne.ValidWert = startWithOne;

					form = Open();
					Assert.Equal("Gerätestatus", form.twManager.GetPanelById("IDS_Panel_ControlGear_State").TabText);
					Assert.Equal(!startWithOne, options.startWithOne.Wert);
					Assert.True(form.twManager.GetPanelById("IDS_Panel_Addressing").IsHidden);
					Assert.Equal(!fixedBefore, AddressingData(form).RandomAddressFixed);
					Assert.False(form.twManager.GetPanelById("IDS_Panel_Wizard").IsHidden);
					// reset layout: nothing of this layout is kept, the next start shows the default
					Click(form, "toolStripButton_ResetLayout_Click");
					form.Close();
					Dispose(form);

					form = Open();
					Assert.False(form.twManager.GetPanelById("IDS_Panel_Addressing").IsHidden);
				}
				finally
				{
					if (form != null) Dispose(form);
					Common.ResourceManager.Language = language;
					options.startWithOne.ValidWert = startWithOne;
				}
			});
		}

		[Fact]
		public void ConnectPowerAndDisconnectFromTheToolbarDriveTheButtonsAndLeds()
		{
			using (Window window = new Window(GlobalAccessValue.Access))
			{
				MainForm form = window.Form;
				DaliPort port = (DaliPort)window.Unit.daliPortContainer.GetElement(0);
				Control supplyLed = Field<Control>(form, "ledInternalSupply");
				Control voltageLed = Field<Control>(form, "ledDaliPower");
				ToolStripButton powerOn = Field<ToolStripButton>(form, "toolStripButton_PowerOn");
				ToolStripButton powerOff = Field<ToolStripButton>(form, "toolStripButton_PowerOff");
				Assert.True(window.Unit.IsOnline());
				Assert.True(WaitFor(() => powerOff.Enabled && voltageLed.ForeColor == System.Drawing.Color.Lime, 3000), "bus powered");
				Assert.Equal(System.Drawing.Color.Lime, supplyLed.ForeColor);
				Assert.StartsWith("Magic", Field<ToolStripStatusLabel>(form, "labelDaliUnit").Text);

				Click(form, "toolStripButton_PowerOff_Click");
				Assert.True(WaitFor(() => !port.daliVoltage.Wert && powerOn.Enabled && voltageLed.ForeColor == System.Drawing.Color.LightGray, 3000), "power off");
				Assert.Equal(System.Drawing.Color.LightGray, supplyLed.ForeColor);
				Click(form, "toolStripButton_PowerOn_Click");
				Assert.True(WaitFor(() => port.daliVoltage.Wert && powerOff.Enabled && supplyLed.ForeColor == System.Drawing.Color.Lime, 3000), "power on");

				Click(form, "toolStripButton_Disconnect_Click");
				Assert.True(WaitFor(() => !window.Unit.IsOnline() && Field<ToolStripButton>(form, "toolStripButton_Connect").Enabled, 3000), "disconnected");
			}
		}

		[Fact]
		public void DeviceSearchFromTheToolbarFindsAndAddressesTheGear()
		{
			using (Window window = new Window(GlobalAccessValue.Access))
			{
				// no gear keeps a short address: DTR0 = 255, stored twice as short address
				window.Send(0xA3, 0xFF, 0xFF, 0x80, 0xFF, 0x80);
				using (Drive<DaliWizard.Forms.DeviceSearchForm>(dialog =>
				{
					Button start = Find<Button>(dialog, "btn_StartSearch"), close = Find<Button>(dialog, "btn_Close");
					if (start.Visible && start.Enabled)
					{
						// without the configuration values and scenes, which take long to read
						Find<CheckBox>(dialog, "checkBox_ScanConfigurationParameter").Checked = false;
						Find<CheckBox>(dialog, "checkBox_ScanScenes").Checked = false;
						start.PerformClick();
					}
					else if (close.Visible)
					{
						close.PerformClick();
						return true;
					}
					return false;
				}))
				{
					Click(window.Form, "toolStripButton_Search_Click");
				}

				List<ControlGear> gear = window.Unit.controlGearContainer.GetDevices(1);
				Assert.Equal(4, gear.Select(g => g.shortAddress.Wert).Where(a => a < 64).Distinct().Count());
				Assert.All(((DaliCommunication.Adapter.Adapter_Test)window.Unit.adapter).simulator.ballastContainer, b => Assert.Contains(gear, g => g.shortAddress.Wert == b.Address));
			}
		}

		[Fact]
		public void HelpWithoutAManualLogsWhichManualsAreMissing()
		{
			MainForm form = Open();
			try
			{
				Click(form, "toolStripButton_Help_Help_Click");
				// the file log names both manuals looked for: the current language's and English
				string manual = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "Doc" + Path.DirectorySeparatorChar + "DALI_Wizard3_Manual_{0}.pdf";
				string language = new System.Globalization.CultureInfo(Common.ResourceManager.Language).TwoLetterISOLanguageName;
				Assert.Contains(string.Format(Resource.GetString("IDS_HelpFilesNotAvailable", new System.Globalization.CultureInfo("en-us")), string.Format(manual, language), string.Format(manual, "en")), Log(form));
			}
			finally
			{
				Dispose(form);
			}
		}
	}
}
