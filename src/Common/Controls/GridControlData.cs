using System.Drawing;

namespace Common.Controls
{
  /// <summary>
  /// GridControlData: Datenforhaltung für den GridControl
  /// PosX, PosY: Position mit Anfang Position 1
  /// Title: im Led stehender Text
  /// </summary>
  public class GridControlData
  {
    /// <summary>
    /// Positions are 1-based because index 0 is the border line; -1 means not placed.
    /// </summary>
    public int posX   = -1;
    public int posY   = -1;
    public string title = "";
    public LedColorType colLed  = new LedColorType(System.Drawing.Color.Red);
    public object tag = null;
    public Led.LedStyle style;
    public ValueRange valueRange = null;

    public GridControlData()
    {
    }

    public GridControlData(GridControlData gcd)
    {
      this.posX      = gcd.posX;
      this.posY      = gcd.posY;
      this.title     = gcd.title;
      this.tag       = gcd.tag;
      // colLed gets its own instance filled through Set, while tag and valueRange refer to the
      // same objects as in the source.
      this.colLed.Set(gcd.colLed);
      this.style     = gcd.style;
      this.valueRange = gcd.valueRange;
    }

    ~GridControlData()
    {
    }

  }
}
