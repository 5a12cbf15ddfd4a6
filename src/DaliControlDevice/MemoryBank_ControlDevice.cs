/*
 * Describes one memory bank of a control device and how it is read over DALI. The constructor maps
 * named data items to byte addresses of bank 0, and Scan queues all of them for a list scan on the
 * device's port. The AddCommand methods supply the bank-select, address and query commands used
 * while reading. Once every byte behind the GTIN, serial number or device index has been read,
 * CheckForDeviceData hands the device to the title container so its title can be updated.
 */
using System;
using Common;
using DaliCommunication;


namespace DaliControlDevice
{
  public class MemoryBank_ControlDevice : MemoryBank
	{
		public override DeviceDataProviderItem.DeviceClass DeviceClass
		{
			get { return DeviceDataProviderItem.DeviceClass.IecCoupler; }
		}

    public MemoryBank_ControlDevice(ControlDevice controlDevice, byte bankNumber)
      : base()
    {
      this.device = controlDevice;
      this.bankNumber = bankNumber;
      xmlName = "MemoryBank_ControlDevice";
      name = "ControlDevice, Bank " + this.bankNumber.ToString();

      // Only bank 0 gets descriptors here, and several of them overlap. gtinInfo and gtin both
      // cover 0x03–0x08, with gtinInfo formatted as GTIN text. firmwareVersion reads the same
      // bytes 0x09–0x0A as versionMajor and versionMinor, formatted as a version, and
      // hardwareVersion does the same with 0x13–0x14.
      if(this.bankNumber == 0)
      {
        AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("lastAddress"), 0x00));
        AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("lastMemoryBank"), 0x02));
        AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("gtinInfo"), 0x03, 0x08, TypeMemoryStringFormat.GtinText));
        AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("gtin"), 0x03, 0x08));
        AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("versionMajor"), 0x09));
        AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("versionMinor"), 0x0A));
        AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("firmwareVersion"), 0x09, 0x0A, TypeMemoryStringFormat.Version));
        AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("serialNumber"), 0x0B, 0x12));
        AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("hardwareVersionMajor"), 0x13));
        AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("hardwareVersionMinor"), 0x14));
        AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("hardwareVersion"), 0x13, 0x14, TypeMemoryStringFormat.Version));
        
        AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("deviceCount"), 0x18));
        AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("deviceIndex"), 0x1A));
      }
    }

    public override void CheckForDeviceData(MemoryDescriptor parMemoryDescriptor)
    {
      if(bankNumber == 0)
      {
        if (parMemoryDescriptor.dataItem.Name == "gtin" || parMemoryDescriptor.dataItem.Name == "serialNumber" || parMemoryDescriptor.dataItem.Name == "deviceIndex")
        {
          // Every byte in the item's range must be present and valid before the title is updated.
          // For gtin, dataArray needs at least 9 entries, with entries 3 through 8 all Valid. A
          // short array or any invalid byte makes the method return without action.
          for (int index = parMemoryDescriptor.StartAddress; index <= parMemoryDescriptor.EndAddress; index++)
          {
            if (dataArray.Count <= index)
              return;
            if (dataArray[index].Valid == false)
              return;
          }

          ControlDevice controlDevice = device as ControlDevice;
          if (controlDevice != null)
          {
            if (controlDevice.controlDeviceContainer != null)
            {
              if (controlDevice.controlDeviceContainer.deviceTitelContainer != null)
                controlDevice.controlDeviceContainer.deviceTitelContainer.UpdateControlDevice(controlDevice);
            }
          }
        }
      }
    }


    /// <summary>
    /// Requests every descriptor name of this bank, so a bank other than 0 builds an empty list. No
    /// scan starts when the device is not a ControlDevice.
    /// </summary>
    public void Scan(ScanResultEventHandler dlgResult)
    {
      ControlDevice controlDevice = device as ControlDevice;
      if (controlDevice != null)
      {
        if (memoryDescriptorContainer != null)
        {
          DataItemDiscriptorList itemContainer = new DataItemDiscriptorList();
          foreach(MemoryDescriptor memoryDescriptor in memoryDescriptorContainer)
          {
            itemContainer.AddItem(memoryDescriptor.dataItem.Name);
          }

          ScanManager_List s = new ScanManager_List(itemContainer, this, controlDevice.DaliPort, (ErrorContainer)null, dlgResult);
          s.Start();
        }
      }
    }


    public override int Port
    {
      get
      {
        // Gives -2 when the bank is not attached to a ControlDevice.
        ControlDevice controlDevice = device as ControlDevice;
        if (controlDevice != null)
          return controlDevice.port.Wert;
        else
          return -2;
      }
    }

    public override void AddCommandSetBank(DaliSequence daliSequence)
    {
      // The sequence is switched to iecInputDeviceMode before the bank-select command is added.
      daliSequence.iecInputDeviceMode = true;
      daliSequence.AddThreeByteCommand(0xC1, 0x31, bankNumber, null);
    }

    public override void AddCommandSetAddress(DaliCommunication.DaliSequence daliSequence, byte address)
    {
      daliSequence.AddThreeByteCommand(0xC1, 0x30, address, null);
    }

    public override void AddCommandQueryContent(DaliCommunication.DaliSequence daliSequence, object parTag)
    {
      // For a device of another type, nothing is added. Otherwise the first byte comes from the
      // device's HighByteEins and parTag is passed along with the command.
      if (device != null && !(device is ControlDevice))
        return;

      ControlDevice controlDevice = (ControlDevice)device;
      daliSequence.AddThreeByteCommand(controlDevice.HighByteEins, 0xFE, 0x3C, null, parTag);
    }



    /// <summary>
    /// Bank existence is never queried from the device, and bank 0 is marked as existing directly.
    /// This step returns false while the result step returns true. For a device that is not a
    /// ControlDevice, both return false without marking anything.
    /// </summary>
    public override bool ScanStep_IfBankExisting(ScanManager_Base scanManager)
    {
      if (!(device is ControlDevice))
        return false;

      ControlDevice controlDevice = (ControlDevice)device;
      UpdateBankExist(controlDevice);
      return false;
    }

    public override bool SetScanStepResult_IfBankExisting(ScanManager_Base scanManager, DaliSequence sequence)
    {
      if (!(device is ControlDevice))
        return false;

      ControlDevice controlDevice = (ControlDevice)device;
      UpdateBankExist(controlDevice);
      return true;
    }

    private void UpdateBankExist(ControlDevice controlDevice)
    {
      // Banks other than 0 keep whatever bankExisting value they already had.
      if (bankNumber == 0)
        bankExisting.ValidWert = true;
    }
  }
}
