/*
 * Looks up command description items in the shared static daliItemDescriptionContainer.container.
 * GetDescription maps a command's device-type byte to a gear device type, then returns the first
 * item with a matching command id whose gear type fits. GetDescriptionByGroup returns every item
 * with a given command group and forward frame type. Both methods only read the container and keep
 * its order.
 */
using System;
using System.Collections;

namespace DaliCommunication
{
	public partial class DaliItemDescriptionCenter
	{
        /// <summary>
        /// Returns null when the container is null or when no item matches; otherwise it returns
        /// the first hit in container order.
        /// </summary>
        public static DaliItemDescriptionItem GetDescription(TypeCmdNr id, byte cmdDeviceType)
        {
            // All is the fallback for any byte not listed below. With All, the later test only
            // accepts items tagged All. For example, an unknown byte 0xFF skips an item tagged LED
            // even when its id matches.
            GearDeviceType DeviceType = GearDeviceType.All;
            switch (cmdDeviceType)
            {
                case (byte)TypeCmdDeviceType.FluorescentLamp:
                    DeviceType = GearDeviceType.FluorescentLamp;
                    break;
                case (byte)TypeCmdDeviceType.EmergencyLighting:
                    DeviceType = GearDeviceType.EmergencyLighting;
                    break;
                case (byte)TypeCmdDeviceType.DischargeLamps:
                    DeviceType = GearDeviceType.DischargeLamps;
                    break;
                case (byte)TypeCmdDeviceType.HalogenLamps:
                    DeviceType = GearDeviceType.HalogenLamps;
                    break;
                case (byte)TypeCmdDeviceType.IncandescentLamps:
                    DeviceType = GearDeviceType.IncandescentLamps;
                    break;
                case (byte)TypeCmdDeviceType.Converter:
                    DeviceType = GearDeviceType.Converter;
                    break;
                case (byte)TypeCmdDeviceType.LED:
                    DeviceType = GearDeviceType.LED;
                    break;
                case (byte)TypeCmdDeviceType.Switching:
                    DeviceType = GearDeviceType.Switching;
                    break;
                case (byte)TypeCmdDeviceType.Color:
                    DeviceType = GearDeviceType.Color;
                    break;
                case (byte)TypeCmdDeviceType.Sequenzer:
                    DeviceType = GearDeviceType.Sequenzer;
                    break;
                case (byte)TypeCmdDeviceType.PMD_Part251:
                    DeviceType = GearDeviceType.PMD_Part251;
                    break;
                case (byte)TypeCmdDeviceType.PMD_Part252:
                    DeviceType = GearDeviceType.PMD_Part252;
                    break;
                case (byte)TypeCmdDeviceType.PMD_Part253:
                    DeviceType = GearDeviceType.PMD_Part253;
                    break;
                // Unlisted bytes fall through here and leave DeviceType at All.
                default:
                    break;
            }
            if (daliItemDescriptionContainer.container != null)
            {
                foreach (DaliItemDescriptionItem item in daliItemDescriptionContainer.container)
                {
                    if (item.id == id)
                    {
                        // An item tagged All matches any device type. Because the first match
                        // returns, a generic item placed before a device-specific one with the
                        // same id wins.
                        if (item.gearDeviceType == GearDeviceType.All || item.gearDeviceType == DeviceType)
                        {
                            return item;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a new ArrayList on each call, in container order. The list is empty when nothing
        /// has both the requested group and frame type.
        /// </summary>
        public static ArrayList GetDescriptionByGroup(TypeCmdGroup CommandGroup, ForwardFrameType FwdFrameType)
        {
            ArrayList al = new ArrayList();
            foreach (DaliItemDescriptionItem item in daliItemDescriptionContainer.container)
            {
                if (item.typeCmdGroup == CommandGroup && item.fwdFrameType==FwdFrameType)
                {
                    al.Add(item);
                }
            }
            return al;
        }
    }
}
