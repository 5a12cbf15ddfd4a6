/*
 * Checks that OptionControlHelper keeps the controls registered with it in step with an
 * OptionData. Query and configuration commands enable or disable buttons, a screen can veto a
 * control, byte controls switch to read-only, and events report the start-with-one and memory-bank
 * options. Each test builds its controls on a UserControl that is disposed at the end. The helper
 * follows the options only after SetOptionData. SetOptionData(null) disables everything and stops
 * the helper from hearing the old data.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Common;
using Common.Controls;
using Xunit;

namespace DaliWizard.Tests
{
	[Collection("Texts and options")]
	public class OptionsTests
	{
		[Fact]
		public void OptionChangesEnableAndDisableTheRegisteredCommandControls()
		{
			using (UserControl screen = new UserControl())
			{
				Button query = new Button();
				Button configure = new Button();
				// Query controls follow sendCommandsAllowed only, while configuration controls
				// need both sendCommandsAllowed and sendConfigurationCommandsAllowed, as the steps
				// below show.
				OptionControlHelper helper = new OptionControlHelper(screen);
				helper.AddCommandControl(query, OptionControlBehaviour.Enabled);
				helper.AddConfigurationCommandControl(configure, OptionControlBehaviour.Enabled);
				OptionData options = new OptionData();
				bool? configurationAllowed = null;
				helper.ChangeControlsEnabled += delegate(bool enabled) { configurationAllowed = enabled; };

				// A new OptionData allows both kinds of command, so both buttons are enabled as
				// soon as it is attached.
				helper.SetOptionData(options);
				Assert.True(query.Enabled);
				Assert.True(configure.Enabled);

				// "queries only"
				options.sendConfigurationCommandsAllowed.ValidWert = false;
				Assert.True(query.Enabled);
				Assert.False(configure.Enabled);
				// ChangeControlsEnabled reports whether configuration may be sent, which is false
				// in this step.
				Assert.False(configurationAllowed);

				// "none": configuration needs commands too
				options.sendConfigurationCommandsAllowed.ValidWert = true;
				options.sendCommandsAllowed.ValidWert = false;
				Assert.False(query.Enabled);
				Assert.False(configure.Enabled);

				options.sendCommandsAllowed.ValidWert = true;
				Assert.True(configure.Enabled);

				// no option data: nothing can be sent
				helper.SetOptionData(null);
				Assert.False(query.Enabled);
				Assert.False(configure.Enabled);
				// changes of the options left no longer reach the controls
				options.sendCommandsAllowed.ValidWert = false;
				options.sendCommandsAllowed.ValidWert = true;
				Assert.False(query.Enabled);
			}
		}

		[Fact]
		public void AScreenVetoAndTheByteControlModeAreRespected()
		{
			using (UserControl screen = new UserControl())
			{
				Button vetoed = new Button();
				ByteControl value = new ByteControl();
				OptionControlHelper helper = new OptionControlHelper(screen);
				// The third argument lets the screen veto a control: returning false keeps it
				// disabled even though the options allow commands.
				helper.AddCommandControl(vetoed, OptionControlBehaviour.Enabled, delegate(Control c) { return false; });
				ComboBoxByteDictionaryControl fadeTime = new ComboBoxByteDictionaryControl();
				// It starts read-only, so the assert after SetOptionData shows the helper clearing
				// that state.
				fadeTime.ReadOnly = true;
				// ByteControlReadOnly switches ReadOnly instead of Enabled: with configuration
				// forbidden, the value becomes read-only but stays enabled.
				helper.AddConfigurationCommandControl(value, OptionControlBehaviour.ByteControlReadOnly);
				helper.AddConfigurationCommandControl(fadeTime, OptionControlBehaviour.ByteControlReadOnly);
				OptionData options = new OptionData();
				helper.SetOptionData(options);

				Assert.False(vetoed.Enabled);
				Assert.False(value.ReadOnly);
				Assert.False(fadeTime.ReadOnly);
				options.sendConfigurationCommandsAllowed.ValidWert = false;
				Assert.True(value.ReadOnly);
				Assert.True(value.Enabled);
				Assert.True(fadeTime.ReadOnly);
			}
		}

		[Fact]
		public void OptionEventsReportStartWithOneAndTheMemoryBankOption()
		{
			using (UserControl screen = new UserControl())
			{
				bool? startWithOne = null;
				bool? clone = null;
				// The constructor's callback receives the startWithOne value. SetOptionData fires
				// it and the memory-bank event at once with the new data's values, both false.
				OptionControlHelper helper = new OptionControlHelper(screen, delegate(bool one) { startWithOne = one; });
				helper.ChangeMemoryBankConfigData += delegate(bool enabled) { clone = enabled; };
				OptionData options = new OptionData();

				helper.SetOptionData(options);
				Assert.False(startWithOne);
				Assert.False(clone);

				options.startWithOne.ValidWert = true;
				options.memoryBankConfigClone.ValidWert = true;
				Assert.True(startWithOne);
				Assert.True(clone);
				Assert.True(helper.GetOptionBool("startWithOne"));
			}
		}

	}
}
