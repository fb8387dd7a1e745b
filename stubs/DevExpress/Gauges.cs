// Stand-in for DevExpress WinForms (XtraGauges), written for Penguin Alerts. GaugeControl draws the first
// scale of its first circular gauge simply: the scale arc with its coloured ranges, a needle at Value and
// the value as text. Shapes, offsets, tickmarks and z-orders are only kept.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Circular;

namespace DevExpress.XtraGauges.Base
{
    public interface IGauge { }
}

namespace DevExpress.XtraGauges.Core.Base
{
    public struct PointF2D
    {
        public PointF2D(float x, float y) { X = x; Y = y; }
        public float X { get; }
        public float Y { get; }
    }
}

namespace DevExpress.XtraGauges.Core.Drawing
{
    public class SolidBrushObject
    {
        /// <summary>A colour name ("Black") or HTML colour ("#ff0000").</summary>
        public SolidBrushObject(string color) { Color = ColorTranslator.FromHtml(color); }
        internal Color Color { get; }
    }

    public class ShapeAppearance
    {
        public SolidBrushObject BorderBrush { get; set; }
        public SolidBrushObject ContentBrush { get; set; }
    }

    public class TextAppearance
    {
        public Font Font { get; set; }
        public SolidBrushObject TextBrush { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Model
{
    public enum BackgroundLayerShapeType { CircularHalf_Style16 }
    public enum TickmarkShapeType { Circular_Style16_1, Circular_Style16_2 }
    public enum LabelOrientation { LeftToRight }
    public enum NeedleShapeType { CircularFull_Style16 }
    public enum SpindleCapShapeType { CircularFull_Style7 }

    public interface IRange { }

    public class ArcScaleRange : IRange
    {
        public string Name { get; set; }
        public ShapeAppearance AppearanceRange { get; } = new ShapeAppearance();
        public float StartValue { get; set; }
        public float EndValue { get; set; }
        public float StartThickness { get; set; }
        public float EndThickness { get; set; }
        public float ShapeOffset { get; set; }
    }

    public class Tickmark
    {
        public string FormatString { get; set; }
        public float ShapeOffset { get; set; }
        public TickmarkShapeType ShapeType { get; set; }
        public LabelOrientation TextOrientation { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Localization
{
    // Named in a using line only; this type makes the namespace exist.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public abstract class GaugeComponent : ISupportInitialize
    {
        public string Name { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class CircularGauge : GaugeComponent, IGauge
    {
        /// <summary>Where the gauge is drawn in its GaugeControl (the whole control when empty).</summary>
        public Rectangle Bounds { get; set; }
        public List<ArcScaleComponent> Scales { get; } = new List<ArcScaleComponent>();
        public List<ArcScaleBackgroundLayerComponent> BackgroundLayers { get; } = new List<ArcScaleBackgroundLayerComponent>();
        public List<ArcScaleNeedleComponent> Needles { get; } = new List<ArcScaleNeedleComponent>();
        public List<ArcScaleSpindleCapComponent> SpindleCaps { get; } = new List<ArcScaleSpindleCapComponent>();
    }

    public class ArcScaleComponent : GaugeComponent
    {
        private float value;

        /// <summary>The GaugeControl that last drew this scale; it is repainted when Value changes.</summary>
        internal Control Owner { get; set; }

        public float Value
        {
            get => value;
            set { this.value = value; Owner?.Invalidate(); }
        }

        public float MaxValue { get; set; }
        /// <summary>Degrees, clockwise from the positive x axis (as Graphics.DrawArc).</summary>
        public float StartAngle { get; set; }
        public float EndAngle { get; set; }
        public PointF2D Center { get; set; }
        public float RadiusX { get; set; }
        public float RadiusY { get; set; }
        public int MinorTickCount { get; set; }
        public Tickmark MajorTickmark { get; } = new Tickmark();
        public Tickmark MinorTickmark { get; } = new Tickmark();
        public ShapeAppearance AppearanceMajorTickmark { get; } = new ShapeAppearance();
        public ShapeAppearance AppearanceMinorTickmark { get; } = new ShapeAppearance();
        public TextAppearance AppearanceTickmarkText { get; } = new TextAppearance();
        public List<IRange> Ranges { get; } = new List<IRange>();
    }

    public abstract class ArcScaleElement : GaugeComponent
    {
        public ArcScaleComponent ArcScale { get; set; }
        public int ZOrder { get; set; }
    }

    public class ArcScaleBackgroundLayerComponent : ArcScaleElement
    {
        public BackgroundLayerShapeType ShapeType { get; set; }
        public PointF2D ScaleCenterPos { get; set; }
        public SizeF Size { get; set; }
    }

    public class ArcScaleNeedleComponent : ArcScaleElement
    {
        public NeedleShapeType ShapeType { get; set; }
        public float EndOffset { get; set; }
    }

    public class ArcScaleSpindleCapComponent : ArcScaleElement
    {
        public SpindleCapShapeType ShapeType { get; set; }
        public SizeF Size { get; set; }
    }
}

namespace DevExpress.XtraGauges.Win
{
    public class GaugeControl : Control
    {
        public GaugeControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public bool AutoLayout { get; set; } = true;
        public List<IGauge> Gauges { get; } = new List<IGauge>();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            CircularGauge gauge = Gauges.OfType<CircularGauge>().FirstOrDefault(g => g.Scales.Count > 0);
            if (gauge == null)
                return;
            ArcScaleComponent scale = gauge.Scales[0];
            scale.Owner = this;

            Rectangle area = AutoLayout || gauge.Bounds.IsEmpty ? ClientRectangle : gauge.Bounds;
            float sweep = scale.EndAngle - scale.StartAngle;
            float radius = Math.Min(area.Width / 2F, area.Height * 0.8F) - 4F;
            // A MaxValue of zero or less draws nothing in this stub.
            if (radius < 8F || scale.MaxValue <= 0F)
                return;
            var center = new PointF(area.X + area.Width / 2F, area.Y + radius + 4F);
            float thickness = radius * 0.14F;
            // Puts 0 at the start of the arc and clamps values to it and MaxValue; DevExpress arc
            // scales also have a MinValue, which this stub lacks.
            Func<float, float> angleOf = v => scale.StartAngle + sweep * Math.Max(0F, Math.Min(1F, v / scale.MaxValue));

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var band = new RectangleF(center.X - radius + thickness / 2F, center.Y - radius + thickness / 2F,
                2F * radius - thickness, 2F * radius - thickness);
            foreach (ArcScaleRange range in scale.Ranges.OfType<ArcScaleRange>())
            {
                Color color = range.AppearanceRange.ContentBrush?.Color ?? Color.Gray;
                using (var pen = new Pen(color, thickness))
                    g.DrawArc(pen, band, angleOf(range.StartValue), angleOf(range.EndValue) - angleOf(range.StartValue));
            }
            // Only the arc line is drawn, with no tickmarks or tick labels, although DevExpress
            // draws both from MajorTickmark, MinorTickmark and MinorTickCount.
            Color tickColor = scale.AppearanceMajorTickmark.ContentBrush?.Color ?? ForeColor;
            using (var pen = new Pen(tickColor))
                g.DrawArc(pen, center.X - radius, center.Y - radius, 2F * radius, 2F * radius, scale.StartAngle, sweep);

            double needleAngle = angleOf(scale.Value) * Math.PI / 180.0;
            float needleLength = radius - thickness / 2F;
            var tip = new PointF(center.X + (float)(Math.Cos(needleAngle) * needleLength),
                center.Y + (float)(Math.Sin(needleAngle) * needleLength));
            // The needle and its cap are a fixed grey line and disc, whatever the needle and
            // spindle cap components hold.
            using (var pen = new Pen(Color.DimGray, 3F) { EndCap = LineCap.Triangle })
                g.DrawLine(pen, center, tip);
            float cap = radius * 0.12F;
            g.FillEllipse(Brushes.DimGray, center.X - cap, center.Y - cap, 2F * cap, 2F * cap);

            Font font = scale.AppearanceTickmarkText.Font ?? Font;
            Color textColor = scale.AppearanceTickmarkText.TextBrush?.Color ?? ForeColor;
            // The value is written under the centre as a whole number; a DevExpress circular gauge
            // shows no such text unless a label component is added.
            string text = scale.Value.ToString("0");
            SizeF size = g.MeasureString(text, font);
            using (var brush = new SolidBrush(textColor))
                g.DrawString(text, font, brush, center.X - size.Width / 2F, center.Y + cap + 2F);
        }
    }
}
