using System;
using System.Collections.Generic;
using Common;
using DaliCommunication;

namespace DaliControlDevice
{
	/// <summary>
	/// The instances of all control devices of one unit. The device container makes them (when
	/// a device's instance count is read); Scan reads data items of the instances.
	/// </summary>
	public class ControlInstanceContainer : Element
	{
		public DaliPortContainer daliPortContainer;
		public ControlDeviceContainer controlDeviceContainer;

		private Progress progress = new Progress();

		public ControlInstanceContainer(DaliPortContainer daliPortContainer)
			: base()
		{
			xmlName = "ControlInstanceContainer";
			name = "ControlInstances";
			isOnlyContainer = true;
			this.daliPortContainer = daliPortContainer;
		}

		public Progress Progress
		{
			get { return progress; }
		}

		public override string ToString()
		{
			return "Number of Control Instances: " + Count.ToString();
		}

		/// <summary>
		/// Makes a new instance object of this container's class.
		/// </summary>
		protected virtual ControlInstance MakeInstance(ControlDevice device, byte channel)
		{
			return new ControlInstance(device, channel);
		}

		public ControlInstance GetInstance(ControlDevice device, byte channel)
		{
			for (int i = 0; i < Count; i++)
			{
				ControlInstance instance = GetElement(i) as ControlInstance;
				if (instance != null && instance.controlDevice == device && instance.channel.Wert == channel)
					return instance;
			}
			return null;
		}

		public ControlInstance GetMakeInstance(ControlDevice device, byte channel)
		{
			lock (this)
			{
				ControlInstance instance = GetInstance(device, channel);
				if (instance == null)
				{
					instance = MakeInstance(device, channel);
					Add(instance);
				}
				return instance;
			}
		}

		/// <summary>
		/// The instances on the ports of the mask.
		/// </summary>
		public List<ControlInstance> GetInstances(uint portMask)
		{
			List<ControlInstance> result = new List<ControlInstance>();
			for (int i = 0; i < Count; i++)
			{
				ControlInstance instance = GetElement(i) as ControlInstance;
				if (instance != null && instance.controlDevice != null && (portMask & (1u << instance.port.Wert)) != 0)
					result.Add(instance);
			}
			return result;
		}

		/// <summary>
		/// Removes the instances whose plug-and-play type was not read (or is 0).
		/// </summary>
		public void RemoveChannelsWithoutPlugAndPlayType()
		{
			for (int i = Count - 1; i >= 0; i--)
			{
				ControlInstance instance = GetElement(i) as ControlInstance;
				if (instance != null && (!instance.plugPlayType.Valid || instance.plugPlayType.Wert == 0))
					instance.Destroy();
			}
		}

		public bool Scan(uint portMask, DataItemDiscriptorList list, ScanResultEventHandler dlgResult)
		{
			return Scan(portMask, list, dlgResult, false);
		}

		/// <summary>
		/// Reads the listed items of every instance on the ports of the mask. With flagDevice, the
		/// items an instance's device holds itself (e.g. quiescentMode) are read from each device
		/// once. False when nothing was started.
		/// </summary>
		public bool Scan(uint portMask, DataItemDiscriptorList list, ScanResultEventHandler dlgResult, bool flagDevice)
		{
			List<ControlInstance> instances = GetInstances(portMask);
			if (instances.Count == 0 || list == null || controlDeviceContainer == null)
				return false;
			List<string> items = new List<string>();
			foreach (DataItemDiscriptor d in list)
				items.Add(d.Name);
			return controlDeviceContainer.StartJob(progress, delegate()
			{
				bool ok = true;
				List<ControlDevice> devicesDone = new List<ControlDevice>();
				progress.SetStepCount(0, (uint)(instances.Count * items.Count));
				uint step = 0;
				foreach (ControlInstance instance in instances)
				{
					ControlDevice device = instance.controlDevice;
					foreach (string item in items)
					{
						if (controlDeviceContainer.IsAborted(progress))
						{
							ok = false;
							break;
						}
						TypeSequenceResult result = TypeSequenceResult.Ok;
						if (device.IsDeviceItem(item))
						{
							if (flagDevice && !devicesDone.Contains(device))
								result = device.ScanSync(device, item, null);
						}
						else
						{
							result = device.ScanSync(instance, item, null);
						}
						if (result != TypeSequenceResult.Ok)
							ok = false;
						progress.SetStep(0, ++step);
					}
					if (!devicesDone.Contains(device))
						devicesDone.Add(device);
				}
				progress.SetStepFinished(0);
				if (dlgResult != null)
					dlgResult(ok, null);
			});
		}

		public override Element GetContainerElement(string parXmlName, bool autoTitel, bool makeGuid)
		{
			if (parXmlName == "ControlInstance" || parXmlName == "InputChannel")
			{
				ControlInstance instance = MakeInstance(null, 0);
				Add(instance);
				return instance;
			}
			return null;
		}
	}
}
