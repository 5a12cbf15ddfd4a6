/*
 * Exercises the custom WinForms widgets and helpers on their own, without a main window or bus. It
 * covers ByteControl's parsing and display of typed bytes, Led and MagicLed states and painting,
 * the fade-time combo box, the HTML report generator, the status log view and the progress
 * control. Values reach the widgets through ValueRange, which gathers the values of one or several
 * elements so a widget can show a single value, a range or an undetermined state. Painting is
 * checked by invoking the protected OnPaint into a bitmap and sampling one pixel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Common.Controls;
using Common.Interfaces.LogbookTypes;
using Xunit;

namespace DaliWizard.Tests
{
	public class WidgetsTests
	{
		/// <summary>
		/// A byte control set up like the level fields of the configuration screens.
		/// </summary>
		private static ByteControl LevelControl(TypByteFormatInputMode mode, byte min, byte max)
		{
			ByteControl control = new ByteControl();
			control.InputFilter = TypByteFormatInputFilter.DecimalHexPercent;
			control.InputMask = false;
			control.MinWert = min;
			control.MaxWert = max;
			control.DefaultWert = 254;
			control.InputMode = mode;
			control.ValidEnable = true;
			// Clear at the end leaves the control holding no valid value, so every test starts
			// from the same state with DefaultWert 254.
			control.Clear();
			return control;
		}

		/// <summary>
		/// Types text and takes it over as Enter or leaving the field does.
		/// </summary>
		private static bool Enter(ByteControl control, string text)
		{
			control.Text = text;
			return control.ParseText();
		}

		/// <summary>
		/// 50% expects 229, not 127 (half of 254), so percent entry is not a linear share of the
		/// byte range.
		/// </summary>
		[Theory]
		[InlineData(TypByteFormatInputMode.Hex, "0x7F", 127)]
		[InlineData(TypByteFormatInputMode.Decimal, "127", 127)]
		[InlineData(TypByteFormatInputMode.Percent, "50%", 229)]
		public void ByteControl_TypedValueBecomesTheByteToSend(TypByteFormatInputMode mode, string text, int expected)
		{
			using (ByteControl control = LevelControl(mode, 0, 254))
			{
				int reported = -1;
				// The handler records the byte passed with the change event, which must equal the
				// parsed Wert.
				control.OnWertChange += delegate (object sender, byte wert) { reported = wert; };

				Assert.True(Enter(control, text));

				Assert.Equal(expected, control.Wert);
				Assert.Equal(expected, reported);
				Assert.Equal(TypeByteState.Value, control.State);
			}
		}

		/// <summary>
		/// 300 and 0x1FF (511) do not fit a byte, "abc" is no number, and 150% lies above full
		/// level.
		/// </summary>
		[Theory]
		[InlineData(TypByteFormatInputMode.Decimal, "300")]
		[InlineData(TypByteFormatInputMode.Decimal, "abc")]
		[InlineData(TypByteFormatInputMode.Hex, "0x1FF")]
		[InlineData(TypByteFormatInputMode.Percent, "150%")]
		public void ByteControl_InvalidEntryShowsInvalidAndReportsNothing(TypByteFormatInputMode mode, string text)
		{
			using (ByteControl control = LevelControl(mode, 0, 254))
			{
				bool reported = false;
				control.OnWertChange += delegate (object sender, byte wert) { reported = true; };

				Assert.False(Enter(control, text));

				Assert.False(reported);
				Assert.Equal(TypeByteState.Invalid, control.State);
				Assert.False(control.Valid);
				// After a rejected entry, Wert falls back to DefaultWert (254 here) and does not
				// keep the rejected number.
				Assert.Equal(control.DefaultWert, control.Wert);
			}
		}

		[Fact]
		public void ByteControl_ShowsTheValueInTheChosenFormat()
		{
			using (ByteControl control = LevelControl(TypByteFormatInputMode.Hex, 0, 254))
			{
				ValueRange range = new ValueRange();
				range.CaptureValidByte(new ValidByte(true, 127));
				control.SetValueRange(range);
				Assert.Equal("0x7F", control.Text);

				control.InputMode = TypByteFormatInputMode.Decimal;
				Assert.Equal("127", control.Text);

				// A mode the filter does not offer falls back to one it does.
				control.InputMode = TypByteFormatInputMode.Binary;
				Assert.Equal(TypByteFormatInputMode.Decimal, control.InputMode);

				// Several elements with differing values show the range.
				range.CaptureValidByte(new ValidByte(true, 10));
				control.SetValueRange(range);
				Assert.Equal("10...127", control.Text);
			}
		}

		[Fact]
		public void ByteControl_MaskAndAddressInput()
		{
			using (ByteControl control = new ByteControl())
			{
				control.InputFilter = TypByteFormatInputFilter.DecimalHexBinary | TypByteFormatInputFilter.Address;
				control.InputMask = true;
				control.InputMode = TypByteFormatInputMode.Decimal;

				// With InputMask on, the text "MASK" is accepted and gives 0xFF.
				Assert.True(Enter(control, "MASK"));
				Assert.Equal(0xff, control.Wert);

				control.InputMode = TypByteFormatInputMode.Address;
				control.StartWithOne = true;
				// In address mode with StartWithOne, "0a03" is not taken as the byte 3 but gives
				// 0x05, and "0a65" is rejected.
				Assert.True(Enter(control, "0a03"));
				Assert.Equal(0x05, control.Wert);
				Assert.False(Enter(control, "0a65"));
			}
		}

		/// <summary>
		/// The colour the lamp paints into its left half (ARGB).
		/// </summary>
		private static int Shown(Led led)
		{
			using (Bitmap bitmap = new Bitmap(led.Width, led.Height))
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				// OnPaint is protected, so it is called through reflection with a bitmap's
				// graphics. The pixel sampled at a quarter of the width and half the height lies
				// in the lamp's left half.
				typeof(Control).GetMethod("OnPaint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(led, new object[] { new PaintEventArgs(graphics, led.ClientRectangle) });
				return bitmap.GetPixel(led.Width / 4, led.Height / 2).ToArgb();
			}
		}

		[Fact]
		public void Led_ShowsTheBitOfTheSelectedElements()
		{
			using (Led led = new Led())
			{
				led.ColorChecked = Color.Blue;
				led.ColorUnchecked = Color.LightGray;

				ValueRange range = new ValueRange();
				// 0x05 has bits 0 and 2 set, so field 2 reads Checked and field 1 reads Unchecked.
				range.CaptureValidByteBitMap(new ValidByte(true, 0x05));
				led.SetField(range, 2);
				Assert.Equal(Led.CheckState.Checked, led.ChkState);
				Assert.Equal(Color.Blue.ToArgb(), Shown(led));

				led.SetField(range, 1);
				Assert.Equal(Led.CheckState.Unchecked, led.ChkState);
				Assert.Equal(Color.LightGray.ToArgb(), Shown(led));

				// A second element differing in bit 0 makes that bit undetermined.
				range.CaptureValidByteBitMap(new ValidByte(true, 0x04));
				led.SetField(range, 0);
				Assert.Equal(Led.CheckState.Indeterminate, led.ChkState);

				// An invalid range turns any field to Unknown rather than to a checked or
				// unchecked state.
				range.SetInvalid();
				led.SetField(range, 2);
				Assert.Equal(Led.CheckState.Unknown, led.ChkState);

				uint field = 0;
				// The raw uint overloads write bit 3 and read it back into field, giving 0x08.
				led.SetField(0x08u, 3);
				led.GetField(ref field, 3);
				Assert.Equal(0x08u, field);
			}
		}

		[Fact]
		public void Led_StateOffShowsTheOffColourAndMagicLedReportsIt()
		{
			using (MagicLed led = new MagicLed())
			{
				bool? lit = null;
				led.blinkDelegation += delegate (bool on) { lit = on; };
				led.ForeColor = Color.Lime;
				led.BlinkColorOff = Color.Gray;

				// Setting State fires blinkDelegation with the lit state: On paints ForeColor and
				// Off paints BlinkColorOff.
				led.State = Led.LedState.On;
				Assert.True(lit);
				Assert.Equal(Color.Lime.ToArgb(), Shown(led));

				led.State = Led.LedState.Off;
				Assert.False(lit);
				Assert.Equal(Color.Gray.ToArgb(), Shown(led));
			}
		}

		[Fact]
		public void ComboBoxByteDictionaryControl_SelectsTheDictionaryValue()
		{
			using (ComboBoxByteDictionaryControl control = new ComboBoxByteDictionaryControl())
			{
				control.UnitText = " s";
				control.MaxWert = 15;
				// One entry per fade-time code 0 to 15, matching MaxWert 15, each shown as its
				// seconds value.
				for (byte i = 0; i < 16; i++)
					control.dictionary.Add(i, DaliUtil.FadeTimeToSeconds(i));
				control.UpdateMenu();

				ValueRange range = new ValueRange();
				range.CaptureValidByte(new ValidByte(true, 4));
				// A captured value of 4 selects the entry for code 4, whose text is its seconds
				// value followed by UnitText.
				control.SetValueRange(range);

				ComboBox box = (ComboBox)control.Controls[0];
				Assert.Equal(16, box.Items.Count);
				Assert.Equal(DaliUtil.FadeTimeToSeconds(4).ToString() + " s", box.SelectedItem.ToString());
				Assert.Equal(4, control.Wert);
				Assert.Equal(ComboBoxByteDictionaryControl.TypeState.Value, control.State);

				// Clear deselects the combo box (index -1) and sets Wert back to DefaultWert.
				control.Clear();
				Assert.Equal(-1, box.SelectedIndex);
				Assert.Equal(control.DefaultWert, control.Wert);
			}
		}

		[Fact]
		public void ReportGenerator_WritesTheRowsItIsGiven()
		{
			ReportSection report = new ReportSection();
			ReportSection chapter = report.AddMakeChapter("Control gear");
			ReportSection table = new ReportSection(ReportSection.SectionStyle.Table, true);
			table.Title = "Overview";
			chapter.AddSubSection(table);
			ReportSectionRow row = new ReportSectionRow();
			row.AddText("Address", true);
			row.AddText("Level <max>", false, ReportSectionRowEntry.TypeTableEntryAlignment.center);
			table.AddRow(row);

			string html = new ReportGeneratorHTML().GenerateHTML(report);

			Assert.Contains("1 Control gear", html);
			Assert.Contains("<td align=\"left\"><b>Address</b></td>", html);
			// The cell text is HTML-escaped, so "<max>" appears as &lt;max&gt;, and alignment
			// comes from the entry's alignment value.
			Assert.Contains("<td align=\"center\">Level &lt;max&gt;</td>", html);
			Assert.Contains("<table class=\"border\">", html);
			// The table of contents links to the chapter.
			Assert.Contains("href=\"#", html);
		}

		[Fact]
		public void StatusControl_ShowsTheLogEntriesMeantForTheUser()
		{
			using (StatusControl status = new StatusControl())
			{
				RichTextBox text = (RichTextBox)status.Controls[0];
				// Entries logged for DISPLAY show up in the text box with the message and its
				// detail joined by a space.
				ProtocolCenter.Add(RaiseCategory.WARNING, Logging.DISPLAY, "Bus power missing", "port 1");
				Assert.Contains("Bus power missing port 1", text.Text);

				ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, "only in the file");
				Assert.DoesNotContain("only in the file", text.Text);

				// After Terminate, the control no longer takes entries, even DISPLAY ones.
				status.Terminate();
				ProtocolCenter.Add(RaiseCategory.ERROR, Logging.DISPLAY, "after terminate");
				Assert.DoesNotContain("after terminate", text.Text);
			}
		}

		[Fact]
		public void ProgressControl_ShowsTheProgressAndCancels()
		{
			using (Form form = new Form())
			{
				ProgressControl control = new ProgressControl();
				form.Controls.Add(control);
				form.Show();
				Progress progress = new Progress(1);
				progress.Start();
				progress.SetStepCount(0, 4);
				// Step 2 of a step count of 4 gives 50 percent, which is read from the control's
				// private percent field.
				progress.SetStep(0, 2);
				control.Progress = progress;
				Assert.Equal(50, MainWindowTests.Field<int>(control, "percent"));

				Button cancel = (Button)control.Controls[1];
				Assert.True(cancel.Visible);
				// The cancel button is the control's second child and must be visible while the
				// progress runs; clicking it cancels the Progress object itself.
				cancel.PerformClick();
				Assert.True(progress.IsCanceled);
				form.Close();
			}
		}

	}
}
