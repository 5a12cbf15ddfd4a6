/*
 * Builds a statistic over a gear container by classifying each ControlGear's identification data
 * and adding one device entry per gear. The version decides first: invalid leaves MissingData,
 * zero means NoGtinSupport. A nonzero version then requires the firmware version object and the
 * GTIN, and a GTIN that passes DaliUtil.CheckGtinValid makes the entry Valid. The title is updated
 * for the ballast class even when the container is null or empty.
 */
using System;

namespace DaliControlGear
{
    public class DeviceDataStatistic_Gear
    {

        public static DaliCommunication.DeviceDataStatisticContainer CalculateStatistic(ControlGearContainer parGearContainer, bool parCheckEmergencyLight)
        {
            DaliCommunication.DeviceDataStatisticContainer xReturnValue = new DaliCommunication.DeviceDataStatisticContainer();
            // The state and the strings are declared outside the loop and are reset for each gear.
            // When a gear's version is invalid, or its firmware version or GTIN is invalid, the
            // gear is reported as MissingData with empty strings.
            DaliCommunication.TypeDeviceDataState xDeviceDataState = DaliCommunication.TypeDeviceDataState.MissingData;
            string xDaliVersionString = String.Empty;
            string xGCNString = String.Empty;
            string xUGCNString = String.Empty;
            bool xDaliData = false;
            bool xEmergencyLightState = false;

            if (parGearContainer != null)
            {
                // Every per-gear value is reset first, so nothing from the previous gear carries
                // over.
                for (int n = 0; n < parGearContainer.Count; n++)
                {
                    xDaliData = false;
                    xEmergencyLightState = false;
                    xDeviceDataState = DaliCommunication.TypeDeviceDataState.MissingData;
                    xDaliVersionString = String.Empty;
                    xGCNString = String.Empty;
                    xUGCNString = String.Empty;
                    DaliControlGear.ControlGear xGear =
                            parGearContainer.GetElement(n) as DaliControlGear.ControlGear;
                    // Elements that are not ControlGear add no entry, so the device count can be
                    // lower than the container count.
                    if (xGear != null)
                    {
                        xDaliData = xGear.IsDaliData;
                        if (parCheckEmergencyLight == true)
                        {
                            // Without parCheckEmergencyLight, every entry is reported as not an
                            // emergency light.
                            xEmergencyLightState = xGear.IsEmergencyLight;
                        }

                        if (xGear.version.Valid == true)
                        {
                            // The version string is kept in every branch below. Only an invalid
                            // version leaves it empty.
                            xDaliVersionString = xGear.GetDataItemString("version");
                            // Version 0 means the gear cannot report a GTIN, so the GTIN and
                            // firmware strings stay empty.
                            if (xGear.version.Wert == 0)
                            {
                                xDeviceDataState = DaliCommunication.TypeDeviceDataState.NoGtinSupport;
                                xGCNString = string.Empty;
                                xUGCNString = string.Empty;
                            }
                            else
                            {
                                Common.StringObject xStringObjectFWVersion = xGear.GetDataItemStringObject("firmwareVersion");
                                if (xStringObjectFWVersion != null)
                                {
                                    // If either the firmware string or the GTIN is not valid, the
                                    // state stays MissingData with empty GTIN and firmware
                                    // strings, but the version string is still reported.
                                    if ((xStringObjectFWVersion.IsValid == true) && (xGear.XGtin.Valid == true))
                                    {
                                        xUGCNString = xStringObjectFWVersion.Text;
                                        xGCNString = xGear.XGtin.Text;

                                        // A GTIN failing the check is reported as InvalidGtin, and
                                        // both strings are cleared so the invalid number is not
                                        // shown.
                                        if (Common.DaliUtil.CheckGtinValid(xGCNString) == true)
                                            xDeviceDataState = DaliCommunication.TypeDeviceDataState.Valid;
                                        else
                                        {
                                            xDeviceDataState = DaliCommunication.TypeDeviceDataState.InvalidGtin;
                                            xGCNString = string.Empty;
                                            xUGCNString = string.Empty;
                                        }
                                    } // if (xStringObjectFWVersion.IsValid == true)
                                } // if (xStringObjectFWVersion != null)
                                else
                                {
                                    // A missing firmware version object is also counted as
                                    // InvalidGtin rather than MissingData.
                                    xDeviceDataState = DaliCommunication.TypeDeviceDataState.InvalidGtin;
                                    xGCNString = string.Empty;
                                    xUGCNString = string.Empty;
                                }
                            } // else
                        } // if (xGear.version.Valid == true)
                        xReturnValue.AddDevice(xDeviceDataState, xDaliVersionString, xGCNString, xUGCNString, xDaliData, xEmergencyLightState);
                    } // if (xGear != null)
                } // for
            } // if (parGearContainer != null)
            // Runs after the loop, so an empty or null container still gets its ballast title.
            xReturnValue.UpdateTitle(DaliCommunication.DeviceDataProviderItem.DeviceClass.Ballast, true);
            return xReturnValue;

        } // CalculateStatistic

    } // class DeviceDataStatistic_Gear
}
