/*
 * Maps GTIN numbers to fixed display strings for a few coupler and gateway products, and returns
 * an empty string for any unknown value. The string overload parses its input and then delegates
 * to the ulong overload. GetGtinTitelBase_InputDevice also picks a title for each input from a
 * device index.
 */
using System;

namespace DaliCommunication
{
  /// <summary>
  /// Summary description for GtinInfoProvider.
  /// </summary>
  public class GtinInfoProvider
  {
    public GtinInfoProvider()
    {
    }

    static public string GetGtinText(string gtin)
    {
      // A null, empty, non-numeric or out-of-range string throws inside Parse, and the catch turns
      // that into "" instead of an error.
      try {
        ulong value = UInt64.Parse(gtin);
        return GetGtinText(value);
      }
      catch {
        return "";
      }
    }


    static public string GetGtinText(ulong gtinValue)
    {
      switch (gtinValue) {
        case 4001869417332: // Siemens: Button Coupler
          return "Siemens: Button Coupler";
        case 4001869428154: // Siemens: Sensor Coupler
          return "Siemens: Sensor Coupler";

        case 4008321496461: // Syrovio: Button Coupler
          return "Syrovio: Button Coupler";
        case 4008321379269: // Syrovio: Sensor Coupler Sensor
          return "Syrovio: Sensor Coupler";
        case 4008321957085: // Syrovio: Dali-E:cue-Gateway
          return "Syrovio: Dali-E:cue-Gateway";

        default:
          return "";
      }
    }

    /// <summary>
    /// For coupler GTINs with per-input titles, deviceIndex picks the title. For example,
    /// 4001869428154 with index 1 gives "Light Sensor". An index with no matching case breaks out
    /// and returns "". Two GTINs return one fixed title for any index.
    /// </summary>
    static public string GetGtinTitelBase_InputDevice(ulong gtinValue, byte deviceIndex)
    {
      switch (gtinValue) {
        case 4001869417332: // Siemens: Button Coupler
          switch (deviceIndex) {
            case 0: return "Button yellow";
            case 1: return "Button gree";
            case 2: return "Button blue";
            case 3: return "Button red";
          }
          break;

        case 4001869428154: // Siemens: Sensor Coupler
          switch (deviceIndex) {
            case 0: return "Pir";
            case 1: return "Light Sensor";
          }
          break;

        case 4008321379269: // Syrovio: Sensor Coupler Sensor
          switch (deviceIndex) {
            case 0: return "Button yellow";
            case 1: return "Button gree";
            case 2: return "Button blue";
            case 3: return "Button red";
          }
          break;

        case 4008321496461: // Syrovio: Button Coupler
          return "Syrovio: Button Coupler";

        case 4008321957085: // Syrovio: Dali-E:cue-Gateway
          return "E:cue Panal";
      }
      return "";
    }
  }
}
