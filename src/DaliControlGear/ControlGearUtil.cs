/*
 * Chooses the image file name for a DALI control gear icon from either a configuration object or a
 * device type plus the gear's live state. The configuration overload scans device type indices 0
 * to 10 and keeps the name for the last configured one. The state overload maps a device type to a
 * base name and then picks one of four variants from the gear's qti flag and missing-reply flag.
 * For a gear whose own device type is 255, it calls itself again with a concrete device type. Both
 * methods are static and share no state.
 */
using System;

namespace DaliControlGear
{
    public class ControlGearUtil
    {
        /// <summary>
        /// Ermittelt den Grafiknamen aus der Konfig102
        /// </summary>
        /// <param name="gearConfig102"></param>
        /// <returns></returns>
        public static string GetPictureName(ControlGearConfig102 gearConfig102)
        {
            // The question-mark image is the result for a null config and for a config with no
            // configured index in the 0 to 10 range.
            string pictureName = "";
            pictureName = "Fragezeichen.png";

            if (gearConfig102 != null)
            {
                // Every configured index overwrites the name, so when several exist the highest
                // index decides; for example, if indices 3 and 6 both have a config, the result is
                // the name for index 6.
                for (byte i = 0; i < 11; i++)
                {
                    // Indices without a config leave the current name untouched, so gaps in the
                    // range do not reset an earlier match.
                    if (gearConfig102.ExistDeviceTypeConfig(i))
                    {
                        // The loop counter is cast straight to the enum, so the mapping depends on
                        // the enum's numeric values lining up with the config indices.
                        switch ((ControlGear.eSupportDeviceType)i)
                        {
                            case ControlGear.eSupportDeviceType.eSDT_Leuchtstofflampe:
                                pictureName = "Leuchtstofflampe_gr.png";
                                break;

                            case ControlGear.eSupportDeviceType.eSDT_Notbeleuchtung:
                                pictureName = "Notbel_mit_Einzelbatterie_gr.png";
                                break;

                            case ControlGear.eSupportDeviceType.eSDT_Hochdrucklampe:
                                pictureName = "Hochdrucklampe_gr.png";
                                break;

                            case ControlGear.eSupportDeviceType.eSDT_Halogenlampe:
                                pictureName = "Halogenlampe_gr.png";
                                break;

                            case ControlGear.eSupportDeviceType.eSDT_Gluehlampe:
                                pictureName = "Gluehlampe_gr.png";
                                break;

                            case ControlGear.eSupportDeviceType.eSDT_DAC:
                                pictureName = "DAC_gr.png";
                                break;

                            case ControlGear.eSupportDeviceType.eSDT_LED:
                                pictureName = "LED_gr.png";
                                break;

                            case ControlGear.eSupportDeviceType.eSDT_Schaltfunktion:
                                pictureName = "Schaltfunktion_gr.png";
                                break;

                            case ControlGear.eSupportDeviceType.eSDT_Farbsteuerung:
                                pictureName = "Farbsteuerung_gr.png";
                                break;

                            case ControlGear.eSupportDeviceType.eSDT_Sequenzer:
                                pictureName = "Sequenzer_gr.png";
                                break;

                            case ControlGear.eSupportDeviceType.eSDT_OpticalSystem:
                                pictureName = "Optisches_System_gr.png";
                                break;

                            // An index that has a config but matches none of the named enum
                            // members falls back to the question mark and also discards any name
                            // chosen at a lower index.
                            default:
                                pictureName = "Fragezeichen.png";
                                break;
                        }
                    }
                }
            }

            // Never returns an empty string, because the initial value is replaced before the null
            // check.
            return (pictureName);
        }

        /// <summary>
        /// Ermittelt den Grafiknamen aus dem Device Type
        /// </summary>
        /// <param name="parGear"></param>
        /// <param name="parDeviceType"></param>
        /// <returns></returns>
        public static string GetPictureName(ControlGear parGear, Common.ValidByte parDeviceType)
        {
            // Stays empty and is returned as such when parGear is null; callers get "" rather than
            // a default image in that case.
            string pictureName = "";

            if (parGear != null)
            {
                // An invalid device type skips the switch entirely and goes to the question-mark
                // branch, which still honours the missing-reply flag.
                if (parDeviceType.Valid)
                {
                    // The switch uses the passed device type, not parGear.deviceType, which lets
                    // the 255 case below call back in with a chosen type for the same gear.
                    switch ((ControlGear.eSupportDeviceType)parDeviceType.Wert)
                    {
                        case ControlGear.eSupportDeviceType.eSDT_Leuchtstofflampe:
                            // Each case picks one of four names: "_fr" when qti is both true and
                            // valid, otherwise "_gr", plus "_mr" when missingReply is true; for
                            // example, qti true and valid with missingReply true gives
                            // Leuchtstofflampe_fr_mr.png.
                            if (parGear.qti.qti.Wert == true && parGear.qti.qti.Valid)
                            {
                                // Only the Wert of missingReply is read here, without checking its
                                // Valid flag, unlike the qti test above.
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "Leuchtstofflampe_fr_mr.png";
                                }
                                else
                                {
                                    pictureName = "Leuchtstofflampe_fr.png";
                                }
                            }
                            else
                            {
                                // A qti value of true that is not marked valid also lands here, so
                                // it counts the same as false.
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "Leuchtstofflampe_gr_mr.png";
                                }
                                else
                                {
                                    pictureName = "Leuchtstofflampe_gr.png";
                                }
                            }
                            break;

                        // Same four-way qti and missing-reply selection as the previous case, with
                        // the emergency lighting base name.
                        case ControlGear.eSupportDeviceType.eSDT_Notbeleuchtung:
                            if (parGear.qti.qti.Wert == true && parGear.qti.qti.Valid)
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "Notbel_mit_Einzelbatterie_fr_mr.png";
                                }
                                else
                                {
                                    pictureName = "Notbel_mit_Einzelbatterie_fr.png";
                                }
                            }
                            else
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "Notbel_mit_Einzelbatterie_gr_mr.png";
                                }
                                else
                                {
                                    pictureName = "Notbel_mit_Einzelbatterie_gr.png";
                                }
                            }
                            break;

                        // The high-pressure, halogen and incandescent cases below repeat the same
                        // pattern, changing only the base name.
                        case ControlGear.eSupportDeviceType.eSDT_Hochdrucklampe:
                            if (parGear.qti.qti.Wert == true && parGear.qti.qti.Valid)
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "Hochdrucklampe_fr_mr.png";
                                }
                                else
                                {
                                    pictureName = "Hochdrucklampe_fr.png";
                                }
                            }
                            else
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "Hochdrucklampe_gr_mr.png";
                                }
                                else
                                {
                                    pictureName = "Hochdrucklampe_gr.png";
                                }
                            }
                            break;

                        case ControlGear.eSupportDeviceType.eSDT_Halogenlampe:
                            if (parGear.qti.qti.Wert == true && parGear.qti.qti.Valid)
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "Halogenlampe_fr_mr.png";
                                }
                                else
                                {
                                    pictureName = "Halogenlampe_fr.png";
                                }
                            }
                            else
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "Halogenlampe_gr_mr.png";
                                }
                                else
                                {
                                    pictureName = "Halogenlampe_gr.png";
                                }
                            }
                            break;

                        case ControlGear.eSupportDeviceType.eSDT_Gluehlampe:
                            if (parGear.qti.qti.Wert == true && parGear.qti.qti.Valid)
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "Gluehlampe_fr_mr.png";
                                }
                                else
                                {
                                    pictureName = "Gluehlampe_fr.png";
                                }
                            }
                            else
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "Gluehlampe_gr_mr.png";
                                }
                                else
                                {
                                    pictureName = "Gluehlampe_gr.png";
                                }
                            }
                            break;

                        // The DAC and LED cases follow the identical four-name pattern.
                        case ControlGear.eSupportDeviceType.eSDT_DAC:
                            if (parGear.qti.qti.Wert == true && parGear.qti.qti.Valid)
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "DAC_fr_mr.png";
                                }
                                else
                                {
                                    pictureName = "DAC_fr.png";
                                }
                            }
                            else
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "DAC_gr_mr.png";
                                }
                                else
                                {
                                    pictureName = "DAC_gr.png";
                                }
                            }
                            break;

                        case ControlGear.eSupportDeviceType.eSDT_LED:
                            // LED is one of the two targets of the recursive call from the 255
                            // branch, so its variant choice also applies to those gears.
                            if (parGear.qti.qti.Wert == true && parGear.qti.qti.Valid)
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "LED_fr_mr.png";
                                }
                                else
                                {
                                    pictureName = "LED_fr.png";
                                }
                            }
                            else
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "LED_gr_mr.png";
                                }
                                else
                                {
                                    pictureName = "LED_gr.png";
                                }
                            }
                            break;

                        case ControlGear.eSupportDeviceType.eSDT_Schaltfunktion:
                            if (parGear.qti.qti.Wert == true && parGear.qti.qti.Valid)
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "Schaltfunktion_fr_mr.png";
                                }
                                else
                                {
                                    pictureName = "Schaltfunktion_fr.png";
                                }
                            }
                            else
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "Schaltfunktion_gr_mr.png";
                                }
                                else
                                {
                                    pictureName = "Schaltfunktion_gr.png";
                                }
                            }
                            break;

                        case ControlGear.eSupportDeviceType.eSDT_Farbsteuerung:
                            // Farbsteuerung is checked first by the 255 branch, so a gear offering
                            // both colour control and LED gets these images.
                            if (parGear.qti.qti.Wert == true && parGear.qti.qti.Valid)
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "Farbsteuerung_fr_mr.png";
                                }
                                else
                                {
                                    pictureName = "Farbsteuerung_fr.png";
                                }
                            }
                            else
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "Farbsteuerung_gr_mr.png";
                                }
                                else
                                {
                                    pictureName = "Farbsteuerung_gr.png";
                                }
                            }
                            break;

                        case ControlGear.eSupportDeviceType.eSDT_Sequenzer:
                            if (parGear.qti.qti.Wert == true && parGear.qti.qti.Valid)
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "Sequenzer_fr_mr.png";
                                }
                                else
                                {
                                    pictureName = "Sequenzer_fr.png";
                                }
                            }
                            else
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "Sequenzer_gr_mr.png";
                                }
                                else
                                {
                                    pictureName = "Sequenzer_gr.png";
                                }
                            }
                            break;

                        // Last named case; any other value of parDeviceType reaches default.
                        case ControlGear.eSupportDeviceType.eSDT_OpticalSystem:
                            if (parGear.qti.qti.Wert == true && parGear.qti.qti.Valid)
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "Optisches_System_fr_mr.png";
                                }
                                else
                                {
                                    pictureName = "Optisches_System_fr.png";
                                }
                            }
                            else
                            {
                                if (parGear.missingReply.Wert == true)
                                {
                                    pictureName = "Optisches_System_gr_mr.png";
                                }
                                else
                                {
                                    pictureName = "Optisches_System_gr.png";
                                }
                            }
                            break;

                        // The default branch switches to testing parGear.deviceType, the gear's
                        // own stored type, rather than the value that was passed in.
                        default:
                            // Own types from 11 to 254 give the plain question mark, without a
                            // missing-reply variant.
                            if (11 <= parGear.deviceType.Wert && parGear.deviceType.Wert < 255)
                            {
                                pictureName = "Fragezeichen.png";
                            }
                            // 255 = ControlGear
                            else if (parGear.deviceType.Wert == 255)
                            {
                                // Starts from the question mark so that a 255 gear supporting
                                // neither colour control nor LED still gets an image.
                                pictureName = "Fragezeichen.png";

                                // Colour control takes priority over LED. The recursive call
                                // passes a valid, named type, so it resolves in one of the
                                // explicit cases and does not recurse again; for example, a 255
                                // gear with LED support only returns an LED_ name chosen by its
                                // qti and missingReply state.
                                if (parGear.ExistDeviceType((byte)ControlGear.eSupportDeviceType.eSDT_Farbsteuerung))
                                {
                                    pictureName = GetPictureName(parGear, new Common.ValidByte((byte)ControlGear.eSupportDeviceType.eSDT_Farbsteuerung));
                                }
                                else if (parGear.ExistDeviceType((byte)ControlGear.eSupportDeviceType.eSDT_LED))
                                {
                                    pictureName = GetPictureName(parGear, new Common.ValidByte((byte)ControlGear.eSupportDeviceType.eSDT_LED));
                                }
                            }
                            // When the own device type is below 11 and the passed value matched no
                            // case, neither branch assigns anything and the empty string is
                            // returned.
                            break;
                    }
                }
                else
                {
                    // Same missing-reply suffix rule as the named cases, applied to the
                    // question-mark image.
                    if (parGear.missingReply.Wert == true)
                    {
                        pictureName = "Fragezeichen_mr.png";
                    }
                    else
                    {
                        pictureName = "Fragezeichen.png";
                    }
                }
            }

            // The result is one of the fixed file names or the empty string; the method never
            // checks whether the file exists.
            return (pictureName);
        }
    }
}
