using System;
using System.Reflection;
using Common;

namespace DaliCommunication
{
	/// <summary>
	/// Reads one data item of an element from the bus. The element fills the sequence in its
	/// method ScanStep_&lt;name&gt;(ScanManager_Base) (true: commands were added to daliSequence)
	/// and takes the replies in SetScanStepResult_&lt;name&gt;(ScanManager_Base, DaliSequence)
	/// (true: handled). Elements implementing IScanElement get ScanStep/SetScanStepResult with
	/// the item name instead. The sequence goes out on daliPort; dlgResult hears the end.
	/// </summary>
	public class ScanManager_Base
	{
		public Element element;
		public DaliPort daliPort;
		public string name;
		public DaliSequence daliSequence;
		public ScanResultEventHandler dlgResult;
		public ErrorContainer errorContainer;
		public object tag;
		/// <summary>
		/// False once an item could not be read.
		/// </summary>
		public bool ok = true;

		public ScanManager_Base(Element element, DaliPort daliPort, string name)
		{
			this.element = element;
			this.daliPort = daliPort;
			this.name = name;
		}

		public ScanManager_Base(Element element, DaliPort daliPort, string name, ScanResultEventHandler dlgResult)
			: this(element, daliPort, name)
		{
			this.dlgResult = dlgResult;
		}

		/// <summary>
		/// Starts reading; false when nothing could be sent (the result handler is then called at
		/// once).
		/// </summary>
		public virtual bool Start()
		{
			return StartItem(name);
		}

		protected bool StartItem(string itemName)
		{
			daliSequence = new DaliSequence(new DaliSequenceResultEventHandler(DlgSequenceResult), itemName);
			bool queued = CallScanStep(itemName);
			if (queued && daliSequence.Count > 0 && daliPort != null && daliPort.SendSequence(daliSequence))
				return true;
			if (queued && daliSequence.Count == 0)
			{
				// the element answered without the bus
				CallSetScanStepResult(itemName, daliSequence);
			}
			else if (queued)
			{
				ok = false;
			}
			ItemFinished();
			return false;
		}

		private bool CallScanStep(string itemName)
		{
			IScanElement scanElement = element as IScanElement;
			if (scanElement != null)
				return scanElement.ScanStep(this, itemName);
			MethodInfo method = element == null ? null : element.GetType().GetMethod("ScanStep_" + itemName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				return (bool)method.Invoke(element, new object[] { this });
			return false;
		}

		private bool CallSetScanStepResult(string itemName, DaliSequence sequence)
		{
			IScanElement scanElement = element as IScanElement;
			if (scanElement != null)
				return scanElement.SetScanStepResult(this, itemName, sequence);
			MethodInfo method = element == null ? null : element.GetType().GetMethod("SetScanStepResult_" + itemName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				return (bool)method.Invoke(element, new object[] { this, sequence });
			return false;
		}

		private void DlgSequenceResult(byte port, TypeSequenceResult result, DaliSequence sequence)
		{
			string itemName = sequence.tag as string;
			if (result == TypeSequenceResult.Ok)
			{
				try
				{
					if (!CallSetScanStepResult(itemName, sequence))
						ok = false;
				}
				catch (Exception e)
				{
					ok = false;
					errorOut.Report(e);
				}
			}
			else
			{
				ok = false;
			}
			ItemFinished();
		}

		/// <summary>
		/// One item is done; the base reports the end of the scan.
		/// </summary>
		protected virtual void ItemFinished()
		{
			if (dlgResult != null)
				dlgResult(ok, tag);
		}
	}

	/// <summary>
	/// An element that builds and evaluates its scan sequences by item name.
	/// </summary>
	public interface IScanElement
	{
		bool ScanStep(ScanManager_Base scanManager, string name);
		bool SetScanStepResult(ScanManager_Base scanManager, string name, DaliSequence sequence);
	}
}
