/*
 * Holds one addressing result: a short address (0 to 63, anything larger stored as 255), a 24-bit
 * random address kept as three bytes that default to 255 each, and a flag marking an entry shared
 * by several devices, with text forms for display.
 */
using System.Text;

namespace DaliCommunication{
	public class AddressingDeviceTitel{
		public byte shortAddress;
		/// <summary>
		/// Packs the three bytes into one value, high byte first: 1, 2, 3 gives 0x010203, which is
		/// 66051, and the untouched defaults give 0xFFFFFF.
		/// </summary>
		public uint RandomAddress {get { return (uint)(this.randomHigh<<16 | this.randomMid<<8 | this.randomLow); } }
		public byte randomHigh=255;
		public byte randomMid=255;
		public byte randomLow=255;
		public bool multi;
		public byte deviceCount;
		public bool unknowDeviceCount;
		public byte state;

		public AddressingDeviceTitel(byte shortAddress) { if (shortAddress >= 64) this.shortAddress = 255; else this.shortAddress=shortAddress;
		}
		
		public AddressingDeviceTitel(byte shortAddress, uint searchAddress) { 
			// An out-of-range short address returns before the bytes are set, so searchAddress is
			// ignored and all three bytes stay 255.
			if (shortAddress >= 64) { this.shortAddress = 255; return; }
			this.shortAddress=shortAddress;
			this.randomHigh = (byte)(searchAddress>>16);
			this.randomMid =(byte)(searchAddress>>8);
			this.randomLow =(byte)searchAddress;
		}

		/// <summary>
		/// True for a multi entry or when the random address is still the all-255 default.
		/// </summary>
		public bool MustByAnalysed(){
			if (this.multi) return true;
			if (this.randomHigh == 255 && this.randomMid == 255 && this.randomLow == 255) return true;
			return false;

		}

		/// <summary>
		/// A multi entry yields an empty string because it has no single random address.
		/// </summary>
		public string RandomAddressString() {
			if (this.multi==false) {
				StringBuilder b = new StringBuilder();
				b.Append(this.randomHigh); b.Append("-");
				b.Append(this.randomMid); b.Append("-");
				b.Append(this.randomLow);
				return b.ToString();
			}
			return "";
		}

		public void DebugOut(){
		}

		public override string ToString() {
			StringBuilder b = new StringBuilder();
			b.Append("Adresse: "); b.Append(this.shortAddress);
			if (multi) {
				b.Append(", Multi!");
			} else {
				b.Append(", "); b.Append(this.randomHigh);
				b.Append("-"); b.Append(this.randomMid);
				b.Append("-"); b.Append(this.randomLow);
			}
			return b.ToString();
		}
	}



}
