/*
 * Counts the device titles of one title class into a DeviceDataStatisticContainer, adding one
 * entry per matching title. The public overload fixes the title class to control couplers, the
 * linked element name to "ControlDevice" and the device class to IecCoupler. The protected
 * overload does the work: for each matching title it reads the linked ControlDevice's version and
 * firmware, grades the entry by GTIN and firmware, and optionally skips titles not marked as
 * existing. Finally it updates the container's title for the given device class.
 */
using DaliCommunication;


namespace DaliControlDevice
{
	public class DeviceDataStatistic_ControlDevice
	{
		/// <summary>
		/// When parOnlyReal is true, only titles whose Existing flag is set are counted.
		/// </summary>
		public static DeviceDataStatisticContainer CalculateStatistic(DeviceTitelContainer parDeviceTitelContainer, bool parOnlyReal)
		{
			return CalculateStatistic(parDeviceTitelContainer, parOnlyReal, TypeDeviceTitelClass.ControlCoupler, "ControlDevice", DeviceDataProviderItem.DeviceClass.IecCoupler);
		}

		/// <summary>
		/// The statistic of the titles of one class, whose device is linked under deviceXmlName.
		/// </summary>
		protected static DeviceDataStatisticContainer CalculateStatistic(DeviceTitelContainer parDeviceTitelContainer, bool parOnlyReal, TypeDeviceTitelClass parTitelClass, string parDeviceXmlName, DeviceDataProviderItem.DeviceClass parDeviceClass)
		{
			DeviceDataStatisticContainer result = new DeviceDataStatisticContainer();
			// These values are declared outside the loop and are reset for each
			// control coupler before its own data is read.
			TypeDeviceDataState deviceState = TypeDeviceDataState.MissingData;
			string deviceVersion = string.Empty;
			string deviceArtikelnummer = string.Empty;
      string deviceProgramVersion = string.Empty;

			// A null title container yields an empty result, which still goes through UpdateTitle.
			if(parDeviceTitelContainer != null)
			{
				for(int index = 0; index < parDeviceTitelContainer.Count; index++)
				{
					DeviceTitel deviceTitel = parDeviceTitelContainer.GetElement(index) as DeviceTitel;
					if(deviceTitel != null)
					{
						if(deviceTitel.deviceTitelClass == parTitelClass)
						{
							Common.StringObject firmwareVersion = null;
							deviceVersion = string.Empty;
							deviceArtikelnummer = string.Empty;
							deviceProgramVersion = string.Empty;

							// If nothing of type ControlDevice is linked under that name, the
							// version stays empty and firmwareVersion stays null, so the entry is
							// graded InvalidGtin.
							ControlDevice controlDevice = deviceTitel.UserGetElementByXmlName(parDeviceXmlName) as ControlDevice;
							if(controlDevice != null)
							{
								deviceVersion = controlDevice.GetDataItemString("version");
								firmwareVersion = controlDevice.GetDataItemStringObject("firmwareVersion");
							}

							// Valid needs both a valid GTIN and a valid firmware text. A valid
							// GTIN without firmware still gives InvalidGtin; the article number
							// and program version then stay empty, while the version read above is
							// kept.
							if(deviceTitel.xGtin.Valid && firmwareVersion != null && firmwareVersion.IsValid)
							{
								deviceState = TypeDeviceDataState.Valid;
								deviceArtikelnummer = deviceTitel.xGtin.Text;
								deviceProgramVersion = firmwareVersion.Text;
							}
							else
								deviceState = TypeDeviceDataState.InvalidGtin;

							if(!parOnlyReal || deviceTitel.Existing.Wert)
								result.AddDevice(deviceState, deviceVersion, deviceArtikelnummer, deviceProgramVersion, false, false);
						}
					}
				}
			}
			result.UpdateTitle(parDeviceClass, false);
			return result;
		}
	}
}
