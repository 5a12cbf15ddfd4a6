using Common;

namespace DaliCommunication
{
	/// <summary>
	/// A TypeDaliEventType with a validity state, e.g. the supply state of a DaliPort.
	/// </summary>
	public class ValidDaliEventType : ValidBase
	{
		private TypeDaliEventType wert;

		public ValidDaliEventType(DataItemDiscriptor dataItem, Element element) : base(dataItem, element)
		{
		}

		public TypeDaliEventType Wert
		{
			get { return wert; }
			set { wert = value; }
		}

		/// <summary>
		/// Sets the value valid; a change of value or state is reported.
		/// </summary>
		public TypeDaliEventType ValidWert
		{
			set
			{
				bool change = wert != value || validState != TypeValidState.Valid;
				wert = value;
				validState = TypeValidState.Valid;
				if (change)
					SendChangeMessage();
			}
		}

		public override StringObject ToStringObject()
		{
			return new StringObject(ToString(), Valid);
		}

		public override string ToString()
		{
			if (Valid)
				return wert.ToString();
			return string.Empty;
		}
	}
}
