/*
 * Holds a control's blink settings with their defaults and saves them as named XML attributes,
 * which ReadXml reads back.
 */
using Common;

namespace DaliWizard.Controls
{
	public class BlinkControl_PersistentData
    {
        /// <summary>
        /// Setters do no range checks, so any int is stored and later written as is.
        /// </summary>
        public int High
		{
			get { return this.high; }
			set { this.high = value; }
		}
		private int high = 254; //Max high level during blink

		public int BackLevel
		{
			get { return this.backLevel; }
			set { this.backLevel = value; }
		}
		private int backLevel = 85;	//Back level between blinks

		public bool BackLevelActive
		{
			get { return this.backLevelActive; }
			set { this.backLevelActive = value; }
		}
		private bool backLevelActive;

		public int Low
		{
			get { return this.low; }
			set { this.low = value; }
		}
		private int low = 85;

		public int Interval
		{
			get { return this.interval; }
			set { this.interval = value; }
		}
		private int interval = 2;

		/// <summary>
		/// Writes only attributes, so the caller must have started the element first.
		/// </summary>
		public void WriteXml(XmlWriter writer)
		{
			writer.Xml.WriteAttributeString("Low", this.low.ToString());
			writer.Xml.WriteAttributeString("High", this.high.ToString());
			writer.Xml.WriteAttributeString("Interval", this.interval.ToString());
			writer.Xml.WriteAttributeString("BackLevel", this.backLevel.ToString());
			writer.Xml.WriteAttributeString("BackLevelActive", this.backLevelActive.ToString());
		}

		/// <summary>
		/// Each read passes the field's current value as fallback, so a missing attribute leaves
		/// that setting unchanged, e.g. High stays 254 on a fresh object.
		/// </summary>
		public void ReadXml(XmlReader reader)
		{
			reader.Xml.ReadAttrInt("Low", ref this.low, this.low);
			reader.Xml.ReadAttrInt("High", ref this.high, this.high);
			reader.Xml.ReadAttrInt("Interval", ref this.interval, this.interval);
			reader.Xml.ReadAttrInt("BackLevel", ref this.backLevel, this.backLevel);
			this.backLevelActive = reader.Xml.ReadAttrBool("BackLevelActive", this.backLevelActive);
		}
	}
}
