using Common;

namespace DaliControlGear
{
	/// <summary>
	/// Part 209 (colour control, device type 8) values of a control gear. The colours of scenes,
	/// power on and system failure are what the tool programmed (the project side).
	/// </summary>
	public class ControlGear209 : ControlGearDeviceType
	{
		public ValidByte p209_ColourTypeFeature;
		public ValidUInt16 p209_PhysMinMired;
		public ValidUInt16 p209_PhysMaxMired;
		public ValidColour p209_Colour;
		public ValidColour p209_ColourPowerOn;
		public ValidColour p209_ColourSysFailure;
		public ValidColour[] p209_ColourScenes = new ValidColour[16];

		public ControlGear209(ControlGear controlGear)
			: base(controlGear, 8)
		{
			p209_ColourTypeFeature = (ValidByte)GetDataItem("p209_ColourTypeFeature");
			p209_PhysMinMired = (ValidUInt16)GetDataItem("p209_MinMired");
			p209_PhysMaxMired = (ValidUInt16)GetDataItem("p209_MaxMired");
			p209_Colour = AddColour("p209_Colour");
			p209_ColourPowerOn = AddColour("p209_ColorPowerOn");
			p209_ColourSysFailure = AddColour("p209_ColorSysFailure");
			for (int i = 0; i < 16; i++)
				p209_ColourScenes[i] = AddColour("p209_ColourScene_" + i.ToString());
		}

		private ValidColour AddColour(string parName)
		{
			ValidColour vc = new ValidColour(new DataItemDiscriptor(parName, true), this);
			dataItems.Add(vc);
			return vc;
		}

		/// <summary>
		/// Number of RGBWAF channels (bits 5..7 of the colour type features).
		/// </summary>
		public int RgbChannelSize
		{
			get { return p209_ColourTypeFeature.Valid ? (p209_ColourTypeFeature.Wert >> 5) & 0x07 : 0; }
		}
	}
}
