// Stand-in for the outside HTML-to-PDF converter, which cannot be had here. It keeps the members
// that the reports use and writes, through PdfPig, a real PDF of the report's text: one line for
// each table row with its cells in columns, the line breaks inside a cell kept, on portrait pages
// of the size asked. It renders no styles; the options it cannot honour are only kept.

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Writer;

namespace Utility.HtmlConv
{
    public enum PdfPageSize
    {
        A4,
        Legal
    }

    public enum PdfCompressionLevel
    {
        Normal
    }

    public enum PDFPageOrientation
    {
        Portrait
    }

    public class PdfDocumentOptions
    {
        public PdfPageSize PdfPageSize { get; set; }
        public PdfCompressionLevel PdfCompressionLevel { get; set; }
        public PDFPageOrientation PdfPageOrientation { get; set; }
        public bool GenerateSelectablePdf { get; set; }
        public bool FitWidth { get; set; }
        public bool EmbedFonts { get; set; }
        public bool LiveUrlsEnabled { get; set; }
    }

    public class PdfSecurityOptions
    {
        public bool CanPrint { get; set; }
        public bool CanEditContent { get; set; }
    }

    public class PdfDocumentInfo
    {
        public string AuthorName { get; set; }
    }

    public class PdfConverter
    {
        // The standard 14 fonts cannot write the accented letters of the Italian day names.
        private const string FontFile = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";
        private const double Margin = 36;
        private const double FontSize = 9;

        public string LicenseKey { get; set; }
        public bool ScriptsEnabled { get; set; }
        public bool ActiveXEnabled { get; set; }
        public PdfDocumentOptions PdfDocumentOptions { get; } = new PdfDocumentOptions();
        public PdfSecurityOptions PdfSecurityOptions { get; } = new PdfSecurityOptions();
        public PdfDocumentInfo PdfDocumentInfo { get; } = new PdfDocumentInfo();

        public void SavePdfFromHtmlStringToFile(string html, string fileName)
        {
            File.WriteAllBytes(fileName, GetPdfBytesFromHtmlString(html));
        }

        private byte[] GetPdfBytesFromHtmlString(string html)
        {
            List<List<string[]>> rows = ReadRows(html);
            PageSize size = PdfDocumentOptions.PdfPageSize == PdfPageSize.Legal ? PageSize.Legal : PageSize.A4;

            using (PdfDocumentBuilder builder = new PdfDocumentBuilder())
            {
                builder.DocumentInformation.Author = PdfDocumentInfo.AuthorName;
                PdfDocumentBuilder.AddedFont font = builder.AddTrueTypeFont(File.ReadAllBytes(FontFile));
                PdfPageBuilder page = builder.AddPage(size, true);
                double usable = page.PageSize.Width - 2 * Margin;

                // Each row of several cells lays its cells in columns as wide as their longest line;
                // the font of those rows shrinks until the columns fit the page.
                int columns = rows.Max(r => r.Count);
                double[] widths = new double[columns];
                foreach (List<string[]> row in rows.Where(r => r.Count > 1))
                    for (int c = 0; c < row.Count; c++)
                        foreach (string line in row[c])
                            widths[c] = Math.Max(widths[c], Measure(page, line, font) + 1);
                double tableFontSize = Math.Min(FontSize, usable / Math.Max(widths.Sum(), 1));

                double y = page.PageSize.Height - Margin;
                foreach (List<string[]> row in rows)
                {
                    double fontSize = row.Count > 1 ? tableFontSize : FontSize;
                    for (int l = 0; l < row.Max(cell => cell.Length); l++)
                    {
                        y -= fontSize * 1.3;
                        if (y < Margin)
                        {
                            page = builder.AddPage(size, true);
                            y = page.PageSize.Height - Margin - fontSize * 1.3;
                        }
                        double x = Margin;
                        for (int c = 0; c < row.Count; c++)
                        {
                            if (l < row[c].Length && row[c][l].Length > 0)
                                page.AddText(row[c][l], fontSize, new PdfPoint(x, y), font);
                            x += widths[c] * fontSize;
                        }
                    }
                }
                return builder.Build();
            }
        }

        private static double Measure(PdfPageBuilder page, string text, PdfDocumentBuilder.AddedFont font)
        {
            if (text.Length == 0)
                return 0;
            return page.MeasureText(text, 1, new PdfPoint(0, 0), font).Last().EndBaseLine.X;
        }

        /// <summary>
        /// The report as rows of cells, each cell as its lines. Text outside a cell, such as a
        /// paragraph, is a row of one cell.
        /// </summary>
        private static List<List<string[]>> ReadRows(string html)
        {
            List<List<string[]>> rows = new List<List<string[]>>();
            List<string[]> row = new List<string[]>();
            string cell = null;
            foreach (string part in Regex.Split(html.Replace("&nbsp;", " ").Replace("&nbsp", " "), "(<[^>]*>)"))
            {
                if (!part.StartsWith("<"))
                {
                    if (cell != null)
                        cell += part;
                    else if (part.Trim().Length > 0)
                        rows.Add(new List<string[]> { new[] { part.Trim() } });
                    continue;
                }
                string tag = Regex.Match(part, @"^</?\s*(\w*)").Groups[1].Value.ToLowerInvariant();
                bool closing = part.StartsWith("</");
                if (tag == "td" || tag == "th")
                {
                    if (!closing)
                        cell = "";
                    else if (cell != null)
                    {
                        row.Add(cell.Replace("\r", "").TrimEnd().Split('\n').Select(line => line.Trim()).ToArray());
                        cell = null;
                    }
                }
                else if (tag == "tr" || tag == "table" || tag == "p" || tag == "body")
                {
                    if (row.Count > 0)
                        rows.Add(row);
                    row = new List<string[]>();
                }
            }
            if (row.Count > 0)
                rows.Add(row);
            return rows;
        }
    }
}
