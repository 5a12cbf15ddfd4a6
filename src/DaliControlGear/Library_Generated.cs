/*
 * Fills two lookup tables on a ResourceManager with the captions for lighting-gear memory banks
 * and their parameters. The inverse table maps each English caption to a string ID, and the texts
 * table maps each ID to its caption under a language code, here eng and deu. Chaining the two
 * turns an English caption into German: Checksum gives IDS_P_Checksum, which gives Checksumme.
 * Every insertion sits behind a key check, so the method only fills gaps and leaves existing
 * entries as they are. The two language tables are made first because every later text insertion
 * indexes into them.
 */
namespace DaliControlGear
{
  using System;
  using System.Collections.Generic;
  using System.Xml.Serialization;
  using Common;



  /// <summary>
  /// Has no fields and no instance members, so it keeps nothing between calls. Its only effect is
  /// what Factory writes into the ResourceManager it is given. If other code fills the same tables,
  /// whichever writes a key first decides its value.
  /// </summary>
  public class Library_Generated 
  {
    /// <summary>
    /// Works in three phases that must stay in this order: make sure the eng and deu inner tables
    /// exist, add caption-to-ID pairs to inverse, then add ID-to-caption pairs for both languages.
    /// self and its texts and inverse members are used without null checks, so all three must exist
    /// before the call. Because each Add is guarded by ContainsKey, calling Factory twice changes
    /// nothing. A caption already stored before the call is kept, so editing a value here has no
    /// effect on a key that is already filled.
    /// </summary>
    public static void Factory(ResourceManager self)
    {
      // Loading Texts
      if (!self.texts.ContainsKey("eng"))
      {
        // Creates an empty inner table only when eng is missing, so a table that already holds
        // captions keeps them. The text phase below indexes texts["eng"] directly and relies on
        // this entry being present.
        self.texts.Add("eng", new Dictionary<string, string>());
      }

      // Same step for deu. Adding a language needs a block like this plus a guarded insertion for
      // every ID in the text phase; without it, texts lookups for the new code would have no inner
      // table to index.
      if (!self.texts.ContainsKey("deu"))
      {
        self.texts.Add("deu", new Dictionary<string, string>());
      }

      // Loading Inverse
      if (!self.inverse.ContainsKey("Bank_Emergency"))
      {
         // Inverse keys are the English captions exactly as stored in texts["eng"], spaces and
         // underscores included, so a lookup must pass the caption verbatim. Bank_Emergency uses
         // an underscore, while the numbered banks below use a space.
         self.inverse.Add("Bank_Emergency", "IDS_C_Bank_Emergency");
      }

      // The caption Bank_ ends in an underscore and is its own key with its own ID. It does not
      // match Bank 0 or any numbered bank, which start with Bank followed by a space.
      if (!self.inverse.ContainsKey("Bank_"))
      {
         self.inverse.Add("Bank_", "IDS_C_Bank_");
      }

      // Numbered bank captions run from Bank 0 to Bank 10. Each ID is IDS_C_Bank_ followed by the
      // same digits; for example, Bank 7 maps to IDS_C_Bank_7, whose eng and deu texts are both
      // Bank 7.
      if (!self.inverse.ContainsKey("Bank 0"))
      {
         self.inverse.Add("Bank 0", "IDS_C_Bank_0");
      }

      if (!self.inverse.ContainsKey("Bank 1"))
      {
         self.inverse.Add("Bank 1", "IDS_C_Bank_1");
      }

      // Bank 10 is listed between Bank 1 and Bank 2. Insertion order does not affect dictionary
      // lookups, so a new bank can go anywhere in this block as long as its caption is unique.
      if (!self.inverse.ContainsKey("Bank 10"))
      {
         self.inverse.Add("Bank 10", "IDS_C_Bank_10");
      }

      if (!self.inverse.ContainsKey("Bank 2"))
      {
         self.inverse.Add("Bank 2", "IDS_C_Bank_2");
      }

      // Every numbered bank has the same caption in both languages. Chaining Bank 3 through
      // inverse and then texts["deu"] therefore returns Bank 3 unchanged.
      if (!self.inverse.ContainsKey("Bank 3"))
      {
         self.inverse.Add("Bank 3", "IDS_C_Bank_3");
      }

      if (!self.inverse.ContainsKey("Bank 4"))
      {
         self.inverse.Add("Bank 4", "IDS_C_Bank_4");
      }

      if (!self.inverse.ContainsKey("Bank 5"))
      {
         self.inverse.Add("Bank 5", "IDS_C_Bank_5");
      }

      if (!self.inverse.ContainsKey("Bank 6"))
      {
         self.inverse.Add("Bank 6", "IDS_C_Bank_6");
      }

      if (!self.inverse.ContainsKey("Bank 7"))
      {
         self.inverse.Add("Bank 7", "IDS_C_Bank_7");
      }

      if (!self.inverse.ContainsKey("Bank 8"))
      {
         self.inverse.Add("Bank 8", "IDS_C_Bank_8");
      }

      if (!self.inverse.ContainsKey("Bank 9"))
      {
         self.inverse.Add("Bank 9", "IDS_C_Bank_9");
      }

      if (!self.inverse.ContainsKey("Bank Demo"))
      {
         // Bank Demo follows the usual pattern: the ID is IDS_C_ plus the caption with its space
         // replaced by an underscore. Both languages keep the caption Bank Demo.
         self.inverse.Add("Bank Demo", "IDS_C_Bank_Demo");
      }

      if (!self.inverse.ContainsKey("Bank Dimmfunction"))
      {
         // This is one of the places where the ID does not follow the caption. Looking up Bank
         // Dimmfunction gives IDS_C_Bank_Linear, and texts["deu"] then gives Bank Dimmfunktion. A
         // search for an ID built from the caption text would miss it.
         self.inverse.Add("Bank Dimmfunction", "IDS_C_Bank_Linear");
      }

      if (!self.inverse.ContainsKey("Bank OEM"))
      {
         self.inverse.Add("Bank OEM", "IDS_C_Bank_OEM");
      }

      if (!self.inverse.ContainsKey("Bank Power"))
      {
         // Bank Power resolves to IDS_C_Bank_Power, whose German caption is Bank Leistung. The
         // plain caption Power further down is a separate key with a separate ID.
         self.inverse.Add("Bank Power", "IDS_C_Bank_Power");
      }

      if (!self.inverse.ContainsKey("Data"))
      {
         // Like Bank Dimmfunction, the ID name differs from the caption: Data resolves to
         // IDS_C_Default, and the German text for that ID is Daten.
         self.inverse.Add("Data", "IDS_C_Default");
      }

      if (!self.inverse.ContainsKey("Checksum"))
      {
         // From here on the IDs carry the prefix IDS_P_ instead of IDS_C_. The caption is still
         // the only key, so the prefix plays no part in finding the ID.
         self.inverse.Add("Checksum", "IDS_P_Checksum");
      }

      if (!self.inverse.ContainsKey("Firmware Version"))
      {
         // Firmware Version becomes Firmwareversion in German. This code never parses a caption,
         // so spaces and hyphens inside it matter only for exact matching.
         self.inverse.Add("Firmware Version", "IDS_P_FirmwareVersion");
      }

      if (!self.inverse.ContainsKey("Burn in functionality bit"))
      {
         // Burn in functionality bit and Burn in Time are separate keys with separate IDs. A
         // shared prefix does not group entries, so each lookup needs the full caption.
         self.inverse.Add("Burn in functionality bit", "IDS_P_GMB_BurnInFunctionality");
      }

      if (!self.inverse.ContainsKey("Burn in Time"))
      {
         self.inverse.Add("Burn in Time", "IDS_P_GMB_BurnInTime");
      }

      if (!self.inverse.ContainsKey("Capacitive operation"))
      {
         self.inverse.Add("Capacitive operation", "IDS_P_GMB_CapMode");
      }

      if (!self.inverse.ContainsKey("DALI Parameter Lock"))
      {
         // The German text for this ID is DALI Parameter verschließen. The lock itself is not
         // handled here; only its caption is registered.
         self.inverse.Add("DALI Parameter Lock", "IDS_P_GMB_DaliParameterLock");
      }

      if (!self.inverse.ContainsKey("DC light level"))
      {
         self.inverse.Add("DC light level", "IDS_P_GMB_DCLevel");
      }

      if (!self.inverse.ContainsKey("DC-level lock bit"))
      {
         self.inverse.Add("DC-level lock bit", "IDS_P_GMB_DCLevelLock");
      }

      if (!self.inverse.ContainsKey("DC Lightlevel"))
      {
         // DC light level and DC Lightlevel are two keys that map to two IDs, IDS_P_GMB_DCLevel
         // and IDS_P_GMB_DCLightLevel. In German both IDs read DC Lichtwert, so a German caption
         // cannot be traced back to a single ID. Only English captions serve as inverse keys.
         self.inverse.Add("DC Lightlevel", "IDS_P_GMB_DCLightLevel");
      }

      if (!self.inverse.ContainsKey("Detected Lamp Number"))
      {
         self.inverse.Add("Detected Lamp Number", "IDS_P_GMB_DetectedLampNumber");
      }

      if (!self.inverse.ContainsKey("Diagnose shutdown info byte"))
      {
         // Diagnose shutdown info byte resolves to IDS_P_GMB_DiagShutDown, whose German caption is
         // Abschaltdiagnose Infobyte. The key is the caption as written, including the word byte.
         self.inverse.Add("Diagnose shutdown info byte", "IDS_P_GMB_DiagShutDown");
      }

      if (!self.inverse.ContainsKey("Linear Dimming Curve"))
      {
         // Three linear-sounding captions map to three different IDs: Linear Dimming Curve to
         // IDS_P_GMB_DimmingCurve, Linear function to IDS_P_OSMB_Linear, and Bank Dimmfunction to
         // IDS_C_Bank_Linear. Only an exact caption finds the intended one.
         self.inverse.Add("Linear Dimming Curve", "IDS_P_GMB_DimmingCurve");
      }

      if (!self.inverse.ContainsKey("Diode protection"))
      {
         self.inverse.Add("Diode protection", "IDS_P_GMB_DiodeProtection");
      }

      if (!self.inverse.ContainsKey("Enable energy saver lamps bit"))
      {
         self.inverse.Add("Enable energy saver lamps bit", "IDS_P_GMB_EnaEnergySaverLamps");
      }

      if (!self.inverse.ContainsKey("End of lamp life"))
      {
         self.inverse.Add("End of lamp life", "IDS_P_GMB_EndOfLampLife");
      }

      if (!self.inverse.ContainsKey("Filament failure"))
      {
         // Filament failure and Lamp filament missing are distinct keys. In German they become
         // Wendelfehler and Fehlende Lampenwendel, so each ID keeps its own caption in both
         // languages.
         self.inverse.Add("Filament failure", "IDS_P_GMB_FilamentFailure");
      }

      if (!self.inverse.ContainsKey("Lamp filament missing"))
      {
         self.inverse.Add("Lamp filament missing", "IDS_P_GMB_FilamentMissing");
      }

      if (!self.inverse.ContainsKey("I2C error"))
      {
         self.inverse.Add("I2C error", "IDS_P_GMB_I2CError");
      }

      if (!self.inverse.ContainsKey("Internal operation temperature"))
      {
         // The captions from here to Total line overvoltage duration resolve to IDs containing
         // GMB_Info. The strings are plain labels and carry no unit or scaling for the values they
         // name.
         self.inverse.Add("Internal operation temperature", "IDS_P_GMB_InfoIntOpTemp");
      }

      if (!self.inverse.ContainsKey("Lamp operation counter"))
      {
         self.inverse.Add("Lamp operation counter", "IDS_P_GMB_InfoLampOpCounter");
      }

      if (!self.inverse.ContainsKey("Maximal internal operation temperature"))
      {
         self.inverse.Add("Maximal internal operation temperature", "IDS_P_GMB_InfoMaxIntOpTemp");
      }

      if (!self.inverse.ContainsKey("Maximum measured supply voltage"))
      {
         self.inverse.Add("Maximum measured supply voltage", "IDS_P_GMB_InfoMaxMeasuredSupplyVoltage");
      }

      if (!self.inverse.ContainsKey("Number of Multi Purpose Center"))
      {
         // Number of Multi Purpose Center is also the English text of IDS_P_GMB_Mpc4MpcNumber and
         // IDS_P_GMB_MpcNumber. A dictionary key holds one value, so a reverse lookup of this
         // caption always yields IDS_P_GMB_InfoMpcNumber.
         self.inverse.Add("Number of Multi Purpose Center", "IDS_P_GMB_InfoMpcNumber");
      }

      if (!self.inverse.ContainsKey("Version of Multi Purpose Center"))
      {
         // The same applies to Version of Multi Purpose Center. It is shared by three IDs in
         // texts["eng"], but here it resolves only to IDS_P_GMB_InfoMpcVersion.
         self.inverse.Add("Version of Multi Purpose Center", "IDS_P_GMB_InfoMpcVersion");
      }

      if (!self.inverse.ContainsKey("Number of supply overvoltage shutdown events"))
      {
         self.inverse.Add("Number of supply overvoltage shutdown events", "IDS_P_GMB_InfoNumberOfSupplyOvervoltageShutdownEvents");
      }

      if (!self.inverse.ContainsKey("Overtemperature time integrator"))
      {
         self.inverse.Add("Overtemperature time integrator", "IDS_P_GMB_InfoTimeIntegrator");
      }

      if (!self.inverse.ContainsKey("Total line overvoltage duration"))
      {
         self.inverse.Add("Total line overvoltage duration", "IDS_P_GMB_InfoTotalOvervoltageDuration");
      }

      if (!self.inverse.ContainsKey("Lamp Flags"))
      {
         self.inverse.Add("Lamp Flags", "IDS_P_GMB_LampFlags");
      }

      if (!self.inverse.ContainsKey("Lamp identification bit"))
      {
         self.inverse.Add("Lamp identification bit", "IDS_P_GMB_LampIdentification");
      }

      if (!self.inverse.ContainsKey("Lamp identified bit"))
      {
         self.inverse.Add("Lamp identified bit", "IDS_P_GMB_LampIdentified");
      }

      if (!self.inverse.ContainsKey("Auto disable of PS at sufficient light enabled bit"))
      {
         self.inverse.Add("Auto disable of PS at sufficient light enabled bit", "IDS_P_GMB_Mpc4AutoDisPSEna");
      }

      // This caption contains a slash and is stored as one key, slash and all. Splitting it into
      // two captions would leave IDS_P_GMB_Mpc4CFFadeTime1 reachable from neither half.
      if (!self.inverse.ContainsKey("Corridor functionality fade time 1/Touch Dim Fade Down Time"))
      {
         self.inverse.Add("Corridor functionality fade time 1/Touch Dim Fade Down Time", "IDS_P_GMB_Mpc4CFFadeTime1");
      }

      if (!self.inverse.ContainsKey("Corridor functionality fade time 2"))
      {
         self.inverse.Add("Corridor functionality fade time 2", "IDS_P_GMB_Mpc4CFFadeTime2");
      }

      // The colon and slash are part of the key, so Corridor functionality/Touch Dim: Fade Up Time
      // must be matched character for character to reach IDS_P_GMB_Mpc4CFFdUpTme.
      if (!self.inverse.ContainsKey("Corridor functionality/Touch Dim: Fade Up Time"))
      {
         self.inverse.Add("Corridor functionality/Touch Dim: Fade Up Time", "IDS_P_GMB_Mpc4CFFdUpTme");
      }

      if (!self.inverse.ContainsKey("Corridor functionality hold time 0"))
      {
         // Hold times 0, 1 and 2 map to IDs ending in HoldTime0, HoldTime1 and HoldTime2. The
         // digit in the caption and the digit in the ID always match within this group.
         self.inverse.Add("Corridor functionality hold time 0", "IDS_P_GMB_Mpc4CFHoldTime0");
      }

      if (!self.inverse.ContainsKey("Corridor functionality hold time 1"))
      {
         self.inverse.Add("Corridor functionality hold time 1", "IDS_P_GMB_Mpc4CFHoldTime1");
      }

      if (!self.inverse.ContainsKey("Corridor functionality hold time 2"))
      {
         self.inverse.Add("Corridor functionality hold time 2", "IDS_P_GMB_Mpc4CFHoldTime2");
      }

      if (!self.inverse.ContainsKey("Corridor functionality light level 0"))
      {
         // In the English captions the light levels use the same digits as their IDs: level 0 maps
         // to IDS_P_GMB_Mpc4CFLevel0, and so on up to 2.
         self.inverse.Add("Corridor functionality light level 0", "IDS_P_GMB_Mpc4CFLevel0");
      }

      if (!self.inverse.ContainsKey("Corridor functionality light level 1"))
      {
         self.inverse.Add("Corridor functionality light level 1", "IDS_P_GMB_Mpc4CFLevel1");
      }

      if (!self.inverse.ContainsKey("Corridor functionality light level 2"))
      {
         self.inverse.Add("Corridor functionality light level 2", "IDS_P_GMB_Mpc4CFLevel2");
      }

      if (!self.inverse.ContainsKey("Corridor function bit"))
      {
         // Corridor function bit is a different key from the Corridor functionality captions
         // above. It resolves to IDS_P_GMB_Mpc4CorFunc, whose German text is Korridorfunktionsbit.
         self.inverse.Add("Corridor function bit", "IDS_P_GMB_Mpc4CorFunc");
      }

      if (!self.inverse.ContainsKey("Touch Dim double push enabled bit"))
      {
         // The short, long and double push captions each resolve to their own enable ID. They are
         // kept apart because the keys differ only in the words double, long and short.
         self.inverse.Add("Touch Dim double push enabled bit", "IDS_P_GMB_Mpc4DblPushEna");
      }

      if (!self.inverse.ContainsKey("Holiday mode enabled bit"))
      {
         self.inverse.Add("Holiday mode enabled bit", "IDS_P_GMB_Mpc4HolidayEna");
      }

      if (!self.inverse.ContainsKey("Touch Dim long push enabled bit"))
      {
         self.inverse.Add("Touch Dim long push enabled bit", "IDS_P_GMB_Mpc4LongPushEna");
      }

      if (!self.inverse.ContainsKey("Light sensor enabled bit"))
      {
         self.inverse.Add("Light sensor enabled bit", "IDS_P_GMB_Mpc4LSensorEna");
      }

      if (!self.inverse.ContainsKey("Light sensor regulation time constant"))
      {
         self.inverse.Add("Light sensor regulation time constant", "IDS_P_GMB_Mpc4LSTimeConst");
      }

      if (!self.inverse.ContainsKey("Presence detection re-enable threshold"))
      {
         self.inverse.Add("Presence detection re-enable threshold", "IDS_P_GMB_Mpc4PDReEnaThrs");
      }

      if (!self.inverse.ContainsKey("Presence detection sensor enabled bit"))
      {
         self.inverse.Add("Presence detection sensor enabled bit", "IDS_P_GMB_Mpc4PSensorEna");
      }

      if (!self.inverse.ContainsKey("Presence detection timeout"))
      {
         self.inverse.Add("Presence detection timeout", "IDS_P_GMB_Mpc4PSTimeout");
      }

      if (!self.inverse.ContainsKey("Touch Dim short push enabled bit"))
      {
         self.inverse.Add("Touch Dim short push enabled bit", "IDS_P_GMB_Mpc4ShortPushEna");
      }

      if (!self.inverse.ContainsKey("Touch Dim Active"))
      {
         // Touch Dim Active maps to IDS_P_GMB_Mpc4Tdi, the Touch Dim ID without any suffix. Every
         // other Touch Dim caption resolves to an ID with a longer name.
         self.inverse.Add("Touch Dim Active", "IDS_P_GMB_Mpc4Tdi");
      }

      if (!self.inverse.ContainsKey("Touch Dim blink mode bit"))
      {
         self.inverse.Add("Touch Dim blink mode bit", "IDS_P_GMB_Mpc4TdiBlink");
      }

      if (!self.inverse.ContainsKey("Touch Dim Configuration byte"))
      {
         // The configuration byte and the control byte are separate IDs. In German they read Touch
         // Dim Konfigurationsbyte and Touch Dim Zustandsbyte.
         self.inverse.Add("Touch Dim Configuration byte", "IDS_P_GMB_Mpc4TdiConfig");
      }

      if (!self.inverse.ContainsKey("Touch Dim Control byte"))
      {
         self.inverse.Add("Touch Dim Control byte", "IDS_P_GMB_Mpc4TdiCtrl");
      }

      if (!self.inverse.ContainsKey("Touch Dim holiday mode bit"))
      {
         self.inverse.Add("Touch Dim holiday mode bit", "IDS_P_GMB_Mpc4TdiHoliday");
      }

      if (!self.inverse.ContainsKey("Touch Dim mode bit"))
      {
         self.inverse.Add("Touch Dim mode bit", "IDS_P_GMB_Mpc4TdiMode");
      }

      if (!self.inverse.ContainsKey("Touch Dim off bit"))
      {
         self.inverse.Add("Touch Dim off bit", "IDS_P_GMB_Mpc4TdiOff");
      }

      if (!self.inverse.ContainsKey("Touch Dim operation enabled bit"))
      {
         self.inverse.Add("Touch Dim operation enabled bit", "IDS_P_GMB_Mpc4TdiOpEna");
      }

      if (!self.inverse.ContainsKey("Touch Dim Power-on light level"))
      {
         // Power-on and Switch-on light levels are two keys for two IDs, PwrOnLev and SwOnLev,
         // distinguished only by the first word after Touch Dim.
         self.inverse.Add("Touch Dim Power-on light level", "IDS_P_GMB_Mpc4TdiPwrOnLev");
      }

      if (!self.inverse.ContainsKey("Touch Dim regulation bit"))
      {
         self.inverse.Add("Touch Dim regulation bit", "IDS_P_GMB_Mpc4TdiRegulate");
      }

      if (!self.inverse.ContainsKey("Touch Dim stand-by time"))
      {
         // Touch Dim stand-by time and Touch Dim stand-by mode bit differ only in their last
         // words. Both contain the hyphen, which is part of the key.
         self.inverse.Add("Touch Dim stand-by time", "IDS_P_GMB_Mpc4TdiStandByTime");
      }

      if (!self.inverse.ContainsKey("Touch Dim stand-by mode bit"))
      {
         self.inverse.Add("Touch Dim stand-by mode bit", "IDS_P_GMB_Mpc4TdiStdBy");
      }

      if (!self.inverse.ContainsKey("Touch Dim Switch-on light level"))
      {
         self.inverse.Add("Touch Dim Switch-on light level", "IDS_P_GMB_Mpc4TdiSwOnLev");
      }

      if (!self.inverse.ContainsKey("New lamp identification bit"))
      {
         // New lamp identification bit is not the same key as Lamp identification bit, so the
         // leading word New selects IDS_P_GMB_NewLampIdentification.
         self.inverse.Add("New lamp identification bit", "IDS_P_GMB_NewLampIdentification");
      }

      if (!self.inverse.ContainsKey("Ignition failed"))
      {
         self.inverse.Add("Ignition failed", "IDS_P_GMB_NoIgnition");
      }

      if (!self.inverse.ContainsKey("QTi configuration byte"))
      {
         self.inverse.Add("QTi configuration byte", "IDS_P_GMB_QtiConfig");
      }

      if (!self.inverse.ContainsKey("Gtin"))
      {
         // Gtin resolves to IDS_P_GMB_QtiGtin. IDS_P_Gtin also has Gtin as its English text but
         // has no inverse entry, so a reverse lookup of Gtin never reaches it.
         self.inverse.Add("Gtin", "IDS_P_GMB_QtiGtin");
      }

      if (!self.inverse.ContainsKey("Serial number of device"))
      {
         // Serial number of device, Extended SYROVIO Serial number of device, OEM serial and
         // SerialNumber are four separate keys for four separate IDs, so the exact spelling and
         // spacing decide which one a lookup returns.
         self.inverse.Add("Serial number of device", "IDS_P_GMB_QtiSerialNumber");
      }

      if (!self.inverse.ContainsKey("Extended SYROVIO Serial number of device"))
      {
         self.inverse.Add("Extended SYROVIO Serial number of device", "IDS_P_GMB_QtiSerialNumberExtended");
      }

      if (!self.inverse.ContainsKey("Major version number of firmware"))
      {
         // The major and minor version captions differ in their first word. They map to
         // IDS_P_GMB_QtiVersionMajor and IDS_P_GMB_QtiVersionMinor respectively.
         self.inverse.Add("Major version number of firmware", "IDS_P_GMB_QtiVersionMajor");
      }

      if (!self.inverse.ContainsKey("Minor version number of firmware"))
      {
         self.inverse.Add("Minor version number of firmware", "IDS_P_GMB_QtiVersionMinor");
      }

      if (!self.inverse.ContainsKey("Voltage Uout to high"))
      {
         self.inverse.Add("Voltage Uout to high", "IDS_P_GMB_UoutToHigh");
      }

      if (!self.inverse.ContainsKey("Address of last addressable memory location"))
      {
         // This long caption is the key for IDS_P_LastAddress. Its German text names the memory
         // bank location at more length than the English one.
         self.inverse.Add("Address of last addressable memory location", "IDS_P_LastAddress");
      }

      if (!self.inverse.ContainsKey("Last Bank"))
      {
         // Last Bank maps to IDS_P_LastMemoryBank, another case where the ID does not follow the
         // caption word for word.
         self.inverse.Add("Last Bank", "IDS_P_LastMemoryBank");
      }

      if (!self.inverse.ContainsKey("Lock Byte"))
      {
         self.inverse.Add("Lock Byte", "IDS_P_LockByte");
      }

      if (!self.inverse.ContainsKey("OEM GTIN"))
      {
         // OEM GTIN, with OEM and in capitals, is its own key resolving to IDS_P_OemGtin. It is a
         // separate entry from Gtin, which resolves to the QTi ID.
         self.inverse.Add("OEM GTIN", "IDS_P_OemGtin");
      }

      if (!self.inverse.ContainsKey("Lampt type"))
      {
         // The key is Lampt type exactly as spelled in texts["eng"]. A lookup with any other
         // spelling finds no entry.
         self.inverse.Add("Lampt type", "IDS_P_OemLampType");
      }

      if (!self.inverse.ContainsKey("OEM serial"))
      {
         self.inverse.Add("OEM serial", "IDS_P_OemSerial");
      }

      if (!self.inverse.ContainsKey("Linear function"))
      {
         self.inverse.Add("Linear function", "IDS_P_OSMB_Linear");
      }

      if (!self.inverse.ContainsKey("Power"))
      {
         // Power on its own resolves to IDS_P_OSMB_Power, while Bank Power resolves to
         // IDS_C_Bank_Power. In German they become Leistungsverbrauch and Bank Leistung.
         self.inverse.Add("Power", "IDS_P_OSMB_Power");
      }

      if (!self.inverse.ContainsKey("Test"))
      {
         // Test is a single-word key. Both languages keep Test as the caption for IDS_P_OSMB_Test.
         self.inverse.Add("Test", "IDS_P_OSMB_Test");
      }

      if (!self.inverse.ContainsKey("SerialNumber"))
      {
         // SerialNumber, written as one word, is the last inverse key. It leads to
         // IDS_P_SerialNumber, whose German caption is Seriennummer.
         self.inverse.Add("SerialNumber", "IDS_P_SerialNumber");
      }

      // From here each ID gets an eng and then a deu entry, each behind its own guard. If one
      // language already holds an ID, the other is still filled. These indexer lookups rely on the
      // inner tables made at the start.
      if (!self.texts["eng"].ContainsKey("IDS_C_Bank_Emergency"))
      {
         self.texts["eng"].Add("IDS_C_Bank_Emergency", "Bank_Emergency");
      }

      if (!self.texts["deu"].ContainsKey("IDS_C_Bank_Emergency"))
      {
         // The German caption differs from the English one here: IDS_C_Bank_Emergency reads
         // Bank_Notlicht in deu.
         self.texts["deu"].Add("IDS_C_Bank_Emergency", "Bank_Notlicht");
      }

      if (!self.texts["eng"].ContainsKey("IDS_C_Bank_"))
      {
         self.texts["eng"].Add("IDS_C_Bank_", "Bank_");
      }

      if (!self.texts["deu"].ContainsKey("IDS_C_Bank_"))
      {
         // Even when both captions are identical, the deu entry is needed. Without it the deu
         // table has no entry for this ID.
         self.texts["deu"].Add("IDS_C_Bank_", "Bank_");
      }

      if (!self.texts["eng"].ContainsKey("IDS_C_Bank_0"))
      {
         self.texts["eng"].Add("IDS_C_Bank_0", "Bank 0");
      }

      if (!self.texts["deu"].ContainsKey("IDS_C_Bank_0"))
      {
         self.texts["deu"].Add("IDS_C_Bank_0", "Bank 0");
      }

      if (!self.texts["eng"].ContainsKey("IDS_C_Bank_1"))
      {
         self.texts["eng"].Add("IDS_C_Bank_1", "Bank 1");
      }

      if (!self.texts["deu"].ContainsKey("IDS_C_Bank_1"))
      {
         self.texts["deu"].Add("IDS_C_Bank_1", "Bank 1");
      }

      if (!self.texts["eng"].ContainsKey("IDS_C_Bank_10"))
      {
         // IDS_C_Bank_10 keeps Bank 10 in both languages, matching the inverse key Bank 10 from
         // the first phase.
         self.texts["eng"].Add("IDS_C_Bank_10", "Bank 10");
      }

      if (!self.texts["deu"].ContainsKey("IDS_C_Bank_10"))
      {
         self.texts["deu"].Add("IDS_C_Bank_10", "Bank 10");
      }

      if (!self.texts["eng"].ContainsKey("IDS_C_Bank_2"))
      {
         self.texts["eng"].Add("IDS_C_Bank_2", "Bank 2");
      }

      if (!self.texts["deu"].ContainsKey("IDS_C_Bank_2"))
      {
         self.texts["deu"].Add("IDS_C_Bank_2", "Bank 2");
      }

      if (!self.texts["eng"].ContainsKey("IDS_C_Bank_3"))
      {
         self.texts["eng"].Add("IDS_C_Bank_3", "Bank 3");
      }

      if (!self.texts["deu"].ContainsKey("IDS_C_Bank_3"))
      {
         self.texts["deu"].Add("IDS_C_Bank_3", "Bank 3");
      }

      if (!self.texts["eng"].ContainsKey("IDS_C_Bank_4"))
      {
         self.texts["eng"].Add("IDS_C_Bank_4", "Bank 4");
      }

      if (!self.texts["deu"].ContainsKey("IDS_C_Bank_4"))
      {
         self.texts["deu"].Add("IDS_C_Bank_4", "Bank 4");
      }

      if (!self.texts["eng"].ContainsKey("IDS_C_Bank_5"))
      {
         self.texts["eng"].Add("IDS_C_Bank_5", "Bank 5");
      }

      if (!self.texts["deu"].ContainsKey("IDS_C_Bank_5"))
      {
         self.texts["deu"].Add("IDS_C_Bank_5", "Bank 5");
      }

      if (!self.texts["eng"].ContainsKey("IDS_C_Bank_6"))
      {
         self.texts["eng"].Add("IDS_C_Bank_6", "Bank 6");
      }

      if (!self.texts["deu"].ContainsKey("IDS_C_Bank_6"))
      {
         self.texts["deu"].Add("IDS_C_Bank_6", "Bank 6");
      }

      if (!self.texts["eng"].ContainsKey("IDS_C_Bank_7"))
      {
         self.texts["eng"].Add("IDS_C_Bank_7", "Bank 7");
      }

      if (!self.texts["deu"].ContainsKey("IDS_C_Bank_7"))
      {
         self.texts["deu"].Add("IDS_C_Bank_7", "Bank 7");
      }

      if (!self.texts["eng"].ContainsKey("IDS_C_Bank_8"))
      {
         self.texts["eng"].Add("IDS_C_Bank_8", "Bank 8");
      }

      if (!self.texts["deu"].ContainsKey("IDS_C_Bank_8"))
      {
         self.texts["deu"].Add("IDS_C_Bank_8", "Bank 8");
      }

      if (!self.texts["eng"].ContainsKey("IDS_C_Bank_9"))
      {
         self.texts["eng"].Add("IDS_C_Bank_9", "Bank 9");
      }

      if (!self.texts["deu"].ContainsKey("IDS_C_Bank_9"))
      {
         self.texts["deu"].Add("IDS_C_Bank_9", "Bank 9");
      }

      if (!self.texts["eng"].ContainsKey("IDS_C_Bank_Demo"))
      {
         self.texts["eng"].Add("IDS_C_Bank_Demo", "Bank Demo");
      }

      if (!self.texts["deu"].ContainsKey("IDS_C_Bank_Demo"))
      {
         self.texts["deu"].Add("IDS_C_Bank_Demo", "Bank Demo");
      }

      if (!self.texts["eng"].ContainsKey("IDS_C_Bank_Linear"))
      {
         // The English text Bank Dimmfunction must stay equal to its inverse key. Changing only
         // one of them would break the round trip from caption to ID and back.
         self.texts["eng"].Add("IDS_C_Bank_Linear", "Bank Dimmfunction");
      }

      if (!self.texts["deu"].ContainsKey("IDS_C_Bank_Linear"))
      {
         // The German text differs from the English one by a single letter, Dimmfunktion instead
         // of Dimmfunction.
         self.texts["deu"].Add("IDS_C_Bank_Linear", "Bank Dimmfunktion");
      }

      if (!self.texts["eng"].ContainsKey("IDS_C_Bank_OEM"))
      {
         self.texts["eng"].Add("IDS_C_Bank_OEM", "Bank OEM");
      }

      if (!self.texts["deu"].ContainsKey("IDS_C_Bank_OEM"))
      {
         self.texts["deu"].Add("IDS_C_Bank_OEM", "Bank OEM");
      }

      if (!self.texts["eng"].ContainsKey("IDS_C_Bank_Power"))
      {
         self.texts["eng"].Add("IDS_C_Bank_Power", "Bank Power");
      }

      if (!self.texts["deu"].ContainsKey("IDS_C_Bank_Power"))
      {
         self.texts["deu"].Add("IDS_C_Bank_Power", "Bank Leistung");
      }

      if (!self.texts["eng"].ContainsKey("IDS_C_Default"))
      {
         // The English text Data matches the inverse key, so the round trip Data to IDS_C_Default
         // to Data holds.
         self.texts["eng"].Add("IDS_C_Default", "Data");
      }

      if (!self.texts["deu"].ContainsKey("IDS_C_Default"))
      {
         self.texts["deu"].Add("IDS_C_Default", "Daten");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_Checksum"))
      {
         self.texts["eng"].Add("IDS_P_Checksum", "Checksum");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_Checksum"))
      {
         // A worked example of the full chain: Checksum gives IDS_P_Checksum in inverse, and then
         // Checksumme in texts["deu"].
         self.texts["deu"].Add("IDS_P_Checksum", "Checksumme");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_FirmwareVersion"))
      {
         self.texts["eng"].Add("IDS_P_FirmwareVersion", "Firmware Version");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_FirmwareVersion"))
      {
         self.texts["deu"].Add("IDS_P_FirmwareVersion", "Firmwareversion");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_BurnInFunctionality"))
      {
         self.texts["eng"].Add("IDS_P_GMB_BurnInFunctionality", "Burn in functionality bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_BurnInFunctionality"))
      {
         self.texts["deu"].Add("IDS_P_GMB_BurnInFunctionality", "Einbrennfunktionsbit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_BurnInTime"))
      {
         self.texts["eng"].Add("IDS_P_GMB_BurnInTime", "Burn in Time");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_BurnInTime"))
      {
         self.texts["deu"].Add("IDS_P_GMB_BurnInTime", "Einbrennzeit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_CapMode"))
      {
         self.texts["eng"].Add("IDS_P_GMB_CapMode", "Capacitive operation");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_CapMode"))
      {
         self.texts["deu"].Add("IDS_P_GMB_CapMode", "Kapazitivbetrieb");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_DaliParameterLock"))
      {
         self.texts["eng"].Add("IDS_P_GMB_DaliParameterLock", "DALI Parameter Lock");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_DaliParameterLock"))
      {
         // Several German captions contain non-ASCII letters, such as ß here. The source file's
         // text encoding must keep them intact, or the stored captions will differ from what is
         // written here.
         self.texts["deu"].Add("IDS_P_GMB_DaliParameterLock", "DALI Parameter verschließen");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_DCLevel"))
      {
         self.texts["eng"].Add("IDS_P_GMB_DCLevel", "DC light level");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_DCLevel"))
      {
         self.texts["deu"].Add("IDS_P_GMB_DCLevel", "DC Lichtwert");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_DCLevelLock"))
      {
         self.texts["eng"].Add("IDS_P_GMB_DCLevelLock", "DC-level lock bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_DCLevelLock"))
      {
         // For DC-level lock bit the German caption is DC-Spannungs-Verriegelungsbit. Hyphens in a
         // text value matter only for display, because values are never looked up.
         self.texts["deu"].Add("IDS_P_GMB_DCLevelLock", "DC-Spannungs-Verriegelungsbit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_DCLightLevel"))
      {
         self.texts["eng"].Add("IDS_P_GMB_DCLightLevel", "DC Lightlevel");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_DCLightLevel"))
      {
         // This German text is identical to the one stored for IDS_P_GMB_DCLevel. Both IDs
         // therefore display DC Lichtwert in deu even though their English captions differ.
         self.texts["deu"].Add("IDS_P_GMB_DCLightLevel", "DC Lichtwert");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_DetectedLampNumber"))
      {
         self.texts["eng"].Add("IDS_P_GMB_DetectedLampNumber", "Detected Lamp Number");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_DetectedLampNumber"))
      {
         // The German text for IDS_P_GMB_DetectedLampNumber is Lampendatensatznummer. A text value
         // can be any string, so long compound words need no special handling.
         self.texts["deu"].Add("IDS_P_GMB_DetectedLampNumber", "Lampendatensatznummer");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_DiagShutDown"))
      {
         self.texts["eng"].Add("IDS_P_GMB_DiagShutDown", "Diagnose shutdown info byte");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_DiagShutDown"))
      {
         self.texts["deu"].Add("IDS_P_GMB_DiagShutDown", "Abschaltdiagnose Infobyte");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_DimmingCurve"))
      {
         self.texts["eng"].Add("IDS_P_GMB_DimmingCurve", "Linear Dimming Curve");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_DimmingCurve"))
      {
         self.texts["deu"].Add("IDS_P_GMB_DimmingCurve", "Lineare Dimmkurve");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_DiodeProtection"))
      {
         self.texts["eng"].Add("IDS_P_GMB_DiodeProtection", "Diode protection");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_DiodeProtection"))
      {
         self.texts["deu"].Add("IDS_P_GMB_DiodeProtection", "Diodenschutz");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_EnaEnergySaverLamps"))
      {
         self.texts["eng"].Add("IDS_P_GMB_EnaEnergySaverLamps", "Enable energy saver lamps bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_EnaEnergySaverLamps"))
      {
         // The German caption for IDS_P_GMB_EnaEnergySaverLamps contains ü. It is stored exactly
         // as written.
         self.texts["deu"].Add("IDS_P_GMB_EnaEnergySaverLamps", "Bit für Freigabe der Energiesparlampen");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_EndOfLampLife"))
      {
         self.texts["eng"].Add("IDS_P_GMB_EndOfLampLife", "End of lamp life");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_EndOfLampLife"))
      {
         self.texts["deu"].Add("IDS_P_GMB_EndOfLampLife", "Lampenlebensdauerende");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_FilamentFailure"))
      {
         self.texts["eng"].Add("IDS_P_GMB_FilamentFailure", "Filament failure");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_FilamentFailure"))
      {
         self.texts["deu"].Add("IDS_P_GMB_FilamentFailure", "Wendelfehler");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_FilamentMissing"))
      {
         self.texts["eng"].Add("IDS_P_GMB_FilamentMissing", "Lamp filament missing");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_FilamentMissing"))
      {
         self.texts["deu"].Add("IDS_P_GMB_FilamentMissing", "Fehlende Lampenwendel");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_I2CError"))
      {
         self.texts["eng"].Add("IDS_P_GMB_I2CError", "I2C error");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_I2CError"))
      {
         self.texts["deu"].Add("IDS_P_GMB_I2CError", "I2C Fehler");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_InfoIntOpTemp"))
      {
         self.texts["eng"].Add("IDS_P_GMB_InfoIntOpTemp", "Internal operation temperature");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_InfoIntOpTemp"))
      {
         // Geräteinterne Betriebstemperatur holds an umlaut. Like every value in these tables it
         // is stored as written and not normalised.
         self.texts["deu"].Add("IDS_P_GMB_InfoIntOpTemp", "Geräteinterne Betriebstemperatur");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_InfoLampOpCounter"))
      {
         self.texts["eng"].Add("IDS_P_GMB_InfoLampOpCounter", "Lamp operation counter");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_InfoLampOpCounter"))
      {
         self.texts["deu"].Add("IDS_P_GMB_InfoLampOpCounter", "Lampenbetriebsstundenzähler");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_InfoMaxIntOpTemp"))
      {
         self.texts["eng"].Add("IDS_P_GMB_InfoMaxIntOpTemp", "Maximal internal operation temperature");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_InfoMaxIntOpTemp"))
      {
         self.texts["deu"].Add("IDS_P_GMB_InfoMaxIntOpTemp", "Maximale interne Betriebstemperatur");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_InfoMaxMeasuredSupplyVoltage"))
      {
         self.texts["eng"].Add("IDS_P_GMB_InfoMaxMeasuredSupplyVoltage", "Maximum measured supply voltage");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_InfoMaxMeasuredSupplyVoltage"))
      {
         self.texts["deu"].Add("IDS_P_GMB_InfoMaxMeasuredSupplyVoltage", "Maximal gemessene Natzüberspannung");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_InfoMpcNumber"))
      {
         self.texts["eng"].Add("IDS_P_GMB_InfoMpcNumber", "Number of Multi Purpose Center");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_InfoMpcNumber"))
      {
         self.texts["deu"].Add("IDS_P_GMB_InfoMpcNumber", "Multi-Purpose-Center Nummer");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_InfoMpcVersion"))
      {
         self.texts["eng"].Add("IDS_P_GMB_InfoMpcVersion", "Version of Multi Purpose Center");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_InfoMpcVersion"))
      {
         self.texts["deu"].Add("IDS_P_GMB_InfoMpcVersion", "Multi-Purpose-Center Version");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_InfoNumberOfSupplyOvervoltageShutdownEvents"))
      {
         self.texts["eng"].Add("IDS_P_GMB_InfoNumberOfSupplyOvervoltageShutdownEvents", "Number of supply overvoltage shutdown events");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_InfoNumberOfSupplyOvervoltageShutdownEvents"))
      {
         self.texts["deu"].Add("IDS_P_GMB_InfoNumberOfSupplyOvervoltageShutdownEvents", "Zahl der Netzüberspannungsabschaltungen");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_InfoTimeIntegrator"))
      {
         self.texts["eng"].Add("IDS_P_GMB_InfoTimeIntegrator", "Overtemperature time integrator");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_InfoTimeIntegrator"))
      {
         self.texts["deu"].Add("IDS_P_GMB_InfoTimeIntegrator", "Übertemperaturintegrator");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_InfoTotalOvervoltageDuration"))
      {
         self.texts["eng"].Add("IDS_P_GMB_InfoTotalOvervoltageDuration", "Total line overvoltage duration");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_InfoTotalOvervoltageDuration"))
      {
         self.texts["deu"].Add("IDS_P_GMB_InfoTotalOvervoltageDuration", "Dauer der Netzüberspannnung");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_LampFlags"))
      {
         self.texts["eng"].Add("IDS_P_GMB_LampFlags", "Lamp Flags");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_LampFlags"))
      {
         self.texts["deu"].Add("IDS_P_GMB_LampFlags", "Lampenflags");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_LampIdentification"))
      {
         self.texts["eng"].Add("IDS_P_GMB_LampIdentification", "Lamp identification bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_LampIdentification"))
      {
         self.texts["deu"].Add("IDS_P_GMB_LampIdentification", "Lampenerkennungsbit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_LampIdentified"))
      {
         self.texts["eng"].Add("IDS_P_GMB_LampIdentified", "Lamp identified bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_LampIdentified"))
      {
         self.texts["deu"].Add("IDS_P_GMB_LampIdentified", "Lampe erkannt Bit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4AutoDisPSEna"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4AutoDisPSEna", "Auto disable of PS at sufficient light enabled bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4AutoDisPSEna"))
      {
         // The longest German caption in this file. Values have no length limit in this code, so
         // any width limits would be up to the code that displays them.
         self.texts["deu"].Add("IDS_P_GMB_Mpc4AutoDisPSEna", "Automatische Deaktivierung des Bewegungsmelders bei ausreichend Licht Bit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4CFFadeTime1"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4CFFadeTime1", "Corridor functionality fade time 1/Touch Dim Fade Down Time");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4CFFadeTime1"))
      {
         // The German text keeps the slash and the two parts of the English caption: a corridor
         // fade time and a Touch Dim fade-down time.
         self.texts["deu"].Add("IDS_P_GMB_Mpc4CFFadeTime1", "Korridorfunktion Überblendzeit 1/ Touch Dim Abblendzeit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4CFFadeTime2"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4CFFadeTime2", "Corridor functionality fade time 2");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4CFFadeTime2"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4CFFadeTime2", "Korridorfunktion Überblendzeit 2");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4CFFdUpTme"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4CFFdUpTme", "Corridor functionality/Touch Dim: Fade Up Time");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4CFFdUpTme"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4CFFdUpTme", "Korridorfunktion/ Touch Dim: Aufblendzeit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4CFHoldTime0"))
      {
         // The hold-time IDs keep the digits 0 to 2 of their English captions in their German
         // captions as well.
         self.texts["eng"].Add("IDS_P_GMB_Mpc4CFHoldTime0", "Corridor functionality hold time 0");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4CFHoldTime0"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4CFHoldTime0", "Korridorfunktion Haltezeit 0");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4CFHoldTime1"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4CFHoldTime1", "Corridor functionality hold time 1");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4CFHoldTime1"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4CFHoldTime1", "Korridorfunktion Haltezeit 1");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4CFHoldTime2"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4CFHoldTime2", "Corridor functionality hold time 2");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4CFHoldTime2"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4CFHoldTime2", "Korridorfunktion Haltezeit 2");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4CFLevel0"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4CFLevel0", "Corridor functionality light level 0");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4CFLevel0"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4CFLevel0", "Korridorfunktion Lichtwert 1");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4CFLevel1"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4CFLevel1", "Corridor functionality light level 1");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4CFLevel1"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4CFLevel1", "Korridorfunktion Lichtwert 2");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4CFLevel2"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4CFLevel2", "Corridor functionality light level 2");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4CFLevel2"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4CFLevel2", "Korridorfunktion Lichtwert 3");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4CorFunc"))
      {
         // IDS_P_GMB_Mpc4CorFunc is reached from the inverse key Corridor function bit. Its German
         // text is a single compound word.
         self.texts["eng"].Add("IDS_P_GMB_Mpc4CorFunc", "Corridor function bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4CorFunc"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4CorFunc", "Korridorfunktionsbit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4DblPushEna"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4DblPushEna", "Touch Dim double push enabled bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4DblPushEna"))
      {
         // The German captions for the push-enable bits use the words Doppelklick, Langdruck and
         // Einfachklick, which keeps the three entries apart in deu too.
         self.texts["deu"].Add("IDS_P_GMB_Mpc4DblPushEna", "Touch Dim Doppelklick erlaubt Bit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4HolidayEna"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4HolidayEna", "Holiday mode enabled bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4HolidayEna"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4HolidayEna", "Urlaubsmodus erlaubt Bit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4LongPushEna"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4LongPushEna", "Touch Dim long push enabled bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4LongPushEna"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4LongPushEna", "Touch Dim Langdruck erlaubt Bit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4LSensorEna"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4LSensorEna", "Light sensor enabled bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4LSensorEna"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4LSensorEna", "Lichtsensor erlaubt Bit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4LSTimeConst"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4LSTimeConst", "Light sensor regulation time constant");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4LSTimeConst"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4LSTimeConst", "Lichtsensor Regelungszeitkonstante");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4MpcNumber"))
      {
         // IDS_P_GMB_Mpc4MpcNumber has captions here but no inverse entry, because its English
         // text is already the key for IDS_P_GMB_InfoMpcNumber. It can only be reached by its ID.
         self.texts["eng"].Add("IDS_P_GMB_Mpc4MpcNumber", "Number of Multi Purpose Center");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4MpcNumber"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4MpcNumber", "Multi-Purpose-Center Nummer");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4MpcVersion"))
      {
         // IDS_P_GMB_Mpc4MpcVersion has captions but no inverse key of its own, because its
         // English text already resolves to IDS_P_GMB_InfoMpcVersion.
         self.texts["eng"].Add("IDS_P_GMB_Mpc4MpcVersion", "Version of Multi Purpose Center");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4MpcVersion"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4MpcVersion", "Multi-Purpose-Center Version");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4PDReEnaThrs"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4PDReEnaThrs", "Presence detection re-enable threshold");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4PDReEnaThrs"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4PDReEnaThrs", "Bewegungsmelder Wiedereinschaltschwelle");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4PSensorEna"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4PSensorEna", "Presence detection sensor enabled bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4PSensorEna"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4PSensorEna", "Bewegungssensor erlaubt Bit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4PSTimeout"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4PSTimeout", "Presence detection timeout");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4PSTimeout"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4PSTimeout", "Bewegungsmelder Timeout");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4ShortPushEna"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4ShortPushEna", "Touch Dim short push enabled bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4ShortPushEna"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4ShortPushEna", "Touch Dim Einfachklick erlaubt Bit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4Tdi"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4Tdi", "Touch Dim Active");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4Tdi"))
      {
         // The German text keeps Touch Dim untranslated and only changes Active to Aktiv.
         self.texts["deu"].Add("IDS_P_GMB_Mpc4Tdi", "Touch Dim Aktiv");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4TdiBlink"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4TdiBlink", "Touch Dim blink mode bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4TdiBlink"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4TdiBlink", "Touch Dim Blinkmodus Bit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4TdiConfig"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4TdiConfig", "Touch Dim Configuration byte");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4TdiConfig"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4TdiConfig", "Touch Dim Konfigurationsbyte");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4TdiCtrl"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4TdiCtrl", "Touch Dim Control byte");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4TdiCtrl"))
      {
         // The control byte appears in German as Zustandsbyte, which is a different word from the
         // Konfigurationsbyte of the configuration byte.
         self.texts["deu"].Add("IDS_P_GMB_Mpc4TdiCtrl", "Touch Dim Zustandsbyte");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4TdiHoliday"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4TdiHoliday", "Touch Dim holiday mode bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4TdiHoliday"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4TdiHoliday", "Touch Dim Urlaubsmodus Bit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4TdiMode"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4TdiMode", "Touch Dim mode bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4TdiMode"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4TdiMode", "Touch Dim Modus Bit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4TdiOff"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4TdiOff", "Touch Dim off bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4TdiOff"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4TdiOff", "Touch Dim Aus Bit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4TdiOpEna"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4TdiOpEna", "Touch Dim operation enabled bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4TdiOpEna"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4TdiOpEna", "Touch Dim Betrieb erlaubt Bit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4TdiPwrOnLev"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4TdiPwrOnLev", "Touch Dim Power-on light level");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4TdiPwrOnLev"))
      {
         // Power-on and switch-on levels read in German as Lichtwert bei Netz ein and Lichtwert
         // bei Taste ein, so the two IDs stay distinct in deu.
         self.texts["deu"].Add("IDS_P_GMB_Mpc4TdiPwrOnLev", "Touch Dim Lichtwert bei Netz ein");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4TdiRegulate"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4TdiRegulate", "Touch Dim regulation bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4TdiRegulate"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4TdiRegulate", "Touch Dim Regelungsbit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4TdiStandByTime"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4TdiStandByTime", "Touch Dim stand-by time");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4TdiStandByTime"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4TdiStandByTime", "Touch Dim Stand-by Zeit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4TdiStdBy"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4TdiStdBy", "Touch Dim stand-by mode bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4TdiStdBy"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4TdiStdBy", "Touch Dim Stand-bymodus Bit");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_Mpc4TdiSwOnLev"))
      {
         self.texts["eng"].Add("IDS_P_GMB_Mpc4TdiSwOnLev", "Touch Dim Switch-on light level");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_Mpc4TdiSwOnLev"))
      {
         self.texts["deu"].Add("IDS_P_GMB_Mpc4TdiSwOnLev", "Touch Dim Lichtwert bei Taste ein");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_MpcNumber"))
      {
         // IDS_P_GMB_MpcNumber is the third ID with the English text Number of Multi Purpose
         // Center, and like IDS_P_GMB_Mpc4MpcNumber it has no inverse entry.
         self.texts["eng"].Add("IDS_P_GMB_MpcNumber", "Number of Multi Purpose Center");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_MpcNumber"))
      {
         self.texts["deu"].Add("IDS_P_GMB_MpcNumber", "Multi-Purpose-Center Nummer");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_MpcVersion"))
      {
         // IDS_P_GMB_MpcVersion also repeats an English text that is already taken as an inverse
         // key, so it is reachable only by its ID.
         self.texts["eng"].Add("IDS_P_GMB_MpcVersion", "Version of Multi Purpose Center");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_MpcVersion"))
      {
         self.texts["deu"].Add("IDS_P_GMB_MpcVersion", "Multi-Purpose-Center Version");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_NewLampIdentification"))
      {
         self.texts["eng"].Add("IDS_P_GMB_NewLampIdentification", "New lamp identification bit");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_NewLampIdentification"))
      {
         self.texts["deu"].Add("IDS_P_GMB_NewLampIdentification", "Bit für neue Lampenerkennung");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_NoIgnition"))
      {
         self.texts["eng"].Add("IDS_P_GMB_NoIgnition", "Ignition failed");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_NoIgnition"))
      {
         // The German text for IDS_P_GMB_NoIgnition contains ü. Only the text values carry
         // non-ASCII letters; every ID is plain ASCII.
         self.texts["deu"].Add("IDS_P_GMB_NoIgnition", "Zündung fehlgeschlagen");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_QtiConfig"))
      {
         self.texts["eng"].Add("IDS_P_GMB_QtiConfig", "QTi configuration byte");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_QtiConfig"))
      {
         self.texts["deu"].Add("IDS_P_GMB_QtiConfig", "QTi Konfigurationsbyte");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_QtiGtin"))
      {
         self.texts["eng"].Add("IDS_P_GMB_QtiGtin", "Gtin");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_QtiGtin"))
      {
         // Gtin is used unchanged in both languages for IDS_P_GMB_QtiGtin, and the same holds for
         // IDS_P_Gtin below.
         self.texts["deu"].Add("IDS_P_GMB_QtiGtin", "Gtin");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_QtiSerialNumber"))
      {
         self.texts["eng"].Add("IDS_P_GMB_QtiSerialNumber", "Serial number of device");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_QtiSerialNumber"))
      {
         // The German caption for the device serial number translates the English one word for
         // word. It contains ä, as do several other values.
         self.texts["deu"].Add("IDS_P_GMB_QtiSerialNumber", "Seriennummer des Geräts");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_QtiSerialNumberExtended"))
      {
         self.texts["eng"].Add("IDS_P_GMB_QtiSerialNumberExtended", "Extended SYROVIO Serial number of device");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_QtiSerialNumberExtended"))
      {
         // SYROVIO stays unchanged in both languages. Only the surrounding words are translated in
         // the German caption.
         self.texts["deu"].Add("IDS_P_GMB_QtiSerialNumberExtended", "Erweiterte SYROVIO Seriennummer des Geräts");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_QtiVersionMajor"))
      {
         self.texts["eng"].Add("IDS_P_GMB_QtiVersionMajor", "Major version number of firmware");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_QtiVersionMajor"))
      {
         self.texts["deu"].Add("IDS_P_GMB_QtiVersionMajor", "Hauptversionsnummer der Firmware");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_QtiVersionMinor"))
      {
         self.texts["eng"].Add("IDS_P_GMB_QtiVersionMinor", "Minor version number of firmware");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_QtiVersionMinor"))
      {
         self.texts["deu"].Add("IDS_P_GMB_QtiVersionMinor", "Unterversionsnummer der Firmware");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_GMB_UoutToHigh"))
      {
         self.texts["eng"].Add("IDS_P_GMB_UoutToHigh", "Voltage Uout to high");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_GMB_UoutToHigh"))
      {
         self.texts["deu"].Add("IDS_P_GMB_UoutToHigh", "Ausgangsspannung zu hoch");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_Gtin"))
      {
         // IDS_P_Gtin has English and German texts but no inverse key, because Gtin already
         // resolves to IDS_P_GMB_QtiGtin. It is reachable only by its ID.
         self.texts["eng"].Add("IDS_P_Gtin", "Gtin");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_Gtin"))
      {
         self.texts["deu"].Add("IDS_P_Gtin", "Gtin");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_LastAddress"))
      {
         self.texts["eng"].Add("IDS_P_LastAddress", "Address of last addressable memory location");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_LastAddress"))
      {
         // The German caption is longer than the English one and names the memory bank. The table
         // accepts it as-is.
         self.texts["deu"].Add("IDS_P_LastAddress", "Adresse des letzten adressierbaren Memorybank Speicherorts");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_LastMemoryBank"))
      {
         self.texts["eng"].Add("IDS_P_LastMemoryBank", "Last Bank");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_LastMemoryBank"))
      {
         // Last Bank becomes Letzte Bank. This is the text the inverse key Last Bank leads to, by
         // way of IDS_P_LastMemoryBank.
         self.texts["deu"].Add("IDS_P_LastMemoryBank", "Letzte Bank");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_LockByte"))
      {
         self.texts["eng"].Add("IDS_P_LockByte", "Lock Byte");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_LockByte"))
      {
         // Lock Byte is the same in both languages, so a German view shows the English term for
         // IDS_P_LockByte.
         self.texts["deu"].Add("IDS_P_LockByte", "Lock Byte");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_OemGtin"))
      {
         self.texts["eng"].Add("IDS_P_OemGtin", "OEM GTIN");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_OemGtin"))
      {
         self.texts["deu"].Add("IDS_P_OemGtin", "OEM GTIN");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_OemLampType"))
      {
         // The English text must stay exactly Lampt type, because that is the inverse key leading
         // to IDS_P_OemLampType. The German caption is Lampentyp.
         self.texts["eng"].Add("IDS_P_OemLampType", "Lampt type");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_OemLampType"))
      {
         self.texts["deu"].Add("IDS_P_OemLampType", "Lampentyp");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_OemSerial"))
      {
         self.texts["eng"].Add("IDS_P_OemSerial", "OEM serial");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_OemSerial"))
      {
         self.texts["deu"].Add("IDS_P_OemSerial", "OEM Seriennummer");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_OSMB_Linear"))
      {
         self.texts["eng"].Add("IDS_P_OSMB_Linear", "Linear function");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_OSMB_Linear"))
      {
         // The German caption adds Dimm- to the English Linear function, giving Lineare
         // Dimmfunktion for IDS_P_OSMB_Linear.
         self.texts["deu"].Add("IDS_P_OSMB_Linear", "Lineare Dimmfunktion");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_OSMB_Power"))
      {
         self.texts["eng"].Add("IDS_P_OSMB_Power", "Power");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_OSMB_Power"))
      {
         // Leistungsverbrauch is the German caption for the plain Power key, as opposed to Bank
         // Leistung for IDS_C_Bank_Power.
         self.texts["deu"].Add("IDS_P_OSMB_Power", "Leistungsverbrauch");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_OSMB_Test"))
      {
         self.texts["eng"].Add("IDS_P_OSMB_Test", "Test");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_OSMB_Test"))
      {
         // Test is the same in both languages, and it has a matching inverse key.
         self.texts["deu"].Add("IDS_P_OSMB_Test", "Test");
      }

      if (!self.texts["eng"].ContainsKey("IDS_P_SerialNumber"))
      {
         self.texts["eng"].Add("IDS_P_SerialNumber", "SerialNumber");
      }

      if (!self.texts["deu"].ContainsKey("IDS_P_SerialNumber"))
      {
         // This is the last guarded insertion, and Factory returns nothing. Callers see the result
         // only through self.texts and self.inverse, which now hold every entry above that was not
         // already present.
         self.texts["deu"].Add("IDS_P_SerialNumber", "Seriennummer");
      }
    }
  }
}
