// Stand-in for the ActiveReports chart model (GrapeCity.ActiveReports.Chart, .Chart.Graphics): plain model classes, no drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using GrapeCity.ActiveReports.Chart.Graphics;

namespace GrapeCity.ActiveReports.Chart
{
    public class ChartArea
    {
        public AntiAliasMode AntiAliasMode { get; set; }
        public AxisCollection Axes { get; } = new AxisCollection();
        public BackdropItem Backdrop { get; set; }
        public Border Border { get; set; }
        public Light Light { get; set; }
        public string Name { get; set; }
        public PlaneItem WallXY { get; set; }
    }

    /// <summary>
    /// Lookup by name matches Title with spaces removed, and First throws InvalidOperationException
    /// when no axis matches. The library's collection finds axes by their Name instead, and this
    /// stub's Axis has no Name.
    /// </summary>
    public class AxisCollection : List<Axis>
    {
        /// <summary>名前 ("AxisY" など) で軸を引く。名前は軸の表題から空白を除いたもの。</summary>
        public Axis this[string name] => this.First(a => (a.Title ?? "").Replace(" ", "") == name);
    }

    public class Axis
    {
        public AxisType AxisType { get; set; }
        public FontInfo LabelFont { get; set; }
        public FontInfo TitleFont { get; set; }
        public Tick MajorTick { get; set; }
        public Tick MinorTick { get; set; }
        public string Title { get; set; }
        public bool Visible { get; set; } = true;
        public bool LabelsVisible { get; set; } = true;
        public int LabelsGap { get; set; }
        public Graphics.Line Line { get; set; }
        public double Position { get; set; }
        public double TickOffset { get; set; }
        public bool SmartLabels { get; set; } = true;
        public double Max { get; set; }
        public double Min { get; set; }
    }

    public class Legend
    {
        public Alignment Alignment { get; set; }
        public BackdropItem Backdrop { get; set; }
        public Border Border { get; set; }
        public ChartArea DockArea { get; set; }
        public Title Footer { get; set; }
        public Title Header { get; set; }
        public GridLayout GridLayout { get; set; }
        public FontInfo LabelsFont { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class Title
    {
        public Backdrop Backdrop { get; set; }
        public Border Border { get; set; }
        public ChartArea DockArea { get; set; }
        public FontInfo Font { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class Series
    {
        public Axis AxisX { get; set; }
        public Axis AxisY { get; set; }
        public ChartArea ChartArea { get; set; }
        public Legend Legend { get; set; }
        public string Name { get; set; }
        public CustomProperties Properties { get; set; }
        public ChartType Type { get; set; }
        public string ValueMembersY { get; set; }
        public string ValueMemberX { get; set; }
        public Graphics.Line Line { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPointCollection : List<DataPoint>
    {
        public void AddXY(double x, params double[] y)
        {
            Add(new DataPoint { XValue = x, YValues = new DoubleArray(y) });
        }
    }

    public class DataPoint
    {
        internal double XValue;
        public DoubleArray YValues { get; set; }
        public bool IsEmpty { get; set; }
        public Marker Marker { get; set; }
    }

    /// <summary>値の並び。文字からは "," 区切りで読む。</summary>
    public class DoubleArray
    {
        readonly double[] mValues;

        public DoubleArray(string values)
        {
            mValues = values.Split(',').Select(v => double.Parse(v, CultureInfo.CurrentCulture)).ToArray();
        }

        internal DoubleArray(double[] values)
        {
            mValues = values;
        }

        public override string ToString()
        {
            return string.Join(",", mValues.Select(v => v.ToString(CultureInfo.CurrentCulture)));
        }
    }

    public class Marker
    {
        public Backdrop Backdrop { get; set; }
        public Graphics.Line Line { get; set; }
        public LabelInfo Label { get; set; }
        public int Size { get; set; }
        public MarkerStyle Style { get; set; }
    }

    public class LabelInfo
    {
        public LabelInfo(Graphics.Line line, Backdrop backdrop, FontInfo font, string format, Alignment alignment)
        {
            Line = line; Backdrop = backdrop; Font = font; Format = format; Alignment = alignment;
        }
        public Graphics.Line Line { get; }
        public Backdrop Backdrop { get; }
        public FontInfo Font { get; }
        public string Format { get; }
        public Alignment Alignment { get; }
    }

    public class FontInfo
    {
        public FontInfo(Color color, Font font) : this(color, font, 0F) { }
        public FontInfo(Color color, Font font, float angle)
        {
            Color = color; Font = font; Angle = angle;
        }
        public Color Color { get; }
        public Font Font { get; }
        public float Angle { get; }
    }

    public class Tick
    {
        public Tick(Graphics.Line line, Graphics.Line gridLine, double step, int length, bool visible)
        {
            Line = line; GridLine = gridLine; Step = step; Length = length; Visible = visible;
        }
        public Graphics.Line Line { get; }
        public Graphics.Line GridLine { get; set; }
        public double Step { get; set; }
        public int Length { get; }
        public bool Visible { get; }
    }

    public class BackdropItem
    {
        public BackdropItem(BackdropStyle style, Color color, Color color2, GradientType gradient, HatchStyle hatch, Image picture, PicturePutStyle putStyle)
        {
            Backdrop = new Backdrop(style, color, color2, gradient, hatch, picture, putStyle);
        }
        public BackdropItem(Color color, byte alpha)
        {
            Backdrop = new Backdrop(Color.FromArgb(alpha, color));
        }
        public Backdrop Backdrop { get; }
    }

    public class Border
    {
        public Border(Graphics.Line line, int shadow, Color shadowColor)
        {
            Line = line; Shadow = shadow; ShadowColor = shadowColor;
        }
        public Graphics.Line Line { get; }
        public int Shadow { get; }
        public Color ShadowColor { get; }
    }

    public class Light
    {
        public Light(Point3d source, LightType type, float ambient)
        {
            Source = source; Type = type; Ambient = ambient;
        }
        public Point3d Source { get; }
        public LightType Type { get; }
        public float Ambient { get; }
    }

    public class PlaneItem
    {
        public PlaneItem(Backdrop backdrop)
        {
            Backdrop = backdrop;
        }
        public Backdrop Backdrop { get; }
    }

    public class GridLayout
    {
        public GridLayout(int rows, int columns)
        {
            Rows = rows; Columns = columns;
        }
        public int Rows { get; }
        public int Columns { get; }
    }

    public class CustomProperties
    {
        public CustomProperties(KeyValuePair[] items)
        {
            Items = items;
        }
        public KeyValuePair[] Items { get; }
    }

    public class KeyValuePair
    {
        public KeyValuePair(string key, object value)
        {
            Key = key; Value = value;
        }
        public string Key { get; }
        public object Value { get; }
    }

    /// <summary>
    /// These enums keep only one or a few members. The library's ChartType, MarkerStyle and
    /// Alignment offer many more values.
    /// </summary>
    public enum AxisType { Primary }
    public enum Alignment { Center }
    public enum LightType { Directional }
    public enum BarType { Bars }
    public enum ChartType { Bar, Line }
    public enum UIOptions { ForceHitTesting }
    public enum MarkerStyle { Circle }
}

namespace GrapeCity.ActiveReports.Chart.Graphics
{
    public class Line
    {
        public Line() : this(Color.Black, 1, LineStyle.Solid) { }
        public Line(Color color) : this(color, 1, LineStyle.Solid) { }
        public Line(Color color, int weight) : this(color, weight, LineStyle.Solid) { }
        public Line(Color color, int weight, LineStyle style)
        {
            Color = color; Weight = weight; Style = style;
        }
        public Color Color { get; }
        public int Weight { get; set; }
        public LineStyle Style { get; set; }
    }

    /// <summary>
    /// Only Solid and DashDot exist here, while the library's LineStyle also has other dash and dot
    /// styles.
    /// </summary>
    public enum LineStyle { Solid, DashDot }

    public class Backdrop
    {
        public Backdrop(Color color) : this(BackdropStyle.Solid, color, color, GradientType.DiagonalTwo, HatchStyle.DottedGrid, null, PicturePutStyle.StretchPut) { }
        public Backdrop(BackdropStyle style, Color color, Color color2, GradientType gradient, HatchStyle hatch, Image picture, PicturePutStyle putStyle)
        {
            Style = style; Color = color; Color2 = color2; Gradient = gradient; Hatch = hatch; Picture = picture; PicturePutStyle = putStyle;
        }
        public BackdropStyle Style { get; set; }
        public Color Color { get; }
        public Color Color2 { get; }
        public GradientType Gradient { get; }
        public HatchStyle Hatch { get; }
        public Image Picture { get; }
        public PicturePutStyle PicturePutStyle { get; }
    }

    public enum BackdropStyle { Standard, Solid }
    public enum GradientType { DiagonalTwo }
    public enum PicturePutStyle { StretchPut }
    public enum AntiAliasMode { All }

    public struct Point3d
    {
        public Point3d(float x, float y, float z)
        {
            X = x; Y = y; Z = z;
        }
        public float X { get; }
        public float Y { get; }
        public float Z { get; }
    }
}
