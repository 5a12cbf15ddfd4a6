/*
 * Event handlers and refresh logic for a configuration panel that reads and writes per-device DALI
 * parameters: fade settings, level limits, power-on and system-failure levels with DT8 colour, the
 * 16 scenes and the 16 group memberships. Every action goes through `selectionHelper`, which
 * either sends bus commands or, in independent communication mode, writes the value into the
 * selected element with `SetDataItem`. `UpdateSelection` hooks a change listener to the newly
 * selected element and then calls `UpdateElement(null)`. `UpdateElement` pulls each item's
 * `ValueRange` over the whole selection into its control. `UpdateSupportedColorMode` must run
 * before `UpdateColour`, because `UpdateColour` reads the shared `supportedColorMode` field that
 * it fills.
 */
namespace DaliControlGear.Controls {
	using Common;
	using LogbookTypes = Common.Interfaces.LogbookTypes;
	using Common.Controls;
	using Common.Forms;
	using DaliCommunication;
	using System;
	using System.Data;
	using System.Globalization;
	using System.Resources;
	using System.Text;
	using System.Windows.Forms;

	public partial class Part102ConfigurationControl : UserControl {
		//-------------------------------------------------
		#region Events

		/// <summary>
		/// Shared by the single query buttons: the button's Tag names the item to read.
		/// </summary>
		private void btn_Query_Click(object sender, EventArgs e) {
			// The `as string` cast yields null when the Tag is not a string. The empty check below
			// then makes the click do nothing, instead of scanning an unnamed item.
			string lItemName = ((Control)sender).Tag as string;
			if(selectionHelper != null && !string.IsNullOrEmpty(lItemName)) {
				selectionHelper.ScanProperty(lItemName);
			}
		}

		/// <summary>
		/// Queues one read for the general settings and the power-on and system-failure colours,
		/// then a level read and a colour read for each of the 16 scenes. They go out as one
		/// `ScanProperties` batch rather than 40 single scans.
		/// </summary>
		private void btn_QueryAll_Click(object sender, EventArgs e) {
			if(selectionHelper != null) {
				DataItemDiscriptorList lDataItemList = new DataItemDiscriptorList();

				lDataItemList.AddItem(new DataItemDiscriptor("groups"));
				lDataItemList.AddItem(new DataItemDiscriptor("fadeTime"));
				lDataItemList.AddItem(new DataItemDiscriptor("fadeRate"));
				lDataItemList.AddItem(new DataItemDiscriptor("levelMin"));
				lDataItemList.AddItem(new DataItemDiscriptor("levelMax"));
				lDataItemList.AddItem(new DataItemDiscriptor("levelPowerOn"));
				lDataItemList.AddItem(new DataItemDiscriptor("levelSysFailure"));
				lDataItemList.AddItem(new DataItemDiscriptor("p209_ColorPowerOn"));
				lDataItemList.AddItem(new DataItemDiscriptor("p209_ColorSysFailure"));

				lDataItemList.AddItem(new DataItemDiscriptor("scene_0"));
				lDataItemList.AddItem(new DataItemDiscriptor("p209_ColourScene_0"));

				lDataItemList.AddItem(new DataItemDiscriptor("scene_1"));
				lDataItemList.AddItem(new DataItemDiscriptor("p209_ColourScene_1"));

				lDataItemList.AddItem(new DataItemDiscriptor("scene_2"));
				lDataItemList.AddItem(new DataItemDiscriptor("p209_ColourScene_2"));

				lDataItemList.AddItem(new DataItemDiscriptor("scene_3"));
				lDataItemList.AddItem(new DataItemDiscriptor("p209_ColourScene_3"));

				lDataItemList.AddItem(new DataItemDiscriptor("scene_4"));
				lDataItemList.AddItem(new DataItemDiscriptor("p209_ColourScene_4"));

				lDataItemList.AddItem(new DataItemDiscriptor("scene_5"));
				lDataItemList.AddItem(new DataItemDiscriptor("p209_ColourScene_5"));

				lDataItemList.AddItem(new DataItemDiscriptor("scene_6"));
				lDataItemList.AddItem(new DataItemDiscriptor("p209_ColourScene_6"));

				lDataItemList.AddItem(new DataItemDiscriptor("scene_7"));
				lDataItemList.AddItem(new DataItemDiscriptor("p209_ColourScene_7"));

				lDataItemList.AddItem(new DataItemDiscriptor("scene_8"));
				lDataItemList.AddItem(new DataItemDiscriptor("p209_ColourScene_8"));

				lDataItemList.AddItem(new DataItemDiscriptor("scene_9"));
				lDataItemList.AddItem(new DataItemDiscriptor("p209_ColourScene_9"));

				lDataItemList.AddItem(new DataItemDiscriptor("scene_10"));
				lDataItemList.AddItem(new DataItemDiscriptor("p209_ColourScene_10"));

				lDataItemList.AddItem(new DataItemDiscriptor("scene_11"));
				lDataItemList.AddItem(new DataItemDiscriptor("p209_ColourScene_11"));

				lDataItemList.AddItem(new DataItemDiscriptor("scene_12"));
				lDataItemList.AddItem(new DataItemDiscriptor("p209_ColourScene_12"));

				lDataItemList.AddItem(new DataItemDiscriptor("scene_13"));
				lDataItemList.AddItem(new DataItemDiscriptor("p209_ColourScene_13"));

				lDataItemList.AddItem(new DataItemDiscriptor("scene_14"));
				lDataItemList.AddItem(new DataItemDiscriptor("p209_ColourScene_14"));

				lDataItemList.AddItem(new DataItemDiscriptor("scene_15"));
				lDataItemList.AddItem(new DataItemDiscriptor("p209_ColourScene_15"));

				// `ScanProperties` returns false when it does not start the batch. The user then
				// sees a translated warning, and the log file gets the same text in English.
				if(!selectionHelper.ScanProperties(lDataItemList)) {
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.DISPLAY, Resource.GetString(Resource.Name.IDS_CommunicationAlreadyInOperation), Resource.GetString(Resource.Name.IDS_UserActionNotExecuted));
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.FILE, Resource.GetString(Resource.Name.IDS_CommunicationAlreadyInOperation, english), Resource.GetString(Resource.Name.IDS_UserActionNotExecuted, english));
				} else {
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.FILE, Resource.GetString(Resource.Name.IDS_CommunicationAlreadyInOperation, english), Resource.GetString(Resource.Name.IDS_ButtonPressSucceeded, english));
				}
			}
		}

		/// <summary>
		/// All the fade and level send buttons share one pattern. With a selection helper, they
		/// send the control's current byte together with a parameter code that differs per button,
		/// and log it to file in English. Without one, they show a translated warning and also log
		/// it in English.
		/// </summary>
		private void btn_SendFadeTime_Click(object sender, EventArgs e) {
			if(selectionHelper != null) {
				// `Wert` is the byte currently chosen in the combo box. The handler sends it as it
				// is, without checking that the displayed value range is valid.
				selectionHelper.SendSetParameter(0x2E, comboBoxByteDictionaryControl_FadeTime.Wert);
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString(Resource.Name.IDS_ButtonPressSucceeded, english), (sender as Button).Name, comboBoxByteDictionaryControl_FadeTime.Wert));
			} else {
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.DISPLAY, string.Format(Resource.GetString(Resource.Name.IDS_ButtonPressFailed), (sender as Button).Name));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.FILE, string.Format(Resource.GetString(Resource.Name.IDS_ButtonPressFailed, english), (sender as Button).Name));
			}
		}

		/// <summary>
		/// Same pattern as the fade time button, but it takes its value from the fade rate combo
		/// box and uses its own parameter code.
		/// </summary>
		private void btn_SendFadeRate_Click(object sender, EventArgs e) {
			if(selectionHelper != null) {
				selectionHelper.SendSetParameter(0x2F, comboBoxByteDictionaryControl_FadeRate.Wert);
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString(Resource.Name.IDS_ButtonPressSucceeded, english), (sender as Button).Name, comboBoxByteDictionaryControl_FadeRate.Wert));
			} else {
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.DISPLAY, string.Format(Resource.GetString(Resource.Name.IDS_ButtonPressFailed), (sender as Button).Name));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.FILE, string.Format(Resource.GetString(Resource.Name.IDS_ButtonPressFailed, english), (sender as Button).Name));
			}
		}

		/// <summary>
		/// Same pattern, taking the value from the extended fade time combo box.
		/// </summary>
		private void btn_SendExtendedFadeTime_Click(object sender, EventArgs e) {
			if(selectionHelper != null) {
				selectionHelper.SendSetParameter(0x30, comboBoxByteDictionaryControl_ExtendedFadeTime.Wert);
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString(Resource.Name.IDS_ButtonPressSucceeded, english), (sender as Button).Name, comboBoxByteDictionaryControl_ExtendedFadeTime.Wert));
			} else {
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.DISPLAY, string.Format(Resource.GetString(Resource.Name.IDS_ButtonPressFailed), (sender as Button).Name));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.FILE, string.Format(Resource.GetString(Resource.Name.IDS_ButtonPressFailed, english), (sender as Button).Name));
			}
		}

		/// <summary>
		/// Sends the minimum level typed into the byte control. The handler does not check it
		/// against the maximum level.
		/// </summary>
		private void btn_SendLevelMin_Click(object sender, EventArgs e) {
			if(selectionHelper != null) {
				selectionHelper.SendSetParameter(0x2B, byteControl_LevelMin.Wert);
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString(Resource.Name.IDS_ButtonPressSucceeded, english), (sender as Button).Name, byteControl_LevelMin.Wert));
			} else {
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.DISPLAY, string.Format(Resource.GetString(Resource.Name.IDS_ButtonPressFailed), (sender as Button).Name));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.FILE, string.Format(Resource.GetString(Resource.Name.IDS_ButtonPressFailed, english), (sender as Button).Name));
			}
		}

		/// <summary>
		/// Sends the maximum level typed into the byte control, in the same way as the minimum
		/// level.
		/// </summary>
		private void btn_SendLevelMax_Click(object sender, EventArgs e) {
			if(selectionHelper != null) {
				selectionHelper.SendSetParameter(0x2A, byteControl_LevelMax.Wert);
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString(Resource.Name.IDS_ButtonPressSucceeded, english), (sender as Button).Name, byteControl_LevelMax.Wert));
			} else {
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.DISPLAY, string.Format(Resource.GetString(Resource.Name.IDS_ButtonPressFailed), (sender as Button).Name));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.FILE, string.Format(Resource.GetString(Resource.Name.IDS_ButtonPressFailed, english), (sender as Button).Name));
			}
		}

		/// <summary>
		/// Picks which stored level and colour `HelperProgramColorProperty` programs. `Scene` needs
		/// a scene number from 0 to 15, while the other two ignore it.
		/// </summary>
		enum TypeColorProperty {
			SystemFailure,
			PowerOn,
			Scene
		};

		/// <summary>
		/// Programs one stored level, with its colour, on the selected gear in three steps. Step 1
		/// sends the colour from the level control as a temporary value. Step 2 puts the level into
		/// the DTR and sends the store command for the chosen level type. Step 3 copies level and
		/// colour into the in-memory model of each selected device, so the panel shows them without
		/// a new query. Nothing happens when the selection helper or the control is null.
		/// </summary>
		private void HelperProgramColorProperty(LevelDT8Control parLevelDT8Control, TypeColorProperty parColorProperty, byte parSceneNumber) {
			DaliPlusTransaction lDaliPlusTransaction = null;
			ValidColour lColor = null;

			if(selectionHelper != null && parLevelDT8Control != null) {

				// The colour can be null or not valid. Step 1 is then skipped, and only the level
				// is stored and copied to the model.
				lColor = parLevelDT8Control.GetColor();

				// 1. Temporäre Farbe senden
				if(lColor != null && lColor.Valid) {
					switch(lColor.ColourMode) {
						case ValidColour.TypeColourMode.TC:  // Farbtemperatur in mired
							lDaliPlusTransaction = new DaliPlusTransaction();
							// Colour temperature mode sends a single transaction holding the mired
							// value from the control.
							lDaliPlusTransaction.HelperChangeTw(0xFF, lColor.mired.Wert, false);
							selectionHelper.SendDaliPlusTransaction(lDaliPlusTransaction);
							break;

						case ValidColour.TypeColourMode.RGBWAF:
							lDaliPlusTransaction = new DaliPlusTransaction();
							// Channels 0 to 2 of `rgb` hold red, green and blue. Index 3 is read
							// only when the control supports RGBW.
							byte lValueRed = lColor.rgb[0].Wert;
							byte lValueGreen = lColor.rgb[1].Wert;
							byte lValueBlue = lColor.rgb[2].Wert;
							lDaliPlusTransaction.HelperChangeRgb(0xFF, lValueRed, lValueGreen, lValueBlue, false);
							selectionHelper.SendDaliPlusTransaction(lDaliPlusTransaction);

							// White
							if((parLevelDT8Control.SupportedMode & Common.ColorUtil.TypeSupportedMode.RGBW) == Common.ColorUtil.TypeSupportedMode.RGBW) {
								// White goes out as a separate transaction, and only when the
								// level control's supported mode includes every RGBW bit. A plain
								// RGB control never sends it.
								lDaliPlusTransaction = new DaliPlusTransaction();
								byte lValueWhite = lColor.rgb[3].Wert;
								lDaliPlusTransaction.HelperChangeWhite(0xFF, lValueWhite, false);
								selectionHelper.SendDaliPlusTransaction(lDaliPlusTransaction);
							}

							// RGB-WAF-Channel
							lDaliPlusTransaction = new DaliPlusTransaction();
							// The channel byte loaded into the DTR is 0x80, or 0xC0 when
							// `rgb_extended` is set. It is sent after the colour values in its own
							// transaction.
							byte lChannelNumber = 0x80;
							if(lColor.rgb_extended.Wert) {
								lChannelNumber = 0xC0;
							}
							lDaliPlusTransaction.DaliPlusSendBufferAddDtr(lChannelNumber);
							lDaliPlusTransaction.DaliPlusSendBufferAddTwoByte(0x08, 0xFF, 237, 2);
							selectionHelper.SendDaliPlusTransaction(lDaliPlusTransaction);
							break;

						case ValidColour.TypeColourMode.MASK:  // Kanaladressierung
							// Mask mode sends something only for scenes, at 0x50 plus the scene
							// number (scene 3 gives 0x53). Power-on and system failure skip step 1
							// entirely in mask mode.
							if(parColorProperty == TypeColorProperty.Scene) {
								lDaliPlusTransaction = new DaliPlusTransaction();
								// The two-byte command is added twice, as in the level store
								// below. DALI configuration commands take effect only when they
								// are received twice.
								lDaliPlusTransaction.DaliPlusSendBufferAddTwoByte(0xFF, 0xFF, (byte)(0x50 + parSceneNumber), 0x02);  // Mask Max
								lDaliPlusTransaction.DaliPlusSendBufferAddTwoByte(0xFF, 0xFF, (byte)(0x50 + parSceneNumber), 0x02);  // Mask Max
								selectionHelper.SendDaliPlusTransaction(lDaliPlusTransaction);
							}
							break;
					}
				}

				// 2. Dimmwert programmieren
				byte lParameterNumberLevelType = 0;
				// Store command code per level type: 0x2C for system failure, 0x2D for power-on,
				// and 0x40 plus the scene number for scenes (scene 12 gives 0x4C). If the enum
				// gained a value not handled here, the code would stay 0.
				switch(parColorProperty) {
					case TypeColorProperty.SystemFailure:
						lParameterNumberLevelType = 0x2C;
						break;
					case TypeColorProperty.PowerOn:
						lParameterNumberLevelType = 0x2D;
						break;
					case TypeColorProperty.Scene:
						lParameterNumberLevelType = (byte)(0x40 + parSceneNumber);
						break;
				}

				// `GetLevel()` is loaded into the DTR first. The store command that follows,
				// repeated as DALI configuration commands require, takes its value from there.
				lDaliPlusTransaction = new DaliPlusTransaction();
				lDaliPlusTransaction.DaliPlusSendBufferAddDtr(parLevelDT8Control.GetLevel());
				lDaliPlusTransaction.DaliPlusSendBufferAddTwoByte(0xFF, 0xFF, lParameterNumberLevelType, 0x02); // Dimmwert
				lDaliPlusTransaction.DaliPlusSendBufferAddTwoByte(0xFF, 0xFF, lParameterNumberLevelType, 0x02); // Dimmwert
				selectionHelper.SendDaliPlusTransaction(lDaliPlusTransaction);


				// 3. Abspeichern der Farbwerte im PropertyControl:
				ElementContainer leafNodesList = selectionHelper.GetAllDevices();
				// The model update loops over every device the helper returns, not only the DT8
				// ones. Non-DT8 gear gets its level updated but no colour, because their
				// `lTempControlGear209` is null.
				for(Int32 devices = 0; devices < leafNodesList.Count; devices++) {
					ControlGear lControlGear = leafNodesList[devices] as ControlGear;
					if(lControlGear != null) {



						ValidByte lLevel = null;
						ValidColour lValidColour = null;

						// `ControlGear209` is the DT8 element of the device, and the `as` cast
						// gives null when the device has none. For that reason each colour
						// assignment below is guarded.
						ControlGear209 lTempControlGear209 = lControlGear.GetDeviceTypeElement((byte)ControlGear.TypeDT.DT8) as ControlGear209;
						switch(parColorProperty) {
							case TypeColorProperty.SystemFailure:
								lLevel = lControlGear.levelSysFailure;

								if(lTempControlGear209 != null) {
									lValidColour = lTempControlGear209.p209_ColourSysFailure;
								}
								break;

							case TypeColorProperty.PowerOn:
								lLevel = lControlGear.levelPowerOn;

								if(lTempControlGear209 != null) {
									lValidColour = lTempControlGear209.p209_ColourPowerOn;
								}
								break;

							case TypeColorProperty.Scene:
								// `parSceneNumber` indexes `scenes` and `p209_ColourScenes`
								// directly. The scene buttons pass only 0 to 15.
								lLevel = lControlGear.scenes[parSceneNumber];

								if(lTempControlGear209 != null) {
									lValidColour = lTempControlGear209.p209_ColourScenes[parSceneNumber];
								}
								break;

						}
						// The level is written as valid on every device whatever the colour mode.
						// It is the same value that was stored in step 2.
						lLevel.ValidWert = parLevelDT8Control.GetLevel();

						if(lColor != null && lColor.Valid) {

							switch(lColor.ColourMode) {
								case ValidColour.TypeColourMode.TC:  // Farbtemperatur in mired
									if(lValidColour != null) {
										lValidColour.SetMired(lColor.mired.Wert);
									}
									break;

								case ValidColour.TypeColourMode.RGBWAF:

									if(lValidColour != null) {
										// RGBW is stored only when the control offers RGBW and
										// this device has at least four RGB channels. Otherwise
										// `SetRgb` keeps the first three channels, and white is
										// dropped for that device.
										if(((parLevelDT8Control.SupportedMode & Common.ColorUtil.TypeSupportedMode.RGBW) == Common.ColorUtil.TypeSupportedMode.RGBW) &&
											(lTempControlGear209.RgbChannelSize >= 4)) {

											lValidColour.SetRgbw(lColor.rgb[0].Wert, lColor.rgb[1].Wert, lColor.rgb[2].Wert, lColor.rgb[3].Wert, lColor.rgb_extended.Wert);

										} else {

											lValidColour.SetRgb(lColor.rgb[0].Wert, lColor.rgb[1].Wert, lColor.rgb[2].Wert, lColor.rgb_extended.Wert);
										}
									}
									break;

								case ValidColour.TypeColourMode.MASK:  // Kanaladressierung

									if(lValidColour != null) {
										// In mask mode only the colour mode is recorded. No
										// channel values are written into the model.
										lValidColour.SetColourMode(ValidColour.TypeColourMode.MASK);
									}
									break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Each send button below only picks its level control, the level type and the scene
		/// number. All the bus and model work happens in `HelperProgramColorProperty`.
		/// </summary>
		private void btn_SendLevelPowerOn_Click(object sender, EventArgs e) {
			HelperProgramColorProperty(levelDT8Control_PowerOn, TypeColorProperty.PowerOn, 0);
		}

		private void btn_SendLevelSysFailure_Click(object sender, EventArgs e) {
			HelperProgramColorProperty(levelDT8Control_SysFailure, TypeColorProperty.SystemFailure, 0);
		}

		/// <summary>
		/// The scene buttons 0 to 15 each pass their own scene number. Each number must match its
		/// `levelDT8Control_SceneN` control, or the values of one scene would be stored in another.
		/// </summary>
		private void btn_SendScene0_Click(object sender, EventArgs e) {
			HelperProgramColorProperty(levelDT8Control_Scene0, TypeColorProperty.Scene, 0);
		}

		private void btn_SendScene1_Click(object sender, EventArgs e) {
			HelperProgramColorProperty(levelDT8Control_Scene1, TypeColorProperty.Scene, 1);
		}

		private void btn_SendScene2_Click(object sender, EventArgs e) {
			HelperProgramColorProperty(levelDT8Control_Scene2, TypeColorProperty.Scene, 2);
		}

		private void btn_SendScene3_Click(object sender, EventArgs e) {
			HelperProgramColorProperty(levelDT8Control_Scene3, TypeColorProperty.Scene, 3);
		}

		private void btn_SendScene4_Click(object sender, EventArgs e) {
			HelperProgramColorProperty(levelDT8Control_Scene4, TypeColorProperty.Scene, 4);
		}

		private void btn_SendScene5_Click(object sender, EventArgs e) {
			HelperProgramColorProperty(levelDT8Control_Scene5, TypeColorProperty.Scene, 5);
		}

		private void btn_SendScene6_Click(object sender, EventArgs e) {
			HelperProgramColorProperty(levelDT8Control_Scene6, TypeColorProperty.Scene, 6);
		}

		private void btn_SendScene7_Click(object sender, EventArgs e) {
			HelperProgramColorProperty(levelDT8Control_Scene7, TypeColorProperty.Scene, 7);
		}

		private void btn_SendScene8_Click(object sender, EventArgs e) {
			HelperProgramColorProperty(levelDT8Control_Scene8, TypeColorProperty.Scene, 8);
		}

		private void btn_SendScene9_Click(object sender, EventArgs e) {
			HelperProgramColorProperty(levelDT8Control_Scene9, TypeColorProperty.Scene, 9);
		}

		private void btn_SendScene10_Click(object sender, EventArgs e) {
			HelperProgramColorProperty(levelDT8Control_Scene10, TypeColorProperty.Scene, 10);
		}

		private void btn_SendScene11_Click(object sender, EventArgs e) {
			HelperProgramColorProperty(levelDT8Control_Scene11, TypeColorProperty.Scene, 11);
		}

		private void btn_SendScene12_Click(object sender, EventArgs e) {
			HelperProgramColorProperty(levelDT8Control_Scene12, TypeColorProperty.Scene, 12);
		}

		private void btn_SendScene13_Click(object sender, EventArgs e) {
			HelperProgramColorProperty(levelDT8Control_Scene13, TypeColorProperty.Scene, 13);
		}

		private void btn_SendScene14_Click(object sender, EventArgs e) {
			HelperProgramColorProperty(levelDT8Control_Scene14, TypeColorProperty.Scene, 14);
		}

		private void btn_SendScene15_Click(object sender, EventArgs e) {
			HelperProgramColorProperty(levelDT8Control_Scene15, TypeColorProperty.Scene, 15);
		}

		/// <summary>
		/// Asks for confirmation before sending the reset command. Without a selection helper, it
		/// only logs the failed button press to the file.
		/// </summary>
		private void btn_Reset_Click(object sender, EventArgs e) {
			if(selectionHelper != null) {
				string message = Resource.GetString(Resource.Name.IDS_DoYouReallyWantToReset);
				string caption = Resource.GetString(Resource.Name.IDS_Reset);

				// Button2 is the default, so pressing Enter answers No and no reset is sent.
				DialogResultEx lResult = MessageBoxCheckable.Show(message,
					caption,
					MessageBoxButtons.YesNo,
					MessageBoxDefaultButton.Button2,
					MessageBoxIconEx.Exclamation);

				// OR-ing with `Checked` makes the test ignore the dialog's checkbox. Yes and Yes
				// with the box checked both compare equal to `Yes_Checked`, and every other answer
				// returns.
				if(((lResult | DialogResultEx.Checked) == DialogResultEx.Yes_Checked) == false) {
					return;
				}

				ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString(Resource.Name.IDS_ResetPressSucceeded));

				// `ControlGear.CmdReset` is sent with the second flag true. The Go-to-scene
				// command below uses false.
				selectionHelper.SendCommand(ControlGear.CmdReset, true);
			} else {
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString(Resource.Name.IDS_ButtonPressFailed), (sender as Button).Name));
			}
		}

		/// <summary>
		/// The button's Tag holds the scene number as text.
		/// </summary>
		private void btn_GotoScene_Click(object sender, EventArgs e) {
			try {
				// A Tag that is null is passed to `byte.Parse` and throws. So does text that is
				// not a number from 0 to 255. The empty catch swallows it, and the click does
				// nothing.
				byte lSceneNumber = byte.Parse((string)((Control)sender).Tag);
				// Tags from 16 to 255 parse but are ignored silently.
				if(lSceneNumber < 16) {
					if(selectionHelper != null) {
						// The command byte is 0x10 plus the scene, so scene 4 sends 0x14.
						selectionHelper.SendCommand((byte)(0x10 + lSceneNumber), false);
						ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString(Resource.Name.IDS_ButtonPressSucceeded), (sender as Button).Name, string.Empty));
					} else {
						ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString(Resource.Name.IDS_ButtonPressFailed), (sender as Button).Name));
					}
				}
			}
			catch {
			}
		}

		/// <summary>
		/// Toggles membership of the selected element in the clicked group. Group LED cells carry a
		/// byte tag from 0 to 15, and other events or tags change nothing. The method always
		/// returns false.
		/// </summary>
		private bool gridControl_GridEvent(GridControlData gcd, GridControl.grdEvnt ge) {
			if(selectionHelper != null && selectionHelper.SelectElement != null) {
				// Informationen über die Auswahl:
				CultureInfo lEnglish = new CultureInfo("en-us");
				string lElementTitle = string.Empty;
				// `lElementTitle` is built in English only to name the selection in the group add
				// and remove log entries. A select type not listed leaves it empty.
				switch(selectionHelper.SelectType) {
					case "nothing":
						lElementTitle = Resource.GetString(Resource.Name.IDS_ControlGearSelectionInfo_NoSelection, lEnglish);
						break;

					case "selectControlGearContainer":
						lElementTitle = Resource.GetString(Resource.Name.IDS_ControlGearSelectionInfo_AllDevices, lEnglish);
						break;

					case "selectControlGearGroupContainer":
						lElementTitle = Resource.GetString(Resource.Name.IDS_ControlGearSelectionInfo_AllDevicesAnyGroup, lEnglish);
						break;

					case "selectControlGearGroup":
						ControlGearGroup lControlGearGroup1 = selectionHelper.SelectElement as ControlGearGroup;
						if(lControlGearGroup1 != null) {
							lElementTitle = lControlGearGroup1.Titel.Text;
						} else {
							lElementTitle = "??";
						}
						break;

					case "selectControlGear":
						ControlGear lControlGear = selectionHelper.SelectElement as ControlGear;
						if(lControlGear != null) {
							lElementTitle = lControlGear.ToString();
						} else {
							lElementTitle = "??";
						}
						break;

					case "selectControlGearConfig":
						ControlGearConfig102 lControlGearConfig = selectionHelper.SelectElement as ControlGearConfig102;
						if(lControlGearConfig != null) {
							lElementTitle = lControlGearConfig.ToString();
						} else {
							lElementTitle = "??";
						}
						break;

					default:
						break;
				}



				// Gruppen-Gridcontrol-Event:
				if(gcd.tag.GetType() == typeof(byte)) {
					// Only cells whose tag is a boxed `byte` are group cells. A different numeric
					// type fails the type test and is ignored.
					byte lGroupNumber = (byte)gcd.tag;
					// In the `ValueRange` captured below, `wertMin` is the lowest membership bit
					// over the selection. It is non-zero only when every selected device is
					// already in the group.
					if(lGroupNumber < 16) {
						if(ge == GridControl.grdEvnt.GridLedSelected) {
							// Gruppenmitglied wurde ausgewählt
							ValueRange lValueRange = new ValueRange();
							string lDataItemGroup = "group_" + lGroupNumber.ToString();
							// Den Wert aus allen Gruppenmitgliedern zusammenführen. Damit man das Ergebnis einfach 
							// vergleichen kann. (Alle Gruppenmitglieder sind entweder AUS und alle EINgeschaltet)
							if(gcd.valueRange.State != ValueRange.TypeValueRangeState.Invalid) {
								// The current membership is re-read from the model rather than
								// taken from the grid cell. The decision uses `lValueRange`, while
								// `gcd.valueRange` only gates whether any decision is made.
								selectionHelper.SelectElement.CaptureValueRange(lDataItemGroup, ref lValueRange);   // Hier nur das Bitmuster der Gruppenmitgliedschaft ausgeben
								// When every selected device is in the group, the click removes
								// it. Anything else, such as none or some of the devices, adds it,
								// so a mixed state always resolves to all members.
								if(lValueRange.State == ValueRange.TypeValueRangeState.Value && lValueRange.wertMin != 0) {
									// In independent communication mode the bus is left alone. The
									// membership is written into the selected element, and the
									// group grid is redrawn through `UpdateElement("groups")`.
									if(selectionHelper.OptionControlHelper.IndependetCommunicationMode) {
										// Hier die Funktion und die Gruppe in die Datenbank schreiben:
										if(selectionHelper.SelectElement != null) {

											// `SetDataItem` takes the new value as text, so
											// "false" clears the bit for this group. Its result
											// string is not checked.
											string lDB_save_newValue = "false";
											string lDB_save_result = string.Empty;
											selectionHelper.SelectElement.SetDataItem(lDataItemGroup, null, ref lDB_save_newValue, ref lDB_save_result);
											UpdateElement("groups");
										}

									} else {
										// The remove command is 0x70 plus the group, so group 5
										// sends 0x75.
										selectionHelper.SendCommand((byte)(0x70 + lGroupNumber), true);
										ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString(Resource.Name.IDS_GroupRemoveSucceeded), lElementTitle, lGroupNumber));
									}
								} else {
									// Gruppe hinzufügen
									if(selectionHelper.OptionControlHelper.IndependetCommunicationMode) {
										// Hier die Funktion und die Gruppe in die Datenbank schreiben:
										if(selectionHelper.SelectElement != null) {

											// "true" sets the group bit in the model, the mirror
											// of the removal above.
											string lDB_save_newValue = "true";
											string lDB_save_result = string.Empty;
											selectionHelper.SelectElement.SetDataItem(lDataItemGroup, null, ref lDB_save_newValue, ref lDB_save_result);
											UpdateElement("groups");
										}

									} else {
										// The add command is 0x60 plus the group, so group 5 sends
										// 0x65.
										selectionHelper.SendCommand((byte)(0x60 + lGroupNumber), true);
										ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString(Resource.Name.IDS_GroupAddSucceeded), lElementTitle, lGroupNumber));
									}
								}
							} else if(selectionHelper.OptionControlHelper.IndependetCommunicationMode && selectionHelper.SelectElement != null) {
								// When the grid cell's range is `Invalid`, only independent mode
								// acts, and it always adds the group. On the bus path the click is
								// ignored.
								string lDB_save_newValue = "true";
								string lDB_save_result = string.Empty;

								selectionHelper.SelectElement.SetDataItem(lDataItemGroup, null, ref lDB_save_newValue, ref lDB_save_result);
								UpdateElement("groups");
							}
						}
					}
				}
			} else {
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString(Resource.Name.IDS_GroupSelectionFailed));
			}

			// The caller always receives false, whatever branch ran.
			return false;
		}

		/// <summary>
		/// Chooses the tooltip text from the prefix of the control's name. A control that matches
		/// no prefix gets an empty tooltip.
		/// </summary>
		private void OnMouseHover(object sender, EventArgs e) {
			Control ctrl = sender as Control;
			string s = string.Empty;

			if(ctrl != null) {

				// Tooltip festlegen:
				if(ctrl.Name.StartsWith("btn_GotoScene")) {
					// The order of the prefix tests matters. "btn_QueryAll" and "btn_SendAll" must
					// be tested before "btn_Query" and "btn_Send", which also match them, or the
					// all-values buttons would get the single-value text.
					s = Resource.GetString(Resource.Name.IDS_DescriptionExecuteScene);
				} else if(ctrl.Name.StartsWith("btn_QueryAll")) {
					s = Resource.GetString(Resource.Name.IDS_DescriptionRequestAllValues);
				} else if(ctrl.Name.StartsWith("btn_Query")) {
					s = Resource.GetString(Resource.Name.IDS_DescriptionRequestValue);
				} else if(ctrl.Name.StartsWith("btn_SendAll")) {
					s = Resource.GetString(Resource.Name.IDS_DescriptionSendAllValues);
				} else if(ctrl.Name.StartsWith("btn_Send")) {
					s = Resource.GetString(Resource.Name.IDS_DescriptionSendValue);
				} else if(ctrl.Name.StartsWith("checkBox_Scene")) {
					s = Resource.GetString(Resource.Name.IDS_DescriptionSwitchMask2MaxValue);
				} else if(ctrl.Name.StartsWith("btn_Reset")) {
					s = Resource.GetString(Resource.Name.IDS_DescriptionReset);
				}

				// `ToolTipUtil` receives 32000 as the display time for the tooltip.
				ToolTipUtil.SetToolTip(toolTipFunctionDescription, ctrl, 32000, s);
			}
		}
		/// <summary>
		/// On Enter in a byte control in independent mode, it writes the control's value as decimal
		/// text into the model item named by the control's Tag. Any exception, including a null
		/// selection helper, is swallowed.
		/// </summary>
		private void byteControl_SetValue_OnKeyEnter(object sender) {
			try {
				// When the mode is not independent nothing is stored, and the value reaches the
				// gear only through the send buttons.
				if(selectionHelper.OptionControlHelper.IndependetCommunicationMode && selectionHelper.SelectElement != null) {
					ByteControl lByteControl = sender as ByteControl;
					if(sender != null) {
						// The Tag must be a string naming the data item, or this cast throws and
						// the empty catch drops the edit.
						string lDataItem = (string)lByteControl.Tag;
						string lDNewValue = lByteControl.Wert.ToString();
						string lDB_save_result = string.Empty;

						selectionHelper.SelectElement.SetDataItem(lDataItem, null, ref lDNewValue, ref lDB_save_result);
					}
				}
			}
			catch {
			}
		}

		/// <summary>
		/// Stores the chosen fade rate in independent mode. The item name comes from the combo
		/// box's Tag, and the value is the selected text as given.
		/// </summary>
		private void comboBoxByteDictionaryControl_FadeRate_OnValueSelected(string value) {
			try {
				if(selectionHelper.OptionControlHelper.IndependetCommunicationMode && selectionHelper.SelectElement != null) {
					string lDataItem = comboBoxByteDictionaryControl_FadeRate.Tag.ToString();
					string lDNewValue = value;
					string lDB_save_result = string.Empty;

					selectionHelper.SelectElement.SetDataItem(lDataItem, null, ref lDNewValue, ref lDB_save_result);
				}
			}
			catch {
			}
		}
		/// <summary>
		/// Same as the fade rate handler, for the fade time combo box.
		/// </summary>
		private void comboBoxByteDictionaryControl_FadeTime_OnValueSelected(string value) {
			try {
				if(selectionHelper.OptionControlHelper.IndependetCommunicationMode && selectionHelper.SelectElement != null) {
					string lDataItem = comboBoxByteDictionaryControl_FadeTime.Tag.ToString();
					string lDNewValue = value;
					string lDB_save_result = string.Empty;

					selectionHelper.SelectElement.SetDataItem(lDataItem, null, ref lDNewValue, ref lDB_save_result);
				}
			}
			catch {
			}
		}

		/// <summary>
		/// Keeps `LevMax` in step with the maximum-level control. The first value marks it valid
		/// and sets both `ValidWert` and `Wert`. Later values change only `Wert`, and only when it
		/// differs.
		/// </summary>
		private void byteControl_LevelMax_OnWertChange(object sender, byte wert) {
			if(LevMax.Valid == false) {
				LevMax.ValidState = TypeValidState.Valid;
				LevMax.ValidWert = wert;
				LevMax.Wert = wert;
			} else {
				if(LevMax.Wert != wert) {
					LevMax.Wert = wert;
				}
			}
		}

		/// <summary>
		/// Saves a byte control's value when focus leaves it, the same write as
		/// `byteControl_SetValue_OnKeyEnter`. An edit is stored even when Enter was not pressed.
		/// </summary>
		private void byteControl_Leave(object sender, EventArgs e) {
			try {
				if(selectionHelper.OptionControlHelper.IndependetCommunicationMode && selectionHelper.SelectElement != null) {
					ByteControl lByteControl = sender as ByteControl;
					if(sender != null) {
						string lDataItem = (string)lByteControl.Tag;
						string lDNewValue = lByteControl.Wert.ToString();
						string lDB_save_result = string.Empty;

						selectionHelper.SelectElement.SetDataItem(lDataItem, null, ref lDNewValue, ref lDB_save_result);
					}
				}
			}
			catch {
			}
		}

		private void comboBoxByteDictionaryControl_FadeRate_Click(object sender, EventArgs e) {

		}

		private void comboBoxByteDictionaryControl_FadeRate_Load(object sender, EventArgs e) {

		}

		#endregion

		#region Constructor / Destructor
		/// <summary>
		/// Disposes the designer container's components only on an explicit dispose, not during
		/// finalization, and then lets the base control release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}

			base.Dispose(disposing);
		}
		#endregion
	
		#region Selection

		/// <summary>
		/// Follows the element the selection helper has selected now and shows its values.
		/// </summary>
		public void UpdateSelection() {
			// With a selected element, the listener is created once and reused. `SingleConnect` is
			// given the current element on each call. With no selection, the listener is
			// disconnected so changes from the old element no longer arrive.
			if(selectionHelper != null && selectionHelper.SelectElement != null) {
				if(messageListenerHelper == null) {
					messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(DlgChangeMessage), "Part102ConfigurationControl");
				}
				messageListenerHelper.SingleConnect(selectionHelper.SelectElement);
			} else if(messageListenerHelper != null) {
				messageListenerHelper.Disconnect();
			}
			// Always refreshes all items, so the controls fall back to an empty range when nothing
			// is selected.
			UpdateElement(null);
		}

		/// <summary>
		/// Shows the value range of the named item over the selection (null: all items).
		/// </summary>
		public void UpdateElement(string name) {
			// A null name refreshes everything. The supported colour mode is computed first
			// because every `UpdateColour` call below reads it.
			if(name == null) {
				UpdateSupportedColorMode();
				// "groups" is in this list so that the group grid is redrawn too.
				// "extendedFadeTime" is refreshed here, although the query-all list does not
				// request it.
				foreach(string lName in new string[] { "fadeTime", "fadeRate", "extendedFadeTime", "levelMin", "levelMax", "levelPowerOn", "levelSysFailure", "groups" }) {
					UpdateElement(lName);
				}
				// The scenes go through their "scene_N" names, so they use the same parse-and-find
				// path as single scene updates.
				for(int i = 0; i < 16; i++) {
					UpdateElement("scene_" + i.ToString());
				}
				return;
			}
			// A fresh `ValueRange` stays at its initial state when there is no selection. Passing
			// it on clears the control's display.
			ValueRange lValueRange = new ValueRange();
			// "groups" is skipped here because it is not captured as one item. Each of its 16
			// "group_i" items is captured in the loop below instead.
			if(selectionHelper != null && selectionHelper.SelectElement != null && name != "groups") {
				selectionHelper.SelectElement.CaptureValueRange(name, ref lValueRange);
			}
			switch(name) {
				case "fadeTime":
					comboBoxByteDictionaryControl_FadeTime.SetValueRange(lValueRange);
					break;
				case "fadeRate":
					comboBoxByteDictionaryControl_FadeRate.SetValueRange(lValueRange);
					break;
				case "extendedFadeTime":
					comboBoxByteDictionaryControl_ExtendedFadeTime.SetValueRange(lValueRange);
					break;
				case "levelMin":
					byteControl_LevelMin.SetValueRange(lValueRange);
					break;
				case "levelMax":
					byteControl_LevelMax.SetValueRange(lValueRange);
					break;
				case "levelPowerOn":
					levelDT8Control_PowerOn.SetLevelValueRange(lValueRange);
					UpdateColour(levelDT8Control_PowerOn, "p209_ColorPowerOn");
					break;
				case "levelSysFailure":
					levelDT8Control_SysFailure.SetLevelValueRange(lValueRange);
					UpdateColour(levelDT8Control_SysFailure, "p209_ColorSysFailure");
					break;
				// A change of the colour type feature can change the supported colour modes, so
				// every control is refreshed, not just one.
				case "p209_ColourTypeFeature":
					UpdateElement(null);
					break;
				// Any of the three group item names redraws all 16 grid cells, each from its own
				// "group_i" range.
				case "groups":
				case "group0_7":
				case "group8_15":
					for(byte i = 0; i < 16; i++) {
						ValueRange lGroupRange = new ValueRange();
						if(selectionHelper != null && selectionHelper.SelectElement != null) {
							selectionHelper.SelectElement.CaptureValueRange("group_" + i.ToString(), ref lGroupRange);
						}
						gridControl.ChangeColor(i, lGroupRange, controlStyle);
					}
					break;
				default:
					// "scene_" is six characters long, so `Substring(6)` leaves the number
					// ("scene_12" gives "12"). Names that fail to parse or lie outside 0 to 15 are
					// ignored, as are other names this switch does not list.
					if(name.StartsWith("scene_")) {
						int lScene;
						if(int.TryParse(name.Substring(6), out lScene) && lScene >= 0 && lScene < 16) {
							// The search covers nested containers (`true`), and the first match is
							// used. If no control with that name exists, nothing is updated.
							Control[] lFound = Controls.Find("levelDT8Control_Scene" + lScene.ToString(), true);
							LevelDT8Control lControl = lFound.Length > 0 ? lFound[0] as LevelDT8Control : null;
							if(lControl != null) {
								lControl.SetLevelValueRange(lValueRange);
								UpdateColour(lControl, "p209_ColourScene_" + lScene.ToString());
							}
						}
					}
					break;
			}
		}

		/// <summary>
		/// The DT8 elements of the selected colour gear.
		/// </summary>
		private System.Collections.Generic.IEnumerable<ControlGear209> SelectedColourGear() {
			// Without a selection helper an empty container is used, so the iterator yields
			// nothing. It runs lazily, so each `foreach` re-reads the current devices.
			ElementContainer lDevices = selectionHelper != null ? selectionHelper.GetAllDevices() : new ElementContainer();
			for(int i = 0; i < lDevices.Count; i++) {
				ControlGear lControlGear = lDevices[i] as ControlGear;
				// The cast to `ControlGear209` comes after `ExistDeviceType`, so only gear that
				// reports DT8 is yielded.
				if(lControlGear != null && lControlGear.ExistDeviceType((byte)ControlGear.TypeDT.DT8)) {
					yield return (ControlGear209)lControlGear.GetDeviceTypeElement((byte)ControlGear.TypeDT.DT8);
				}
			}
		}

		/// <summary>
		/// The colour modes the selected DT8 gear support, from their colour type features (bit 1:
		/// colour temperature; bits 5..7: RGBWAF channels, 3 for RGB, 4 or more for RGBW).
		/// </summary>
		private void UpdateSupportedColorMode() {
			// The mode is reset first and then OR-ed over every DT8 gear in the selection. A mixed
			// selection therefore offers the union of the modes, and a selection without DT8 gear
			// offers none.
			supportedColorMode = ColorUtil.TypeSupportedMode.Nothing;
			// Gear whose colour type feature has not been read yet, so it is not valid, adds
			// nothing.
			foreach(ControlGear209 lGear209 in SelectedColourGear()) {
				if(lGear209.p209_ColourTypeFeature.Valid) {
					// Example: a feature byte of 0x62 has bit 1 set, so TW is added.
					if((lGear209.p209_ColourTypeFeature.Wert & 0x02) != 0) {
						supportedColorMode |= ColorUtil.TypeSupportedMode.TW;
					}
					// Fewer than three channels adds no RGB mode. With three channels RGB is
					// added, and with four or more RGBW is added instead.
					if(lGear209.RgbChannelSize >= 3) {
						supportedColorMode |= lGear209.RgbChannelSize >= 4 ? ColorUtil.TypeSupportedMode.RGBW : ColorUtil.TypeSupportedMode.RGB;
					}
				}
			}
		}

		/// <summary>
		/// Opens the colour part of a level control for the supported modes and shows the colour
		/// the tool stored with that level on the selected gear (parColourName).
		/// </summary>
		private void UpdateColour(LevelDT8Control parLevelDT8Control, string parColourName) {
			// The level control is told the modes first, so the colour range set afterwards is
			// shown with the matching colour fields.
			parLevelDT8Control.SetSupportedColorMode(supportedColorMode);
			// A fresh range collects the named colour from each DT8 gear in turn. With no DT8 gear
			// selected it is passed on without any values captured.
			ValueRange_Colour lColourRange = new ValueRange_Colour();
			foreach(ControlGear209 lGear209 in SelectedColourGear()) {
				// The gear's indexer takes the colour item name, and its result is cast to
				// `ValidColour`. A name that is not a colour item would make this cast throw.
				lColourRange.CaptureValidColour((ValidColour)lGear209[parColourName]);
			}
			parLevelDT8Control.SetColorValueRange(lColourRange);
		}

		#endregion
}
}
