namespace Common.Controls
{
	/// <summary>
	/// A Led that reports its light: blinkDelegation is raised with true when it lights and with
	/// false when it goes dark, on every blink phase and on every State change, so a host can let
	/// a real lamp follow it.
	/// </summary>
	public class MagicLed : Led
	{
		public delegate void BlinkDelegation(bool on);

		public event BlinkDelegation blinkDelegation;

		protected override void OnStateChanged()
		{
			Report(this.State != LedState.Off);
		}

		protected override void OnBlink(bool on)
		{
			Report(on);
		}

		private void Report(bool on)
		{
			if (blinkDelegation != null)
			{
				blinkDelegation(on);
			}
		}
	}
}
