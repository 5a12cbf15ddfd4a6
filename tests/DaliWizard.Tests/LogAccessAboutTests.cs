/*
 * Checks three things. ProtocolCenter writes a semicolon-separated log with a header row and
 * quoted fields, raises its event, keeps items in protocolContainer, and ignores adds after
 * Terminate. RightManagementBase and RightManagementChecker treat higher expert levels as
 * including the lower ones. A splash form closed before Application.Run still ends its message
 * loop.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Common;
using Common.Controls;
using Common.Forms;
using Common.Interfaces.LogbookTypes;
using Xunit;

namespace DaliWizard.Tests
{
	/// <summary>
	/// Tests in one xUnit collection do not run in parallel with each other.
	/// </summary>
	[Collection("Texts and options")]
	public class LogAccessAboutTests
	{
		[Fact]
		public void ProtocolCenterWritesTheLogFileAndFillsTheProtocol()
		{
			// A fresh temporary folder for each run, deleted with its contents in finally.
			string folder = Path.Combine(Path.GetTempPath(), "log" + Guid.NewGuid().ToString("N"));
			string file = Path.Combine(folder, "Log.csv");
			string raisedDisplay = null;
			Common.Interfaces.Raised listener = delegate(DateTime t, RaiseCategory c, Logging l, string m, string d) { if (m == "port; \"A\"") raisedDisplay = d; };
			ProtocolCenter.OnRaised += listener;
			try
			{
				ProtocolCenter.Init(file);
				ProtocolCenter.Add(RaiseCategory.WARNING, Logging.DISPLAY, "port; \"A\"", "not executed");
				ProtocolCenter.Terminate();
				ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, "after terminate");

				string[] lines = File.ReadAllLines(file);
				Assert.Equal("Time;Category;Logging;Message;Display", lines[0]);
				// The message contains a semicolon and quotes, so it is wrapped in quotes with its
				// inner quotes doubled.
				Assert.Contains(lines, l => l.EndsWith(";WARNING;DISPLAY;\"port; \"\"A\"\"\";not executed"));
				// The add after Terminate must not reach the file.
				Assert.DoesNotContain(lines, l => l.Contains("after terminate"));
				Assert.Equal("not executed", raisedDisplay);
				ProtocolItem last = null;
				for (int i = 0; i < ProtocolCenter.protocolContainer.Count; i++)
				{
					ProtocolItem item = (ProtocolItem)ProtocolCenter.protocolContainer.GetElement(i);
					if (item.message == "port; \"A\"") last = item;
				}
				Assert.NotNull(last);
				Assert.Equal(RaiseCategory.WARNING, last.category);
			}
			finally
			{
				ProtocolCenter.OnRaised -= listener;
				// Terminate runs again in finally so logging is ended before the folder is
				// deleted, even when an assert fails.
				ProtocolCenter.Terminate();
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void HigherExpertLevelsHoldTheLowerOnes()
		{
			RightManagementBase rm = new RightManagementBase();
			rm.Val = AccessRight.ExpertII;
			Assert.True(rm.Check(AccessRight.ExpertI));
			Assert.True(rm.Check(AccessRight.Expert));
			Assert.False(rm.Check(AccessRight.ExpertIII));
			Assert.False(rm.Check(AccessRight.Developer));
			rm.Val = AccessRight.Developer;
			Assert.True(rm.Check(AccessRight.ExpertIII));
			rm.Val = AccessRight.None;
			Assert.False(rm.Check(AccessRight.Expert));
			Assert.True(rm.Check(AccessRight.None));
			// The basic and service rights together still do not include an expert level.
			rm.Val = AccessRight.DaliBasic | AccessRight.Service;
			Assert.False(rm.Check(AccessRight.ExpertI));

			RightManagementChecker checker = new RightManagementChecker();
			checker.RequiredAccessLevel = AccessRight.ExpertIII;
			checker.CurrentAccessLevel = AccessRight.ExpertI;
			Assert.False(checker.isValid());
			checker.CurrentAccessLevel = AccessRight.ExpertIII;
			Assert.True(checker.isValid());
		}

		[Fact]
		public void ASplashClosedBeforeItShowsEndsItsMessageLoop()
		{
			bool ended = false;
			Thread ui = new Thread(delegate()
			{
				frmSplash splash = new frmSplash();
				splash.SetLabel(SplashScreen.T_Initializing);
				splash.CloseForm();
				// CloseForm comes before Run, so the test passes only if Run returns and the
				// thread ends within 20 s.
				Application.Run(splash);
				ended = true;
			});
			// WinForms forms need a single-threaded apartment thread.
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
			Assert.True(ui.Join(20000));
			Assert.True(ended);
		}
	}
}
