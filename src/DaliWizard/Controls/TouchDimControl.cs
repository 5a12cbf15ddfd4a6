/*
 * Edits a set of touch-dim parameters (maximum, minimum, switch-on and power-on level, two fade
 * times and two hold times) and draws them as a level-over-time curve on a Canvas.Panel. Each
 * input handler ends in PaintDiagram, which rebuilds the canvas paths, time labels and total time
 * from the current input values. The drawing helpers share the width scale, the height field and
 * the running sumTimeSpan, so they must run in the order PaintTouchDimGraph calls them. Most value
 * changes are checked and written through the selected element of the selection helper and then
 * reported via OnMpc4Changed, while max and min level changes raise OnControlChanged with write
 * set to true. The ValueRange properties push allowed ranges into the inputs and return the stored
 * range with the current input value written into it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using Common;
using SYROVIO.Windows.Forms;
using DaliControlGear;
using Common.Interfaces.LogbookTypes;
using Canvas;

namespace DaliWizard.Controls
{
    /// <summary>
    /// Control für die Eingabe von Sensoren.
    /// </summary>
    public partial class TouchDimControl : UserControl
    {
        /// <summary>
        /// Berechnung der Gesamtzeit
        /// </summary>
        TimeSpan sumTimeSpan = new TimeSpan();
        /// <summary>
        /// der prozentuale Teil am rechten Grafikrand vor der Unendlichkeitsgrenze
        /// </summary>
        float spaceForInfinity = 0.02f;
        /// <summary>
        /// Höhe der Zeichnung - wird durch die Größe der Grafik bestimmt (Zeichnung wird nicht größenveränderbar gestaltet)
        /// </summary>
        float height;

        /// <summary>
        /// hat sich der Wert für Max Level geändert
        /// </summary>
        bool maxChanged;

        /// <summary>
        /// hat sich der Wert für Min Level geändert
        /// </summary>
        bool minChanged;

        /// <summary>
        /// Selektions-Helper-Klasse
        /// </summary>
        ControlGearSelectionHelper selectionHelper;

        /// <summary>
        /// Bei welchen Sensoren / Taster werden alle Werte genutzt (anpassung der Grafik)
        /// </summary>
        public enum Active
        {
            /// <summary>
            /// alle Werte
            /// </summary>
            all,
            /// <summary>
            /// einige Werte
            /// </summary>
            some,
            /// <summary>
            /// keine Werte
            /// </summary>
            none
        }

        /// <summary>
        /// Datenstruktur für Sensoren
        /// </summary>
        public class Sensor
        {
            /// <summary>
            /// Wert zur Darstellung (welche ist in Nutzung)
            /// </summary>
            public Active status { get; set; }
        }

        #region Delegate
        /// <summary>
        /// Methode für das Eventhandling beim Setzen von MM- oder CC-Daten
        /// </summary>
        /// <param name="name">Werte</param>
        /// <param name="value">Wert</param>
        public delegate void TdControlChanged(string name, byte value, bool write);
  
        /// <summary>
        /// Methode für das Eventhandling bei der Anzeige von Daten
        /// </summary>
        /// <param name="name">Werte</param>
        /// <param name="value">Wert</param>
        public delegate void TdDisplayChanged(string name, byte value);

        /// <summary>
        /// Methode für das Eventhandling beim Setzen von MC-Daten (die in den MC-Block zurückgelesen werden müssen.)
        /// </summary>
        /// <param name="name">Werte</param>
        /// <param name="value">MPC4 Wert</param>
        public delegate void TdMpc4Changed(string name, byte value, bool write);
        #endregion

        #region Events
        /// <summary>
        /// Event für änderungen im Control
        /// </summary>
        public event TdControlChanged OnControlChanged;

        /// <summary>
        /// Event für änderungen im Control für die Rückgabe der MPC-4 Werte
        /// </summary>
        public event TdMpc4Changed OnMpc4Changed;
        #endregion
        #region Locale Vatiablen
        /// <summary>
        /// schaltet die Aktualisierung der Grafik an -> für den Aufbau des Formulares
        /// </summary>
        public bool Hz50Selected = true;

        /// <summary>
        /// errechneter Wert, der die Zeitachse bedient - Achtung: der Wert ist speziell für diese Darstellung berechnet worden!
        /// </summary>
        public double TMAINS { get; set; }

        /// <summary>
        /// Offset für TRIGGER Symbol unter der Grafik
        /// </summary>
        float offsetTriggerSignal = 39;

        /// <summary>
        /// Verschieben der Texte unter der Abszisse der Grafik
        /// </summary>
        float offsetSectionTextLower = 12;

        /// <summary>
        /// Verschieben des PIR Icon nach unten (bei Trigger Symbol)
        /// </summary>
        float pirIconOffset = 18;

        /// <summary>
        /// Breite vom Sensor Icon (Symbol)
        /// </summary>
        int pirIconWidth = 24;
        
        /// <summary>
        /// Sensor Werte, die aktiv sind
        /// </summary>
        Sensor sensor = new Sensor();

        /// <summary>
        /// Fadezeiten Anzeige: links einrücken (middle = TRUE) oder auf den Punkt zeigen (=FALSE)
        /// </summary>
        bool labelMiddle = true;


        /// <summary>
        /// Bereich des maximalen Levels
        /// </summary>
        ValueRange levelMaxChange = new ValueRange();

        /// <summary>
        /// Bereich des minimalen Levels
        /// </summary>
        ValueRange levelMinChange = new ValueRange();

        /// <summary>
        /// Bereich des Einschaltlevels
        /// </summary>
        ValueRange levelPowerOnChange = new ValueRange();

        /// <summary>
        /// Bereich des Schaltlevels
        /// </summary>
        ValueRange levelSwitchOnChange = new ValueRange();

        /// <summary>
        /// Bereich der Upzeit
        /// </summary>
        ValueRange touchDimFadeUpTime = new ValueRange();

        /// <summary>
        /// Bereich der Downzeit
        /// </summary>
        ValueRange touchDimFadeDownTime = new ValueRange();

        /// <summary>
        /// Presence Sensor Timeout
        /// </summary>
        ValueRange presenceSensorTimeout = new ValueRange();

        /// <summary>
        /// Timeout bei vorhandender Absence
        /// </summary>
        ValueRange touchDimStandByTime = new ValueRange();

        #endregion

        #region Konstruktor
        /// <summary>
        /// Konstruktor
        /// </summary>
        public TouchDimControl()
        {
            // Creates the controls and wires their events; everything below overrides or extends
            // those settings, so it has to come after this call.
            InitializeComponent();

            // With status none, PaintDiagram leaves out the sensor icon path until SensorActive
            // gets a status of some or all.
            sensor.status = Active.none;

            // These override the designer values (right offset 80 to 20, top offset 60 to 90); the
            // top offset reduces the drawing height that PaintDiagram computes, e.g. a 419 px
            // canvas leaves 419 - 90 - 40 = 289 px for levels 0 to 254.
            canvas.BorderStyle = BorderStyle.None;
            // Setzt das Offset für den rechten Rand 
            canvas.CoordinateOffsetRight = 20f;
            canvas.CoordinateOffsetTop = 90f;
            
            // The axis captions are localized resource texts with the unit appended after them.
            canvas.LabelAxisX = Resource.GetString("IDS_Time") + " [hh:mm:ss]";
            canvas.LabelAxisY = Resource.GetString("IDS_LightLevel") + " [DALI]";
            // The selection bitmap marks canvas.SelectedPoint, which PaintTouchDimGraph moves to
            // the point that belongs to the focused input.
            canvas.OffsetSelectionImage = 60;
            canvas.SelectionImage = Resource.GetBitmap("ArrowDown16", "LibrarySyrovio");

            // Start value 254 for the maximum level; the Tag strings match the names that the max
            // and min change handlers report.
            ByteControlUpDown1.Value = 254;
            ByteControlUpDown1.Tag = "levelMax";
            ByteControlUpDown1.NumericUpDownTag = "levelMax";
            ByteControlUpDown1.ReadOnly = true;

            // Start value 100 for the minimum level, which sets the height of the lower hold
            // section in the curve.
            ByteControlUpDown2.Value = 100;
            ByteControlUpDown2.Tag = "levelMin";
            ByteControlUpDown2.NumericUpDownTag = "levelMin";
            ByteControlUpDown2.ReadOnly = true;

            // NumericUpDownTag carries the same data item name that the matching change handler
            // checks and writes.
            ByteControlUpDown3.Value = 254;
            ByteControlUpDown3.NumericUpDownTag = "gMB_Mpc4TdiSwOnLev";
            ByteControlUpDown3.ReadOnly = true;

            // A timeout of 255 on this picker switches PaintTouchDimGraph into its presence-only
            // branch, where the curve stays at the maximum level.
            PsTimeoutPicker01.Value = 175;
            PsTimeoutPicker01.NumericUpDownTag = "gMB_Mpc4PSTimeout";
            PsTimeoutPicker01.AppSelect(1);
            PsTimeoutPicker01.ReadOnly = true;

            // A standby value of 255 makes the curve run flat at the minimum level to the right
            // edge with the infinity marker set.
            TdStandByTimePicker02.Value = 0;
            TdStandByTimePicker02.NumericUpDownTag = "gMB_Mpc4TdiStandByTime";
            TdStandByTimePicker02.AppSelect(1);
            TdStandByTimePicker02.ReadOnly = true;

            FadeTimePicker1.NumericUpDownTag = "gMB_Mpc4CFFdUpTme";
            FadeTimePicker1.Value = 1;
            FadeTimePicker1.ReadOnly = true;

            FadeTimePicker2.NumericUpDownTag = "gMB_Mpc4CFFadeTime1";
            FadeTimePicker2.Value = 5;
            FadeTimePicker2.ReadOnly = true;

            // Both flags are cleared once all start values are in place; only the max and min
            // OnWertChange handlers set them again.
            maxChanged = false;
            minChanged = false;

            // First drawing with the start values; later redraws come from SizeChanged and every
            // input handler.
            PaintDiagram();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Selektions-Helper-Klasse setzen.
        /// </summary>
        public ControlGearSelectionHelper ControlGearSelectionHelper
        {
            get
            {
                return selectionHelper;
            }
            set
            {
                // A null helper just clears the field; the value handlers then skip writing data
                // items and only redraw.
                selectionHelper = value;

                if (selectionHelper != null)
                    // Config OptionControlHelper
                    ConfigOptionHelper(selectionHelper.OptionControlHelper);
            }
        }

        /// <summary>
        /// Einstellen des Wertebereichs für den Wert MaxLevel.
        /// </summary>
        public ValueRange LevelMaxChange
        {
            get
            {

                // The getter writes the current max input into wertMax of the stored range object
                // before returning it, so the caller sees the live value; the setter replaces that
                // object with the caller's one.
                levelMaxChange.wertMax = (uint)ByteControlUpDown1.Value;
                return levelMaxChange;
            }
            set
            {
                levelMaxChange = value;
                ByteControlUpDown1.SetValueRange(value);
                PaintDiagram();
            }
        }

        /// <summary>
        /// hat sich der Wert für Max Level geändert
        /// </summary>
        public bool MaxChanged
        {
            // Set to true by ByteControlUpDown1_OnWertChange; only the owner of the control clears
            // it again through this setter.
            get { return maxChanged; }
            set { maxChanged = value; }
        }

        /// <summary>
        /// hat sich der Wert für Min Level geändert
        /// </summary>
        public bool MinChanged
        {
            // Set to true by ByteControlUpDown2_OnWertChange; cleared only through this setter.
            get { return minChanged; }
            set { minChanged = value; }
        }

        /// <summary>
        /// Einstellen des Wertebereichs für den Wert MinLevel.
        /// </summary>
        public ValueRange LevelMinChange
        {
            get
            {
                // Unlike the max getter, the current min level goes into wertMin, cast to byte.
                levelMinChange.wertMin = (byte)ByteControlUpDown2.Value;
                return levelMinChange;
            }
            set
            {
                // Redraws because the minimum level sets the height of sections III and IV.
                levelMinChange = value;
                ByteControlUpDown2.SetValueRange(value);
                PaintDiagram();
            }
        }

        /// <summary>
        /// Einstellen des Wertebereichs für den Wert LevelSwitchOn.
        /// </summary>
        public ValueRange LevelSwitchOnChange
        {
            get
            {
                // The current switch-on level is written into wertMin of the stored range before
                // it is returned.
                levelSwitchOnChange.wertMin = (byte)ByteControlUpDown3.Value;
                return levelSwitchOnChange;
            }
            set
            {
                // No redraw here: the switch-on level is not part of the drawn curve.
                levelSwitchOnChange = value;
                ByteControlUpDown3.SetValueRange(value);
            }
        }

        /// <summary>
        /// Einstellen des Wertebereichs für den Wert LevelPowerOn.
        /// </summary>
        public ValueRange LevelPowerOnChange
        {
            get
            {
                // The current power-on level is written into wertMin of the stored range before it
                // is returned.
                levelPowerOnChange.wertMin = (byte)ByteControlUpDown4.Value;
                return levelPowerOnChange;
            }
            set
            {
                // The redraw matters here, since PaintDiagram draws the curve only while this
                // range's State is Range or Value.
                levelPowerOnChange = value;
                ByteControlUpDown4.SetValueRange(value);
                PaintDiagram();
            }
        }

        /// <summary>
        /// Einstellen des Wertebereichs für den Wert TdFadeUpTime.
        /// </summary>
        public ValueRange TdFadeUpTime
        {
            get
            {
                // The current fade-up step is written into wertMin before the range is returned.
                touchDimFadeUpTime.wertMin = (byte)FadeTimePicker1.Value;
                return touchDimFadeUpTime;
            }
            set
            {
                // Redraws because the fade-up step sets the width of section I.
                touchDimFadeUpTime = value;
                FadeTimePicker1.SetValueRange(value);
                PaintDiagram();
            }
        }

        /// <summary>
        /// Einstellen des Wertebereichs für den Wert TdFadeDownTime.
        /// </summary>
        public ValueRange TdFadeDownTime
        {
            get
            {
                // The current fade-down step is written into wertMin before the range is returned.
                touchDimFadeDownTime.wertMin = (byte)FadeTimePicker2.Value;
                return touchDimFadeDownTime;
            }
            set
            {
                // Redraws because the fade-down step sets the width of section III.
                touchDimFadeDownTime = value;
                FadeTimePicker2.SetValueRange(value);
                PaintDiagram();
            }
        }

        /// <summary>
        /// Einstellen des Wertebereichs für den Wert PsTimeout.
        /// </summary>
        public ValueRange PsTimeout
        {
            get
            {
                // The current timeout step is written into wertMin before the range is returned.
                presenceSensorTimeout.wertMin = (byte)PsTimeoutPicker01.Value;
                return presenceSensorTimeout;
            }
            set
            {
                // The setter does not redraw; the new limits show up with the next PaintDiagram.
                presenceSensorTimeout = value;
                PsTimeoutPicker01.SetValueRange(value);
            }
        }

        /// <summary>
        /// Einstellen des Wertebereichs für den Wert TdStandByTime.
        /// </summary>
        public ValueRange TdStandByTime
        {
            get
            {
                // The current standby step is written into wertMin before the range is returned.
                touchDimStandByTime.wertMin = (byte)TdStandByTimePicker02.Value;
                return touchDimStandByTime;
            }
            set
            {
                // As with PsTimeout, no redraw follows the new range.
                touchDimStandByTime = value;
                TdStandByTimePicker02.SetValueRange(value);
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Option konfigurieren.
        /// </summary>
        /// <param name="optionControlHelper">Optionshelfer</param>
        public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
        {

        }
 
        /// <summary>
        /// SensorActive1Selected schreiben und lesen.
        /// </summary>
        public Sensor SensorActive
        {
            get
            {
                return sensor;
            }
            set
            {
                // A new object or a changed status takes effect only with the next PaintDiagram;
                // status none hides the sensor icons.
                sensor = value;
            }
        }

        /// <summary>
        /// Wechsel der 50Hz Bezogenen Grafik und der prozentualen Grafik
        /// </summary>
        /// <param name="f">Frequenz des angelegten Netz</param>
        public void Hz50Select(double f)
        {
            try
            {
                // TMAINS is the mains period in seconds, e.g. f = 50 gives 0.02, which
                // AddHoldTimeLabelAtPoint multiplies with hold steps; until this runs it stays 0
                // and every hold label reads 00:00:00.
                TMAINS = 1 / f;

                // Both hold pickers get the frequency as well before the redraw; an exception in
                // any step is caught, and the steps after it are skipped.
                PsTimeoutPicker01.FSelect(f);
                TdStandByTimePicker02.FSelect(f);
          
                PaintDiagram();
            }
            catch { }

        }

        /// <summary>
        /// Berechnung der Punkte und paint der Grafik
        /// </summary>
        public void PaintDiagram()
        {
            // The height field is shared with PaintTouchDimGraph and PaintTriggerSignal and must
            // be set before them; e.g. 419 - 90 - 40 = 289 px.
            height = canvas.Height - canvas.CoordinateOffsetTop - canvas.CoordinateOffset;
            // When the power-on range is in neither state, the canvas gets no paths at all.
            if ((levelPowerOnChange.State == ValueRange.TypeValueRangeState.Range) || (levelPowerOnChange.State == ValueRange.TypeValueRangeState.Value))
            {
                // The list is created once and then cleared; SelectedPoint and XLabels are reset
                // too, because the graph code only sets a point while an input has focus and
                // appends its labels to existing ones.
                if (canvas.Paths == null)
                    canvas.Paths = new List<Canvas.Panel.Path>();
                canvas.Paths.Clear();
                canvas.SelectedPoint = new PointF();
                canvas.XLabels = null;
                // The graph path goes in first; PaintTriggerSignal adds a second path after it and
                // also relies on the height field.
                PaintTouchDimGraph();
                if (sensor.status != Active.none)
                {
                    PaintTriggerSignal();
                }
            }
            else
                canvas.Paths = null;

            // Schedules a repaint so the canvas draws the new paths and labels.
            canvas.Invalidate();

        }
        
        /// <summary>
        /// Builds one path through start, fade up (I), hold at max (II), fade down (III), hold at
        /// min (IV) and end, plus section numerals, level captions and time labels.
        /// </summary>
        private void PaintTouchDimGraph()
        {
            // rechte Seite am Rand kein Zeichenfeld
            float widthX = (canvas.Width - canvas.CoordinateOffset - canvas.CoordinateOffsetRight) * (1 - spaceForInfinity);

            // One time unit is 2.5 % of the usable width; e.g. (661 - 40 - 20) * 0.98 = 588.98 px
            // gives widthTime of about 14.72 px.
            float widthTime = ((widthX / 100) * 25F / 10F/*25 Sekunden Skala / 10 Kaestchen*/);
            // Reset before the label helpers add each section's duration, so the total covers only
            // this drawing.
            sumTimeSpan = TimeSpan.Zero;

            PointF spawnPoint = new PointF();

            // Points form the polyline; PointsWithInformation holds text placed at points, such as
            // section numerals and level captions.
            Canvas.Panel.Path graph = new Canvas.Panel.Path();
            graph.Points = new List<PointF>();
            graph.PointsWithInformation = new List<KeyValuePair<PointF, string>>();
  
            // Maximallevel einzeichnen, falls Presence Sensor--- TRIGGER = ON + OFF
            PointF triggerPoint0 = new PointF();
            // The trigger sits 4 time units right of the axis (about 58.9 px in the example) at
            // level zero.
            triggerPoint0.X = canvas.CoordinateOffset + 4 * widthTime;
            triggerPoint0.Y = canvas.CoordinateOffset;
            // end TRIGGER MARKER
            // punkte einzeichnen                    
            PointF lightLevelDownPoint = new PointF();
            // Punkt 1 Ergebnis
            if (PsTimeoutPicker01.Value != 255)
            {
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.DISPLAY, Resource.GetString(""));
                
                // With the timeout active, a finite standby starts the curve at the trigger point
                // at level zero, while standby 255 starts it at the minimum level with the
                // infinity marker.
                if (TdStandByTimePicker02.Value != 255)
                {
                    lightLevelDownPoint = triggerPoint0;
                    canvas.Infinite = false;
                }
                else
                {
                    // Level to Y: offset + level * height / 254; e.g. level 100 with height 289
                    // gives 40 + 113.8, about 153.8.
                    lightLevelDownPoint.X = canvas.CoordinateOffset;
                    lightLevelDownPoint.Y = canvas.CoordinateOffset + (height / 254) * Convert.ToInt16(ByteControlUpDown2.Value); ;
                    canvas.Infinite = true;
                }
            }
            else
            {
                // With the timeout at 255 the curve starts at the maximum level and the infinity
                // marker is set.
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.DISPLAY, Resource.GetString("IDS_PresenceSwitchOffFunctionDeactivated"));
                lightLevelDownPoint.X = canvas.CoordinateOffset;
                lightLevelDownPoint.Y = canvas.CoordinateOffset + (height / 254) * Convert.ToInt16(ByteControlUpDown1.Value); ;
                canvas.Infinite = true;
            }

            // First point of the polyline, chosen by the branches above.
            graph.Points.Add(lightLevelDownPoint);
            PointF spawnFadeUp = new PointF();
            // Fade up starts at the trigger X, at the minimum level when the timeout is active and
            // at the maximum level otherwise.
            spawnFadeUp.X = canvas.CoordinateOffset + 4 * widthTime;
            if (PsTimeoutPicker01.Value != 255)
            {
                spawnFadeUp.Y = canvas.CoordinateOffset + (height / (254)) * Convert.ToInt16(ByteControlUpDown2.Value);
            }
            else
            {
                spawnFadeUp.Y = canvas.CoordinateOffset + (height / (254)) * Convert.ToInt16(ByteControlUpDown1.Value);
            }
            graph.Points.Add(spawnFadeUp);
            // These focus checks decide SelectedPoint; a later match in this method overwrites an
            // earlier one.
            if (FadeTimePicker1.ContainsFocus)
                canvas.SelectedPoint = spawnFadeUp;

            PointF point1 = new PointF();

            // Each fade step adds widthX / 100 * 10 / 15, so step 15 spans 10 % of widthX; e.g.
            // step 1 is about 3.93 px with widthX 588.98.
            point1.X = spawnFadeUp.X + widthX / 100 * (10F / 15F) * Convert.ToInt16(FadeTimePicker1.Value);
            point1.Y = canvas.CoordinateOffset + (height / (254)) * Convert.ToInt16(ByteControlUpDown1.Value);

            graph.Points.Add(point1);

            // The numeral is centered between the two points and placed near the bottom (see
            // CalculateSectionLabelPoint).
            PointF labelSectionFadeUpPoint = CalculateSectionLabelPoint(spawnFadeUp, point1);
            graph.PointsWithInformation.Add(new KeyValuePair<PointF, string>(labelSectionFadeUpPoint, "I"));

            // The label is centered between trigger and fade-up end, and the fade duration is
            // added to sumTimeSpan.
            AddFadeTimeLabelAtPoint(triggerPoint0, point1, canvas.CoordinateOffset, Convert.ToByte(FadeTimePicker1.Value));
            // Ende Maximallevel

            // Maximallevel
            PointF maxLevelPoint1 = new PointF();
            // Section II starts at a fixed 9 time units, whatever the fade-up width;
            // PaintTriggerSignal puts its second icon at the same X.
            maxLevelPoint1.X = canvas.CoordinateOffset + 9 * widthTime;
            maxLevelPoint1.Y = canvas.CoordinateOffset + (height / (254)) * Convert.ToInt16(ByteControlUpDown1.Value);

            graph.Points.Add(maxLevelPoint1);

            if (ByteControlUpDown1.ContainsFocus || PsTimeoutPicker01.ContainsFocus)
                canvas.SelectedPoint = maxLevelPoint1;

            PointF maxLevelPoint2 = new PointF();
            // 30F / 15F * 15 is 30, so this hold section always spans 30 % of widthX (about 176.7
            // px), independent of the hold time.
            maxLevelPoint2.X = point1.X + widthX / 100 * (30F / 15F * 15);
            maxLevelPoint2.Y = canvas.CoordinateOffset + (height / (254)) * Convert.ToInt16(ByteControlUpDown1.Value);

            graph.Points.Add(maxLevelPoint2);
            if (FadeTimePicker2.ContainsFocus && PsTimeoutPicker01.Value != 255)
                canvas.SelectedPoint = maxLevelPoint2;

            PointF holdingPoint = new PointF();
            // Midpoint of section II, used for the max-level caption.
            holdingPoint.X = (maxLevelPoint2.X - point1.X) / 2 + point1.X;
            holdingPoint.Y = maxLevelPoint2.Y;

            // The caption shows the raw level and the percent text from
            // DaliUtil.DimmkurveDaliToPercentString.
            graph.PointsWithInformation.Add(new KeyValuePair<PointF, string>(holdingPoint, Resource.GetString("IDS_TdMaxLevel") + ": " + ByteControlUpDown1.Value.ToString() + " (" + DaliUtil.DimmkurveDaliToPercentString(Convert.ToDouble(ByteControlUpDown1.Value)) + ")"));

            // Berechnung der Mitte der Section Timeout
            PointF labelSectionPsTimeoutPoint = CalculateSectionLabelPoint(maxLevelPoint1, maxLevelPoint2);
            graph.PointsWithInformation.Add(new KeyValuePair<PointF, string>(labelSectionPsTimeoutPoint, "II"));


           
            // TdStandBy einzeichnen- die Level gehen auf minimum-level, sonst nur TRIGGER
            AddHoldTimeLabelAtPoint(maxLevelPoint1, maxLevelPoint2, canvas.CoordinateOffset, Convert.ToByte(PsTimeoutPicker01.Value), PsTimeoutPicker01.StartValue);
            // Übergabe an UserControl

            // hier müssen die Verbindungen auf minimum gezogen werden.
            if (PsTimeoutPicker01.Value != 255)
            {
                // Only with an active timeout does the curve fade down to the minimum level and
                // hold there.
                PointF maxLevelPoint3 = new PointF();
                maxLevelPoint3.Y = canvas.CoordinateOffset + (height / (254)) * Convert.ToInt16(ByteControlUpDown2.Value);
                // 10 / (15 / v) equals 10 * v / 15, the same scale as fade up; e.g. v = 5 gives
                // widthX * 0.0333, about 19.6 px, and v = 0 makes 15 / 0 infinite so the offset
                // becomes 0.
                maxLevelPoint3.X = maxLevelPoint2.X + widthX / 100 * (10F / (15F / Convert.ToInt16(FadeTimePicker2.Value)));

                graph.Points.Add(maxLevelPoint3);
                // Focus on the min level or standby input moves the selection to the start of
                // section IV.
                if (ByteControlUpDown2.ContainsFocus || TdStandByTimePicker02.ContainsFocus)
                    canvas.SelectedPoint = maxLevelPoint3;

                // Berechnung der Mitte der Section FadeDown
                PointF labelSectionFadeDowntPoint = CalculateSectionLabelPoint(maxLevelPoint2, maxLevelPoint3);
                graph.PointsWithInformation.Add(new KeyValuePair<PointF, string>(labelSectionFadeDowntPoint, "III"));

                // Fade-down label centered in section III; its duration is added to sumTimeSpan.
                AddFadeTimeLabelAtPoint(maxLevelPoint2, maxLevelPoint3, canvas.CoordinateOffset, Convert.ToByte(FadeTimePicker2.Value));

                PointF maxLevelPoint4 = new PointF();
                // Section IV also has a fixed width of 30 % of widthX.
                maxLevelPoint4.X = maxLevelPoint3.X + widthX / 100 * (30F / 15F * 15);
                if (PsTimeoutPicker01.Value != 255)
                {
                    maxLevelPoint4.Y = canvas.CoordinateOffset + (height / (254)) * Convert.ToInt16(ByteControlUpDown2.Value);
                }
                else
                {
                    maxLevelPoint4.Y = canvas.CoordinateOffset + (height / (254)) * Convert.ToInt16(ByteControlUpDown1.Value);
                }

                graph.Points.Add(maxLevelPoint4);

                PointF holdingPoint2 = new PointF();
                // Midpoint of section IV, used for the min-level caption.
                holdingPoint2.X = (maxLevelPoint4.X - maxLevelPoint3.X) / 2 + maxLevelPoint3.X;
                holdingPoint2.Y = maxLevelPoint4.Y;

                graph.PointsWithInformation.Add(new KeyValuePair<PointF, string>(holdingPoint2, Resource.GetString("IDS_TdMinLevel") + ": " + ByteControlUpDown2.Value.ToString() + " (" + DaliUtil.DimmkurveDaliToPercentString(Convert.ToDouble(ByteControlUpDown2.Value)) + ")"));

                // Berechnung der Mitte der Section StandBy
                PointF labelSectionTdStandByTimeoutPoint = CalculateSectionLabelPoint(maxLevelPoint3, maxLevelPoint4);
                graph.PointsWithInformation.Add(new KeyValuePair<PointF, string>(labelSectionTdStandByTimeoutPoint, "IV"));

                // Standby label and duration, both skipped when the value is 255.
                AddHoldTimeLabelAtPoint(maxLevelPoint3, maxLevelPoint4, canvas.CoordinateOffset, Convert.ToByte(TdStandByTimePicker02.Value), TdStandByTimePicker02.StartValue);

                PointF endPoint = new PointF();
                // A finite standby drops the curve back to level zero at the end of section IV and
                // shows the total time.
                if (TdStandByTimePicker02.Value != 255)
                {
                    endPoint.X = maxLevelPoint4.X;
                    endPoint.Y = canvas.CoordinateOffset;

                    string sumString = string.Empty;
                    // Tenths appear only when the sum has a millisecond part, e.g. 2.5 s + 15 s
                    // gives 00:00:17.5; totals of a day or more show only the hour of the day.
                    if (sumTimeSpan.Milliseconds != 0)
                    {
                        DateTime currentTime = DateTime.MinValue + sumTimeSpan;
                        sumString = currentTime.ToString("HH:mm:ss.f");
                    }
                    else
                        sumString = (DateTime.MinValue + sumTimeSpan).ToString("HH:mm:ss");

                    canvas.SumString = sumString;

                    PointF sumPoint = new PointF();


                    // The sum sits at offset + 2 * 0.3 * widthX + 3 * 0.1 * widthX = offset + 0.9
                    // * widthX, e.g. 40 + 530.1 = 570.1, a fixed spot not tied to the end point.
                    sumPoint.X = canvas.CoordinateOffset + 2 * (widthX / 100 * (30F / 15F * 15)) + 3 * (widthX / 100 * 10F);
                    sumPoint.Y = -canvas.CoordinateOffset + 5;
                    canvas.SumPoint = sumPoint;
                }
                else
                {
                    // Infinite standby: the curve stays at the minimum level up to the usable
                    // width, leaving the 2 % strip for infinity; no total is shown.
                    endPoint.X = canvas.CoordinateOffset + widthX;
     
                    endPoint.Y = canvas.CoordinateOffset + (height / (254)) * Convert.ToInt16(ByteControlUpDown2.Value);

                    canvas.SumPoint = PointF.Empty;
                    canvas.SumString = string.Empty;
                }
                graph.Points.Add(endPoint);
            }
            else // nur Presence Sensor 
            {
                    // Timeout at 255: the curve stays at the maximum level to the usable width,
                    // and the total is cleared.
                    PointF endPoint = new PointF();
                    endPoint.X = canvas.CoordinateOffset + widthX;
                    // werte jetzt an relativen Achsen
                    endPoint.Y = canvas.CoordinateOffset + (height / (254)) * Convert.ToInt16(ByteControlUpDown1.Value);
                    canvas.SumPoint = PointF.Empty;
                    canvas.SumString = string.Empty;
                    graph.Points.Add(endPoint);

            }
            // Red polyline with a yellow filled area and purple vertical guide lines at the
            // points.
            graph.Color = Color.Red;
            graph.Diameter = 3;
            // Farbe der Fläche
            graph.FillPolygon = true;
            graph.FillColor1 = Color.Yellow;
            // Vertikale Hilfslinien
            graph.FirstVerticalLine = false;
            graph.VerticalLines = true;
            graph.ColorVerticalLines = Color.Purple;

            // hier kommt die Uebergabe der InfinitSymbol - werte wie Farbe
            graph.InfiniteSymbol = true;


            // PaintDiagram cleared the list before, so the graph is the first path.
            canvas.Paths.Add(graph);

        }
        // berechnet den Mittelpunkt einer Sektion / Aufteilung des Diagramms in Graph
        private PointF CalculateSectionLabelPoint(PointF point1, PointF point2)
        {
            // X is the midpoint of the two points; Y ignores the points and stays 12 px above the
            // lower axis offset.
            return new PointF()
            {
                X = point1.X + (point2.X - point1.X) / 2,
                Y = canvas.Height - canvas.CoordinateOffset - offsetSectionTextLower
            };
        }
        // paint der Sensor Symbole - erfordert eine weitere Path-Klasse
        private void PaintTriggerSignal()
        {
            // Same width scale as PaintTouchDimGraph, so the icons line up with the trigger (4
            // time units) and the start of section II (9 time units).
            float widthX = (canvas.Width - canvas.CoordinateOffset - canvas.CoordinateOffsetRight) * (1 - spaceForInfinity);
    
            float widthTime = ((widthX / 100) * 25F / 10F/*25 Sekunden Skala / 10 Kaestchen*/);

            // The trigger row and icons lie below the drawing area, using the height field that
            // PaintDiagram set.
            float yTriggerPosition = canvas.CoordinateOffset + height + offsetTriggerSignal;
            float yBottomPosition = canvas.CoordinateOffset + height + offsetTriggerSignal + pirIconOffset;

            PointF point0 = new PointF();
            point0.X = canvas.CoordinateOffset + 4 * widthTime;
            point0.Y = yTriggerPosition;

            PointF icon0Point = new PointF();
            icon0Point.X = point0.X;
            icon0Point.Y = yBottomPosition;

            // zweites Icon
            PointF icon1Point = new PointF();
            icon1Point.Y = icon0Point.Y;
            // The second icon sits 5 time units after the first.
            icon1Point.X = icon0Point.X + (5 * widthTime);

            Canvas.Panel.Path signal = new Canvas.Panel.Path();
            signal.ListOfIconsAtPoints = new List<KeyValuePair<Icon, RectangleF>>();

            // rechteck für die Icons vorbereiten
            RectangleF rectang0 = new RectangleF();
            // Centered horizontally by 24 / 2 = 12 px (integer division); Y is negated like the
            // other label positions.
            rectang0.X = icon0Point.X - (pirIconWidth / 2);
            rectang0.Y = -icon0Point.Y;             
            rectang0.Height =pirIconWidth;                       
            rectang0.Width = pirIconWidth;

            // rechteck für die 2 Icon vorbereiten
            RectangleF rectang1 = new RectangleF();
            rectang1.X = icon1Point.X - (pirIconWidth / 2);
            rectang1.Y = -icon1Point.Y;
            rectang1.Height = pirIconWidth;
            rectang1.Width = pirIconWidth;

            // Status all uses the full presence and absence icons, any other status reaching here
            // the partial ones; none never gets here.
            if (sensor.status == Active.all)
            {
                // PIR on---
                KeyValuePair<Icon, RectangleF> icon0 = new KeyValuePair<Icon, RectangleF>(DaliWizard_Properties.Resources.AnwesenheitTransparent, rectang0);
                signal.ListOfIconsAtPoints.Add(icon0);

                KeyValuePair<Icon, RectangleF> icon1 = new KeyValuePair<Icon, RectangleF>(DaliWizard_Properties.Resources.AbwesenheitTransparent, rectang1);
                signal.ListOfIconsAtPoints.Add(icon1);

            }
            else
            {
                // PIR on--
                KeyValuePair<Icon, RectangleF> icon0 = new KeyValuePair<Icon, RectangleF>(DaliWizard_Properties.Resources.PresencePartialTransparent, rectang0);
                signal.ListOfIconsAtPoints.Add(icon0);

                KeyValuePair<Icon, RectangleF> icon1 = new KeyValuePair<Icon, RectangleF>(DaliWizard_Properties.Resources.AbsencePartialTransparent, rectang1);
                signal.ListOfIconsAtPoints.Add(icon1);
            }
            // Added after the graph, as the second path.
            canvas.Paths.Add(signal);
        }
        // wird beim Aufbau/ beim Aufruf des Controls gestartet, kontrolliert die TouchDimControl- Anzeige => angepasste Grafik!!-> nur in die UserControls verwenden
        private void TouchDimControl_SizeChanged(object sender, EventArgs e)
        {
            // Widths and heights derive from the canvas size, so any resize redraws.
            PaintDiagram();
        }
        // Beschriftung
        private void AddFadeTimeLabelAtPoint(PointF point0, PointF point1, float coordinateOffset, byte fadeTime)
        {
            PointF positionNoParetheses = new PointF();
          
            // labelMiddle true centers the label between the points; false places it at the end
            // point.
            if (labelMiddle == true)
            {
                positionNoParetheses.X = point0.X + (point1.X - point0.X) / 2;
                positionNoParetheses.Y = -coordinateOffset + 5;
            }
            else
            {
                positionNoParetheses.X = point1.X;
                positionNoParetheses.Y = -coordinateOffset + 5;
            }

                string xLabel = string.Empty;
                // Seconds are split into whole seconds and rounded milliseconds, e.g. 2.5 becomes
                // 2 s and 500 ms.
                double seconds = DaliUtil.FadeTimeToSeconds(fadeTime);
                double milliseconds = (seconds - Math.Truncate(seconds)) * 1000;
                TimeSpan fadeDownTimeSpan = new TimeSpan(0, 0, 0, (int) Math.Truncate(seconds), (int) Math.Round(milliseconds));
                // Every fade label adds its time to the total shown by PaintTouchDimGraph.
                sumTimeSpan = sumTimeSpan.Add(fadeDownTimeSpan);
                // Formatted as time of day after DateTime.MinValue, with tenths only for a
                // millisecond part.
                if (fadeDownTimeSpan.Milliseconds != 0)
                {
                    DateTime currentTime = DateTime.MinValue + fadeDownTimeSpan;
                    xLabel = currentTime.ToString("HH:mm:ss.f");
                }
                else
                    xLabel = (DateTime.MinValue + fadeDownTimeSpan).ToString("HH:mm:ss");

            // Labels are appended because several sections add one each; PaintDiagram sets XLabels
            // to null before building.
            KeyValuePair<PointF, string>[] xLabels = { new KeyValuePair<PointF, string>(positionNoParetheses, xLabel) };
            if (canvas.XLabels != null)
                canvas.XLabels = canvas.XLabels.Concat(xLabels).ToArray();
            else
                canvas.XLabels = xLabels;
        }

        private void AddHoldTimeLabelAtPoint(PointF point0, PointF point1, float coordinateOffset, byte holdTime, int startValue)
        {
            // 255 means no finite hold: no label and no time added.
            if (255 == holdTime)
                return;
                 
             PointF positionHoldTime = new PointF();
             if (labelMiddle == true)
             {
                 positionHoldTime.X = point0.X + (point1.X - point0.X) / 2;
                 positionHoldTime.Y = -coordinateOffset + 5;
             }
             else
             {
                 positionHoldTime.X = point1.X;
                 positionHoldTime.Y = -coordinateOffset + 5;
             }

            // Steps are (holdTime - startValue) * 256 + 255, with a value below startValue
            // counting as 0; at 50 Hz, holdTime = startValue gives 255 * 0.02 = 5.1, rounded to 5
            // s, and startValue + 2 gives 767 * 0.02 = 15.34, rounded to 15 s.
            int value0 = (holdTime - startValue) * 256;
            if(value0 < 0)
                value0 = -255;
            // Whole seconds only, so the hold label never shows tenths.
            TimeSpan standByTimeSpan = new TimeSpan(0, 0, Convert.ToInt32(Math.Round((value0 + 255) * TMAINS)));
            sumTimeSpan = sumTimeSpan.Add(standByTimeSpan);


            string xLabel = (DateTime.MinValue + standByTimeSpan).ToString("HH:mm:ss");
            KeyValuePair<PointF, string>[] xLabels = { new KeyValuePair<PointF, string>(positionHoldTime, xLabel) };
 
            if (canvas.XLabels != null)
                canvas.XLabels = canvas.XLabels.Concat(xLabels).ToArray();
            else
                canvas.XLabels = xLabels;
        }
        private void LightLevelPicker_ValueChanged(object sender, EventArgs e)
        {
            PaintDiagram();

            String tag = Convert.ToString((sender as Control).Tag);
            if (sender is NumericUpDown)
            {
                decimal value = (sender as NumericUpDown).Value;

                // für die Rückgabe der Anpassung AKTIV
                if (OnControlChanged != null)
                    OnControlChanged(tag, Convert.ToByte(value), false);
            }
        }
        #endregion

        #region Event's

        /// <summary>
        /// Wired to Enter of every input: the redraw moves the selection mark to the point of the
        /// newly focused input.
        /// </summary>
        private void FadeTimePicker_Enter(object sender, EventArgs e)
        {
            PaintDiagram();
        }

        private void TdStandByTimePicker02_ValueChanged(object sender, EventArgs e)
        {
            // Like all data-item handlers here, the value is checked by CheckDataItem, written
            // only if accepted, then reported via OnMpc4Changed with write false; the redraw runs
            // either way.
            byte lightLevel = Convert.ToByte(TdStandByTimePicker02.Value);

            if (selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    string text = lightLevel.ToString();
                    string error = string.Empty;
                    // text and error are passed by ref, so whatever the check leaves in text is
                    // what SetDataItem gets.
                    bool correct = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4TdiStandByTime", null, ref text, ref error);
                    if (correct)
                    {
                        selectionHelper.SelectElement.SetDataItem("gMB_Mpc4TdiStandByTime", null, ref text, ref error);
                        // für die Rückgabe der Anpassung AKTIV
                        if (OnMpc4Changed != null)
                            OnMpc4Changed("gMB_Mpc4TdiStandByTime", Convert.ToByte(lightLevel), false);
                    }
                }
            }
            PaintDiagram();
        }

        private void PsTimeoutPicker01_ValueChanged(object sender, EventArgs e)
        {
            // Same check, write and report sequence for the timeout; a 255 value also switches the
            // drawing branch.
            byte presSensTimeout = Convert.ToByte(PsTimeoutPicker01.Value);

            if (selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {

                    string text = presSensTimeout.ToString();
                    string error = string.Empty;
                    bool correct = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4PSTimeout", null, ref text, ref error);
                    if (correct)
                    {
                        selectionHelper.SelectElement.SetDataItem("gMB_Mpc4PSTimeout", null, ref text, ref error);
                        // für Rückgabe der Anpassung zum aktuellen Zeitpunkt
                        if (OnMpc4Changed != null)
                            OnMpc4Changed("gMB_Mpc4PSTimeout", Convert.ToByte(presSensTimeout), false);

                    }
                }
            }
            PaintDiagram();
        }

        /// <summary>
        /// Display changes of the fade pickers only need a redraw.
        /// </summary>
        private void Controls_DisplayChanged(object sender, EventArgs e)
        {
            PaintDiagram();
        }

        private void ByteControlUpDown1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Takes the new value, refreshes the text, flags MaxChanged and reports levelMax with
        /// write true; unlike the data-item handlers, nothing is checked or written here.
        /// </summary>
        private void ByteControlUpDown1_OnWertChange(object sender, byte wert)
        {
            ByteControlUpDown1.Wert = wert;
            ByteControlUpDown1.UpdateText();
            maxChanged = true;           
            // MC
            if (OnControlChanged != null)
                OnControlChanged("levelMax", Convert.ToByte(wert), true);
            PaintDiagram();
        }

        /// <summary>
        /// Same as for the maximum, with MinChanged and the name levelMin.
        /// </summary>
        private void ByteControlUpDown2_OnWertChange(object sender, byte wert)
        {
            ByteControlUpDown2.Wert = wert;
            ByteControlUpDown2.UpdateText();
            minChanged = true;
            // MC
            if (OnControlChanged != null)
                OnControlChanged("levelMin", Convert.ToByte(wert), true);
            PaintDiagram();
        }

        private void ByteControlUpDown3_OnWertChange(object sender, byte wert)
        {
            // Reads the control's Value instead of the wert argument.
            byte value = Convert.ToByte(ByteControlUpDown3.Value);

            if (selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    string text = ByteControlUpDown3.Value.ToString();
                    string error = string.Empty;
                    bool correct = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4TdiSwOnLev", null, ref text, ref error);
                    if (correct)
                    {
                        selectionHelper.SelectElement.SetDataItem("gMB_Mpc4TdiSwOnLev", null, ref text, ref error);
                        // für die Rückgabe der Anpassung aktuell
                        if (OnMpc4Changed != null)
                            OnMpc4Changed("gMB_Mpc4TdiSwOnLev", value, false);
                    }
                }
            }
            PaintDiagram();
        }

        private void ByteControlUpDown3_DisplayChanged(String senderTag, byte value)
        {
            // Refreshes the shown text before the redraw.
            ByteControlUpDown3.UpdateText();
            PaintDiagram();
        }

        private void ByteControlUpDown4_OnWertChange(object sender, byte wert)
        {
            // Power-on level goes through the same check, write and report sequence; its range
            // state decides whether a curve is drawn.
            byte value = Convert.ToByte(ByteControlUpDown4.Value);

            if (selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    string text = value.ToString();
                    string error = string.Empty;
                    bool correct = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4TdiPwrOnLev", null, ref text, ref error);
                    if (correct)
                    {
                        selectionHelper.SelectElement.SetDataItem("gMB_Mpc4TdiPwrOnLev", null, ref text, ref error);
                        // für die Rückgabe des aktuellen Wertes
                        if (OnMpc4Changed != null)
                            OnMpc4Changed("gMB_Mpc4TdiPwrOnLev", value, false);
                    }
                }
            }
            PaintDiagram();
        }

        private void FadeTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Fade-up step, written and reported like the other data items.
            byte value = Convert.ToByte(FadeTimePicker1.Value);

            if (selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    string text = value.ToString();
                    string error = string.Empty;
                    bool correct = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4CFFdUpTme", null, ref text, ref error);
                    if (correct)
                    {
                        selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFFdUpTme", null, ref text, ref error);
                        // für die Rückgabe des Wertes
                        if (OnMpc4Changed != null)
                            OnMpc4Changed("gMB_Mpc4CFFdUpTme", value, false);
                    }
                }
            }
            PaintDiagram();
        }

        private void FadeTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            // Fade-down step, written and reported like the other data items.
            byte value = Convert.ToByte(FadeTimePicker2.Value);

            if (selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    string text = value.ToString();
                    string error = string.Empty;
                    bool correct = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4CFFadeTime1", null, ref text, ref error);
                    if (correct)
                    {
                        selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFFadeTime1", null, ref text, ref error);
                        // für die Rückgabe des Wertes
                        if (OnMpc4Changed != null)
                            OnMpc4Changed("gMB_Mpc4CFFadeTime1", value, false);
                    }
                }
            }
            PaintDiagram();
        }

        private void ByteControlUpDown1_DisplayChanged(String senderTag, byte value)
        {
            // Display changes only need a redraw.
            PaintDiagram();
        }

        private void ByteControlUpDown2_DisplayChanged(String senderTag, byte value)
        {
            // Display changes only need a redraw.
            PaintDiagram();
        }

        private void PsTimeoutPicker_DisplayChanged(object sender, EventArgs e)
        {
            // Shared by both hold pickers; display changes only need a redraw.
            PaintDiagram();
        }
        #endregion
    }


}
