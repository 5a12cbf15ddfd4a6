#region

using System;
using System.Windows.Forms;

#endregion

namespace DaliControlGear.Controls {
    public partial class ConsolePart209Control : UserControl {
        /// <summary>
        /// Data transfer register result.
        /// The 16 bit version of the DT value goes into these bytes
        /// </summary>
        private struct TypDtrResult {
            /// <summary>
            /// Lsb 8 bits
            /// </summary>
            public byte dtr1;

            /// <summary>
            /// 8 bit msb
            /// </summary>
            public byte dtr2;

            /// <summary>
            /// The value actually represented by the DTR bytes.
            /// </summary>
            public double d;

            /// <summary>
            /// Constructs a DTR result object.
            /// </summary>
            /// <param name="value">The value that the 16bit or 8Bit value is derived from</param>
            /// <param name="flag16Bit">Whether to use 8 or 16 bits to encode the input</param>
            public TypDtrResult(double value, Boolean flag16Bit) {
                // Capping at 1.0 keeps 65535*value within two bytes and 255*value within one byte.
                if (value > 1.0)
                    value = 1.0;
                // use a 16 bit encoding
                if (flag16Bit) {
                    // Math.Round defaults to round-half-to-even, so 0.5 gives 32767.5, which
                    // becomes 32768: dtr2 = 0x80, dtr1 = 0x00.
                    var b = (Int32) Math.Round(65535.0*value, 0);
                    dtr1 = (byte) (b & 0x0ff);
                    dtr2 = (byte) ((b & 0xff00) >> 8);
                    // This is the fraction the bytes actually encode, e.g. 32768/65535 ≈ 0.500008
                    // rather than the requested 0.5.
                    d = b/65535.0; //want the double to represent the closest number possible
                }
                else {
                    // In 8-bit mode the single value byte goes in dtr2, and dtr1 is always zero.
                    dtr1 = 0;
                    // For example, 0.5 gives 127.5, which rounds to even as 128, so d ≈ 0.50196.
                    dtr2 = (byte) Math.Round(255.0*value, 0);
                    d = dtr2/255.0; //want the double to represent the closest number possible
                }
            }
        }
    }
}
