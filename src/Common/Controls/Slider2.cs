namespace Common.Controls
{
	/// <summary>
	/// The slider of SliderEdit2: a NewLib slider whose steps are set as a resolution (1, 0.1 or
	/// 0.01).
	/// </summary>
	public class Slider2 : NewLib.Controls.Slider
	{
		public enum TypeResoultion
		{
			One,
			ZeroDotOne,
			ZeroDotZeroOne
		}

		private TypeResoultion resolution = TypeResoultion.One;

		public TypeResoultion Resolution
		{
			get { return resolution; }
			set
			{
				resolution = value;
				this.Decimals = (int)value;
			}
		}
	}
}
