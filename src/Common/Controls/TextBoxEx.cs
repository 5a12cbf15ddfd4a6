/*
 * A TextBox that raises ValueChanged, with its Text as sender, when focus leaves it or Return is
 * pressed. Any exception thrown by a handler is swallowed.
 */
using System;
using System.Windows.Forms;

namespace Common.Controls
{
  public class TextBoxEx : System.Windows.Forms.TextBox
  {
    public event EventHandler ValueChanged;

    protected override void OnLeave(EventArgs e)
    {
      CallValueChanged();
      base.OnLeave(e);
    }

    protected override bool ProcessCmdKey(ref Message m, Keys k)
    {
      if (m.Msg == 0x0100 && k == Keys.Return) {
        CallValueChanged();
        // Returning true marks Return as handled, so base key processing never sees it.
        return true;
      }
      else
        return base.ProcessCmdKey(ref m, k);
    }

    private void CallValueChanged()
    {
      try {
        if (ValueChanged != null) {
          ValueChanged(Text, new EventArgs());
        }
      }
      catch {
        ;
      }
    }
  }
}
