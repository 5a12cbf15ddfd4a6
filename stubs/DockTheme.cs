// Stand-in: a small dock theme for DockPanelSuite 3.1.1, whose own theme packages are not to be had
// here, and which shows no content without a theme. Its pane strip draws one tab per content with
// its TabText and switches on click; its caption shows the pane's title. The other factories are
// the library's own defaults.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace WeifenLuo.WinFormsUI.Docking
{
	public class DockTheme : ThemeBase
	{
		public DockTheme()
		{
			Skin = new DockPanelSkin();
			ColorPalette = new DockPanelColorPalette(new PaletteFactory());

			// The library's default factories (splitters, windows, indicators, auto hide) are internal;
			// they are taken from its default theme.
			Type defaultType = typeof(DockPanel).Assembly.GetType("WeifenLuo.WinFormsUI.Docking.DefaultTheme");
			ThemeBase defaults = (ThemeBase)Activator.CreateInstance(defaultType, true);
			foreach (PropertyInfo property in typeof(DockPanelExtender).GetProperties())
			{
				property.SetValue(Extender, property.GetValue(defaults.Extender, null), null);
			}

			Extender.AutoHideStripFactory = new AutoHideStripFactory(Extender.AutoHideStripFactory);
			Extender.DockPaneStripFactory = new StripFactory();
			Extender.DockPaneCaptionFactory = new CaptionFactory();
		}

		private class PaletteFactory : IPaletteFactory
		{
			public void Initialize(DockPanelColorPalette palette)
			{
				palette.ToolWindowBorder = SystemColors.ControlDark;
				palette.ToolWindowSeparator = SystemColors.ControlDark;
			}
		}

		/// <summary>
		/// The library's auto hide strip covers the whole dock panel and relies on its region to
		/// let the docked windows show; Mono does not clip it, so it is kept behind them.
		/// </summary>
		private class AutoHideStripFactory : DockPanelExtender.IAutoHideStripFactory
		{
			private readonly DockPanelExtender.IAutoHideStripFactory library;

			public AutoHideStripFactory(DockPanelExtender.IAutoHideStripFactory parLibrary)
			{
				library = parLibrary;
			}

			public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
			{
				AutoHideStripBase strip = library.CreateAutoHideStrip(panel);
				panel.Layout += delegate
				{
					if (strip.Parent == panel && panel.Controls.GetChildIndex(strip) != panel.Controls.Count - 1)
					{
						strip.SendToBack();
					}
				};
				return strip;
			}
		}

		private class StripFactory : DockPanelExtender.IDockPaneStripFactory
		{
			public DockPaneStripBase CreateDockPaneStrip(DockPane pane)
			{
				return new Strip(pane);
			}
		}

		private class CaptionFactory : DockPanelExtender.IDockPaneCaptionFactory
		{
			public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane)
			{
				return new Caption(pane);
			}
		}

		/// <summary>
		/// One tab per content, left to right, each as wide as its TabText; the active one is
		/// highlighted. A click on a tab makes its content active (DockPaneStripBase.OnMouseDown).
		/// </summary>
		private class Strip : DockPaneStripBase
		{
			private const int Padding = 8;

			public Strip(DockPane pane) : base(pane)
			{
				SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
				Font = SystemFonts.MenuFont;
			}

			protected override int MeasureHeight()
			{
				return Font.Height + Padding;
			}

			protected override void EnsureTabVisible(IDockContent content)
			{
				Invalidate();
			}

			protected override int HitTest(Point point)
			{
				for (int i = 0; i < Tabs.Count; i++)
				{
					if (GetTabBounds(Tabs[i]).Contains(point))
					{
						return i;
					}
				}
				return -1;
			}

			public override GraphicsPath GetOutline(int index)
			{
				GraphicsPath path = new GraphicsPath();
				Rectangle tab = RectangleToScreen(GetTabBounds(Tabs[index]));
				path.AddRectangle(DockPane.RectangleToClient(tab));
				path.AddRectangle(DockPane.DisplayingRectangle);
				return path;
			}

			protected override Rectangle GetTabBounds(Tab tab)
			{
				int x = 0;
				for (int i = 0; i < Tabs.Count; i++)
				{
					int width = TextRenderer.MeasureText(Tabs[i].Content.DockHandler.TabText ?? string.Empty, Font).Width + 2 * Padding;
					if (Tabs[i] == tab)
					{
						return new Rectangle(x, 0, width, Height);
					}
					x += width;
				}
				return Rectangle.Empty;
			}

			protected override void OnRefreshChanges()
			{
				Invalidate();
			}

			protected override void OnPaint(PaintEventArgs e)
			{
				e.Graphics.Clear(SystemColors.Control);
				foreach (Tab tab in Tabs)
				{
					Rectangle bounds = GetTabBounds(tab);
					bool active = tab.Content == DockPane.ActiveContent;
					using (Brush back = new SolidBrush(active ? SystemColors.Window : SystemColors.ControlLight))
					{
						e.Graphics.FillRectangle(back, bounds);
					}
					e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
					TextRenderer.DrawText(e.Graphics, tab.Content.DockHandler.TabText, Font, bounds, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
				}
			}
		}

		/// <summary>
		/// The pane's title bar: its caption text on a bar coloured by whether the pane is active.
		/// </summary>
		private class Caption : DockPaneCaptionBase
		{
			public Caption(DockPane pane) : base(pane)
			{
				SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
				Font = SystemFonts.MenuFont;
			}

			protected override int MeasureHeight()
			{
				return Font.Height + 6;
			}

			protected override void OnRefreshChanges()
			{
				Invalidate();
			}

			protected override void OnPaint(PaintEventArgs e)
			{
				bool active = DockPane.IsActivated;
				e.Graphics.Clear(active ? SystemColors.ActiveCaption : SystemColors.InactiveCaption);
				TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, ClientRectangle, active ? SystemColors.ActiveCaptionText : SystemColors.InactiveCaptionText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
			}
		}
	}
}
