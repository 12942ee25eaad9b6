// Stand-in for the theme packages of DockPanelSuite 3.1.1 (not served here): a plain dock theme
// written from the package's public API. It draws each pane's caption and tabs as text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class PlainTheme : ThemeBase
    {
        public PlainTheme(DockPanelSkin skin)
        {
            Skin = skin ?? new DockPanelSkin();
            var f = new Factory(Skin);
            ColorPalette = new DockPanelColorPalette(f);
            PaintingService = new Painting();
            Extender.AutoHideStripFactory = f;
            Extender.AutoHideWindowFactory = f;
            Extender.DockIndicatorFactory = f;
            Extender.DockOutlineFactory = f;
            Extender.DockPaneCaptionFactory = f;
            Extender.DockPaneSplitterControlFactory = f;
            Extender.DockPaneStripFactory = f;
            Extender.DockWindowFactory = f;
            Extender.PaneIndicatorFactory = f;
            Extender.PanelIndicatorFactory = f;
            Extender.WindowSplitterControlFactory = f;
        }

        private const ControlStyles Smooth =
            ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint;

        private static void Fill(Graphics g, Rectangle r, DockPanelGradient gradient, Color fallback)
        {
            if (r.Width <= 0 || r.Height <= 0)
                return;
            using (Brush b = gradient == null ? new SolidBrush(fallback)
                : (Brush)new LinearGradientBrush(r, gradient.StartColor, gradient.EndColor, gradient.LinearGradientMode))
                g.FillRectangle(b, r);
        }

        private static void DrawText(Graphics g, string text, Font font, Color color, Rectangle r)
        {
            using (var b = new SolidBrush(color))
            using (var sf = new StringFormat(StringFormatFlags.NoWrap))
            {
                sf.LineAlignment = StringAlignment.Center;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(text ?? "", font, b, r, sf);
            }
        }

        private static int TextWidth(Control c, string text, Font font)
        {
            using (var g = c.CreateGraphics())
                return (int)Math.Ceiling(g.MeasureString(text ?? "", font).Width);
        }

        private static Font StripFont(DockPanelSkin skin) => skin.DockPaneStripSkin?.TextFont ?? SystemFonts.MenuFont;

        private static DockPaneStripGradient Gradients(DockPanelSkin skin, DockPane pane) =>
            pane.Appearance == DockPane.AppearanceStyle.Document
                ? skin.DockPaneStripSkin?.DocumentGradient : skin.DockPaneStripSkin?.ToolWindowGradient;

        private class Factory : IPaletteFactory,
            DockPanelExtender.IAutoHideStripFactory, DockPanelExtender.IAutoHideWindowFactory,
            DockPanelExtender.IDockIndicatorFactory, DockPanelExtender.IDockOutlineFactory,
            DockPanelExtender.IDockPaneCaptionFactory, DockPanelExtender.IDockPaneSplitterControlFactory,
            DockPanelExtender.IDockPaneStripFactory, DockPanelExtender.IDockWindowFactory,
            DockPanelExtender.IPaneIndicatorFactory, DockPanelExtender.IPanelIndicatorFactory,
            DockPanelExtender.IWindowSplitterControlFactory
        {
            private readonly DockPanelSkin skin;

            public Factory(DockPanelSkin skin) { this.skin = skin; }

            /// <summary>
            /// Initialize ignores the palette it is given, so every palette colour keeps its
            /// default. The library's shipped themes fill the palette here from their theme data.
            /// </summary>
            public void Initialize(DockPanelColorPalette palette) { }
            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) => new AutoHideStrip(panel, skin);
            public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel) => new AutoHideWindow(panel);
            public DockOutlineBase CreateDockOutline() => new Outline();
            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) => new Caption(pane, skin);
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane) => new Strip(pane, skin);
            public DockWindow CreateDockWindow(DockPanel panel, DockState state) => new Window(panel, state);
            public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme) => new Indicator();
            public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme) => new Indicator();
            public SplitterBase CreateSplitterControl(ISplitterHost host) => new WindowSplitter(host);
            public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane) => new DockPane.SplitterControlBase(pane);
            public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler handler) =>
                new DockPanel.DockDragHandler.DockIndicator(handler);
        }

        private class Painting : IPaintingService
        {
            private readonly Dictionary<string, IDisposable> cache = new Dictionary<string, IDisposable>();

            private T Get<T>(string key, Func<T> make) where T : IDisposable
            {
                IDisposable o;
                if (!cache.TryGetValue(key, out o))
                    cache[key] = o = make();
                return (T)o;
            }

            public SolidBrush GetBrush(Color c) => Get("b" + c.ToArgb(), () => new SolidBrush(c));
            public Pen GetPen(Color c, int width) => Get("p" + c.ToArgb() + "/" + width, () => new Pen(c, width));

            public void CleanUp()
            {
                foreach (var o in cache.Values) o.Dispose();
                cache.Clear();
            }
        }

        private class Window : DockWindow { public Window(DockPanel panel, DockState state) : base(panel, state) { } }

        /// <summary>
        /// Both hooks are empty, so nothing is drawn while a pane is dragged. The library's own
        /// outline shows the drop area as a translucent window.
        /// </summary>
        private class Outline : DockOutlineBase { protected override void OnShow() { } protected override void OnClose() { } }

        // Docking indicators are not reached on Mono; they only have to exist and be controls.
        private class Indicator : Control, DockPanel.IPaneIndicator, DockPanel.IPanelIndicator
        {
            public DockStyle Status { get; set; }
            public GraphicsPath DisplayingGraphicsPath { get { return new GraphicsPath(); } }
            public DockStyle HitTest(Point pt) => DockStyle.None;
        }

        // Splitter of a whole dock window (left, bottom...): a few pixels wide so it can be dragged.
        private class WindowSplitter : SplitterBase
        {
            private readonly ISplitterHost host;

            public WindowSplitter(ISplitterHost host) { this.host = host; }

            protected override int SplitterSize { get { return host.DockPanel.Theme.Measures.SplitterSize; } }

            protected override void OnMouseEnter(EventArgs e)
            {
                base.OnMouseEnter(e);
                Cursor = host.IsVertical ? Cursors.VSplit : Cursors.HSplit;
            }

            protected override void StartDrag() => host.DockPanel.BeginDrag(host, Parent.RectangleToScreen(Bounds));
        }

        // The stock auto-hide window lays out nothing: put its splitter on the inner edge, the pane beside it.
        private class AutoHideWindow : DockPanel.AutoHideWindowControl
        {
            public AutoHideWindow(DockPanel panel) : base(panel) { }

            protected override void OnLayout(LayoutEventArgs e)
            {
                Rectangle r = ClientRectangle, bar = r;
                int size = DockPanel.Theme.Measures.AutoHideSplitterSize;
                if (DockState == DockState.DockLeftAutoHide || DockState == DockState.DockRightAutoHide)
                {
                    bar.Width = size;
                    r.Width -= size;
                    if (DockState == DockState.DockLeftAutoHide) bar.X = r.Right; else r.X += size;
                }
                else
                {
                    bar.Height = size;
                    r.Height -= size;
                    if (DockState == DockState.DockTopAutoHide) bar.Y = r.Bottom; else r.Y += size;
                }
                if (m_splitter != null)
                    m_splitter.Bounds = bar;
                if (ActivePane != null)
                    ActivePane.Bounds = r;
                base.OnLayout(e);
            }
        }

        private class Caption : DockPaneCaptionBase
        {
            private readonly DockPanelSkin skin;

            public Caption(DockPane pane, DockPanelSkin skin) : base(pane)
            {
                this.skin = skin;
                SetStyle(Smooth, true);
            }

            protected override int MeasureHeight() => StripFont(skin).Height + 6;
            protected override void OnRefreshChanges() => Invalidate();

            protected override void OnPaint(PaintEventArgs e)
            {
                var gradients = Gradients(skin, DockPane) as DockPaneStripToolWindowGradient;
                var g = DockPane.IsActivated ? gradients?.ActiveCaptionGradient : gradients?.InactiveCaptionGradient;
                Fill(e.Graphics, ClientRectangle, g, SystemColors.InactiveCaption);
                var color = g?.TextColor ?? SystemColors.InactiveCaptionText;
                DrawText(e.Graphics, DockPane.CaptionText, StripFont(skin), color, new Rectangle(4, 0, Width - 8, Height));
            }
        }

        // Tabs of a pane, left to right, each as wide as its text; only the active one is framed.
        private class Strip : DockPaneStripBase
        {
            private readonly DockPanelSkin skin;

            public Strip(DockPane pane, DockPanelSkin skin) : base(pane)
            {
                this.skin = skin;
                SetStyle(Smooth, true);
            }

            protected override int MeasureHeight() => StripFont(skin).Height + 8;
            protected override void OnRefreshChanges() => Invalidate();
            protected override void EnsureTabVisible(IDockContent content) => Invalidate();

            private void LayoutTabs()
            {
                int x = 2;
                foreach (Tab tab in Tabs)
                {
                    int w = TextWidth(this, tab.Content.DockHandler.TabText, StripFont(skin)) + 12;
                    tab.Rectangle = new Rectangle(x, 2, w, Height - 4);
                    x += w + 2;
                }
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                LayoutTabs();
                return tab.Rectangle ?? Rectangle.Empty;
            }

            protected override int HitTest(Point point)
            {
                LayoutTabs();
                for (int i = 0; i < Tabs.Count; i++)
                    if (Tabs[i].Rectangle.HasValue && Tabs[i].Rectangle.Value.Contains(point))
                        return i;
                return -1;
            }

            public override GraphicsPath GetOutline(int index)
            {
                var path = new GraphicsPath();
                if (index >= 0 && index < Tabs.Count)
                    path.AddRectangle(RectangleToScreen(GetTabBounds(Tabs[index])));
                return path;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                var gradients = Gradients(skin, DockPane);
                Fill(e.Graphics, ClientRectangle, gradients?.DockStripGradient, SystemColors.Control);
                LayoutTabs();
                foreach (Tab tab in Tabs)
                {
                    var r = tab.Rectangle.Value;
                    bool active = DockPane.ActiveContent == tab.Content;
                    var g = active ? gradients?.ActiveTabGradient : gradients?.InactiveTabGradient;
                    Fill(e.Graphics, r, g, active ? SystemColors.ControlLightLight : SystemColors.Control);
                    if (active)
                        e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                    r.Inflate(-6, 0);
                    var color = g?.TextColor ?? SystemColors.ControlText;
                    DrawText(e.Graphics, tab.Content.DockHandler.TabText, StripFont(skin), color, r);
                }
            }
        }

        // Mono ignores Region on child controls and this strip covers the whole panel:
        // it stays at the back and paints only the strips along the edges.
        private class AutoHideStrip : AutoHideStripBase
        {
            private static readonly DockState[] States =
                { DockState.DockTopAutoHide, DockState.DockBottomAutoHide, DockState.DockLeftAutoHide, DockState.DockRightAutoHide };
            private readonly AutoHideStripSkin skin;

            public AutoHideStrip(DockPanel panel, DockPanelSkin skin) : base(panel)
            {
                this.skin = skin.AutoHideStripSkin ?? new AutoHideStripSkin();
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            }

            private Font TextFont { get { return skin.TextFont ?? SystemFonts.MenuFont; } }

            protected override int MeasureHeight() => TextFont.Height + 8;
            protected override void OnRefreshChanges() => Invalidate();

            protected override void OnPaintBackground(PaintEventArgs e) { }

            // Every auto-hide tab with its rectangle, side by side along its edge.
            private List<KeyValuePair<Tab, Rectangle>> LayoutTabs()
            {
                var list = new List<KeyValuePair<Tab, Rectangle>>();
                foreach (var state in States)
                {
                    var strip = GetTabStripRectangle(state);
                    bool vertical = state == DockState.DockLeftAutoHide || state == DockState.DockRightAutoHide;
                    int pos = vertical ? strip.Top + 2 : strip.Left + 2;
                    foreach (Pane pane in GetPanes(state))
                        foreach (Tab tab in pane.AutoHideTabs)
                        {
                            int len = TextWidth(this, tab.Content.DockHandler.TabText, TextFont) + 12;
                            list.Add(new KeyValuePair<Tab, Rectangle>(tab, vertical
                                ? new Rectangle(strip.Left + 2, pos, strip.Width - 4, len)
                                : new Rectangle(pos, strip.Top + 2, len, strip.Height - 4)));
                            pos += len + 4;
                        }
                }
                return list;
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                foreach (var item in LayoutTabs())
                    if (item.Key.Content == tab.Content)
                        return item.Value;
                return Rectangle.Empty;
            }

            protected override IDockContent HitTest(Point point)
            {
                foreach (var item in LayoutTabs())
                    if (item.Value.Contains(point))
                        return item.Key.Content;
                return null;
            }

            protected override void OnLayout(LayoutEventArgs e)
            {
                base.OnLayout(e);
                if (Parent != null && Parent.Controls.GetChildIndex(this) != Parent.Controls.Count - 1)
                    SendToBack();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                foreach (var state in States)
                    Fill(e.Graphics, GetTabStripRectangle(state), skin.DockStripGradient, SystemColors.Control);
                var color = skin.TabGradient?.TextColor ?? SystemColors.ControlText;
                foreach (var item in LayoutTabs())
                {
                    var r = item.Value;
                    Fill(e.Graphics, r, skin.TabGradient, SystemColors.ControlLight);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                    var saved = e.Graphics.Save();
                    var text = new Rectangle(r.X + 6, r.Y, r.Width - 12, r.Height);
                    if (r.Height > r.Width)
                    {
                        // StringFormatFlags.DirectionVertical draws nothing on Mono: turn the graphics instead.
                        e.Graphics.TranslateTransform(r.Right, r.Top);
                        e.Graphics.RotateTransform(90);
                        text = new Rectangle(6, 0, r.Height - 12, r.Width);
                    }
                    DrawText(e.Graphics, item.Key.Content.DockHandler.TabText, TextFont, color, text);
                    e.Graphics.Restore(saved);
                }
            }
        }
    }
}
