/*
 * Keeps the instance configurations of control devices, each keyed by port, short address and
 * channel. GetControlDeviceInstance returns the entry for a key and appends a new one when none
 * matches, while GetInputDeviceChannelCount counts the entries under one port and address.
 * MakeReady sorts the entries into key order and sends a ChangeOrder message. FillReport writes
 * the entries as a report table, and GetContainerElement creates child entries by element name.
 */
using System;
using Common;
using DaliCommunication;

namespace DaliControlDevice
{
    public class ControlDeviceInstanceConfigContainer : Element
    {
        public ControlDeviceInstanceConfigContainer()
          : base()
        {
            xmlName = "ControlDeviceInstanceConfigContainer";
            name = "InstanceConfigContainer";
            isOnlyContainer = true;
        }



        /// <summary>
        /// A container that is null gives the fixed text, while one that exists but is empty
        /// reports a count of 0.
        /// </summary>
        public override string ToString()
        {
            if (container != null)
                return "Number of Control Device Instances: " + container.Count.ToString();
            else
                return "No Control Device Instances existing";
        }



        public ControlDeviceInstanceConfig GetControlDeviceInstance(byte port, byte shortAddress, byte channel)
        {
            // Keys out of range give null rather than a new entry. Short address 0–63 and channel
            // 0–127 pass, so (port 0, address 63, channel 127) is accepted and address 64 or
            // channel 128 returns null. The port is not range-checked.
            if (shortAddress >= 64 || channel > 127)
                return null;

            if (container != null)
            {
                foreach (ControlDeviceInstanceConfig instance in container)
                {
                    // An entry with any invalid key part never matches, so the lookup can append a
                    // second entry for the same numbers. Among matching entries, the first in
                    // container order is returned.
                    if (instance.port.Valid && instance.shortAddress.Valid && instance.channel.Valid)
                    {
                        if (instance.port.Wert == port && instance.shortAddress.Wert == shortAddress && instance.channel.Wert == channel)
                            return instance;
                    }
                }
            }

            ControlDeviceInstanceConfig newInstance = new ControlDeviceInstanceConfig();
            newInstance.port.ValidWert = port;
            newInstance.shortAddress.ValidWert = shortAddress;
            newInstance.channel.ValidWert = channel;
            Add(newInstance);
            return newInstance;
        }



        /// <summary>
        /// The channel is not part of the match, so every entry for the port and address is
        /// counted. For example, entries for channels 0, 1 and 5 under port 1, address 3 give 3.
        /// Entries with an invalid port or address are skipped, and a missing container gives 0.
        /// </summary>
        public int GetInputDeviceChannelCount(byte port, byte shortAddress)
        {
            int result = 0;
            if (container != null)
            {
                foreach (ControlDeviceInstanceConfig instance in container)
                {
                    if (instance.port.Valid && instance.shortAddress.Valid)
                    {
                        if (instance.port.Wert == port && instance.shortAddress.Wert == shortAddress)
                            result++;
                    }
                }
            }
            return result;
        }



        public void MakeReady()
        {
            if (container != null)
            {
                // An empty or missing container is left as it is and sends no ChangeOrder message.
                if (container.Count == 0)
                    return;

                // Nach Adresse sortieren.
                container.Sort(CompareByIndex);

                SendMessage(new ChangeMessage(this, TypeMessage.ChangeOrder));
            }
        }

        /// <summary>
        /// Orders by port, then short address, then channel, and compares Wert without checking
        /// Valid. For (1, 5, 2) against (1, 5, 7), port and address tie, so the lower channel gives
        /// -1. Any element whose exact type is not ControlDeviceInstanceConfig compares as equal to
        /// everything.
        /// </summary>
        private static int CompareByIndex(Element ex, Element ey)
        {
            if (ex.GetType() != typeof(ControlDeviceInstanceConfig) || ey.GetType() != typeof(ControlDeviceInstanceConfig))
                return 0;

            ControlDeviceInstanceConfig x = (ControlDeviceInstanceConfig)ex;
            ControlDeviceInstanceConfig y = (ControlDeviceInstanceConfig)ey;
            if (x.port.Wert < y.port.Wert || (x.port.Wert == y.port.Wert && x.shortAddress.Wert < y.shortAddress.Wert) || (x.port.Wert == y.port.Wert && x.shortAddress.Wert == y.shortAddress.Wert && x.channel.Wert < y.channel.Wert))
                return -1;
            else if (x.port.Wert > y.port.Wert || (x.port.Wert == y.port.Wert && x.shortAddress.Wert > y.shortAddress.Wert) || (x.port.Wert == y.port.Wert && x.shortAddress.Wert == y.shortAddress.Wert && x.channel.Wert > y.channel.Wert))
                return 1;
            return 0;
        }

        public override void FillReport(ReportSection parSection, string parFilterString)
        {
            // firstEntry turns true once the table exists, so the subsection and its header row
            // are only built when at least one instance is found.
            bool firstEntry = false;
            ReportSection subSection = null;
            ReportSectionRow row = null;
            string reportSectionTitel = "InputDevice Parameter";

            for (int index = 0; index < Count; index++)
            {
                ControlDeviceInstanceConfig actualInstance = GetElement(index) as ControlDeviceInstanceConfig;
                if (actualInstance != null)
                {
                    if (!firstEntry)
                    {
                        subSection = new ReportSection(ReportSection.SectionStyle.Table, true);
                        subSection.Title = reportSectionTitel;
                        subSection.TableOfContents = true;
                        subSection.TitleWithNumber = true;
                        parSection.AddSubSection(subSection);

                        row = new ReportSectionRow();
                        row.AddText("Titel", true);
                        row.AddText("Port", true);
                        row.AddText("Address", true);
                        row.AddText("Instance", true);
                        row.AddText("Signal Mode", true);
                        subSection.AddRow(row);
                        firstEntry = true;
                    }

                    row = new ReportSectionRow();
                    HelperTableAddText(row, actualInstance, "titel", ReportSectionRowEntry.TypeTableEntryAlignment.left);
                    HelperTableAddText(row, actualInstance, "port", ReportSectionRowEntry.TypeTableEntryAlignment.center);
                    HelperTableAddText(row, actualInstance, "shortAddress", ReportSectionRowEntry.TypeTableEntryAlignment.center);
                    // The Instance column is filled from the channel field and uses the helper's
                    // default alignment.
                    HelperTableAddText(row, actualInstance, "channel");
                    HelperTableAddText(row, actualInstance, "signalMode", ReportSectionRowEntry.TypeTableEntryAlignment.center);
                    subSection.AddRow(row);
                }
            }

            // When there are no instances, a chapter with the same title and a single text row
            // takes the place of the table.
            if (!firstEntry)
            {
                ReportSection noneSection = parSection.AddMakeChapter(reportSectionTitel);
                row = new ReportSectionRow();
                row.AddText("Keine realen Coupler vorhanden");
                noneSection.AddRow(row);
            }
        }

        public override Element GetContainerElement(string xmlName, bool autoTitel, bool makeGuid)
        {
            // Only this name produces a child. A new empty entry is added to the container before
            // it is returned for the caller to fill. Any other name returns null and adds nothing.
            if (xmlName == "ControlDeviceInstanceConfig")
            {
                ControlDeviceInstanceConfig element = new ControlDeviceInstanceConfig();
                Add(element);
                return element;
            }
            return null;
        }
    }
}
