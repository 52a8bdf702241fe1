// Stand-in for the ActiveReports report class (SectionReport), its page settings and the run document as text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
    /// <summary>セクション形式の帳票。Run で行ごとに Detail を整形し、1行を1ページとして Document に残す。</summary>
    public class SectionReport : IDisposable, ISupportInitialize
    {
        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

        public class FetchEventArgs : EventArgs
        {
            public bool EOF { get; set; }
        }

        public event EventHandler ReportStart;
        public event EventHandler DataInitialize;
        public event FetchEventHandler FetchData;

        public bool MasterReport { get; set; }
        public float PrintWidth { get; set; }
        public PageSettings PageSettings { get; } = new PageSettings();
        public List<Detail> Sections { get; } = new List<Detail>();
        public List<DDCssLib.StyleSheetRule> StyleSheet { get; } = new List<DDCssLib.StyleSheetRule>();
        public SectionDocument Document { get; } = new SectionDocument();

        /// <summary>ReportStart, DataInitialize の後、FetchData が EOF を返すまで1行ずつ Format してページを作る。</summary>
        public void Run()
        {
            Document.Pages.Clear();
            // Only ReportStart, DataInitialize and FetchData are raised in this stub, while the
            // ActiveReports run also raises events such as ReportEnd and the sections' Format.
            ReportStart?.Invoke(this, EventArgs.Empty);
            DataInitialize?.Invoke(this, EventArgs.Empty);
            var e = new FetchEventArgs();
            while (true)
            {
                e.EOF = true;
                FetchData?.Invoke(this, e);
                if (e.EOF) break;
                // Each fetched row becomes a page of its own that holds only the visible controls'
                // names and text, whereas ActiveReports lays the detail rows out by size, many to
                // a page.
                var page = new Page();
                foreach (var section in Sections)
                {
                    section.xFormat();
                    foreach (var c in section.Controls)
                        if (c.Visible) page.Items.Add(new KeyValuePair<string, string>(c.Name, c.xText));
                }
                Document.Pages.Add(page);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing) { }
    }

    public struct PaddingEx
    {
        public PaddingEx(int left, int top, int right, int bottom)
        {
            Left = left; Top = top; Right = right; Bottom = bottom;
        }
        public int Left { get; }
        public int Top { get; }
        public int Right { get; }
        public int Bottom { get; }
    }

    /// <summary>
    /// Only None and Solid exist in this stub, while the ActiveReports enum also has dashed, dotted
    /// and double styles.
    /// </summary>
    public enum BorderLineStyle { None, Solid }
}

namespace GrapeCity.ActiveReports.Document
{
    /// <summary>Run の結果。ページごとに、見えているコントロールの名前と文字。</summary>
    public class SectionDocument
    {
        public Printer Printer { get; } = new Printer();
        public List<Page> Pages { get; } = new List<Page>();

        /// <summary>ページごとに "name: text" の行で書き出す。</summary>
        public void WriteText(TextWriter w)
        {
            for (int i = 0; i < Pages.Count; i++)
            {
                w.WriteLine("--- page {0} ---", i + 1);
                foreach (var item in Pages[i].Items)
                    w.WriteLine("{0}: {1}", item.Key, item.Value);
            }
        }
    }

    public class Page
    {
        public List<KeyValuePair<string, string>> Items { get; } = new List<KeyValuePair<string, string>>();
    }

    public class Printer
    {
        public string PrinterName { get; set; }
    }
}

namespace GrapeCity.ActiveReports.Document.Section
{
    public enum PageOrientation { Portrait, Landscape }

    public class PageSettings
    {
        public bool DefaultPaperSize { get; set; }
        public float Gutter { get; set; }
        public Margins Margins { get; } = new Margins();
        public PageOrientation Orientation { get; set; }
        public float PaperHeight { get; set; }
        public float PaperWidth { get; set; }
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
    }

    public class Margins
    {
        public float Top { get; set; }
        public float Bottom { get; set; }
        public float Left { get; set; }
        public float Right { get; set; }
    }

    /// <summary>別名 (using Finalsize = ...) でのみ名前が出る型</summary>
    public class FinalSizeParameters { }
}

// 以下の名前空間は using 行でのみ使われる。名前空間があることだけが要る。
namespace GrapeCity.ActiveReports.Extensibility { public static class ExtensibilityNamespace { } }
namespace GrapeCity.ActiveReports.Extensibility.Section { public static class SectionNamespace { } }
namespace GrapeCity.ActiveReports.Extensibility.Rendering { public static class RenderingNamespace { } }
namespace GrapeCity.ActiveReports.Extensibility.Rendering.Components { public static class ComponentsNamespace { } }
namespace GrapeCity.ActiveReports.Extensibility.Data { public static class DataNamespace { } }
