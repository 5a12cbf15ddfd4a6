/*
 * Draws a lined grid and places Led child controls on the points where its lines cross. Each Led
 * carries a GridControlData in its Tag that holds its tag, position, color, style and optional
 * value range. Callers add LEDs by position or by index and port, find them again by comparing
 * tags, and change their color, text, blink state or range. These changes update the
 * GridControlData first and are then applied to the Led on the UI thread, through Invoke when
 * needed. Mouse actions and drops on LEDs are reported through GridEvent, and its return value
 * decides whether a drag starts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Common.Controls
{
  public class GridControl : UserControl
  {
    /// <summary>
    /// Delegate types that let the ...Invoke methods be passed to Control.Invoke, with the argument
    /// arrays matching their parameters.
    /// </summary>
    public delegate void InfoInvokeHandlerIndex(int index);
    public delegate void InfoInvokeHandlerIndexBool(int index, bool enable);
    public delegate void InfoInvokeHandlerLed(Led led, string parText);
    public delegate void InfoInvokeHandlerGcd(GridControlData gcd);

    private System.ComponentModel.IContainer components = null;

    private bool showVerticalGridLines = true;
    private bool showHorizontalGridLines = true;
    /// <summary>
    /// Pixels between two grid lines. The GridSpacing setter keeps LedDiameter at gridSpacing - 6,
    /// but the starting values 28 and 20 are 8 apart until that setter runs.
    /// </summary>
    private int gridSpacing = 28;
    private int LedDiameter = 20;

    /// <summary>
    /// Number of LED positions per row and per column; blockX and blockY are the positions in each
    /// block between two black border lines.
    /// </summary>
    private int gridX = 16;
    private int gridY = 16;

    private int blockX = 16;
    private int blockY = 4;

    /// <summary>
    /// Extra lines taken by borders, recomputed by SetGridEx. The defaults match the default grid:
    /// 1 + 16/16 = 2 across, and 1 + 16/4 = 5 down.
    /// </summary>
    private int bordersX = 2;
    private int bordersY = 5;

    /// <summary>
    /// Data of the LED where the last drag began; a drop onto another LED overwrites its position
    /// and reports it.
    /// </summary>
    private GridControlData dragStart;
    public enum grdEvnt {GridLedMouseHover = 0, GridLedSelected, GridLedDragDropStart, GridLedDragDropEnd, GridLedUp, GridEventInfo};
    /// <summary>
    /// Only the result for GridLedDragDropStart is used here; the other event kinds ignore what the
    /// handler returns.
    /// </summary>
    public delegate bool GridEventHandler(GridControlData gcd, grdEvnt ge);
    public event GridEventHandler GridEvent;

    public GridControl()
    {
      InitializeComponent();
    }

    #region ctrl-functions
    public void Clear()
    {
      // Walks backwards so that removing index i does not shift the indexes still to be visited.
      // Only Led children are removed, and each one is marshalled separately.
      for (int i = this.Controls.Count - 1; i >= 0; i--)
      { 
        if (this.Controls[i].GetType() == typeof(Led))
        {
          if (this.InvokeRequired)
          {
            GridControl.InfoInvokeHandlerIndex handler = new GridControl.InfoInvokeHandlerIndex(RemoveControlInvoke);
            this.Invoke(handler, new object[] { i });
          }
          else
          {
            RemoveControlInvoke(i);
          }
        } 
      }
    }

    /// <summary>
    /// Entfernen des LEDs mit dem Tag parTag
    /// </summary>
    /// <param name="parTag"></param>
    public void RemoveControl(object parTag)
    {
      int i;
      GridControlData gcdTry = null;

      // Scans from the highest index and removes only the first Led whose tag matches, then stops.
      // A null tag does nothing.
      if(parTag != null)
      {
        for(i = this.Controls.Count - 1; i >= 0; i--)
        {
          if(this.Controls[i].GetType() == typeof(Led))
          {
            if((this.Controls[i].Tag != null) && ((this.Controls[i].Tag.GetType()) == typeof(GridControlData)))
            {
              gcdTry = (GridControlData)this.Controls[i].Tag;
              if(CompareTag(gcdTry.tag, parTag))
              {
                if (this.InvokeRequired)
                {
                  GridControl.InfoInvokeHandlerIndex handler = new GridControl.InfoInvokeHandlerIndex(RemoveControlInvoke);
                  this.Invoke(handler, new object[] { i });
                }
                else
                {
                  RemoveControlInvoke(i);
                }
                return;
              }
            }
          }
        }
      }
    }

    private void RemoveControlInvoke(int parIndex)
    {
      // The control is taken out of Controls before it is disposed. Any exception, such as an
      // index that is no longer valid, is swallowed.
      try
      {
        Control ctrlRemove = this.Controls[parIndex];
        this.Controls.RemoveAt(parIndex);
        ctrlRemove.Dispose();
      }
      catch { }
    }

    /// <summary>
    /// Rückgabe des LEDs mit dem Tag parTag
    /// </summary>
    /// <param name="parTag"></param>
    /// <returns></returns>
    public Control GetLedControl(object parTag)
    {
      Control ctrlReturn = null;
      int i;
      GridControlData gcdTry = null;

      // Scans from index 0 and returns the first match, unlike RemoveControl, which scans from the
      // end. Returns null when parTag is null or no LED matches.
      if (parTag != null)
      {
        for (i = 0; i < this.Controls.Count; i++)
        {
          if (this.Controls[i].GetType() == typeof(Led))
          {
            if ((this.Controls[i].Tag != null) && ((this.Controls[i].Tag.GetType()) == typeof(GridControlData)))
            {
              gcdTry = (GridControlData)this.Controls[i].Tag;
              if (CompareTag(gcdTry.tag, parTag))
              {
                ctrlReturn = this.Controls[i];
                break;
              }
            }
          }
        }
      }
      return ctrlReturn;
    }

    public int GetWidthForGrid(int parGridsX)
    {
      // Counts grid positions only, without border lines or the extra pixel SetGrid adds, e.g. 16
      // * 28 = 448.
      return (parGridsX * gridSpacing);
    }

    public int GetHeightForGrid(int parGridsY)
    {
      return (parGridsY * gridSpacing);
    }
    #endregion

    #region paint
    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);

      DrawBackgroundAndGrid(e.Graphics);
    }

    private void DrawBackgroundAndGrid(Graphics g)
    {
      this.SuspendLayout();

      Pen penBlack = new Pen(Brushes.Black);
      Pen penGray = new Pen(Brushes.DarkGray);
      int i;
      bool bBlack = false;

      if (showVerticalGridLines)
      {
        for (i = 0; i < gridX + bordersX; i++)
        {
          bBlack = false;
          bBlack |= (i == 0);
          bBlack |= (i == (gridX + bordersX));
          bBlack |= ((i % (blockX + 1)) == 0);
          g.DrawLine((bBlack ? penBlack : penGray), gridSpacing * i, 0, gridSpacing * i, gridSpacing * (gridY + bordersY-1));
        }
      }
      if (showHorizontalGridLines)
      {
        for (i = 0; i < gridY + bordersY; i++)
        {
          bBlack = false;
          bBlack |= (i == 0);
          bBlack |= (i == (gridY + bordersY));
          bBlack |= ((i % (blockY + 1)) == 0);
          g.DrawLine((bBlack ? penBlack : penGray), 0, gridSpacing * i, gridSpacing * (gridX + bordersX - 1), gridSpacing * i);
        }
      }

      this.ResumeLayout();
    }

    /// <summary>
    /// Abspeichern der Grid-Randbedingungen
    /// </summary>
    public int GridSizeX
    {
      get { return gridX; }
      set 
      {
        // Values below 1 become 1, and the borders are recomputed. The control's size is not
        // changed here; only SetGrid resizes it.
        SetGridEx(value > 0 ? value : 1, this.gridY, this.blockX, this.blockY);
        this.Invalidate();
      }
    }

    /// <summary>
    /// Abspeichern der Grid-Randbedingungen
    /// </summary>
    public int GridSizeY
    {
      get { return gridY; }
      set 
      {
        SetGridEx(this.gridX, value > 0 ? value : 1, this.blockX, this.blockY);
        this.Invalidate();
      }
    }

    /// <summary>
    /// Abspeichern der Grid-Randbedingungen
    /// </summary>
    public int GridSpacing
    {
      get { return gridSpacing; }
      set 
      {
        // Spacing is at least 10 and the LED is 6 pixels narrower, e.g. 28 gives 22. LEDs added
        // earlier keep their size and location.
        this.gridSpacing = (value > 9 ? value : 10);
        this.LedDiameter = this.gridSpacing - 6;
        this.Invalidate();
      }
    }

    /// <summary>
    /// Abspeichern der Grid-Randbedingungen
    /// </summary>
    public int BlockSizeX
    {
      get { return blockX; }
      set { 
        SetGridEx(this.gridX, this.gridY, value > 0 ? value : 1, this.blockY);
        this.Invalidate();
      }
    }

    /// <summary>
    /// Abspeichern der Grid-Randbedingungen
    /// </summary>
    public int BlockSizeY
    {
      get { return blockY; }
      set {
        SetGridEx(this.gridX, this.gridY, this.blockX, value > 0 ? value : 1);
        this.Invalidate();
      }
    }

    /// <summary>
    /// zurückrechnen einer Feldnummer auf X-Pos
    /// </summary>
    /// <param name="fieldIndex"></param>
    /// <returns></returns>
    public int GetPosX(int fieldIndex)
    {
      // Field indexes run row by row, GridSizeX to a row: index 37 with 16 per row gives x = 5
      // and, in GetPosY, y = 2, both zero-based.
      return (fieldIndex % GridSizeX);
    }
    /// <summary>
    /// zurückrechnen einer Feldnummer auf y-pos
    /// </summary>
    /// <param name="fieldIndex"></param>
    /// <returns></returns>
    public int GetPosY(int fieldIndex)
    {
      return (fieldIndex / GridSizeX);
    }

    public int GetFieldIndexFromPos(int parPosX, int parPosY)
    {
      // Takes one-based positions and multiplies the row by BlockSizeX: (3, 2) with BlockSizeX 16
      // gives 2 + 16 = 18.
      return (parPosX - 1 + ((parPosY - 1) * (BlockSizeX)));
    }

    private void SetGridEx(int parSizeX, int parSizeY, int parBlockX, int parBlockY)
    {
      this.gridX = parSizeX;
      this.gridY = parSizeY;
      this.blockX = parBlockX;
      this.blockY = parBlockY;

      // One border line per whole block plus one more, and another when a partial block is left:
      // gridX 20 with blockX 8 gives 1 + 2 = 3, and the remainder 4 makes it 4. Block sizes must
      // be above zero; the property setters clamp them, but SetGrid passes its arguments straight
      // through.
      this.bordersX = 1 + (gridX / blockX);
      if ((gridX % blockX) != 0)
      {
        bordersX++;
      }
      this.bordersY = 1 + (gridY / blockY);
      if ((gridY % blockY) != 0)
      {
        bordersY++;
      }
    }

    public void SetGrid(int parSizeX, int parSizeY, int parBlockX, int parBlockY)
    {
      SetGridEx(parSizeX, parSizeY, parBlockX, parBlockY);

      // Covers the last line drawn at gridSpacing * (gridX + bordersX - 1), plus one pixel so that
      // line lies inside: the defaults give 17 * 28 + 1 = 477 wide and 20 * 28 + 1 = 561 high.
      this.Width = ((gridX + bordersX) - 1) * this.gridSpacing + 1;
      this.Height = ((gridY + bordersY) - 1) * this.gridSpacing + 1; ;

      // Minimum and maximum are set equal so that docking or layout cannot resize the grid.
      this.MaximumSize = new Size(this.Width, this.Height);
      this.MinimumSize = new Size(this.Width, this.Height);

      this.Invalidate();
    }

    #endregion

    #region init-controls

    private void GridControl_Load(object sender, EventArgs e)
    {
    }
    #endregion

    #region farben
    public void ReplaceColor(LedColorType parColorOld, LedColorType parColorNew, bool checkRightColor)
    {
      int i;
      GridControlData gcdTry;

      for (i = 0; i < this.Controls.Count; i++)
      {
        if (this.Controls[i].GetType() == typeof(Led))
        {
          if ((this.Controls[i].Tag != null) && ((this.Controls[i].Tag.GetType()) == typeof(GridControlData)))
          {
            gcdTry = (GridControlData)this.Controls[i].Tag;
            // Every matching LED is changed, not just the first. LEDs that have a value range keep
            // showing it, because ChangeStateInvoke applies the range in place of the color.
            if (gcdTry.colLed.isEqual(parColorOld, checkRightColor))
            {
              gcdTry.colLed.Set(parColorNew);
              Led led = (Led)this.Controls[i];
              if (led.InvokeRequired)
              {
                GridControl.InfoInvokeHandlerIndex handler = new GridControl.InfoInvokeHandlerIndex(ChangeStateInvoke);
                led.Invoke(handler, new object[] { i });
              }
              else
              {
                ChangeStateInvoke(i);
              }
            }
          }
        }
      }
    }

    public void ReplaceColor(Color parColorOld, Color parColorNew)
    {
      LedColorType oldLedColor = new LedColorType(parColorOld);
      LedColorType newLedColor = new LedColorType(parColorNew);
      // Colors given this way are compared with checkRightColor set to false.
      ReplaceColor(oldLedColor, newLedColor, false);
    }

    public void ChangeColor(object parTag, Color parColor, Led.LedStyle parStyle)
    {
      LedColorType newLedColor = new LedColorType(parColor);
      ChangeColor(parTag, newLedColor, parStyle);
    }

    public void ChangeColor(object parTag, LedColorType parColor, Led.LedStyle parStyle)
    {
      GridControlData gcdLoad = null;
      int i = -1;

      // Only color and style change; an existing valueRange stays set and still takes precedence
      // when the state is applied.
      if(GetLed(parTag, ref gcdLoad, ref i))
      {
        Led led = (Led)this.Controls[i];
        gcdLoad.colLed.Set(parColor);
        gcdLoad.style = parStyle;

        if (led.InvokeRequired)
        {
          GridControl.InfoInvokeHandlerIndex handler = new GridControl.InfoInvokeHandlerIndex(ChangeStateInvoke);
          led.Invoke(handler, new object[] { i });
        }
        else
        {
          ChangeStateInvoke(i);
        }
      }
    }

    public void ChangeColor(object parTag, ValueRange valueRange, Led.LedStyle parStyle)
    {
      GridControlData gcdLoad = null;
      int i = -1;

      if (GetLed(parTag, ref gcdLoad, ref i))
      {
        Led led = (Led)this.Controls[i];
        // Setting a null valueRange makes the LED show colLed again the next time its state is
        // applied.
        gcdLoad.valueRange = valueRange;
        gcdLoad.style = parStyle;

        if (led.InvokeRequired)
        {
          GridControl.InfoInvokeHandlerIndex handler = new GridControl.InfoInvokeHandlerIndex(ChangeStateInvoke);
          led.Invoke(handler, new object[] { i });
        }
        else
        {
          ChangeStateInvoke(i);
        }

      }
    }

    private bool GetLed(object parTag, ref GridControlData gcd, ref int parIndex)
    {
      // Resets gcd to null after every tag that doesn't match, so a true result always comes with
      // the index of the first match, scanning from 0.
      parIndex = -1;
      gcd = null;
      if (parTag != null)
      {
        for (int i = 0; i < this.Controls.Count; i++)
        {
          if (this.Controls[i].GetType() == typeof(Led))
          {
            if ((this.Controls[i].Tag != null) && ((this.Controls[i].Tag.GetType()) == typeof(GridControlData)))
            {
              gcd = (GridControlData)this.Controls[i].Tag;
              if (CompareTag(gcd.tag, parTag))
              {
                parIndex = i;
                break;
              }
              else
              {
                gcd = null;
              }
            }
          }
        }
      }
      return (gcd != null);
    }

    public void BlinkClear()
    {
      int i;
      for (i = 0; i < this.Controls.Count; i++)
      {
        if (this.Controls[i].GetType() == typeof(Led))
        {
          Led led = (Led)this.Controls[i];
          // Blinking LEDs are set to On, whatever state they had before blinking.
          if (led.State == Led.LedState.Blink)
          {

            if (led.InvokeRequired)
            {
              GridControl.InfoInvokeHandlerIndexBool handler = new GridControl.InfoInvokeHandlerIndexBool(ChangeBlinkInvoke);
              led.Invoke(handler, new object[] { i, false });
            }
            else
            {
              ChangeBlinkInvoke(i, false);
            }
          }
        }
      }
    }

    private bool CompareTag(object parTag1, object parTag2)
    {
      bool bReturn = false;
      // Either tag being null gives false; otherwise the result comes from
      // parTag1.Equals(parTag2), which is reference identity for types that don't override Equals.
      if ((parTag1 != null) && (parTag2 != null))
      {
        bReturn = true;
        if (parTag1.GetType() != parTag1.GetType())
        {
          bReturn = false;
        }
        else
        {
          bReturn = parTag1.Equals(parTag2);
        }
      }
      return bReturn;
    }

    #endregion

    #region text
    public void SetText(object parTag, string parText)
    {
      GridControlData gcdLoad = null;
      int i = -1;

      // Only the text shown on the Led changes; the title in GridControlData stays as it was
      // added.
      if (GetLed(parTag, ref gcdLoad, ref i))
      {
        Led led = (Led)this.Controls[i];

        if (led.InvokeRequired)
        {
          GridControl.InfoInvokeHandlerLed handler = new GridControl.InfoInvokeHandlerLed(SetTextInvoke);
          led.Invoke(handler, new object[] { led, parText });
        }
        else
        {
          SetTextInvoke(led, parText);
        }
      }
    }

    private void SetTextInvoke(Led led, string parText)
    {
      try
      {
        // Exceptions from setting the text are swallowed.
        led.LedTxt = parText;
      }
      catch { }
    }
    #endregion

    #region dblclick-events
    public void BlinkEnable(object parTag)
    {
      GridControlData gcdLoad = null;
      int i = -1;

      if (GetLed(parTag, ref gcdLoad, ref i))
      {
        Led led = (Led)this.Controls[i];

        // An LED that is already blinking is left alone.
        if (led.State != Led.LedState.Blink)
        {
          if (led.InvokeRequired)
          {
            GridControl.InfoInvokeHandlerIndexBool handler = new GridControl.InfoInvokeHandlerIndexBool(ChangeBlinkInvoke);
            led.Invoke(handler, new object[] { i, true });
          }
          else
          {
            ChangeBlinkInvoke(i, true);
          }
        }
      }
    }
    #endregion

    #region invoke

    private void ChangeStateInvoke(int parIndex)
    {
      try
      {
        // Re-checks the index and the Tag type, because the index comes from a scan made before
        // the call was marshalled.
        if ((parIndex < this.Controls.Count) && (this.Controls[parIndex].GetType() == typeof(Led)) &&
          ((this.Controls[parIndex].Tag != null) && ((this.Controls[parIndex].Tag.GetType()) == typeof(GridControlData))))
        {
          GridControlData gcdLoad = null;
          Led led = (Led)this.Controls[parIndex];

          gcdLoad = (GridControlData)led.Tag;
          // Style is applied first, then either the value range or, when no range is set, the
          // color.
          led.Style = gcdLoad.style;
          if (gcdLoad.valueRange != null)
          {
            led.SetField(gcdLoad.valueRange);
          }
          else
          {
            led.LedColor = gcdLoad.colLed;
          }
        }
      }
      catch { }

    }

    private void ChangeBlinkInvoke(int parIndex, bool parBlink)
    {
      try
      {
        if (parIndex < this.Controls.Count)
        {
          Led led = this.Controls[parIndex] as Led;
          if (led != null)
          {
            if (parBlink)
            {
              led.State = Led.LedState.Blink;
            }
            else
            {
              // Turning blinking off always leaves the LED On.
              led.State = Led.LedState.On;
            }
          }
        }
      }
      catch { }
    }
    #endregion

    #region AddDataSpecialEvent
    public bool AddData2(Color parColor, Led.LedStyle parStyle, object parTag, int parPort, int parAddress, int parIndex)
    {
      LedColorType colorLoad = new LedColorType(parColor);
      return AddData2(colorLoad, parStyle, parTag, parPort, parAddress, parIndex);
    }

    public bool AddData2(LedColorType parColor, Led.LedStyle parStyle, object parTag, int parPort, int parAddress, int parIndex)
    {
      int posX = 0;
      int posY = 0;
      GridControlData gcdNew = new GridControlData();

      gcdNew.colLed.Set(parColor);
      gcdNew.tag = parTag;
      gcdNew.style = parStyle;

      // The index is split row by row over gridX. Each port then moves down by blockY + 1 rows, so
      // it gets its own block past a border line. For example, gridX 16, blockY 4, index 18 and
      // port 1 give posX 2 + 1 = 3 and posY 1 + 1 + 5 = 7.
      posX = (parIndex % this.gridX);
      posY = (parIndex / this.gridX);

      gcdNew.posX = posX + 1;
      gcdNew.posY = posY + 1 + parPort * (this.blockY + 1);        //+1 wg Rand

      AddDataEx(gcdNew);

      return true;
    }

    #endregion

    #region AddData
    public bool AddData(LedColorType parColor, Led.LedStyle parStyle, string parTitle, object parTag, int posX, int posY)
    {
      GridControlData gcdNew = new GridControlData();

      gcdNew.colLed.Set(parColor);
      gcdNew.style = parStyle;
      gcdNew.tag = parTag;
      gcdNew.title = parTitle;

      // Positions are clamped to 0..gridX-1 and 0..gridY-1, then shifted by one past the outer
      // border. Unlike AddData2, no block offset is added.
      posX = (posX < 0 ? 0 : posX);
      posY = (posY < 0 ? 0 : posY);
      posX = (posX >= gridX ? gridX - 1 : posX);
      posY = (posY >= gridY ? gridY - 1 : posY);

      gcdNew.posX = posX + 1;
      gcdNew.posY = posY + 1;

      AddDataEx(gcdNew);
      return true;
    }

    public bool AddData(Color parColor, Led.LedStyle parStyle, string parTitle, object parTag, int posX, int posY)
    {
      LedColorType colorLoad = new LedColorType(parColor);
 
      return AddData(colorLoad, parStyle, parTitle, parTag, posX, posY);
    }

    private void AddDataEx(GridControlData gcd)
    {
      // Invoke blocks until the Led has been created and added on the UI thread.
      if (this.InvokeRequired)
      {
        GridControl.InfoInvokeHandlerGcd handler = new GridControl.InfoInvokeHandlerGcd(AddDataInvoke);
        this.Invoke(handler, new object[] { gcd });
      }
      else
      {
        AddDataInvoke(gcd);
      }
    }

    private void AddDataInvoke(GridControlData gcd)
    {
      try
      {
        Point alignPos = new Point(0, 0);

        // Centres the LED on the crossing at gridSpacing * pos: with spacing 28, diameter 22 and
        // posX 3, the left edge is at 84 - 11 = 73.
        alignPos.X = (gridSpacing * gcd.posX) - (this.LedDiameter / 2);
        alignPos.Y = (gridSpacing * gcd.posY) - (this.LedDiameter / 2);

        Led led = new Led();
        // The Led holds this same GridControlData object, so changes made through GetLed and read
        // by ChangeStateInvoke act on it directly.
        led.Tag = gcd;

        led.Name = "led";
        led.LedTxt = gcd.title;
        led.LedColor = gcd.colLed;
        led.BlinkColorOff = Color.Transparent;
        led.Location = new System.Drawing.Point(alignPos.X, alignPos.Y);
        led.Margin = new System.Windows.Forms.Padding(0);
        led.Size = new System.Drawing.Size(this.LedDiameter, this.LedDiameter);
        led.State = Common.Controls.Led.LedState.On;
        led.Style = gcd.style;

        led.Click += new EventHandler(this.led_Click);
        led.MouseHover += new EventHandler(led_MouseHover);
        led.MouseDown += new MouseEventHandler(led_MouseDown);
        led.MouseUp += new MouseEventHandler(led_MouseUp);

        this.Controls.Add(led);

      }
      catch { }
    }
    #endregion

    #region gridevents
    private void led_Click(object sender, EventArgs e)
    {
      Led clickLed = (Led)sender;
      if (clickLed != null)
      {
        GridControlData gcd = (GridControlData)clickLed.Tag;
      }
    }

    public void led_MouseDown(object sender, MouseEventArgs e)
    {
      Led led = (Led)sender;
      if ((led != null) && (led.Tag != null))
      {
        // GridLedSelected is raised on every press. The drag only starts when AllowDrop is on and
        // the handler returns true for GridLedDragDropStart.
        CallGridEvent((GridControlData)led.Tag, GridControl.grdEvnt.GridLedSelected);
        if (this.AllowDrop)
        {
          if (CallGridEvent((GridControlData)led.Tag, grdEvnt.GridLedDragDropStart))
            {
              // dragStart gets a new GridControlData built from the LED's data, and the drop
              // handler changes dragStart rather than the LED's Tag. DoDragDrop blocks until the
              // drag ends, so the DragDrop handler runs before this returns.
              dragStart = new GridControlData((GridControlData)led.Tag);
              DoDragDrop((GridControlData)led.Tag, DragDropEffects.Move);
            }
         }
      }
    }

    private void led_MouseUp(object sender, MouseEventArgs e)
    {
      Led led = (Led)sender;
      if ((led != null) && (led.Tag != null))
      {
        CallGridEvent((GridControlData)led.Tag, grdEvnt.GridLedUp);
      }
    }

    private bool CallGridEvent(GridControlData gcd, grdEvnt ge)
    {
      bool bReturn = false;
      // Takes focus before raising the event. Returns false when no one subscribes; with several
      // subscribers, only the last handler's result is returned.
      this.Focus();

      if (GridEvent != null)
      {
        bReturn = GridEvent(gcd, ge);
      }

      return bReturn;
    }
    private void led_MouseHover(object sender, EventArgs e)
    {
      Led clickLed = (Led)sender;
      if ((clickLed != null) && (clickLed.Tag != null))
      {
        CallGridEvent((GridControlData)clickLed.Tag, GridControl.grdEvnt.GridLedMouseHover);
      }
    }

   private void GridControl_DragDrop(object sender, DragEventArgs e)
    {
      // Checks each Led for a hit at the drop point. When the hit LED is at a different position
      // from the start, dragStart takes that position and GridLedDragDropEnd is raised. Dropping
      // onto the start position raises nothing.
      foreach (Object led in (this.Controls))
      {
        Led ldl = ((Control)led) as Led;
        if ((ldl != null) && (dragStart != null))
        {
          if (true == ldl.IsHit(new Point(e.X, e.Y)))
          {
            if ((dragStart.posX != ((GridControlData)ldl.Tag).posX) ||
                (dragStart.posY != ((GridControlData)ldl.Tag).posY))
            {
              dragStart.posX = ((GridControlData)ldl.Tag).posX;
              dragStart.posY = ((GridControlData)ldl.Tag).posY;
              CallGridEvent(dragStart, grdEvnt.GridLedDragDropEnd);
            }
          }
        }
      }
    }

    private void GridControl_DragOver(object sender, DragEventArgs e)
    {
      // Any data dragged over the grid is accepted as a move.
      e.Effect = DragDropEffects.Move;
    }

    #endregion

    #region designer
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// AllowDrop must stay true for led_MouseDown to start drags. AutoScaleMode None keeps sizes in
    /// plain pixels, which the grid arithmetic assumes, and SetGrid replaces the designer size.
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.AllowDrop = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoScroll = true;
      this.Name = "GridControl";
      this.Size = new System.Drawing.Size(385, 219);
      this.Load += new System.EventHandler(this.GridControl_Load);
      this.DragOver += new System.Windows.Forms.DragEventHandler(this.GridControl_DragOver);
      this.DragDrop += new System.Windows.Forms.DragEventHandler(this.GridControl_DragDrop);
      this.ResumeLayout(false);
    }
    #endregion

  }

}
