using System;
using Common;
using DaliCommunication.Adapter;

namespace DaliCommunication
{
	/// <summary>
	/// One DALI interface unit: its adapter (transport), its ports (daliPortContainer), its
	/// identity and state (daliUnitProperties) and the frames seen on its bus (daliItemContainer).
	/// The adapter calls GoOnline after it opened and GoOffline when it closed.
	/// </summary>
	public class DaliUnit_Base : Element
	{
		private Adapter_Base adapterIntern;
		public DaliPortContainer daliPortContainer;
		public DaliUnitProperties daliUnitProperties;
		public DaliItemContainer daliItemContainer;
		public OptionData optionData;
		public DataChangeLog dataChangeLog;

		/// <summary>
		/// Setting the adapter joins it to this unit and to every port.
		/// </summary>
		public Adapter_Base adapter
		{
			get { return adapterIntern; }
			set
			{
				adapterIntern = value;
				if (value != null)
				{
					value.daliUnit = this;
				}
				LinkPorts();
			}
		}

		public virtual byte PortSize
		{
			get { return 1; }
		}

		/// <summary>
		/// True for the IoT gateways, which have no hardware address of their own.
		/// </summary>
		public virtual bool IotBoard
		{
			get { return false; }
		}

		public ValidString DaliUnitSerialNumber
		{
			get { return daliUnitProperties.serialNumber; }
		}

		/// <summary>
		/// Creates the parts every unit has; the subclass creates daliPortContainer before.
		/// </summary>
		public virtual void BaseInit()
		{
			dataChangeLog = new DataChangeLog();
			daliUnitProperties = new DaliUnitProperties(this);
			Add(daliUnitProperties);
			daliItemContainer = new DaliItemContainer();
			optionData = Options.optionData;
			LinkPorts();
		}

		private void LinkPorts()
		{
			if (daliPortContainer == null)
				return;
			for (int i = 0; i < daliPortContainer.Count; i++)
			{
				DaliPort daliPort = daliPortContainer.GetElement(i) as DaliPort;
				if (daliPort != null)
					daliPort.adapter = adapterIntern;
			}
		}

		public bool IsOnline()
		{
			return adapterIntern != null && adapterIntern.isOnline != null && adapterIntern.isOnline.Wert;
		}

		/// <summary>
		/// True when at least one port has bus voltage.
		/// </summary>
		public bool IsDaliVoltageOk()
		{
			if (daliPortContainer == null)
				return false;
			for (int i = 0; i < daliPortContainer.Count; i++)
			{
				DaliPort daliPort = daliPortContainer.GetElement(i) as DaliPort;
				if (daliPort != null && daliPort.daliVoltage.Valid && daliPort.daliVoltage.Wert)
					return true;
			}
			return false;
		}

		/// <summary>
		/// After the adapter opened: clears the ports and asks the interface for its identity
		/// (version, serial, GTIN, features), its spy mode and the power and supply state of each
		/// port. The answers arrive through DaliPort.SetReceiveDaliEvent.
		/// </summary>
		public virtual void GoOnline()
		{
			LinkPorts();
			if (daliPortContainer != null)
			{
				for (int i = 0; i < daliPortContainer.Count; i++)
				{
					DaliPort daliPort = daliPortContainer.GetElement(i) as DaliPort;
					if (daliPort != null)
						daliPort.GoOnline();
				}
				DaliPort firstPort = daliPortContainer.GetElement(0) as DaliPort;
				if (firstPort != null)
				{
					firstPort.SendDaliEvent(new DaliEvent(TypeDaliEventType.QueryVersion), null);
					firstPort.SendDaliEvent(new DaliEvent(TypeDaliEventType.QuerySerial), null);
					firstPort.SendDaliEvent(new DaliEvent(TypeDaliEventType.QueryGtin), null);
					firstPort.SendDaliEvent(new DaliEvent(TypeDaliEventType.QueryFeature), null);
					firstPort.SendDaliEvent(new DaliEvent(TypeDaliEventType.QuerySpy), null);
				}
				for (int i = 0; i < daliPortContainer.Count; i++)
				{
					DaliPort daliPort = daliPortContainer.GetElement(i) as DaliPort;
					if (daliPort != null)
					{
						DaliEvent queryPower = new DaliEvent(TypeDaliEventType.QueryPower);
						queryPower.FlagPort = daliPort.port;
						daliPort.SendDaliEvent(queryPower, null);
						DaliEvent querySupply = new DaliEvent(TypeDaliEventType.QuerySupply);
						querySupply.FlagPort = daliPort.port;
						daliPort.SendDaliEvent(querySupply, null);
					}
				}
			}
			if (daliUnitProperties != null)
				daliUnitProperties.GoOnline();
			SendChangeMessage("isOnline");
		}

		public virtual void GoOffline()
		{
			if (daliPortContainer != null)
			{
				for (int i = 0; i < daliPortContainer.Count; i++)
				{
					DaliPort daliPort = daliPortContainer.GetElement(i) as DaliPort;
					if (daliPort != null)
					{
						daliPort.ClearQueue(false);
						daliPort.GoOffline();
					}
				}
			}
			if (daliUnitProperties != null)
				daliUnitProperties.GoOffline();
			SendChangeMessage("isOnline");
		}

		/// <summary>
		/// Closes the connection to the interface.
		/// </summary>
		public virtual void Close()
		{
			if (adapterIntern != null)
				adapterIntern.Close();
		}

		/// <summary>
		/// Stops the application (scheduler) running in the unit before the tool sends on the bus.
		/// A unit without an application answers Ok at once; offline units answer Error.
		/// </summary>
		public virtual bool ApplicationStop(bool parStop, object parTag, TypeResultEventHandler parDlgResult)
		{
			bool online = IsOnline();
			if (parDlgResult != null)
				parDlgResult(online ? TypeResult.Ok : TypeResult.Error, parTag);
			return online;
		}

		public override string ToString()
		{
			if (adapterIntern == null)
				return Name + ": Offline";
			return Name + ": " + adapterIntern.ToString();
		}
	}
}
