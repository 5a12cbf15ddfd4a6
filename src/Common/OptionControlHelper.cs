using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common.Controls;

namespace Common
{
	/// <summary>
	/// Enables and disables the command controls of a screen after the options: a control added
	/// with AddCommandControl works while "sendCommandsAllowed" is set, one added with
	/// AddConfigurationCommandControl while "sendConfigurationCommandsAllowed" is set as well.
	/// Without option data (SetOptionData(null): nothing to send to) both are locked. The
	/// controls are set on SetOptionData and on every change of the option data, on the thread
	/// of the owner control; the Change* events then report the options.
	/// </summary>
	public class OptionControlHelper
	{
		private class Entry
		{
			public Control control;
			public OptionControlBehaviour behaviour;
			public OptionControlHelperEnableAllowedEventHandler enableAllowed;
			public bool configuration;
		}

		private readonly Control owner;
		private readonly List<Entry> entries = new List<Entry>();
		private OptionData optionData;
		private bool optionDataSet;
		private bool independetCommunicationMode;

		public event OptionStartWithOneEventHandler ChangeStartWithOne;
		public event OptionControlsEnabled ChangeControlsEnabled;
		public event OptionMemoryBankConfigDataEventHandler ChangeMemoryBankConfigData;
		public event OptionByteControlLevelShowEventHandler ChangeByteControlLevelShow;

		public OptionControlHelper(Control owner)
			: this(owner, null)
		{
		}

		public OptionControlHelper(Control owner, OptionStartWithOneEventHandler startWithOne)
		{
			this.owner = owner;
			if (startWithOne != null)
			{
				ChangeStartWithOne += startWithOne;
			}
			if (owner != null)
			{
				owner.Disposed += delegate { Disconnect(); };
			}
		}

		/// <summary>
		/// True where a screen sends each edited value at once (no separate send button); set by
		/// screens that support it.
		/// </summary>
		public bool IndependetCommunicationMode
		{
			get { return independetCommunicationMode; }
			set { independetCommunicationMode = value; }
		}

		public OptionData OptionData
		{
			get { return optionData; }
		}

		public void AddCommandControl(Control control)
		{
			AddControl(control, OptionControlBehaviour.Enabled, null, false);
		}

		public void AddCommandControl(Control control, OptionControlBehaviour behaviour)
		{
			AddControl(control, behaviour, null, false);
		}

		public void AddCommandControl(Control control, OptionControlBehaviour behaviour, OptionControlHelperEnableAllowedEventHandler enableAllowed)
		{
			AddControl(control, behaviour, enableAllowed, false);
		}

		public void AddConfigurationCommandControl(Control control)
		{
			AddControl(control, OptionControlBehaviour.Enabled, null, true);
		}

		public void AddConfigurationCommandControl(Control control, OptionControlBehaviour behaviour)
		{
			AddControl(control, behaviour, null, true);
		}

		public void AddConfigurationCommandControl(Control control, OptionControlBehaviour behaviour, OptionControlHelperEnableAllowedEventHandler enableAllowed)
		{
			AddControl(control, behaviour, enableAllowed, true);
		}

		/// <summary>
		/// A control is registered once; registering it again replaces the earlier registration.
		/// </summary>
		private void AddControl(Control control, OptionControlBehaviour behaviour, OptionControlHelperEnableAllowedEventHandler enableAllowed, bool configuration)
		{
			if (control == null)
			{
				return;
			}
			Entry entry;
			lock (entries)
			{
				entry = entries.Find(delegate(Entry e) { return e.control == control; });
				if (entry == null)
				{
					entry = new Entry();
					entry.control = control;
					entries.Add(entry);
				}
				entry.behaviour = behaviour;
				entry.enableAllowed = enableAllowed;
				entry.configuration = configuration;
			}
			if (optionDataSet)
			{
				Apply(entry, CommandsAllowed, ConfigurationCommandsAllowed);
			}
		}

		/// <summary>
		/// Follows these options from now on (null: none, all controls locked) and sets the
		/// controls after them.
		/// </summary>
		public void SetOptionData(OptionData parOptionData)
		{
			if (optionData != parOptionData)
			{
				Disconnect();
				optionData = parOptionData;
				if (optionData != null)
				{
					optionData.changeMessageListener.OnChangeMessage += OnOptionChanged;
				}
			}
			optionDataSet = true;
			OnUiThread(UpdateAll);
		}

		public bool GetOptionBool(string name)
		{
			return optionData != null && optionData.GetOptionBool(name);
		}

		public bool CommandsAllowed
		{
			get { return GetOptionBool("sendCommandsAllowed"); }
		}

		public bool ConfigurationCommandsAllowed
		{
			get { return CommandsAllowed && GetOptionBool("sendConfigurationCommandsAllowed"); }
		}

		private void Disconnect()
		{
			if (optionData != null)
			{
				optionData.changeMessageListener.OnChangeMessage -= OnOptionChanged;
			}
		}

		private void OnOptionChanged(ChangeMessage message)
		{
			if (message == null || message.element != optionData)
			{
				return;
			}
			string optionName = message.name;
			OnUiThread(delegate
			{
				switch (optionName)
				{
					case "sendCommandsAllowed":
					case "sendConfigurationCommandsAllowed":
						UpdateControls();
						break;
					case "startWithOne":
						RaiseStartWithOne();
						break;
					case "memoryBankConfigClone":
						RaiseMemoryBankConfigData();
						break;
					case "byteControlLevelShow":
						RaiseByteControlLevelShow();
						break;
				}
			});
		}

		private void UpdateAll()
		{
			UpdateControls();
			RaiseStartWithOne();
			RaiseMemoryBankConfigData();
			RaiseByteControlLevelShow();
		}

		private void UpdateControls()
		{
			bool commands = CommandsAllowed;
			bool configuration = ConfigurationCommandsAllowed;
			Entry[] all;
			lock (entries)
			{
				all = entries.ToArray();
			}
			foreach (Entry entry in all)
			{
				Apply(entry, commands, configuration);
			}
			OptionControlsEnabled handler = ChangeControlsEnabled;
			if (handler != null)
			{
				handler(configuration);
			}
		}

		private static void Apply(Entry entry, bool commands, bool configuration)
		{
			bool allowed = entry.configuration ? configuration : commands;
			if (allowed && entry.enableAllowed != null)
			{
				allowed = entry.enableAllowed(entry.control);
			}
			Control control = entry.control;
			OptionControlBehaviour behaviour = entry.behaviour;
			MethodInvoker set = delegate
			{
				ByteControl byteControl = control as ByteControl;
				ComboBoxByteDictionaryControl comboBox = control as ComboBoxByteDictionaryControl;
				if (behaviour == OptionControlBehaviour.ByteControlReadOnly && byteControl != null)
				{
					byteControl.ReadOnly = !allowed;
				}
				else if (behaviour == OptionControlBehaviour.ByteControlReadOnly && comboBox != null)
				{
					comboBox.ReadOnly = !allowed;
				}
				else
				{
					control.Enabled = allowed;
				}
			};
			// A helper without owner may be told of a change on another thread than the control's.
			if (control.IsHandleCreated && control.InvokeRequired)
			{
				control.BeginInvoke(set);
			}
			else
			{
				set();
			}
		}

		private void RaiseStartWithOne()
		{
			OptionStartWithOneEventHandler handler = ChangeStartWithOne;
			if (handler != null && optionData != null)
			{
				handler(optionData.GetOptionBool("startWithOne"));
			}
		}

		private void RaiseMemoryBankConfigData()
		{
			OptionMemoryBankConfigDataEventHandler handler = ChangeMemoryBankConfigData;
			if (handler != null && optionData != null)
			{
				handler(optionData.GetOptionBool("memoryBankConfigClone"));
			}
		}

		private void RaiseByteControlLevelShow()
		{
			OptionByteControlLevelShowEventHandler handler = ChangeByteControlLevelShow;
			if (handler != null && optionData != null)
			{
				handler(optionData.GetOptionByte("byteControlLevelShow"));
			}
		}

		private void OnUiThread(MethodInvoker action)
		{
			if (owner != null && owner.IsHandleCreated && owner.InvokeRequired)
			{
				try
				{
					owner.BeginInvoke(action);
				}
				catch (InvalidOperationException)
				{
					// The owner is gone.
				}
			}
			else
			{
				action();
			}
		}
	}
}
