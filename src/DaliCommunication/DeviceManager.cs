/*
 * Runs device searches, configuration uploads and smaller device commands on a DALI unit by
 * building short command frames for the unit's adapter and reacting to the frames the unit sends
 * back. Each outgoing frame starts with a command byte and a request id from GetNextRequestId.
 * Replies arrive through SetReceivedData, which updates the shared state fields, moves the
 * Common.Progress channels and calls the stored handlers. A search or upload starts from its Start
 * method; a one-second GetState poll and a 100-second inactivity timeout then track it until a
 * finish, cancel or refusal frame ends it. Results are fetched as XML files through a FileTransfer
 * element, and the search, upload and one-shot state handlers are cleared once they have been
 * called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DaliCommunication
{
  /// <summary>
  /// Adds itself as an element of the DALI unit it is built for. Search and upload state is kept in
  /// instance fields that both the System.Threading.Timer callbacks and SetReceivedData read and
  /// write.
  /// </summary>
  public class DeviceManager : Common.Element
	{
    /// <summary>
    /// Static, so every DeviceManager shares it. When it is null or empty, AnalyseScanResult writes
    /// no local copy of the result XML.
    /// </summary>
    public static string scanResultFileFolder = null;
    public static string errorUploadFileFolder = null;

		/// <summary>
		/// All frames go out through daliUnit.adapter. Most senders first check that the unit is
		/// non-null and online, but CancelSearch and DeviceChange use it directly, so they need a
		/// unit with an adapter.
		/// </summary>
		public DaliUnit_Base daliUnit;

    /// <summary>
    /// Set by StartSearch or StartDeviceSearchReadResult. It is called at most once per run and
    /// then set back to null, so a later frame cannot report the same search twice.
    /// </summary>
    private DeviceManagerResultHandler dlgDeviceSearchResult = null;
    /// <summary>
    /// Called from State frames only when the state id differs from lastStateId. It is cleared when
    /// the result file has been handled or when the search finishes with an error.
    /// </summary>
    private DeviceManagerProgressHandler dlgDeviceManagerProgress = null;
    /// <summary>
    /// Search progress uses two channels: the base channel for scan steps and the next channel for
    /// the result file transfer. This is why StartSearch makes Size at least channel + 2.
    /// </summary>
    private Common.Progress searchProgress;
    private byte searchProgressChannnel;
    private bool flagSearchNoProjectUpdate;

    /// <summary>
    /// One-shot handler for QueryActualState. The next State frame answers it and then clears it,
    /// whether that frame came from the query or from a timer poll.
    /// </summary>
    private DeviceManagerStateResultHandler dlgDeviceManagerState = null;

    /// <summary>
    /// Upload progress uses three channels: the base channel counts configured devices, +1 counts
    /// the binary upload in tenths, and +2 is a ten-step filler that the poll timer advances until
    /// the first upload index arrives.
    /// </summary>
    private DeviceManagerUploadResultHandler dlgUploadResult = null;
    private Common.Progress uploadProgress;
    private byte uploadProgressChannnel;

    /// <summary>
    /// Non-null while GetState polling is active. Start and stop go through StartQueryStateTimer
    /// and StopQueryStateTimer only.
    /// </summary>
    private System.Threading.Timer queryStateTimer = null;
    private const int conQueryStateInterval = 1000;

    /// <summary>
    /// Every field from stateId through stateUploadCount mirrors the last State or ack frame, and
    /// GetActualStateString builds its text from them.
    /// </summary>
    public TypeState stateId;
    /// <summary>
    /// The state last passed to dlgDeviceManagerProgress. Comparing against it means the handler
    /// fires once per state change and not on every poll.
    /// </summary>
    public TypeState lastStateId;
    public byte stateSearchGearCount;
    public byte stateSearchCouplerSyrovioCount;
    public byte stateSearchCouplerIecCount;
    public UInt16 stateSearchActualIndex;
    public UInt16 stateConfigActualIndex;
    public UInt16 stateConfigCount;
    public TypeStateUpload stateUploadId;
    public UInt16 stateUploadActualIndex;
    public UInt16 stateUploadCount;
    /// <summary>
    /// Becomes true once a phase change arrives with an upload index above 0. From then on, the
    /// filler step on channel + 2 stops advancing.
    /// </summary>
    public bool stateUploadInternFlag = false;

    /// <summary>
    /// Kept after each call, so every GetDaliDeviceTimeInfoAck reaches the handler until
    /// ReadDaliDeviceDateTime replaces it.
    /// </summary>
    private DeviceManagerDaliDeviceTimeInfoEventHandler dlgDeviceManagerDaliDeviceTimeInfo = null;

    /// <summary>
    /// Receives InversBlinkingEvent frames until InverseBlinkingFinish clears it or
    /// InverseBlinkingStart replaces it.
    /// </summary>
    private InversBlinkingEventHandler dlgInversBlinkingEvents = null;

    /// <summary>
    /// These file names are joined with conScanResultFolder or conUploadErrorFolder when files are
    /// read through FileTransfer, and used on their own when the local copy is written.
    /// </summary>
    private const string conScanResultFileName = "DaliDeviceSearch.xml";
    private const string conActualDeiveFileName = "DaliDevice.xml";
    private const string conUploadErrorFileName = "UploadError.xml";

    /// <summary>
    /// Post-increments the byte counter, so 255 is followed by a wrap to 0. A result of 0 is
    /// replaced by 1, so 0 is never sent as a request id.
    /// </summary>
    private byte GetNextRequestId
    {
      get
      {
        byte lRet = this.nextRequestId++;
        if (lRet == 0)
        {
          lRet = 1;
        }
        return lRet;
      }
    }
    /// <summary>
    /// Created lazily: the first result read reuses the unit's "FileTransfer" element if one
    /// exists, or creates a new one, and keeps it here.
    /// </summary>
    private FileTransfer fileTransfer = null;
    private byte nextRequestId = 1;
    /// <summary>
    /// These flags mark a running search or upload. Ack frames for a search or upload are only
    /// acted on while the matching flag is set, and TriggerTimeOut arms a timer only while one of
    /// them is true.
    /// </summary>
    private bool flagSearchRunnding = false;
    private bool flagUploadRunnding = false;


    /// <summary>
    /// time out variable
    /// </summary>
    private System.Threading.Timer timeOutTimer = null;
    /// <summary>
    /// One-shot inactivity limit in milliseconds. It is re-armed on start and on every State frame
    /// that changes a tracked counter.
    /// </summary>
    private const int conTimeOutValue = 100000;//100s
    private const string conScanResultFolder = "DeviceSearch/";
    private const string conUploadErrorFolder = "ActiveProject/";

    /// <summary>
    /// Caps how many devices DeviceChange packs into one frame. At 3 bytes per device after a
    /// 7-byte header, each frame is 98 bytes.
    /// </summary>
    private const Int32 conDeviceChangeSingleDeviceMax = 30;

    /// <summary>
    /// Matches ChangeDevicePropertyAck frames to the handler registered under their request id.
    /// </summary>
    private HelperRequest helperRequest = new HelperRequest();


    #region class data definition
    public DaliUnit_Base PropDaliUnit
    {
      get
      {
        return daliUnit;
      }
    }
    /// <summary>
    /// Stays null until some result file has been read, because fileTransfer is only looked up or
    /// created at that point.
    /// </summary>
    public FileTransfer PropFileTransfer
    {
      get
      {
        return fileTransfer;
      }
    }


    #endregion

    /// <summary>
    /// constructor
    /// </summary>
    public DeviceManager(DaliUnit_Base parDaliUnit)
    {
      // xmlName is also the key the unit uses in GetElementByXmlName lookups, as done here for
      // "FileTransfer" and "DeviceErrorContainer".
      this.xmlName = "DeviceManager";
      this.name = "DeviceManager";

      this.daliUnit = parDaliUnit;
      // A null unit is accepted, but then every sender that checks the unit returns false.
      if (null != this.daliUnit)
      {
        this.daliUnit.Add(this);
      }

    }

    /// <summary>
    /// An instance method, yet it writes the static folder, so it changes the folder for every
    /// DeviceManager.
    /// </summary>
    public void SetScanResultFileFolder(string parScanResultFileFolder)
    {
      scanResultFileFolder = parScanResultFileFolder;
    }

    /// <summary>
    /// Start a scan
    /// </summary>
    /// <returns></returns>
    public bool StartSearch(bool parFlagControlGear, bool parFlagInputDevice, byte parSelectPortMask, byte portMaskCuplerSyrovio, byte portMaskCuplerIec, bool parCloudIoT, Common.Progress parProgress, byte parProgressChannel, DeviceManagerResultHandler parDlgDeviceSearchResult, DeviceManagerProgressHandler parDlgDeviceManagerProgress, bool parFlagStopPlayer, bool parFlagSearchNoProjectUpdate)
    {
      // Nothing is stored or sent when the unit is missing or offline. The caller just gets false,
      // and no handler is called.
      if ((null != this.daliUnit) && (this.daliUnit.IsOnline()))
      {
        this.dlgDeviceSearchResult = parDlgDeviceSearchResult;
        this.dlgDeviceManagerProgress = parDlgDeviceManagerProgress;
        this.flagSearchNoProjectUpdate = parFlagSearchNoProjectUpdate;

        // Counters are reset before sending so that status strings and progress do not show
        // numbers from a previous run.
        this.stateId = 0;
        this.stateSearchGearCount = 0;
        this.stateSearchCouplerSyrovioCount = 0;
        this.stateSearchCouplerIecCount = 0;
        this.stateSearchActualIndex = 0;
        this.stateConfigActualIndex = 0;
        this.stateConfigCount = 0;

        this.searchProgress = parProgress;
        this.searchProgressChannnel = parProgressChannel;
        if (null != this.searchProgress)
        {
          // Makes sure both the scan channel and the transfer channel exist. For example, channel
          // 3 needs Size 5 so that channel 4 is valid.
          if (this.searchProgress.Size < parProgressChannel + 2)
          {
            this.searchProgress.Size = (byte)(parProgressChannel + 2);
          }
        }

        // Frame layout: [0] command, [1] request id, [2] port mask, [3] control gear flag, [4]
        // input device flag, [5] SYROVIO coupler port mask, [6] IEC coupler port mask, [7] cloud
        // IoT flag, [8] stop player flag. Every flag is sent as 0 or 1.
        byte[] lData = new byte[9];
        lData[0] = (byte)TypeDeviceManagerCommand.DeviceSearchStart;
        // Each call uses a new request id, even on a retry.
        lData[1] = this.GetNextRequestId;
        lData[2] = parSelectPortMask;

        if (parFlagControlGear)
        {
          lData[3] = 1;
        }
        else
        {
          lData[3] = 0;
        }

        // A new byte array starts zeroed, so when the flag is false, byte 4 is already 0 without
        // an else branch.
        if (parFlagInputDevice)
        {
          lData[4] = 1;
        }

        lData[5] = portMaskCuplerSyrovio;
        lData[6] = portMaskCuplerIec;

        if (parCloudIoT)
        {
          lData[7] = 1;
        }
        else
        {
          lData[7] = 0;
        }

        if (parFlagStopPlayer)
        {
          lData[8] = 1;
        }
        else
        {
          lData[8] = 0;
        }

        // Polling starts even if the send failed. Its first GetState is sent at once.
        bool lRet = this.daliUnit.adapter.DeviceManagerSend(lData);

        this.StartQueryStateTimer();

        // The flag has to be set before TriggerTimeOut, because that method arms the timeout only
        // while a run flag is true. A failed send therefore leaves no timeout running.
        this.flagSearchRunnding = lRet;

        this.TriggerTimeOut();

        return lRet;
      }
      return false;
    }

    public bool CancelSearch()
    {
      // Polling is stopped before the cancel frame is sent, so no further GetState requests go
      // out. The DeviceSearchCancelAck then decides whether the search is reported as cancelled.
      this.StopQueryStateTimer();

      // The third byte stays 0.
      byte[] lData = new byte[3];
      lData[0] = (byte)TypeDeviceManagerCommand.DeviceSearchCancel;
      lData[1] = this.GetNextRequestId;

      return this.daliUnit.adapter.DeviceManagerSend(lData);

    }


    /// <summary>
    /// Starts a remote configuration upload. The counts for the progress channels only arrive
    /// later, in UploadStartAck, so the progress object is only stored here.
    /// </summary>
    public bool UploadStartRemoteAction(Common.Progress parProgress, byte parProgressChannel, DeviceManagerUploadResultHandler parDlgUploadResult)
    {
      if ((null != this.daliUnit) && (this.daliUnit.IsOnline()))
      {
        this.uploadProgress = parProgress;
        this.uploadProgressChannnel = parProgressChannel;
        this.dlgUploadResult = parDlgUploadResult;

        byte[] lData = new byte[3];
        lData[0] = (byte)TypeDeviceManagerCommand.UploadStart;
        lData[1] = this.GetNextRequestId;

        bool lRet = (this.daliUnit.adapter.DeviceManagerSend(lData));

        this.StartQueryStateTimer();

        // As in StartSearch, the flag is set before TriggerTimeOut so that the timeout is armed
        // only when the send succeeded.
        this.flagUploadRunnding = lRet;

        this.TriggerTimeOut();

        return lRet;
      }
      return false;
    }

    public TypeState GetActualState()
    {
      return this.stateId;
    }

    public string GetActualStateString()
    {
      return this.GetActualStateString(this.stateId);
    }

    /// <summary>
    /// Builds display text from the state and the counters. For example, ScanBallast with index 3
    /// and gear count 12 gives the ECG-data resource text followed by " (3/12)". Ids not listed,
    /// such as 7, give "?".
    /// </summary>
    public string GetActualStateString(TypeState parStateId)
    {
      switch (parStateId)
      {
        case TypeState.Nothing:
          return Common.Resource.GetString("IDS_L_NoAction");
        case TypeState.AdressingBallast:
          return Common.Resource.GetString("IDS_SearchBallasts") + " (" + this.stateSearchGearCount.ToString() + ")";
        case TypeState.AdressingCouplerSyrovio:
          return Common.Resource.GetString("IDS_SearchCouplers") + " - SYROVIO (" + this.stateSearchCouplerSyrovioCount.ToString() + ")";
        case TypeState.AdressingCouplerIec:
          return Common.Resource.GetString("IDS_SearchCouplers") + " - DALI 2 (" + this.stateSearchCouplerIecCount.ToString() + ")";
        case TypeState.ScanBallast:
          return Common.Resource.GetString("IDS_L_ReadEcgData") + " (" + this.stateSearchActualIndex.ToString() + "/" + this.stateSearchGearCount.ToString() + ")";
        case TypeState.ScanCouplerSyrovio:
          return Common.Resource.GetString("IDS_L_ReadCouplerData") + " SYROVIO (" + this.stateSearchActualIndex.ToString() + "/" + this.stateSearchCouplerSyrovioCount.ToString() + ")";
        case TypeState.ScanCouplerIec:
          return Common.Resource.GetString("IDS_L_ReadCouplerData") + " DALI 2 (" + this.stateSearchActualIndex.ToString() + "/" + this.stateSearchCouplerIecCount.ToString() + ")";
        case TypeState.SearchFinish:
          return Common.Resource.GetString("IDS_I_SearchFinish");


        case TypeState.ConfigReadFile:
          return "Device config start";
        case TypeState.ConfigBlocking:
          return "Device config start";
        case TypeState.ConfigBallast:
          // The config states add the binary upload text from GetActualStateBinaryUpload. That
          // text is empty while the upload phase is Nothing.
          return "Config device (ballast), " + this.stateConfigActualIndex.ToString() + "/" + this.stateConfigCount.ToString() + "  " + this.GetActualStateBinaryUpload();
        case TypeState.ConfigCouplerSyrovio:
          return "Config device (coupler/SYROVIO), " + this.stateConfigActualIndex.ToString() + "/" + this.stateConfigCount.ToString() + "  " + this.GetActualStateBinaryUpload();
        case TypeState.ConfigCouplerIec:
          return "Config device (coupler/DALI 2), " + this.stateConfigActualIndex.ToString() + "/" + this.stateConfigCount.ToString() + "  " + this.GetActualStateBinaryUpload();
        case TypeState.ConfigFinish:
          return "Config finish";

        case TypeState.ERROR_NoConnection:
          return "ERROR: connection lost";
        default:
          return "?";
      }
    }

    /// <summary>
    /// Transfer shows index/count, for example "Binary upload running 40/250". Nothing and unknown
    /// phases give an empty string.
    /// </summary>
    private string GetActualStateBinaryUpload()
    {
      switch (this.stateUploadId)
      {
        case TypeStateUpload.Nothing:
          break;
        case TypeStateUpload.Files:
          return "Binary upload start";
        case TypeStateUpload.Transfer:
          return "Binary upload running " + this.stateUploadActualIndex.ToString() + "/" + this.stateUploadCount.ToString();
        case TypeStateUpload.TransferFinish:
          return "Binary upload finish";

      }
      return string.Empty;
    }

    private void StartQueryStateTimer()
    {
      // Only one poll timer exists at a time. A second start while one is running sends no extra
      // GetState.
      if (null == this.queryStateTimer)
      {
        // The first timer tick comes only after 1000 ms, so the next call sends one GetState right
        // away.
        this.queryStateTimer = new System.Threading.Timer(new System.Threading.TimerCallback(this.DlgQueryStateTimer), null, DeviceManager.conQueryStateInterval, DeviceManager.conQueryStateInterval);

        this.QueryStateTrigger();
      }
    }

    private void StopQueryStateTimer()
    {
      if (null != this.queryStateTimer)
      {
        this.queryStateTimer.Dispose();
        this.queryStateTimer = null;
      }
    }

    /// <summary>
    /// Runs on a thread-pool thread every second. If a GetState send fails, polling stops.
    /// </summary>
    private void DlgQueryStateTimer(object state)
    {
      if (!this.QueryStateTrigger())
      {
        StopQueryStateTimer();
      }

      // While an upload phase is active and no upload index has been seen yet, channel + 2 moves
      // one step per second, so the bar advances before real numbers arrive.
      if (0 < (byte)this.stateUploadId)
      {
        if (!this.stateUploadInternFlag)
        {
          if (null != this.uploadProgress)
          {
            this.uploadProgress.SetStepNext((byte)(this.uploadProgressChannnel + 2));
          }
        }
      }
    }

    /// <summary>
    /// Returns false without sending when there is no unit or adapter. Otherwise it returns what
    /// DeviceManagerSend reports.
    /// </summary>
    private bool QueryStateTrigger()
    {
      if ((null == this.daliUnit) || (null == this.daliUnit.adapter))
      {
        return false;
      }

      byte[] lData = new byte[3];
      lData[0] = (byte)TypeDeviceManagerCommand.GetState;
      lData[1] = this.GetNextRequestId;

      return this.daliUnit.adapter.DeviceManagerSend(lData);

    }


    /// <summary>
    /// The handler is stored only when the query could be sent, so a failed send never leaves a
    /// handler waiting.
    /// </summary>
    public bool QueryActualState(DeviceManagerStateResultHandler parDlgDeviceManagerState)
    {
      if (this.QueryStateTrigger())
      {
        this.dlgDeviceManagerState = parDlgDeviceManagerState;

        return true;
      }
      return false;
    }


    /// <summary>
    /// Splits the device list into frames of at most 30 devices. Sixty-five devices, for example,
    /// go out as frames of 30, 30 and 5, each with its own request id. It returns false at the
    /// first failed send, after the earlier frames have already gone out.
    /// </summary>
    public bool DeviceChange(List<TypeSingleDevice> parSingleDeviceList,
                              TypeChangeDevice parChangePropertyId,
                              UInt16 parValue,
                              DeviceManagerChangeDeviceResultHandler parDlgDeviceManagerChangeDevice)
    {
      Int32 lSingleDeviveListIndex = 0;

      byte lNextRequestId = 0;

      do
      {
        //prepare data byte-array
        byte[] lData = new byte[(conDeviceChangeSingleDeviceMax * 3) + 8];

        lData[0] = (byte)TypeDeviceManagerCommand.ChangeDeviceProperty;

        lNextRequestId = this.GetNextRequestId;

        lData[1] = lNextRequestId;
        // Byte 2 stays 0.
        lData[3] = (byte)parChangePropertyId;

        lData[4] = 0xFE;
        lData[5] = (byte)0;

        byte lDeviceCount = 0;
        // Expects at least one entry, because the first element is read before the loop condition
        // is checked.
        do
        {
          //set device data to byte-array
          lData[(lDeviceCount * 3) + 7] = parSingleDeviceList[lSingleDeviveListIndex].port;
          lData[(lDeviceCount * 3) + 8] = parSingleDeviceList[lSingleDeviveListIndex].shortAddress;
          lData[(lDeviceCount * 3) + 9] = parSingleDeviceList[lSingleDeviveListIndex].instance;

          lSingleDeviveListIndex++;
          lDeviceCount++;
        } while ((lSingleDeviveListIndex < parSingleDeviceList.Count) && (lDeviceCount < conDeviceChangeSingleDeviceMax));

        // The handler is registered only under the request id of the last frame, so the caller
        // hears back once, from the ack of the final frame.
        if ((lSingleDeviveListIndex >= parSingleDeviceList.Count) && (null != parDlgDeviceManagerChangeDevice))
        {
          //add dlgDevice in helper List
          this.helperRequest.AddRequest(lNextRequestId, parDlgDeviceManagerChangeDevice, null);
        }

        //add number of devices
        lData[6] = lDeviceCount;

        // A failed send returns at once. If the failed frame was the last one, its request id
        // stays registered in helperRequest.
        if (this.daliUnit.adapter.DeviceManagerSend(lData) == false)
        {
          return false;
        }


      } while (lSingleDeviveListIndex < parSingleDeviceList.Count);

      return true;
    }


    /// <summary>
    /// The reply arrives as GetDaliDeviceTimeInfoAck, which SetReceivedData passes to this handler.
    /// </summary>
    public bool ReadDaliDeviceDateTime(DeviceManagerDaliDeviceTimeInfoEventHandler parDlgDeviceManagerDaliDeviceTimeInfo)
    {
      if ((null != this.daliUnit) && (this.daliUnit.IsOnline()))
      {
        this.dlgDeviceManagerDaliDeviceTimeInfo = parDlgDeviceManagerDaliDeviceTimeInfo;

        byte[] lData = new byte[3];
        lData[0] = (byte)TypeDeviceManagerCommand.GetDaliDeviceTimeInfo;
        lData[1] = this.GetNextRequestId;

        return (this.daliUnit.adapter.DeviceManagerSend(lData));
      }
      return false;
    }

    /// <summary>
    /// Fire-and-forget: SetReceivedData has no case for the ack, so the result is only whether the
    /// frame could be sent.
    /// </summary>
    public bool SetPlugAndPlayMode()
    {
      if ((null != this.daliUnit) && (this.daliUnit.IsOnline()))
      {
        byte[] lData = new byte[3];
        lData[0] = (byte)TypeDeviceManagerCommand.SetPlugPlayMode;
        lData[1] = this.GetNextRequestId;

        return (this.daliUnit.adapter.DeviceManagerSend(lData));
      }
      return false;
    }

    /// <summary>
    /// Like SetPlugAndPlayMode, only the send result is returned. The ack frame falls through the
    /// switch in SetReceivedData with no action.
    /// </summary>
    public bool SetDefaultHostname()
    {
      if ((null != this.daliUnit) && (this.daliUnit.IsOnline()))
      {
        byte[] lData = new byte[3];
        lData[0] = (byte)TypeDeviceManagerCommand.SetDefaultHostname;
        lData[1] = this.GetNextRequestId;

        return (this.daliUnit.adapter.DeviceManagerSend(lData));
      }
      return false;
    }

    /// <summary>
    /// Frame layout: port mask at byte 2, the four sensor-type flags as 0 or 1 at bytes 3 to 6, and
    /// the timeout at byte 7. Events then come in as InversBlinkingEvent frames.
    /// </summary>
    public bool InverseBlinkingStart(byte parPortMask, bool parFlagButton, bool parFlagMotion, bool parFlagLightSensor, bool parFlagSwitch, Byte parTimeOut, InversBlinkingEventHandler parDlgInversBlinkingEvents)
    {
      if ((null != this.daliUnit) && (this.daliUnit.IsOnline()))
      {
        this.dlgInversBlinkingEvents = parDlgInversBlinkingEvents;

        byte[] lData = new byte[8];
        lData[0] = (byte)TypeDeviceManagerCommand.InversBlinkingStart;
        lData[1] = this.GetNextRequestId;
        lData[2] = parPortMask;
        lData[3] = (byte)(parFlagButton ? 1 : 0);
        lData[4] = (byte)(parFlagMotion ? 1 : 0);
        lData[5] = (byte)(parFlagLightSensor ? 1 : 0);
        lData[6] = (byte)(parFlagSwitch ? 1 : 0);
        lData[7] = (byte)parTimeOut;

        return (this.daliUnit.adapter.DeviceManagerSend(lData));
      }
      return false;
    }

    public bool InverseBlinkingFinish()
    {
      // The handler is cleared before the online check, so events stop reaching the caller even
      // when the finish frame cannot be sent.
      this.dlgInversBlinkingEvents = null;
      if ((null != this.daliUnit) && (this.daliUnit.IsOnline()))
      {

        byte[] lData = new byte[3];
        lData[0] = (byte)TypeDeviceManagerCommand.InversBlinkingFinish;
        lData[1] = this.GetNextRequestId;

        return (this.daliUnit.adapter.DeviceManagerSend(lData));
      }
      return false;
    }

    /// <summary>
    /// The timeout is written low byte first. For example, 300 (0x012C) puts 0x2C in byte 6 and
    /// 0x01 in byte 7.
    /// </summary>
    public bool ShowSensorStart(byte parPort, byte parShortAddress, UInt16 parTimeOut)
    {
      if ((null != this.daliUnit) && (this.daliUnit.IsOnline()))
      {
        byte[] lData = new byte[8];
        lData[0] = (byte)TypeDeviceManagerCommand.ShowSensorStart;
        lData[1] = this.GetNextRequestId;
        lData[2] = parPort;
        lData[3] = parShortAddress;
        lData[4] = 0;
        lData[5] = 1;
        lData[6] = (byte)(parTimeOut & 0x00FF);
        lData[7] = (byte)((parTimeOut & 0xFF00) >> 8);

        return (this.daliUnit.adapter.DeviceManagerSend(lData));
      }
      return false;
    }

    public bool ShowSensorStop()
    {
      if ((null != this.daliUnit) && (this.daliUnit.IsOnline()))
      {

        // Unlike the other simple commands, this frame is only two bytes long.
        byte[] lData = new byte[2];
        lData[0] = (byte)TypeDeviceManagerCommand.ShowSensorStop;
        lData[1] = this.GetNextRequestId;

        return (this.daliUnit.adapter.DeviceManagerSend(lData));
      }
      return false;
    }

    /// <summary>
    /// Dispatches on byte 1 as the command, and ignores commands with no case here. The frame must
    /// be long enough for the offsets its command reads; State reads up to byte 16.
    /// </summary>
    public void SetReceivedData(byte[] data)
    {
      switch ((TypeDeviceManagerCommand)data[1])
      {
        case TypeDeviceManagerCommand.ChangeDevicePropertyAck:
          {
            // The lookup removes the entry, so each registered handler runs at most once. A reply
            // whose id is not registered is ignored.
            HelperRequest.HelperRequestItem lHelperRequest = this.helperRequest.GetRequestId(data[2]);
            if (null != lHelperRequest)
            {
              DeviceManagerChangeDeviceResultHandler lDlgDeviceManagerChangeDevice = lHelperRequest.requestDelegate as DeviceManagerChangeDeviceResultHandler;
              if (null != lDlgDeviceManagerChangeDevice)
              {
                // A status byte of 0 counts as success. The raw byte is passed on as the error id
                // either way.
                Boolean lResult = (data[3] == 0 ? true : false);
                lDlgDeviceManagerChangeDevice(lResult, data[3]);
              }
            }
          }
          break;
        case TypeDeviceManagerCommand.State:
          {
            bool lFlagChange = false;
            // State frame layout: [3] state, [4] gear count, [5] SYROVIO coupler count, [6] IEC
            // coupler count, [7] search index, [8..9] config index, [10..11] config count, [12]
            // upload phase, [13..14] upload index, [15..16] upload count.
            this.stateId = (TypeState)data[3];

            // Each counter is copied only when it changed, and any change sets lFlagChange. That
            // flag re-arms the inactivity timeout at the end of this case.
            if (this.stateSearchGearCount != data[4])
            {
              this.stateSearchGearCount = data[4];
              lFlagChange = true;
            }
            if (this.stateSearchCouplerSyrovioCount != data[5])
            {
              this.stateSearchCouplerSyrovioCount = data[5];
              lFlagChange = true;
            }
            if (this.stateSearchCouplerIecCount != data[6])
            {
              this.stateSearchCouplerIecCount = data[6];
              lFlagChange = true;
            }
            if (this.stateSearchActualIndex != data[7])
            {
              this.stateSearchActualIndex = data[7];
              lFlagChange = true;
            }

            // Maps the state to progress steps. The addressing states always use channel 0 and not
            // searchProgressChannnel. The scan states use count + 1 steps and index + 1; for
            // example, 12 gears at index 3 give step 4 of 13.
            if (null != this.searchProgress)
            {
              switch (this.stateId)
              {
                case TypeState.Nothing:
                  break;
                case TypeState.AdressingBallast:
                case TypeState.AdressingCouplerSyrovio:
                case TypeState.AdressingCouplerIec:
                  this.searchProgress.SetStepCount(0, 1);
                  this.searchProgress.SetStep(0, 0);
                  break;
                case TypeState.ScanBallast:
                  this.searchProgress.SetStepCountUpdate(this.searchProgressChannnel, (uint)this.stateSearchGearCount + 1);
                  this.searchProgress.SetStep(this.searchProgressChannnel, (uint)this.stateSearchActualIndex + 1);
                  break;
                case TypeState.ScanCouplerSyrovio:
                  this.searchProgress.SetStepCountUpdate(this.searchProgressChannnel, (uint)this.stateSearchCouplerSyrovioCount + 1);
                  this.searchProgress.SetStep(this.searchProgressChannnel, (uint)this.stateSearchActualIndex + 1);
                  break;
                case TypeState.ScanCouplerIec:
                  this.searchProgress.SetStepCountUpdate(this.searchProgressChannnel, (uint)this.stateSearchCouplerIecCount + 1);
                  this.searchProgress.SetStep(this.searchProgressChannnel, (uint)this.stateSearchActualIndex + 1);
                  break;
                // Marks only the scan channel as finished. The result file download later uses
                // channel + 1.
                case TypeState.SearchFinish:
                  this.searchProgress.SetStepFinished(this.searchProgressChannnel);
                  break;
              }
            }

            if (this.stateConfigActualIndex != Common.Binary.GetUInt16(data, 8))
            {
              this.stateConfigActualIndex = Common.Binary.GetUInt16(data, 8);
              lFlagChange = true;
            }
            // The config count is overwritten on every frame without touching the change flag, so
            // a count change alone does not re-arm the timeout.
            this.stateConfigCount = Common.Binary.GetUInt16(data, 10);

            if (null != this.uploadProgress)
            {
              // This range check relies on the numeric order ConfigReadFile (9) to ConfigFinish
              // (14) in TypeState.
              if ((TypeState.ConfigReadFile <= this.stateId) && (this.stateId <= TypeState.ConfigFinish))
              {
                this.uploadProgress.SetStep(this.uploadProgressChannnel, this.stateConfigActualIndex);
              }
            }

            if (this.stateUploadActualIndex != Common.Binary.GetUInt16(data, 13))
            {
              this.stateUploadActualIndex = Common.Binary.GetUInt16(data, 13);
              lFlagChange = true;
            }
            this.stateUploadCount = Common.Binary.GetUInt16(data, 15);
            // On an upload phase change, channel + 1 is first updated for the phase being left.
            // Either it is finished, after TransferFinish, or it is set to index / 10, so index
            // 130 gives step 13.
            if ((byte)this.stateUploadId != data[12])
            {
              if (null != this.uploadProgress)
              {
                if (this.stateUploadId != 0)
                {
                  if (this.stateUploadId == TypeStateUpload.TransferFinish)
                  {
                    this.uploadProgress.SetStepFinished((byte)(this.uploadProgressChannnel + 1));
                  }
                  else
                  {
                    this.uploadProgress.SetStep((byte)(this.uploadProgressChannnel + 1), (uint)(this.stateUploadActualIndex / 10));
                  }
                }
                // The first phase change that comes with an upload index above 0 finishes the
                // filler channel + 2 for good and sets stateUploadInternFlag.
                if (!this.stateUploadInternFlag)
                {
                  if (0 < this.stateUploadActualIndex)
                  {
                    this.stateUploadInternFlag = true;
                    this.uploadProgress.SetStepFinished((byte)(this.uploadProgressChannnel + 2));
                  }
                }
              }

              // The new phase is stored only after the progress updates above, because they test
              // the previous phase.
              this.stateUploadId = (TypeStateUpload)data[12];
              lFlagChange = true;
            }

            if (null != this.queryStateTimer)
            {
              // Polling ends only when the unit is idle or finished and no upload phase is active.
              // During a config it keeps going.
              if ((this.stateId == TypeState.Nothing) || (this.stateId == TypeState.SearchFinish) || (this.stateId == TypeState.ConfigFinish))
              {
                if (this.stateUploadId == TypeStateUpload.Nothing)
                {
                  this.StopQueryStateTimer();
                }
              }
            }

            if (null != this.dlgDeviceManagerState)
            {
              this.dlgDeviceManagerState(true, this.GetActualStateString());
              this.dlgDeviceManagerState = null;
            }

            // The progress handler sees only transitions. Repeated polls in the same state do not
            // call it again.
            if (this.lastStateId != this.stateId)
            {
              if (null != this.dlgDeviceManagerProgress)
              {
                this.dlgDeviceManagerProgress(this.stateId);
              }
              this.lastStateId = this.stateId;
            }

            if (lFlagChange)
            {
              //time out reload
              this.TriggerTimeOut();
            }
          }
          break;
        case TypeDeviceManagerCommand.DeviceSearchStartAck:
          {
            // Byte 3 is the start status, where 0 means the start was refused, and byte 4 is the
            // current state.
            this.stateId = (TypeState)data[4];

            if (data[3] == 0)
            {
              //start not possible
              if (this.flagSearchRunnding != false)
              {
                this.flagSearchRunnding = false;
                //stop time out timer
                this.StopTimeOut();

                this.StopQueryStateTimer();

                if (null != this.dlgDeviceSearchResult)
                {
                  this.dlgDeviceSearchResult(false, false, (byte)TypeErrorId.StartNotPossible);
                  this.dlgDeviceSearchResult = null;
                }
                this.searchProgress = null;
              }
            }
          }
          break;
        // Byte 3 is 1 on success. In that case the result XML is read onto progress channel + 1,
        // and flagSearchRunnding is cleared only later, in DlgDeviceManagerFileTransferRead. Other
        // values pass byte 5 to the caller as the error id.
        case TypeDeviceManagerCommand.DeviceSearchFinish:
          {
            this.stateId = (TypeState)data[4];

            if (this.flagSearchRunnding)
            {
              //stop time out timer
              this.StopTimeOut();

              if (data[3] == 1)
              {
                // The FileTransfer is looked up on the unit first and only created when the unit
                // has none, and it is kept in fileTransfer for later reads.
                if (null == this.fileTransfer)
                {
                  this.fileTransfer = this.daliUnit.GetElementByXmlName("FileTransfer") as FileTransfer;
                }
                if (null == this.fileTransfer)
                {
                  this.fileTransfer = new FileTransfer(this.daliUnit);
                }
                // If the read cannot be started, the caller is told at once with
                // ResultFileTransfer (102). Otherwise the outcome arrives through the read
                // callback.
                if (!this.fileTransfer.ReadFileData(conScanResultFolder + DaliCommunication.DeviceManager.conScanResultFileName,
                                                    new FileTransfer.FileTransferReadResultEventHandler(this.DlgDeviceManagerFileTransferRead), this.searchProgress, (byte)(this.searchProgressChannnel + 1)))
                {
                  if (null != this.dlgDeviceSearchResult)
                  {
                    this.dlgDeviceSearchResult(false, false, (byte)TypeErrorId.ResultFileTransfer);
                    this.dlgDeviceSearchResult = null;
                  }
                  this.searchProgress = null;
                }
              }
              else
              {
                if (null != this.dlgDeviceSearchResult)
                {
                  this.dlgDeviceSearchResult(false, false, data[5]);
                  this.dlgDeviceSearchResult = null;
                }
                this.dlgDeviceManagerProgress = null;
              }
            }
          }
          break;
        // Byte 3 is 1 when the cancel was confirmed. Only then are the counters and progress reset
        // and SearchCancel (101) reported. A cancel that was not confirmed still ends the running
        // flag and the timeout.
        case TypeDeviceManagerCommand.DeviceSearchCancelAck:
          {
            this.stateId = (TypeState)data[4];

            if (this.flagSearchRunnding)
            {
              this.flagSearchRunnding = false;

              //stop time out timer
              this.StopTimeOut();

              if (data[3] == 1)
              {
                this.StopQueryStateTimer();

                this.stateSearchGearCount = 0;
                this.stateSearchCouplerSyrovioCount = 0;
                this.stateSearchCouplerIecCount = 0;
                this.stateSearchActualIndex = 0;

                if (null != this.searchProgress)
                {
                  this.searchProgress.SetStepFinished(this.searchProgressChannnel);
                  this.searchProgress = null;
                }

                if (null != this.dlgDeviceSearchResult)
                {
                  this.dlgDeviceSearchResult(false, false, (byte)TypeErrorId.SearchCancel);
                  this.dlgDeviceSearchResult = null;
                }
              }
            }
          }
          break;
        // A non-zero byte 3 means the upload was refused: polling and the timeout stop, and the
        // caller gets a failure with error id 0.
        case TypeDeviceManagerCommand.UploadStartAck:
          {
            if (this.flagUploadRunnding)
            {
              if (data[3] > 0)
              {
                this.StopQueryStateTimer();

                if (null != this.dlgUploadResult)
                {
                  this.dlgUploadResult(false, false, null, 0);
                  this.dlgUploadResult = null;
                }
                this.uploadProgress = null;

                this.flagUploadRunnding = false;
                //stop time out timer
                this.StopTimeOut();
              }
              else
              {
                this.stateConfigActualIndex = 0;
                // Bytes 4–5 hold the number of devices to configure, and bytes 6–7 the binary
                // upload count.
                this.stateConfigCount = Common.Binary.GetUInt16(data, 4);
                this.stateUploadId = TypeStateUpload.Files;
                this.stateUploadActualIndex = 0;
                this.stateUploadCount = Common.Binary.GetUInt16(data, 6);
                this.stateUploadInternFlag = false;


                if (null != this.uploadProgress)
                {
                  this.uploadProgress.SetStepCount(this.uploadProgressChannnel, this.stateConfigCount);
                  // The upload channel counts in tenths. A count of 250 gives 25 steps, and any
                  // count of 10 or less gives a single step.
                  if (this.stateUploadCount > 10)
                  {
                    this.uploadProgress.SetStepCount((byte)(this.uploadProgressChannnel + 1), (uint)(this.stateUploadCount / 10));
                  }
                  else
                  {
                    this.uploadProgress.SetStepCount((byte)(this.uploadProgressChannnel + 1), 1);
                  }
                  this.uploadProgress.SetStep(this.uploadProgressChannnel, 0);
                  this.uploadProgress.SetStep((byte)(this.uploadProgressChannnel + 1), 0);
                  // The filler channel gets ten steps, and the first one is taken at once.
                  // DlgQueryStateTimer ticks it until real upload indexes arrive.
                  this.uploadProgress.SetStepCount((byte)(this.uploadProgressChannnel + 2), 10);
                  this.uploadProgress.SetStepNext((byte)(this.uploadProgressChannnel + 2));
                }
              }
            }
          }
          break;
        case TypeDeviceManagerCommand.UploadFinish:
          {
            if (this.flagUploadRunnding)
            {
              this.flagUploadRunnding = false;
              //stop time out timer
              this.StopTimeOut();

              // Byte 3 is 1 on success. Byte 5 then says whether an error file exists, and byte 4
              // carries the error id on failure.
              if (data[3] == 1)
              {
                if (null != this.uploadProgress)
                {
                  this.uploadProgress.SetStepFinished(this.uploadProgressChannnel);
                  this.uploadProgress.SetStepFinished((byte)(this.uploadProgressChannnel + 1));
                }
                // No error file: the result is reported straight away and any "Upload" error
                // container on the unit is removed.
                if (data[5] == (byte)0)
                {
                  this.AnalyseUpdateResult(false, null);
                  return;
                }

                if (null == this.fileTransfer)
                {
                  this.fileTransfer = this.daliUnit.GetElementByXmlName("FileTransfer") as FileTransfer;
                }
                if (null == this.fileTransfer)
                {
                  this.fileTransfer = new FileTransfer(this.daliUnit);
                }

                // The error file is read onto the base upload channel, which was just marked
                // finished. The result comes back through DlgUploadErrorFileTransferRead.
                if (!this.fileTransfer.ReadFileData(conUploadErrorFolder + conUploadErrorFileName, 
                                                    new FileTransfer.FileTransferReadResultEventHandler(this.DlgUploadErrorFileTransferRead),
                                                    this.uploadProgress,
                                                    this.uploadProgressChannnel))
                {
                  if (null != this.dlgUploadResult)
                  {
                    this.dlgUploadResult(false, false, null, 0);
                  }
                  this.dlgUploadResult = null;
                  this.uploadProgress = null;
                }
              }
              else
              {
                if (null != this.uploadProgress)
                {
                  this.uploadProgress.SetStepFinished(this.uploadProgressChannnel);
                  this.uploadProgress.SetStepFinished((byte)(this.uploadProgressChannnel + 1));
                }

                if (null != this.dlgUploadResult)
                {
                  this.dlgUploadResult(false, false, null, data[4]);
                }

                this.dlgUploadResult = null;
                this.uploadProgress = null;
              }
            }
          }
          break;
        case TypeDeviceManagerCommand.GetDaliDeviceTimeInfoAck:
          {
            if (null != this.dlgDeviceManagerDaliDeviceTimeInfo)
            {
              // Bytes 3 to 14 and 15 to 24 are turned into the date and time strings by
              // Common.Binary.BinaryToString.
              string lDate = Common.Binary.BinaryToString(data, 3, 12);
              string lTime = Common.Binary.BinaryToString(data, 15, 10);

              this.dlgDeviceManagerDaliDeviceTimeInfo(lDate, lTime);
            }
          }
          break;
        case TypeDeviceManagerCommand.InversBlinkingEvent:
          {
            if (null != this.dlgInversBlinkingEvents)
            {
              // Bytes 3 to 6 are passed on as SYROVIO mode, port, short address and instance.
              this.dlgInversBlinkingEvents(TypeInversBlinking.Event, data[3], data[4], data[5], data[6]);
            }
          }
          break;
      }
    }

    /// <summary>
    /// Reads an existing result file without running a search: false selects the scan result file
    /// and true the actual device file. It uses the current searchProgress on channel 0, which may
    /// be null.
    /// </summary>
    public void StartDeviceSearchReadResult(bool parFlagActualDeviceData, DeviceManagerResultHandler parDlgDeviceSearchResult)
    {
      this.dlgDeviceSearchResult = parDlgDeviceSearchResult;

      if (null == this.fileTransfer)
      {
        this.fileTransfer = this.daliUnit.GetElementByXmlName("FileTransfer") as FileTransfer;
      }
      if (null == this.fileTransfer)
      {
        this.fileTransfer = new FileTransfer(this.daliUnit);
      }

      string lFileName = string.Empty;
      if (parFlagActualDeviceData == false)
      {
        lFileName = conScanResultFolder + DaliCommunication.DeviceManager.conScanResultFileName;
      }
      else
      {
        lFileName = conScanResultFolder + DaliCommunication.DeviceManager.conActualDeiveFileName;
      }


      // The reply goes to the same callback as a finished search, so the caller's handler is
      // called exactly once, either here or there.
      if (!this.fileTransfer.ReadFileData(lFileName,
                                          new FileTransfer.FileTransferReadResultEventHandler(this.DlgDeviceManagerFileTransferRead),
                                          this.searchProgress,
                                          0))
      {
        if (null != this.dlgDeviceSearchResult)
        {
          this.dlgDeviceSearchResult(false, false, (byte)TypeErrorId.ResultFileTransfer);
          this.dlgDeviceSearchResult = null;
        }
        this.searchProgress = null;
      }

    }

    /// <summary>
    /// Ends a search whether or not the file read worked. It clears the running flag and the
    /// progress handler in every case.
    /// </summary>
    private void DlgDeviceManagerFileTransferRead(bool parOk, FileTransfer.FileTransferReadItem parFileTransferReadItem, byte parErrorId)
    {
      this.flagSearchRunnding = false;

      if (parOk == true)
      {
        // Any exception from AnalyseScanResult is caught and dropped. In that case the result
        // handler may not have been called.
        try
        {
          if (parFileTransferReadItem != null)
          {
            this.AnalyseScanResult(parFileTransferReadItem, false);
          }
        }
        catch
        {
        }
      }
      else
      {
        if (null != this.dlgDeviceSearchResult)
        {
          this.dlgDeviceSearchResult(false, false, (byte)TypeErrorId.ResultFileTransfer);
          this.dlgDeviceSearchResult = null;
        }
        this.searchProgress = null;
      }

      this.dlgDeviceManagerProgress = null;

    }
    
    /// <summary>
    /// Ends a successful search: the result file is kept in the scan result folder when one is
    /// set, and the caller learns whether it carries search messages (a DeviceErrorContainer).
    /// </summary>
    private void AnalyseScanResult(FileTransfer.FileTransferReadItem parFileTransferReadItem, bool parFlagActualDeviceData)
    {
      // Decodes the file bytes as UTF-8 text. Missing data becomes an empty string, which then
      // counts as having no error data.
      string lText = (parFileTransferReadItem.data != null) ? System.Text.Encoding.UTF8.GetString(parFileTransferReadItem.data) : string.Empty;
      if (!string.IsNullOrEmpty(scanResultFileFolder))
      {
        try
        {
          // Write errors are ignored, so a bad folder does not stop the result from being
          // reported.
          System.IO.File.WriteAllText(System.IO.Path.Combine(scanResultFileFolder, parFlagActualDeviceData ? conActualDeiveFileName : conScanResultFileName), lText);
        }
        catch
        {
        }
      }
      // A plain text check on the XML: error data is present when the text contains a
      // "<DeviceErrorContainer" element opening.
      bool lFlagExistErrorData = lText.Contains("<DeviceErrorContainer");
      if (null != this.dlgDeviceSearchResult)
      {
        this.dlgDeviceSearchResult(true, lFlagExistErrorData, 0);
        this.dlgDeviceSearchResult = null;
      }
      this.searchProgress = null;
    }
    
    /// <summary>
    /// A successful read always counts as the upload having error data. A failed read reports
    /// failure with error id 0 and clears the upload state.
    /// </summary>
    private void DlgUploadErrorFileTransferRead(bool parOk, FileTransfer.FileTransferReadItem parFileTransferReadItem, byte parErrorId)
    {
      if (parOk == true)
      {
        this.AnalyseUpdateResult(true, parFileTransferReadItem);
      }
      else
      {
        if (null != this.dlgUploadResult)
        {
          this.dlgUploadResult(false, false, null, 0);
        }
        this.dlgUploadResult = null;
        this.uploadProgress = null;
      }
    }

    private void AnalyseUpdateResult(bool parFlagExistErrorData, FileTransfer.FileTransferReadItem parFileTransferReadItem)
    {
      // Without error data, walks the unit's DeviceErrorContainer elements by index and destroys
      // the first one whose type is "Upload". The walk ends there or at the first missing index.
      if (false == parFlagExistErrorData)
      {
        if (null != this.daliUnit)
        {
          DeviceErrorContainer lFstDec = null;
          Int32 i = 0;
          while (true)
          {
            lFstDec = this.daliUnit.GetElementByXmlName("DeviceErrorContainer", i) as DeviceErrorContainer;
            if (null == lFstDec)
            {
              break;
            }
            if (lFstDec.errorContainerType == "Upload")
            {
              lFstDec.Destroy();
              break;
            }
            i++;
          }
        }
      }

      if (null != this.dlgUploadResult)
      {
        // Success is always reported here with error id 0. The error file item is passed on only
        // when it was read.
        this.dlgUploadResult(true, parFlagExistErrorData, parFileTransferReadItem, 0);
      }
      this.dlgUploadResult = null;
      this.uploadProgress = null;
    }


    /// <summary>
    /// Port-specific ids come in pairs and the tens base is subtracted to get the port index. For
    /// example, 31 gives index 1 and 60 gives index 0. Ids not listed return an empty string.
    /// </summary>
    public static string GetErrorIdText(byte parErrorId)
    {
      string lRet = string.Empty;
      switch (parErrorId)
      {
        case (byte)TypeErrorId.DaliInvalidPortA:
        case (byte)TypeErrorId.DaliInvalidPortB:
          lRet = Common.Resource.GetString("IDS_DaliError2") + " " + Common.Resource.GetString("IDS_Port") + " " + Common.DaliHelper.PortToString((byte)(parErrorId - 30));
          break;
        case (byte)TypeErrorId.DaliErrorPortA:
        case (byte)TypeErrorId.DaliErrorPortB:
          lRet = Common.Resource.GetString("IDS_DaliError2") + " " + Common.Resource.GetString("IDS_Port") + " " + Common.DaliHelper.PortToString((byte)(parErrorId - 40));
          break;
        case (byte)TypeErrorId.ToManyCollisionsPortA:
        case (byte)TypeErrorId.ToManyCollisionsPortB:
          lRet = Common.Resource.GetString("IDS_E_ToManyCollisions") + " " + Common.Resource.GetString("IDS_Port") + " " + Common.DaliHelper.PortToString((byte)(parErrorId - 50));
          break;
        case (byte)TypeErrorId.DaliShortCircuitPortA:
        case (byte)TypeErrorId.DaliShortCircuitPortB:
          lRet = Common.Resource.GetString("IDS_ShortCircuit") + " " + Common.Resource.GetString("IDS_Port") + " " + Common.DaliHelper.PortToString((byte)(parErrorId - 60));
          break;
        case (byte)TypeErrorId.CommunicationTimeOnPortA:
        case (byte)TypeErrorId.CommunicationTimeOnPortB:
          lRet = Common.Resource.GetString("IDS_E_InternComError") + " " + Common.Resource.GetString("IDS_Port") + " " + Common.DaliHelper.PortToString((byte)(parErrorId - 90));
          break;
        case (byte)TypeErrorId.StartNotPossible:
          lRet = Common.Resource.GetString("IDS_I_SearchNotPossible");
          break;
        case (byte)TypeErrorId.SearchCancel:
          lRet = Common.Resource.GetString("IDS_SearchCanceled");
          break;
        case (byte)TypeErrorId.ResultFileTransfer:
          lRet = Common.Resource.GetString("IDS_E_FileTransfer");
          break;
        case (byte)TypeErrorId.TimeOut:
          lRet = "No reaction by the device, please restart device";
          break;
      }
      return lRet;
    }


    /// <summary>
    /// Any pending timeout is disposed first, so at most one exists. A new one-shot timer of 100 s,
    /// with period -1, is armed only while a search or upload is flagged as running.
    /// </summary>
    private void TriggerTimeOut()
    {
      if (null != this.timeOutTimer)
      {
        this.timeOutTimer.Dispose();
        this.timeOutTimer = null;
      }

      if (this.flagSearchRunnding || this.flagUploadRunnding)
      {
        this.timeOutTimer = new System.Threading.Timer(new System.Threading.TimerCallback(this.DlgTimeOut), null, conTimeOutValue, -1);
      }
    }

    private void StopTimeOut()
    {
      if (null != this.timeOutTimer)
      {
        this.timeOutTimer.Dispose();
        this.timeOutTimer = null;
      }
    }

    /// <summary>
    /// Elapsed time after last change for one bus
    /// </summary>
    /// <param name="state"></param>
    public void DlgTimeOut(object state)
    {
      //stop time out timer
      if (null != this.timeOutTimer)
      {
        // Fires after 100 s with no progress. The timer is disposed first because this method is
        // public and may also be called directly.
        this.timeOutTimer.Dispose();
        this.timeOutTimer = null;
      }

      // A timed-out search finishes its progress channel, reports TimeOut (103) and sends a cancel
      // frame. The cancel also stops polling before the running flag is cleared.
      if (this.flagSearchRunnding)
      {
        if (null != this.searchProgress)
        {
          this.searchProgress.SetStepFinished(this.searchProgressChannnel);
          this.searchProgress = null;
        }
        if (null != this.dlgDeviceSearchResult)
        {
          this.dlgDeviceSearchResult(false, false, (byte)TypeErrorId.TimeOut);
          this.dlgDeviceSearchResult = null;
        }
        this.CancelSearch();
        this.flagSearchRunnding = false;
      }

      // A timed-out upload finishes both upload channels, reports error id 200 and then puts the
      // unit in plug-and-play mode.
      if (this.flagUploadRunnding)
      {
        if (null != this.uploadProgress)
        {
          this.uploadProgress.SetStepFinished(this.uploadProgressChannnel);
          this.uploadProgress.SetStepFinished((byte)(this.uploadProgressChannnel + 1));
        }
        if (null != this.dlgUploadResult)
        {
          this.dlgUploadResult(false, false, null, 200);
        }
        this.dlgUploadResult = null;
        this.uploadProgress = null;

        //restart in plug and play mode
        this.SetPlugAndPlayMode();

        this.flagUploadRunnding = false;
      }
    }



    /// <summary>
      /// Declarar delegates
      /// </summary>
    public delegate void DeviceManagerResultHandler(bool parOk, bool parFlagExistErrorData, byte parErrorId);
    /// <summary>
    /// Receives each new TypeState seen in State frames while a search is running.
    /// </summary>
    public delegate void DeviceManagerProgressHandler(TypeState parStateId);
    public delegate void DeviceManagerStateResultHandler(bool parOk, string parState);
    /// <summary>
    /// The read item is non-null only when an upload error file was read.
    /// </summary>
    public delegate void DeviceManagerUploadResultHandler(bool parOk, bool parFlagExistErrorData, FileTransfer.FileTransferReadItem parFileTransferReadItem, byte parErrorId);

    /// <summary>
    /// Called with success when the status byte is 0; the raw status byte is passed as the error
    /// id.
    /// </summary>
    public delegate void DeviceManagerChangeDeviceResultHandler(bool parOk, byte parErrorId);

    public delegate void DeviceManagerDaliDeviceTimeInfoEventHandler(string parDate, string parTime);
    /// <summary>
    /// The arguments come straight from bytes 3 to 6 of the InversBlinkingEvent frame.
    /// </summary>
    public delegate void InversBlinkingEventHandler(TypeInversBlinking parTypeInversBlinking, byte parSyrovioMode, byte parPort, byte parShortAddress, byte parInstance);


    /// <summary>
    /// A small list that pairs outgoing request ids with the handlers waiting for their replies.
    /// Each entry is removed when it is looked up.
    /// </summary>
    public class HelperRequest
    {
      public class HelperRequestItem
      {
        public byte requestId;
        public object requestDelegate;
        public object tag;

        public HelperRequestItem(byte parRequestId, object parRequestDelegate, object parTag)
        {
          this.requestId = parRequestId;
          this.requestDelegate = parRequestDelegate;
          this.tag = parTag;
        }
      }

      private List<HelperRequestItem> list = new List<HelperRequestItem>();

      public void AddRequest(byte parRequestId, object parRequestDelegate, object parTag)
      {
        // Removes any earlier entry with the same id, so a reused request id replaces the old
        // handler and each id has at most one entry.
        GetRequestId(parRequestId);
        list.Add(new HelperRequestItem(parRequestId, parRequestDelegate, parTag));
      }

      /// <summary>
      /// Returns the first entry with the id and removes it from the list, or returns null when the
      /// id is not registered.
      /// </summary>
      public HelperRequestItem GetRequestId(byte parRequestId)
      {
        HelperRequestItem lRet = null;
        for (Int32 i = 0; i < list.Count; i++)
        {
          if (list[i].requestId == parRequestId)
          {
            lRet = list[i];
            list.Remove(lRet);
            break;
          }
        }
        return lRet;
      }

    }
    #region enum helper definition


    //commands
    public enum TypeDeviceManagerCommand : byte
    {
      /// <summary>
      /// Commands come in request/ack pairs. Most outgoing ones have odd values and their acks
      /// follow with the next number, but GetDaliDeviceTimeInfo, ChangeDeviceProperty and
      /// ShowSensorStop use even request values.
      /// </summary>
      GetState = 1,
      State = 2,
      DeviceSearchStart = 3,
      DeviceSearchStartAck = 4,
      DeviceSearchFinish = 5,
      DeviceSearchCancel = 6,
      DeviceSearchCancelAck = 7,
      UploadStart = 8,
      UploadStartAck = 9,
      UploadFinish = 10,

      SetPlugPlayMode = 11,
      SetPlugPlayModeAck = 12,

      SetDefaultHostname = 13,
      SetDefaultHostnameAck = 14,

      GetDaliDeviceTimeInfo = 21,
      GetDaliDeviceTimeInfoAck = 22,

      ChangeDeviceProperty = 23,
      ChangeDevicePropertyAck = 24,

      InversBlinkingStart = 31,
      InversBlinkingStartAck = 32,
      InversBlinkingProgress = 33,
      InversBlinkingStartReady = 34,
      InversBlinkingEvent = 35,
      InversBlinkingFinish = 37,
      InversBlinkingFinishAck = 38,

      ShowSensorStart = 51,
      ShowSensorStartAck = 52,
      ShowSensorStop = 53,
      ShowSensorStopAck = 54
    }

    /// <summary>
    /// The value order matters: State handling treats 9 to 14 as the config range. Value 7 is not
    /// defined, so GetActualStateString shows "?" for it.
    /// </summary>
    public enum TypeState : byte             //device search or config preparation 
    {
      Nothing = 0,
      AdressingBallast = 1,
      AdressingCouplerSyrovio = 2,
      AdressingCouplerIec = 3,

      ScanBallast = 4,
      ScanCouplerSyrovio = 5,
      ScanCouplerIec = 6,

      SearchFinish = 8,


      ConfigReadFile = 9,
      ConfigBlocking = 10,
      ConfigBallast = 11,
      ConfigCouplerSyrovio = 12,
      ConfigCouplerIec = 13,

      ConfigFinish = 14,


      ERROR_NoConnection = 255
    }

    /// <summary>
    /// 0 means no upload phase. DlgQueryStateTimer tests for any value above 0 by casting to byte.
    /// </summary>
    public enum TypeStateUpload : byte
    {
      Nothing = 0,
      Files = 1,
      Transfer = 2,
      TransferFinish = 3
    }

    public enum TypeDeviceType : byte  //device
    {
      ECG = 1,
      CouplerSyrovio = 2,
      CouplerIec = 3
    }
    /// <summary>
    /// Each device takes three consecutive bytes in a ChangeDeviceProperty frame: port, short
    /// address, instance.
    /// </summary>
    public struct TypeSingleDevice
    {
      public byte port;
      public byte shortAddress;
      public byte instance;
    }

    public enum TypeChangeDevice : byte
    {
      MaxLevel = 1,
      SyrovioSignalEnable = 2,
      SyrovioButtonConfig = 3
    }

    public enum TypeInversBlinking
    {
      Event = 0
    }

    /// <summary>
    /// Port errors are grouped by tens with A at the even base and B at base + 1. GetErrorIdText
    /// subtracts the base to get the port index. 100 to 103 are set by this class itself.
    /// </summary>
    public enum TypeErrorId : byte
    {
      DaliInvalidPortA = 30,
      DaliInvalidPortB = 31,

      DaliErrorPortA = 40,
      DaliErrorPortB = 41,

      ToManyCollisionsPortA = 50,
      ToManyCollisionsPortB = 51,

      DaliShortCircuitPortA = 60,
      DaliShortCircuitPortB = 61,

      CommunicationTimeOnPortA = 90,
      CommunicationTimeOnPortB = 91,

      StartNotPossible = 100,
      SearchCancel = 101,
      ResultFileTransfer = 102,
      TimeOut = 103


    }
    #endregion
	}
}
