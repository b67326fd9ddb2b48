using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace ValdaLor.AnalogClock
{
    public enum MarkerStyle { Line, Circle, Rectangle }
    public enum SymbolStyle { Vector, Text }
    public enum PaintObject { Normal, Shadow }
    public enum SmoothMode { None, AntiAlias }
    public enum BorderStyles { None, Fixed, Sizable }

    public class PaintAttributes
    {
        public PaintObject PaintObject;
        public float Opacity;

        public PaintAttributes(PaintObject paintObject, float opacity)
        {
            PaintObject = paintObject;
            Opacity = opacity;
        }
    }

    /// <summary>A tick on the dial at an angle (degrees, counter-clockwise from three o'clock).</summary>
    public class Marker
    {
        public string Name;
        public float Angle;
        public Color Color;
        public MarkerStyle Style;
        public bool Visible;
        public float Distance;
        public float Opacity;
        public float RelativeLength;
        public float Width;
        public PaintAttributes PaintAttributes;
        public SmoothMode SmoothMode;
        public object Tag;

        public Marker(string name, float angle, Color color, MarkerStyle style, bool visible, float distance, float opacity,
            float relativeLength, float width, PaintAttributes paintAttributes, SmoothMode smoothMode, object tag)
        {
            Name = name; Angle = angle; Color = color; Style = style; Visible = visible; Distance = distance; Opacity = opacity;
            RelativeLength = relativeLength; Width = width; PaintAttributes = paintAttributes; SmoothMode = smoothMode; Tag = tag;
        }
    }

    /// <summary>A number on the dial.</summary>
    public class Symbol
    {
        public string Name;
        public float Angle;
        public string Text;
        public Font Font;
        public Color Color;
        public Point ShadowOffset;
        public int Index;
        public bool Visible;
        public bool Shadow;
        public SymbolStyle Style;
        public float Distance;
        public float RelativeRadius;
        public TextRenderingHint TextRenderingHint;
        public object Tag;

        public Symbol(string name, float angle, string text, Font font, Color color, Point shadowOffset, int index, bool visible,
            bool shadow, SymbolStyle style, float distance, float relativeRadius, TextRenderingHint textRenderingHint, object tag)
        {
            Name = name; Angle = angle; Text = text; Font = font; Color = color; ShadowOffset = shadowOffset; Index = index;
            Visible = visible; Shadow = shadow; Style = style; Distance = distance; RelativeRadius = relativeRadius;
            TextRenderingHint = textRenderingHint; Tag = tag;
        }
    }

    /// <summary>A hand of the clock, or its centre point.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Hand
    {
        public Color Color { get; set; } = Color.Black;
        public PaintAttributes PaintAttributes { get; set; }
        public float RelativeRadius { get; set; } = 0.8F;
        public float Width { get; set; } = 2F;
        public object Tag { get; set; }
    }

    /// <summary>An analog clock: a dial with its markers and numbers and the hour, minute and second hands, showing the
    /// time of the zone <see cref="UtcOffset"/> away from UTC.</summary>
    public class Clock : Control
    {
        private readonly Timer timer = new Timer { Interval = 1000 };

        public Marker[] BigMarkers { get; set; } = new Marker[0];
        public Marker[] SmallMarkers { get; set; } = new Marker[0];
        public Symbol[] Symbols { get; set; } = new Symbol[0];
        public BorderStyles BorderStyle { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Hand CenterPoint { get; } = new Hand { RelativeRadius = 0.05F };
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Hand HourHand { get; } = new Hand();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Hand MinuteHand { get; } = new Hand();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Hand SecondHand { get; } = new Hand();
        public TimeSpan UtcOffset { get; set; }

        public Clock()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            timer.Tick += (sender, e) => Invalidate();
            timer.Start();
        }

        public DateTime Time
        {
            get { return DateTime.UtcNow + UtcOffset; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float radius = Math.Min(ClientSize.Width, ClientSize.Height) / 2F - 2;
            PointF centre = new PointF(ClientSize.Width / 2F, ClientSize.Height / 2F);
            if (BorderStyle != BorderStyles.None)
                using (Pen pen = new Pen(ForeColor)) g.DrawEllipse(pen, centre.X - radius, centre.Y - radius, radius * 2, radius * 2);
            foreach (Marker marker in SmallMarkers == null ? BigMarkers : BigMarkers == null ? SmallMarkers : Concat(BigMarkers, SmallMarkers))
            {
                if (!marker.Visible) continue;
                using (Pen pen = new Pen(marker.Color, marker.Width))
                    g.DrawLine(pen, At(centre, radius, marker.Angle), At(centre, radius * (1 - marker.RelativeLength), marker.Angle));
            }
            foreach (Symbol symbol in Symbols ?? new Symbol[0])
            {
                if (!symbol.Visible) continue;
                PointF at = At(centre, radius * symbol.RelativeRadius, symbol.Angle);
                SizeF size = g.MeasureString(symbol.Text, symbol.Font);
                using (Brush brush = new SolidBrush(symbol.Color))
                    g.DrawString(symbol.Text, symbol.Font, brush, at.X - size.Width / 2, at.Y - size.Height / 2);
            }
            DateTime time = Time;
            DrawHand(g, centre, radius, HourHand, 90 - (time.Hour % 12 + time.Minute / 60F) * 30);
            DrawHand(g, centre, radius, MinuteHand, 90 - (time.Minute + time.Second / 60F) * 6);
            DrawHand(g, centre, radius, SecondHand, 90 - time.Second * 6);
            float r = radius * CenterPoint.RelativeRadius;
            using (Brush brush = new SolidBrush(CenterPoint.Color)) g.FillEllipse(brush, centre.X - r, centre.Y - r, r * 2, r * 2);
        }

        private static Marker[] Concat(Marker[] a, Marker[] b)
        {
            Marker[] all = new Marker[a.Length + b.Length];
            a.CopyTo(all, 0);
            b.CopyTo(all, a.Length);
            return all;
        }

        private static PointF At(PointF centre, float distance, float angle)
        {
            double rad = angle * Math.PI / 180;
            return new PointF(centre.X + (float)(distance * Math.Cos(rad)), centre.Y - (float)(distance * Math.Sin(rad)));
        }

        private static void DrawHand(Graphics g, PointF centre, float radius, Hand hand, float angle)
        {
            using (Pen pen = new Pen(hand.Color, hand.Width) { EndCap = LineCap.Round, StartCap = LineCap.Round })
                g.DrawLine(pen, centre, At(centre, radius * hand.RelativeRadius, angle));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
