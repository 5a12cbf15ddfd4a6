/*
 * Sends localization commands through the unit's adapter to make DALI control gear light up, dim
 * to background or blink, so the user can find them physically. Each command is a small byte
 * frame: a command code, a request id from NextRequestId, a mode byte that usually carries the
 * 0x80 auto-restart bit, then command-specific bytes such as a port mask, a port and short
 * address, or a packed address list. Most public methods first check the unit and stop the running
 * application before sending. Callers that pass a result delegate get it back when a reply
 * carrying the same request id reaches DlgSetLocalizationDataResult, which matches it through
 * requestDelegationList. The background state and the set of selected gear are kept between calls,
 * so SelectGearList can restore gear that drop out of the selection.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Common;
using DaliCommunication;

namespace DaliControlGear
{
    /// <summary>
    /// Control Gear Suche für Remote
    /// </summary>
    public class ControlGearSearch_Remote : ControlGearSearch
    {
        /// <summary>
        /// Numbers 1 to 12 run in order from GearSetBackground, and 13 and 14 have no name. Several
        /// values equal command bytes written below (0x0b, 0x0f, 0x11, 0x13), and DlgGoOnResult
        /// expects the Ack value, one higher, at data[1] of the reply. In other places a value only
        /// supplies the low bits of a mode byte, for example GearSetLocalized 3 becomes 0x83 with
        /// the auto-restart bit.
        /// </summary>
        public enum TypeLocalizationCommand : byte
        {
            GearSetBackground = 1,
            GearSetBackgroundAck,
            GearSetLocalized,
            GearSetLocalizedAck,
            GearSetSingleMode,
            GearSetSingleModeAck,
            GearSetListMode,
            GearSetListModeAck,
            GearSetBlinkInterval,
            GearSetBlinkIntervalAck,
            GearRecoverLastState,
            GearRecoverLastStateAck,

            GearStopBlinking = 15,
            GearStopBlinkingAck,

            RetriggerTimeOut = 17,
            RetriggerTimeOutAck,
            TriggerTimeOut = 19,
            TriggerTimeOutAck,
        }

        /// <summary>
        /// for Method:  parDlgControlGearLocalizationResult
        /// </summary>
        /// <param name="parRequestId"></param>
        /// <param name="parOk"></param>
        public delegate void ControlGearLocalizationResultEventHandler(byte parRequestId, bool parOk);

        /// <summary>
        /// Links a request id to the caller's result delegate. An entry is removed only when a
        /// reply with the same id arrives. An entry whose reply never comes stays in the list.
        /// </summary>
        public class RequestDelegationItem
        {
            public byte requestId;
            public ControlGearSearch_Remote.ControlGearLocalizationResultEventHandler dlgControlGearLocalizationResult;

            public RequestDelegationItem(byte parRequestId, ControlGearSearch_Remote.ControlGearLocalizationResultEventHandler parDlgControlGearLocalizationResult)
            {
                this.requestId = parRequestId;
                this.dlgControlGearLocalizationResult = parDlgControlGearLocalizationResult;
            }
        }


        /// <summary>
        /// Set only through SetDaliUnit. Every send goes through its adapter.
        /// </summary>
        private DaliCommunication.DaliUnit_BaseExtended daliUnit = null;

        /// <summary>
        /// Cleared whenever the unit changes. While it is true, a unit change first calls
        /// SelectGear(null, false, null) on the old unit.
        /// </summary>
        private bool modeSelect = false;
        /// <summary>
        /// True after UpdatebackgroundState has switched background blinking on. GoOn clears it, so
        /// the next SelectGearList sends the background setup again.
        /// </summary>
        private bool setBackgroundLight = false;
        /// <summary>
        /// Passed to every ApplicationStop call made before a localization command.
        /// </summary>
        private bool stopQueryPassword = true;

        /// <summary>
        /// ORed into the mode byte (frame byte 2). GearSetBackground 1 gives 0x81.
        /// </summary>
        private const byte conAutoRestartMode = 0x80;
        /// <summary>
        /// Holds the id of the GoOn request still waiting for a reply, and -1 when none is pending.
        /// A byte in a reply can never equal -1.
        /// </summary>
        private int goOnRequestId = -1;
        private byte nextRequestId = 0;
        /// <summary>
        /// Returns ids 1 to 255 and never 0. After 255 the byte post-increment wraps to 0 in the
        /// default unchecked context, and the next read maps it back to 1. The first call returns 1
        /// and leaves 2 stored.
        /// </summary>
        private byte NextRequestId
        {
            get
            {
                if (this.nextRequestId == 0) this.nextRequestId = 1;
                return this.nextRequestId++;
            }
        }
        private Common.ElementContainer selectedGearContainer = new Common.ElementContainer();
        /// <summary>
        /// Searched in order by DlgSetLocalizationDataResult. Entries are added only when a caller
        /// passes a delegate.
        /// </summary>
        private List<RequestDelegationItem> requestDelegationList = new List<RequestDelegationItem>();


        // **************************************************************
        /// <summary>
        /// Konstruktor
        /// </summary>
        public ControlGearSearch_Remote()
        {
            this.xmlName = "ControlGearSearch_Remote";
            this.name = "ControlGearSearch_Remote";
            this.stopQueryPassword = true;

        } // ControlGearSearch_Remote

        // **************************************************************
        public override void SetDaliUnit(DaliCommunication.DaliUnit_BaseExtended parDaliUnit)
        {
            // Only a different unit triggers the reset. Setting the same unit again keeps the
            // current mode.
            if (this.daliUnit != parDaliUnit)
            {
                if (this.daliUnit != null && this.modeSelect == true)
                {
                    this.SelectGear(null, false, null); // Remote mode off
                }
                this.modeSelect = false;
                this.daliUnit = parDaliUnit;
            } // if

        } // SetDaliUnit

        // **************************************************************
        /// <summary>
        /// ResetState
        /// </summary>
        public override void StateReset()
        {
        }

        public override void AllGearLightOn()
        {
            // Mask 15 is 0x0f, the four low port bits. No delegate is registered.
            this.AllGearLightOn(15, null);
        }

        // **************************************************************
        public int AllGearLightOn(byte parPortMask, ControlGearLocalizationResultEventHandler parDlgControlGearLocalizationResult)
        {
            // Returns -1 without sending when the unit is missing, offline or lacks DALI voltage.
            if (this.CheckDaliUnit() == false) return -1;


            // Stops the running application before localization. The result goes to
            // DlgApplicationStopResult, which does nothing with it.
            this.daliUnit.ApplicationStop(this.stopQueryPassword, null, this.DlgApplicationStopResult);

            byte[] xData = new byte[4];
            byte requestId = this.NextRequestId;

            // The entry is added before the frame is sent, so a reply that comes back at once
            // finds it.
            if (parDlgControlGearLocalizationResult != null)
            {
                this.requestDelegationList.Add(new RequestDelegationItem(requestId, parDlgControlGearLocalizationResult));
            }

            xData[0] = (byte)0x01; // command
            xData[1] = requestId;
            // GearSetLocalized 3 with the auto-restart bit gives 0x83, the lit mode applied to all
            // ports in the mask.
            xData[2] = (byte)((byte)TypeLocalizationCommand.GearSetLocalized | conAutoRestartMode); //(byte)0x83;
            xData[3] = parPortMask;// 0x0f; // all ports

            // On success the caller gets the id that its delegate will receive. On failure it gets
            // -1.
            if (daliUnit.adapter.LocalizationSend(xData, this.DlgSetLocalizationDataResult, null) == true)
            {
                return requestId;
            }
            return -1;
        }

        public override void AllGearLightOff()
        {
            // Same frame as AllGearLightOn, with mode 0x81 (GearSetBackground) instead of 0x83.
            this.AllGearLightOff(15, null);
        }

        // **************************************************************
        public int AllGearLightOff(byte parPortMask, ControlGearLocalizationResultEventHandler parDlgControlGearLocalizationResult)
        {
            if (this.CheckDaliUnit() == false) return -1;


            this.daliUnit.ApplicationStop(this.stopQueryPassword, null, this.DlgApplicationStopResult);

            byte[] xData = new byte[4];
            byte requestId = this.NextRequestId;

            if (parDlgControlGearLocalizationResult != null)
            {
                this.requestDelegationList.Add(new RequestDelegationItem(requestId, parDlgControlGearLocalizationResult));
            }

            xData[0] = (byte)0x01; // command
            xData[1] = requestId;
            xData[2] = (byte)((byte)TypeLocalizationCommand.GearSetBackground | conAutoRestartMode); //(byte)0x81; // VG
            xData[3] = parPortMask;// 0x0f; // all ports

            if (daliUnit.adapter.LocalizationSend(xData, this.DlgSetLocalizationDataResult, null) == true)
            {
                return requestId;
            }
            return -1;
        }

        // **************************************************************
        public override void SelectGearList(Common.ElementContainer parGearList, bool parBlink, Common.ElementContainer parBackgroundList, bool parGearOnly)
        {
            // With no usable unit nothing is sent and the stored selection stays as it was.
            if (this.CheckDaliUnit() == false) return;

            this.daliUnit.ApplicationStop(this.stopQueryPassword, null, this.DlgApplicationStopResult);

            // When parGearOnly is true, the background state and the gear that leave the selection
            // are left untouched, and only the new gear are sent.
            if (parGearOnly == false)
            {
                // The first call after GoOn, or while background blinking is off, sends the global
                // background setup instead of resetting single gear.
                if (this.setBackgroundLight == false)
                {
                    this.UpdatebackgroundState();
                }

                else
                {
                    ControlGear xGear;
                    byte xDeviceMode;
                    byte[] xData;
                    //--- clear old selected light
                    for (int n = 0; n < this.selectedGearContainer.Count; n++)
                    {
                        xGear = this.selectedGearContainer[n] as ControlGear;
                        if (xGear != null)
                        {
                            // Only gear selected last time and missing from the new list are
                            // reset. Gear in both lists are left to the loop below.
                            if ((parGearList == null) || (parGearList.Exist(xGear) == false))
                            {
                                // new background light
                                if ((parBackgroundList == null) || (parBackgroundList.Exist(xGear) == true))
                                    xDeviceMode = 0x06;
                                else
                                    xDeviceMode = 0x07;

                                // Command 0x05 frame of six bytes: command, id, mode, timeout,
                                // port, short address. No delegate is registered, so replies to
                                // these frames match nothing.
                                xData = new byte[6];
                                xData[0] = (byte)0x05; // command
                                xData[1] = this.NextRequestId;
                                xData[2] = (byte)(xDeviceMode | conAutoRestartMode);
                                xData[3] = 0x00; // timeout, restart fixed to 6 sec
                                xData[4] = (byte)xGear.port.Wert; // port
                                xData[5] = (byte)xGear.shortAddress.Wert; // short address
                                this.daliUnit.adapter.LocalizationSend(xData, this.DlgSetLocalizationDataResult, null);
                            } // if

                        } // if
                    } // for
                } // if   else
            } // if (parGearOnly == false)

            // The new list replaces the stored selection, so the next call knows which gear to
            // release.
            this.selectedGearContainer.Clear();
            this.selectedGearContainer.Add(parGearList);

            if (this.selectedGearContainer != null)
            {
                ControlGear xGear;
                byte[] xData;

                for (int n = 0; n < this.selectedGearContainer.Count; n++)
                {
                    // As in the loop above, a non-ControlGear element is skipped.
                    xGear = this.selectedGearContainer[n] as ControlGear;
                    if (xGear == null) continue;
                    xData = new byte[6];
                    xData[0] = (byte)0x05; // command
                    xData[1] = this.NextRequestId;

                    // When blinking, gear reporting device type 1 get mode 9 (0x89) and all other
                    // gear get mode 4 (0x84).
                    if (parBlink == true)
                    {
                        if (xGear.ExistDeviceType(1))
                        {
                            xData[2] = (byte)((byte)TypeLocalizationCommand.GearSetBlinkInterval | conAutoRestartMode); // (byte)0x89;
                        }
                        else
                        {
                            xData[2] = (byte)((byte)TypeLocalizationCommand.GearSetLocalizedAck | conAutoRestartMode); // (byte)0x84;
                        }
                    }
                    else
                    {
                        // The backgroundLight option picks the mode. Value 2 sends 0x81, and 0, 1
                        // or any other value send 0x83.
                        byte xBackgroundMode = Common.Options.PropOptionData.backgroundLight.Wert;
                        switch (xBackgroundMode)
                        {
                            case 0:
                                xData[2] = (byte)((byte)TypeLocalizationCommand.GearSetLocalized | conAutoRestartMode); // (byte)0x83; 
                                break;
                            case 1:
                                xData[2] = (byte)((byte)TypeLocalizationCommand.GearSetLocalized | conAutoRestartMode); // (byte)0x83;
                                break;
                            case 2:
                                xData[2] = (byte)((byte)TypeLocalizationCommand.GearSetBackground | conAutoRestartMode); // (byte)0x81;
                                break;
                            default:
                                xData[2] = (byte)((byte)TypeLocalizationCommand.GearSetLocalized | conAutoRestartMode); // (byte)0x83;
                                break;
                        }
                    }

                    // Unlike the release frames above, which send 0, these frames carry a timeout
                    // of 2.
                    xData[3] = 0x02; // timeout 2 minutes
                    xData[4] = (byte)xGear.port.Wert;
                    xData[5] = (byte)xGear.shortAddress.Wert;

                    this.daliUnit.adapter.LocalizationSend(xData, this.DlgSetLocalizationDataResult, null);
                } // for
            } // if (this.selectedGearContainer != null)
        } // SelectGearList

        public override void StopBlinking()
        {
            this.StopBlinking(false);
        }

        // **************************************************************
        public override void StopBlinking(bool parUpdate)
        {
            // Checks only that the unit is present and online; DALI voltage is not tested here.
            if ((this.daliUnit != null) && (this.daliUnit.IsOnline() == true))
            {
                byte[] xData = new byte[3];

                xData[0] = (byte)0x0f; // command
                xData[1] = this.NextRequestId;

                // The third byte is 0x01 for a plain stop and 0x03 when parUpdate is true.
                if (parUpdate == false)
                    xData[2] = (byte)0x01;
                else
                    xData[2] = (byte)0x03;

                this.daliUnit.adapter.LocalizationSend(xData, this.DlgSetLocalizationDataResult, null);
            } // if

            // A plain stop forgets the selection even when the unit was offline and nothing was
            // sent. An update stop keeps it for the next SelectGearList.
            if (parUpdate == false)
            {
                this.selectedGearContainer.Clear();
            }
        } // StopBlinking

        public override void SelectGearListLightOn(Common.ElementContainer parGearList)
        {
            // Mode 3 becomes 0x83 on the wire. The overload without a delegate discards the
            // returned id.
            this.SelectGearListSetMode(parGearList, 3, null);
        }

        // **************************************************************
        public int SelectGearListLightOn(Common.ElementContainer parGearList, ControlGearLocalizationResultEventHandler parDlgControlGearLocalizationResult)
        {
            return this.SelectGearListSetMode(parGearList, 3, parDlgControlGearLocalizationResult);
        }

        public override void SelectGearListLightOff(Common.ElementContainer parGearList)
        {
            // Mode 1 becomes 0x81 on the wire, the same mode value that AllGearLightOff uses.
            this.SelectGearListSetMode(parGearList, 1, null);
        }

        // **************************************************************
        public int SelectGearListLightOff(Common.ElementContainer parGearList, ControlGearLocalizationResultEventHandler parDlgControlGearLocalizationResult)
        {
            return this.SelectGearListSetMode(parGearList, 1, parDlgControlGearLocalizationResult);
        }

        // **************************************************************
        public int SelectGearListSetMode(Common.ElementContainer parGearList, byte parMode, ControlGearLocalizationResultEventHandler parDlgControlGearLocalizationResult)
        {
            if (this.CheckDaliUnit() == false) return -1;


            this.daliUnit.ApplicationStop(this.stopQueryPassword, null, this.DlgApplicationStopResult);

            int xRequestId = -1;
            int n = 0;
            // A frame has five header bytes and then one address byte per gear, capped at half the
            // remaining space. With a package size of 32 the cap is 13, so 30 gear go out in three
            // frames of 13, 13 and 4.
            int xAddressCount = (daliUnit.adapter.UserPackageSize - 0x05) / 2; // 5 byte Header + ((1 Type + 1 Adr) * DeviceCount)

            // A null or empty list sends nothing after ApplicationStop and returns -1.
            if ((parGearList != null) && (parGearList.Count > 0))
            {
                do
                {
                    byte[] xData = new byte[daliUnit.adapter.UserPackageSize];

                    xData[0] = (byte)0x07; // command
                    xRequestId = this.NextRequestId;
                    xData[1] = (byte)xRequestId;
                    xData[2] = (byte)(parMode | conAutoRestartMode);// 3; // set localisation Mode for this device
                    xData[3] = 0x01; // blink Timeout sec
                    int p = 0;
                    // Fills one frame until the list ends or the cap is reached. n carries across
                    // frames, so the next frame continues where this one stopped.
                    do
                    {
                        ControlGear xGear = parGearList[n] as ControlGear;
                        if (xGear == null)
                        {
                            // A non-ControlGear element is skipped and takes no place in the frame.
                            n++;
                            continue;
                        }

                        // The port goes in bits 7 to 6 and the short address in bits 5 to 0. Port
                        // 2 with short address 5 gives 0x85.
                        byte xAddress = (byte)(xGear.port.Wert << 6);
                        xAddress |= (byte)xGear.shortAddress.Wert;   // all short address
                        xData[5 + p] = xAddress;
                        n++;
                        p++;
                    } while ((n < parGearList.Count) && (p < xAddressCount));
                    // The count covers only the gear written into the frame. Skipped elements are
                    // not counted, and unused bytes stay zero.
                    xData[4] = (byte)p; // device count

                    // Only the frame that reaches the end of the list registers the delegate, so
                    // the caller is told once, when the last frame is answered.
                    if (n == parGearList.Count)
                    {
                        if (parDlgControlGearLocalizationResult != null)
                        {
                            this.requestDelegationList.Add(new RequestDelegationItem((byte)xRequestId, parDlgControlGearLocalizationResult));
                        }
                    }

                    this.daliUnit.adapter.LocalizationSend(xData, this.DlgSetLocalizationDataResult, null);
                } while (n < parGearList.Count);
            } // if ((parGearList != null) && (parGearList.Count > 0))
            // The id returned is the one of the last frame, the same id the delegate is registered
            // under.
            return xRequestId;
        } // SelectGearListSetMode

        public override void UpdatsSelectGear(Common.ElementContainer parBackgroundList, bool parForceSelect)
        {
            // Both parameters are ignored. Only the background state is sent again from the
            // current options.
            this.UpdatebackgroundState();
        }

        public override void CancelSelectGear()
        {
        }

        // **************************************************************
        public override void GoOn()
        {
            // Clears the background flag so the next SelectGearList sends the background setup
            // again.
            this.setBackgroundLight = false;
            byte[] xData = new byte[4];
            xData[0] = (byte)0x0b; // command
            // The id is kept so that DlgGoOnResult accepts only the reply to this request.
            this.goOnRequestId = this.NextRequestId;
            xData[1] = (byte)this.goOnRequestId;
            xData[2] = (byte)0x0f;

            xData[3] = (byte)0x01; // port mask

            this.daliUnit.adapter.LocalizationSend(xData, this.DlgGoOnResult, null);
        }

        // **************************************************************
        private void DlgGoOnResult(byte[] data, object parTag)
        {
            // Accepts a reply only if it has at least four bytes, carries code 12 at index 1 and
            // the pending id at index 2. Replies to earlier or unknown requests are dropped.
            if ((data != null) && (data.Length > 3) && (data[1] == (byte)TypeLocalizationCommand.GearRecoverLastStateAck) && (data[2] == this.goOnRequestId))
            {
                // Resetting to -1 makes a repeated reply with the same id ignored.
                this.goOnRequestId = -1;
                // A count of zero leaves the play flag as it is. Any other count marks it valid.
                if (data[3] != 0) // wenn Anzahl != 0
                    this.daliUnit.configurationBinary.play.ValidWert = true;
            } // if
        } // DlgGoOnResult

        // **************************************************************
        /// <summary>
        /// Set Restart TimeOut for Multi_Port_Unit >  Localization Success
        /// </summary>
        /// <param name="parTimeOut"></param>
        public override void SetRestartTimeOut(ushort parTimeOut)
        {
            if ((this.daliUnit != null) && (this.daliUnit.IsOnline() == true))
            {
                byte[] xData = new byte[5];

                xData[0] = (byte)0x13; // command
                xData[1] = this.NextRequestId;
                xData[2] = (byte)0x03;
                // The timeout goes out low byte first. 300 (0x012C) gives 0x2C and then 0x01.
                xData[3] = (byte) (0xff & parTimeOut);
                xData[4] = (byte)((0xff00 & parTimeOut) >> 8);

                // No reply handler is given, so any answer to this frame is not processed.
                this.daliUnit.adapter.LocalizationSend(xData, null, null);

            } // if

        } // SetRestartTimeOut

        public void SendReTriggerTimeOut()
        {
            if ((this.daliUnit != null) && (this.daliUnit.IsOnline() == true))
            {
                byte[] xData = new byte[3];

                // Fire-and-forget like SetRestartTimeOut: a fixed third byte 0x00 and no reply
                // handler.
                xData[0] = (byte)0x11; // command
                xData[1] = this.NextRequestId;
                xData[2] = (byte)0x00;

                this.daliUnit.adapter.LocalizationSend(xData, null, null);
            } // if
        } // SendReTriggerTimeOut

        public override void ClearSendCommandActionContainer()
        {
        } // ClearSendCommandActionContainer


        // **************************************************************
        /// <summary>
        /// UpdatebackgroundState
        /// </summary>
        private void UpdatebackgroundState()
        {
            // Does not check the unit itself. Callers reach it through SelectGearList after
            // CheckDaliUnit, or through UpdatsSelectGear without a check.
            byte[] xData = null;
            if (Common.Options.PropOptionData.blinkBackground.Wert == true)
            {
                xData = new byte[4];
                xData[0] = (byte)0x01; // command
                xData[1] = this.NextRequestId;
                // Option 0 sends 0x81, option 1 sends 0x82, and option 2 or any other value sends
                // 0x83, all on the four ports of mask 0x0f.
                switch (Common.Options.PropOptionData.backgroundLight.Wert)
                {
                    case 0:
                        xData[2] = (byte)((byte)TypeLocalizationCommand.GearSetBackground | conAutoRestartMode); // (byte)0x81;
                        break;
                    case 1:
                        xData[2] = (byte)((byte)TypeLocalizationCommand.GearSetBackgroundAck | conAutoRestartMode); // (byte)0x82;
                        break;
                    case 2: // Anschalt Mode
                    default:
                        xData[2] = (byte)((byte)TypeLocalizationCommand.GearSetLocalized | conAutoRestartMode); // (byte)0x83;
                        break;
                }
                xData[3] = (byte)0x0f; // port mask
                this.daliUnit.adapter.LocalizationSend(xData, this.DlgSetLocalizationDataResult, null);

                xData = new byte[3];
                // The second frame, command 0x03, sends 1 when only edited devices are to be shown
                // and 0 otherwise.
                xData[0] = (byte)0x03; // command
                xData[1] = this.NextRequestId;
                if (Common.Options.PropOptionData.showOnlyEditDevies.Wert == true)
                    xData[2] = (byte)0x01;
                else xData[2] = (byte)0x00;

                this.daliUnit.adapter.LocalizationSend(xData, this.DlgSetLocalizationDataResult, null);


                this.setBackgroundLight = true; // backgroundlight is on
            }
            else
            {
                // Mode 0x00 without the auto-restart bit switches background blinking off on all
                // four ports.
                xData = new byte[4];
                xData[0] = (byte)0x01; // command
                xData[1] = this.NextRequestId;
                xData[2] = (byte)0x00;
                xData[3] = (byte)0x0f; // port mask
                this.daliUnit.adapter.LocalizationSend(xData, this.DlgSetLocalizationDataResult, null);

                this.setBackgroundLight = false; // background is of
            }
        } // UpdatebackgroundState

        private void DlgSetLocalizationDataResult(byte[] data, object parTag)
        {
            // A reply shorter than three bytes is ignored. Only the first matching entry is called and
            // removed, so a duplicate id waits for the next reply.
            if ((data == null) || (data.Length < 3)) return;
            for (int n = 0; n < this.requestDelegationList.Count; n++)
            {
                if (this.requestDelegationList[n].requestId == data[2])
                {
                    if (this.requestDelegationList[n].dlgControlGearLocalizationResult != null)
                    {
                        // The delegate always gets true from here: a reply with a known id counts
                        // as success whatever its other bytes hold.
                        this.requestDelegationList[n].dlgControlGearLocalizationResult(data[2], true);
                    }
                    this.requestDelegationList.RemoveAt(n);
                    break;
                } // if
            } // for
        } // DlgSetLocalizationDataResult

        private void DlgApplicationStopResult(DaliCommunication.TypeResult parTypeResult, object parTag)
        {
        } // DlgApplicationStopResult

        // **************************************************************
        private bool CheckDaliUnit()
        {
            // The checks short-circuit, so a null unit is never asked whether it is online or has
            // voltage.
            if ((this.daliUnit == null) || (this.daliUnit.IsOnline() == false) || (this.daliUnit.IsDaliVoltageOk() == false))
            {
                return false;
            }
            return true;
        } // CheckDaliUnit


        /// <summary>
        /// Maps backgroundLight 0 or 1 to 3 and 2 to 1. Any other value also gives 3.
        /// </summary>
        private byte HelperModeGearSelect()
        {

            switch (Common.Options.PropOptionData.GetOptionByte("backgroundLight"))
            {
                case 0: return 0x03;
                case 1: return 0x03; 
                case 2: return 0x01;
            }
            return 0x03; // switch
        } // HelperModeGearSelect


        /// <summary>
        /// backgroundLight 0 breaks out and gives 1. Value 1 gives 1 for device type 0x07 and 2 for
        /// other types. Value 2 gives 3, and any other value gives 1.
        /// </summary>
        private byte HelperModeGearBackground(byte parDeviceType)
        {
            switch (Common.Options.PropOptionData.GetOptionByte("backgroundLight"))
            {
                case 0: break;
                case 1: if (parDeviceType == 0x07) return 0x01;
                    return 0x02;
                case 2: return 0x03;
            }
            return 0x01; // switch
        } // HelperModeGearBackground

        /// <summary>
        /// The showOnlyEditDevies option picks the select mapping, which ignores the device type,
        /// or the background mapping, which uses it.
        /// </summary>
        private byte HelperModeGearNotEdit(byte parDeviceType)
        {
            if (Common.Options.PropOptionData.GetOptionBool("showOnlyEditDevies") == true)
                return this.HelperModeGearSelect();
            else
                return this.HelperModeGearBackground(parDeviceType);
        } //  HelperModeGearNotEdit


    } // ControlGearSearch_Remote
} // DaliControlGear
