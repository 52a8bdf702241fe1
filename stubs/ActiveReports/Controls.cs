// Stand-in for the ActiveReports section model (Detail and its controls), CornersRadius and DDCssLib.StyleSheetRule: plain property bags, no drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using GrapeCity.ActiveReports.Chart;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    /// <summary>明細セクション。Run が行ごとに Format を起こす。</summary>
    public class Detail
    {
        public List<ARControl> Controls { get; } = new List<ARControl>();
        public float Height { get; set; }
        public string Name { get; set; }
        public event EventHandler Format;

        /// <summary>
        /// Format is raised only through this internal call, with EventArgs.Empty. Nothing here
        /// lays out or renders the section's controls afterwards, unlike the library, where the
        /// report engine raises Format while it renders.
        /// </summary>
        internal void xFormat()
        {
            Format?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>コントロール共通の基底</summary>
    public abstract class ARControl
    {
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }

        /// <summary>ページに書き出す文字</summary>
        internal virtual string xText => "";
    }

    public class TextBox : ARControl, ISupportInitialize
    {
        object mValue;

        public string Style { get; set; }
        public string Text { get; set; }
        public string OutputFormat { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool MultiLine { get; set; } = true;
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public PaddingEx Padding { get; set; }

        /// <summary>値を入れると、OutputFormat で書式化した文字が Text になる。</summary>
        public object Value
        {
            get { return mValue; }
            set
            {
                mValue = value;
                var f = value as IFormattable;
                Text = f != null && !string.IsNullOrEmpty(OutputFormat) ? f.ToString(OutputFormat, null) : Convert.ToString(value);
            }
        }

        internal override string xText => Text;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class Label : ARControl, ISupportInitialize
    {
        public string Style { get; set; }
        public string Text { get; set; }
        public string HyperLink { get; set; }
        public bool MultiLine { get; set; } = true;
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public int Angle { get; set; }
        public float CharacterSpacing { get; set; }
        public bool RightToLeft { get; set; }
        public PaddingEx Padding { get; set; }
        public Border Border { get; } = new Border();

        internal override string xText => Text;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// This Border has only the left and right styles. The library's Border also has top and bottom
    /// styles and a colour for each side.
    /// </summary>
    public class Border
    {
        public BorderLineStyle LeftStyle { get; set; }
        public BorderLineStyle RightStyle { get; set; }
    }

    public class Line : ARControl
    {
        public float X1 { get; set; }
        public float X2 { get; set; }
        public float Y1 { get; set; }
        public float Y2 { get; set; }
        public float LineWeight { get; set; }
        public LineStyle LineStyle { get; set; }
        public Color LineColor { get; set; }
    }

    public class Shape : ARControl
    {
        public Controls.CornersRadius RoundingRadius { get; set; }
        public float LineWeight { get; set; }
        public Color LineColor { get; set; }
        public Color BackColor { get; set; }
        public ShapeType Style { get; set; }
        public LineStyle LineStyle { get; set; }
    }

    public class Picture : ARControl, ISupportInitialize
    {
        public Stream ImageData { get; set; }
        public Image Image { get; set; }
        public string HyperLink { get; set; }
        public Color LineColor { get; set; }
        public float LineWeight { get; set; }
        public PictureAlignment PictureAlignment { get; set; }
        public SizeModes SizeMode { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>グラフ。描画はせず、系列の値を文字にする。</summary>
    public class ChartControl : ARControl, ISupportInitialize
    {
        public bool AutoRefresh { get; set; }
        public BackdropItem Backdrop { get; set; }
        public Chart.Border ChartBorder { get; set; }
        public UIOptions UIOptions { get; set; }
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public List<Series> Series { get; } = new List<Series>();

        internal override string xText =>
            string.Join(" ", Series.Select(s => s.Name + "=" + string.Join(",", s.Points.Select(p => p.IsEmpty ? "" : Convert.ToString(p.YValues)))));

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public enum LineStyle { Solid, Dot, Dash, Transparent }
    public enum ShapeType { Rectangle, Ellipse, RoundRect }
    public enum PictureAlignment { Center }
    public enum SizeModes { Stretch }
}

namespace GrapeCity.ActiveReports.Controls
{
    public struct CornersRadius
    {
        public CornersRadius(float defaultRadius, float? topLeft, float? topRight, float? bottomLeft, float? bottomRight)
        {
            Default = defaultRadius; TopLeft = topLeft; TopRight = topRight; BottomLeft = bottomLeft; BottomRight = bottomRight;
        }
        public float Default { get; }
        public float? TopLeft { get; }
        public float? TopRight { get; }
        public float? BottomLeft { get; }
        public float? BottomRight { get; }
    }
}

namespace DDCssLib
{
    /// <summary>帳票のスタイルシートの1規則</summary>
    public class StyleSheetRule
    {
        public StyleSheetRule(string css, string name) : this(css, name, null) { }
        public StyleSheetRule(string css, string name, string basedOn)
        {
            Css = css; Name = name; BasedOn = basedOn;
        }
        public string Css { get; }
        public string Name { get; }
        public string BasedOn { get; }
    }
}
