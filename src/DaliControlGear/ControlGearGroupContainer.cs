using System.Collections.Generic;
using Common;
using DaliCommunication;

namespace DaliControlGear
{
	/// <summary>
	/// The groups of a unit's gear, one ControlGearGroup per port and group number that has
	/// members; membership follows the gear's group flags (UpdateGear).
	/// </summary>
	public class ControlGearGroupContainer : Element
	{
		public byte portCount;
		public DaliPortContainer daliPortContainer;

		public ControlGearGroupContainer(byte portCount)
			: base()
		{
			xmlName = "ControlGearGroupContainer";
			name = "ControlGearGroupContainer";
			isOnlyContainer = true;
			this.portCount = portCount;
		}

		public override string ToString()
		{
			return "Number of Groups: " + Count.ToString();
		}

		/// <summary>
		/// Groups are made from the group flags of the gear (UpdateGear), also when a file is
		/// read, so the written groups are not read back as elements.
		/// </summary>
		public override Element GetContainerElement(string parXmlName, bool autoTitel, bool makeGuid)
		{
			return null;
		}

		/// <summary>
		/// The groups (foreach over the container).
		/// </summary>
		public IEnumerator<ControlGearGroup> GetEnumerator()
		{
			foreach (Element element in GetChildren())
			{
				ControlGearGroup g = element as ControlGearGroup;
				if (g != null)
					yield return g;
			}
		}

		public ControlGearGroup GetGroup(int port, int group)
		{
			for (int i = 0; i < Count; i++)
			{
				ControlGearGroup g = GetElement(i) as ControlGearGroup;
				if (g != null && g.port.Wert == port && g.group.Wert == group)
					return g;
			}
			return null;
		}

		public ControlGearGroup GetMakeGroup(byte port, byte group)
		{
			lock (this)
			{
				ControlGearGroup g = GetGroup(port, group);
				if (g == null)
				{
					g = new ControlGearGroup(this, port, group);
					Add(g);
				}
				return g;
			}
		}

		/// <summary>
		/// Puts the gear into the groups its flags name and takes it out of the others; a group
		/// left empty is removed.
		/// </summary>
		public void UpdateGear(ControlGear gear)
		{
			if (gear.controlGearContainer != null && daliPortContainer == null)
				daliPortContainer = gear.controlGearContainer.daliPortContainer;
			for (byte n = 0; n < 16; n++)
			{
				if (!gear.group[n].Valid)
					continue;
				if (gear.group[n].Wert)
				{
					GetMakeGroup(gear.port.Wert, n).Add(gear);
				}
				else
				{
					ControlGearGroup g = GetGroup(gear.port.Wert, n);
					if (g != null)
					{
						g.Remove(gear);
						if (g.Count == 0)
							Remove(g);
					}
				}
			}
		}

		public void RemoveGear(ControlGear gear)
		{
			foreach (Element e in GetChildren())
			{
				ControlGearGroup g = e as ControlGearGroup;
				if (g != null && g.Remove(gear) && g.Count == 0)
					Remove(g);
			}
		}

		/// <summary>
		/// The members of every group, one group after the other (a gear in several groups comes
		/// several times).
		/// </summary>
		public IEnumerable<ControlGear> ControlGearGroupAny
		{
			get
			{
				foreach (Element e in GetChildren())
				{
					ControlGearGroup g = e as ControlGearGroup;
					if (g == null)
						continue;
					for (int i = 0; i < g.Count; i++)
					{
						ControlGear gear = g.GetElement(i) as ControlGear;
						if (gear != null)
							yield return gear;
					}
				}
			}
		}
	}
}
