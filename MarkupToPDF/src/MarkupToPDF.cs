/*
 * Stamps the saved markups of one FINAL_PDF record onto its original PDF and writes the result to
 * the project's final-PDF folder. MakeFinalPDF first gathers its inputs. From the project database
 * it reads the document row, its page rows and the markup rows of the newest markup version. From
 * the properties table it reads the output folder, and it downloads the original file as bytes. It
 * then opens an iTextSharp stamper and walks the pages. For each page that has markups it sets
 * _PageBox and the static scale factors, then passes each row to DrawMarkup. DrawMarkup and ToPDF
 * depend on those page values being set first. DrawMarkup decompresses the row's JSON,
 * deserializes the matching serialized control, converts its viewer points to PDF points and calls
 * a DrawSet drawer. A run that completes raises EndFinal with the output path. An exception inside
 * the try closes the reader and output and raises FinalMakeError instead of propagating.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Windows.Controls;
using System.Windows;
using DalroVan.DataModel;
using System.Xml.Serialization;

using iTextFont = iTextSharp.text.Font;
using System.Web;
using System.Net.Http;
using Ixlano.Fonts;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Media;
using DalroVan.Common;
using MarkupToPDF.Common;
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Controls.Common.ValueConverter;
using MarkupToPDF.Controls.Text;
using MarkupToPDF.Controls_PDF;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;

namespace MarkupToPDF
{
    /// <summary>
    /// Stamps the markups of one FINAL_PDF onto its original PDF. Everything that names a WPF type
    /// stays in DrawMarkup and the helpers below it, so the data, pages, output and events do not
    /// need PresentationCore.
    /// </summary>
    public class MarkupToPDF : IDisposable
    {
        // Viewer units per PDF unit of the page being drawn; DrawSet_Text reads them.
        public static double scaleWidth = 1;
        /// <summary>
        /// Being static, both factors are shared by every MarkupToPDF instance. After MakeFinalPDF
        /// returns they keep the values of the last page that had markups.
        /// </summary>
        public static double scaleHeight = 1;

        /// <summary>
        /// Raised from the catch in MakeFinalPDF. It carries the FINAL_PDF ID and the exception
        /// message, so callers learn of failure here rather than through a thrown exception.
        /// </summary>
        public event EventHandler<MakeFinalErrorArgs> FinalMakeError;
        /// <summary>
        /// Raised only after the stamper is closed and Dispose has run, so the file at FinalPDFPath
        /// is complete and unlocked when handlers see it.
        /// </summary>
        public event EventHandler<EndFinalEventArgs> EndFinal;

        /// <summary>
        /// Set at the start of MakeFinalPDF. PROJECT_NO picks the database and the output folder,
        /// DOCINFO_ID and MARKUPINFO_ID pick the rows, and ID names the output file. DrawMarkup
        /// also reads PROJECT_NO for signatures.
        /// </summary>
        public FINAL_PDF FinalItem { get; set; }

        /// <summary>
        /// Held in fields so Dispose can close the reader and output stream on both the success
        /// path and the failure path.
        /// </summary>
        private PdfReader _Reader = null;
        private FileStream _Output = null;
        /// <summary>
        /// Page size of the page currently being drawn, with rotation applied. ToPDF reads it, so
        /// it must be set before any markup on that page is converted.
        /// </summary>
        private Rectangle _PageBox = null;

        public MarkupToPDF()
        {
        }

        /// <summary>
        /// The argument is cast to FINAL_PDF before the try block. If it has another type,
        /// InvalidCastException leaves the method and neither event is raised.
        /// </summary>
        public void MakeFinalPDF(object finalPDF)
        {
            FinalItem = (FINAL_PDF)finalPDF;
            try
            {
                DOCINFO docInfo;
                List<DOCPAGE> pages;
                List<MARKUP_DATA> markups = new List<MARKUP_DATA>();
                // The connection string is built from the project number, so each project's
                // markups come from its own database.
                using (CIEntities context = new CIEntities(ConnectStringBuilder.ProjectCIConnectString(FinalItem.PROJECT_NO).ToString()))
                {
                    // First throws when no document row matches. The catch below turns that into a
                    // FinalMakeError event.
                    docInfo = context.DOCINFO.Where(d => d.ID == FinalItem.DOCINFO_ID).First();
                    pages = context.DOCPAGE.Where(p => p.DOCINFO_ID == docInfo.ID).ToList();
                    // Only the newest version by CREATE_DATE is drawn. If there is no version,
                    // markups stays empty and the output is the original re-saved with nothing
                    // added.
                    MARKUP_INFO_VERSION version = context.MARKUP_INFO_VERSION.Where(v => v.MARKUPINFO_ID == FinalItem.MARKUPINFO_ID).OrderByDescending(v => v.CREATE_DATE).FirstOrDefault();
                    if (version != null)
                        markups = context.MARKUP_DATA.Where(m => m.MARKUPINFO_VERSION_ID == version.ID).ToList();
                }

                string folder;
                using (BELRATOEntities context = new BELRATOEntities(ConnectStringBuilder.BELRATOConnectionString().ToString()))
                {
                    // First throws when the properties table has no final-PDF storage row for this
                    // project number.
                    folder = context.PROPERTIES.Where(p => p.TYPE == PropertiesType.Const_FinalPDFStorageLocal && p.PROPERTY == FinalItem.PROJECT_NO).First().VALUE;
                }

                // ORIGINAL_FILE is an address; WebClient also reads file:// and local paths.
                byte[] original;
                using (WebClient client = new WebClient())
                {
                    // The whole original file is held in memory. PdfReader parses it from this
                    // byte array.
                    original = client.DownloadData(docInfo.ORIGINAL_FILE);
                }

                // The output file is named after the FINAL_PDF ID. FileMode.Create overwrites a
                // file already there.
                string finalPDFPath = Path.Combine(folder, FinalItem.ID + ".pdf");
                _Reader = new PdfReader(original);
                _Output = new FileStream(finalPDFPath, FileMode.Create);
                PdfStamper stamper = new PdfStamper(_Reader, _Output);

                // iTextSharp numbers pages from 1, matching the PAGENUMBER values stored on the
                // markup rows.
                for (int i = 1; i <= _Reader.NumberOfPages; i++)
                {
                    List<MARKUP_DATA> pageMarkups = markups.Where(m => m.PAGENUMBER == i).ToList();
                    // Pages without markups are skipped before the DOCPAGE lookup. Only pages that
                    // carry markups need a DOCPAGE row; for those, First throws if the row is
                    // missing.
                    if (pageMarkups.Count == 0)
                        continue;

                    DOCPAGE page = pages.First(p => p.PAGE_NUMBER == i);
                    // The rotated size is used so that width and height match the page as the
                    // viewer displayed it.
                    _PageBox = _Reader.GetPageSizeWithRotation(i);
                    // Example: a stored PAGE_WIDTH of 1190 on a 595-unit-wide page gives
                    // scaleWidth 2, so viewer x = 100 becomes 50 PDF units from the left edge.
                    scaleWidth = Convert.ToDouble(page.PAGE_WIDTH, CultureInfo.InvariantCulture) / _PageBox.Width;
                    scaleHeight = Convert.ToDouble(page.PAGE_HEIGHT, CultureInfo.InvariantCulture) / _PageBox.Height;

                    // Over-content is drawn above the page's existing content, so markups are not
                    // hidden by the original drawing.
                    PdfContentByte cb = stamper.GetOverContent(i);
                    foreach (MARKUP_DATA data in pageMarkups)
                    {
                        DrawMarkup(data, cb);
                    }
                }

                // Closing the stamper writes the finished PDF. Dispose then closes the reader and
                // the file stream, so the order matters.
                stamper.Close();
                Dispose();

                // OriginPDFName is the last path segment of ORIGINAL_FILE, as taken by
                // Path.GetFileName.
                if (EndFinal != null)
                    EndFinal(this, new EndFinalEventArgs { FinalPDFPath = finalPDFPath, OriginPDFName = Path.GetFileName(docInfo.ORIGINAL_FILE), FinalPDF = FinalItem });
            }
            catch (Exception ex)
            {
                // Releases whatever was opened before the failure. Dispose null-checks each field,
                // so partial setup is handled.
                Dispose();
                if (FinalMakeError != null)
                    FinalMakeError(this, new MakeFinalErrorArgs { FinalID = FinalItem.ID, Message = ex.Message });
            }
        }

        /// <summary>
        /// Each field is nulled after closing, so calling Dispose again, as the success path and a
        /// later catch could, does nothing more.
        /// </summary>
        public void Dispose()
        {
            if (_Output != null)
            {
                _Output.Close();
                _Output = null;
            }

            if (_Reader != null)
            {
                _Reader.Close();
                _Reader = null;
            }
        }

        /// <summary>
        /// Viewer coordinates (y down) to PDF coordinates of the current page (y up).
        /// </summary>
        private Point ToPDF(Point p)
        {
            // Flips y and divides out the scale. Example: with Left 0, Top 842 and both scales 2,
            // viewer (100, 200) becomes (50, 842 − 100) = (50, 742).
            return new Point(_PageBox.Left + p.X / scaleWidth, _PageBox.Top - p.Y / scaleHeight);
        }

        private List<Point> ToPDF(List<Point> points)
        {
            // Converts each point with the single-point overload, keeping the list order.
            return points.Select(ToPDF).ToList();
        }

        private static double LineSize(string sizeSet)
        {
            // SizeSet is split on '|' and only the first field is used. It is parsed as an
            // invariant-culture double and truncated to int before ConverterLineSize maps it, so
            // "3.7|…" becomes 3.
            return ConverterLineSize.Convert((int)Convert.ToDouble(sizeSet.Split('|')[0], CultureInfo.InvariantCulture));
        }

        // Cloud arc length as RectCloudControl takes it (5% of the diagonal, at least 10), in PDF units.
        private static double ArcLength(Point start, Point end)
        {
            // Example: a diagonal of 400 viewer units gives 20, and with a larger scale of 2 the
            // arc length is 10 PDF units. A diagonal of 100 gives 5, which is raised to 10 and
            // then becomes 5 PDF units.
            return Math.Max(10, MathSet.DistanceTo(start, end) * 0.05) / Math.Max(scaleWidth, scaleHeight);
        }

        private static string FontConfig(List<string> fontConfig, int index)
        {
            // A missing font config or an index past its end yields null, which is passed on to
            // FontHelper and StringToFont.
            return fontConfig == null ? null : fontConfig.ElementAtOrDefault(index);
        }

        private static SolidColorBrush ToBrush(string color)
        {
            return new SolidColorBrush(StringToColorConverter.Parse(color));
        }

        private static DoubleCollection Dash(DoubleCollection dashSize)
        {
            // A null dash pattern becomes an empty collection, so drawers never receive null.
            return dashSize ?? new DoubleCollection();
        }

        private static TextDecorationCollection Underline(string underline)
        {
            // Only the exact string "Underline" yields an underline; any other value, including
            // null, yields no decoration.
            return underline == "Underline" ? TextDecorations.Underline : null;
        }

        /// <summary>
        /// Draws one MARKUP_DATA row with the Controls_PDF drawer of its ControlType.
        /// </summary>
        private void DrawMarkup(MARKUP_DATA data, PdfContentByte cb)
        {
            // DATA holds compressed JSON, which must be decompressed before any of the typed
            // deserializations below.
            string json = JsonSerializerHelper.UnCompressString(data.DATA);
            // A DATA_TYPE value with no case below falls through the switch and draws nothing.
            ControlType type = (ControlType)data.DATA_TYPE;

            switch (type)
            {
                case ControlType.SingleLine:
                case ControlType.ArrowLine:
                case ControlType.CancelLine:
                case ControlType.TwinLine:
                case ControlType.DimLine:
                    {
                        S_LineControl s = json.JsonDeserialize<S_LineControl>();
                        SolidColorBrush color = ToBrush(s.StrokeColor);
                        double lineSize = LineSize(s.SizeSet);
                        // Both converted end points are reused by the arrow calls below, so they
                        // are computed once.
                        Point sp = ToPDF(s.StartPoint);
                        Point ep = ToPDF(s.EndPoint);
                        DrawSet_Line.DrawLine(sp, ep, lineSize, cb, Dash(s.DashSize), color, s.Opac);
                        if (type == ControlType.CancelLine)
                        {
                            // The second line as LineControl.SetLinePath offsets it.
                            Vector gap = Math.Abs(Math.Abs(s.StartPoint.X) - Math.Abs(s.EndPoint.X)) > Math.Abs(Math.Abs(s.StartPoint.Y) - Math.Abs(s.EndPoint.Y))
                                ? new Vector(0, s.Interval) : new Vector(s.Interval, 0);
                            DrawSet_Line.DrawLine(ToPDF(s.StartPoint + gap), ToPDF(s.EndPoint + gap), lineSize, cb, Dash(s.DashSize), color, s.Opac);
                        }
                        if (type == ControlType.DimLine)
                            DrawSet_Arrow.DimAllow(sp, ep, lineSize, cb, color, s.Opac);
                        // ArrowLine gets only this call, with the end point first. TwinLine and
                        // DimLine also get the mirrored call below, and DimLine additionally gets
                        // DimAllow above.
                        if (type == ControlType.ArrowLine || type == ControlType.TwinLine || type == ControlType.DimLine)
                            DrawSet_Arrow.SingleAllow(ep, sp, lineSize, cb, color, s.Opac);
                        if (type == ControlType.TwinLine || type == ControlType.DimLine)
                            DrawSet_Arrow.SingleAllow(sp, ep, lineSize, cb, color, s.Opac);
                        break;
                    }
                case ControlType.ChainLine:
                    {
                        S_PolyControl s = json.JsonDeserialize<S_PolyControl>();
                        DrawSet_Line.DrawLine(ToPDF(s.PointSet), LineSize(s.SizeSet), cb, Dash(s.DashSize), ToBrush(s.StrokeColor), s.Opac);
                        break;
                    }
                case ControlType.ArcLine:
                case ControlType.ArcArrow:
                    {
                        S_ArcControl s = json.JsonDeserialize<S_ArcControl>();
                        Point sp = ToPDF(s.StartPoint);
                        Point mp = ToPDF(s.MidPoint);
                        Point ep = ToPDF(s.EndPoint);
                        // ArcArrow draws one arrowed arc. When IsTransOn is set, a second call
                        // with start and end swapped adds the opposite arrow.
                        if (type == ControlType.ArcLine)
                        {
                            DrawSet_Arc.DrawArc(sp, mp, ep, LineSize(s.SizeSet), cb, ToBrush(s.StrokeColor), s.Opac);
                        }
                        else
                        {
                            DrawSet_ArcArrow.DrawArcArrow(sp, mp, ep, LineSize(s.SizeSet), cb, ToBrush(s.StrokeColor), s.Opac);
                            if (s.IsTransOn)
                                DrawSet_ArcArrow.DrawArcArrow(ep, mp, sp, LineSize(s.SizeSet), cb, ToBrush(s.StrokeColor), s.Opac);
                        }
                        break;
                    }
                case ControlType.ArrowMultiLine:
                    {
                        S_ArrowControl_Multi s = json.JsonDeserialize<S_ArrowControl_Multi>();
                        SolidColorBrush color = ToBrush(s.StrokeColor);
                        // A MidPoint of (0, 0) is treated as having no bend, giving a two-point
                        // line.
                        List<Point> points = s.MidPoint == new Point(0, 0)
                            ? new List<Point> { s.StartPoint, s.EndPoint } : new List<Point> { s.StartPoint, s.MidPoint, s.EndPoint };
                        points = ToPDF(points);
                        DrawSet_Line.DrawLine(points, LineSize(s.SizeSet), cb, Dash(s.DashSize), color, s.Opac);
                        // The arrow takes the last two points, so it follows the final segment,
                        // whether or not a bend exists.
                        DrawSet_Arrow.SingleAllow(points[points.Count - 1], points[points.Count - 2], LineSize(s.SizeSet), cb, color, s.Opac);
                        break;
                    }
                case ControlType.Rectangle:
                    {
                        S_RectControl s = json.JsonDeserialize<S_RectControl>();
                        DrawSet_Shape.DrawRectangle(ToPDF(s.PointSet), LineSize(s.SizeSet), cb, Dash(s.DashSize), ToBrush(s.StrokeColor), s.PaintState, s.Opac);
                        break;
                    }
                case ControlType.RectCloud:
                    {
                        S_RectCloudControl s = json.JsonDeserialize<S_RectCloudControl>();
                        // The cloud uses separate stroke and fill colors here. The PolygonCloud
                        // branch below passes StrokeColor for both.
                        DrawSet_Cloud.DrawCloud(ToPDF(s.PointSet), LineSize(s.SizeSet), ArcLength(s.StartPoint, s.EndPoint), cb, Dash(s.DashSize),
                            ToBrush(s.StrokeColor), ToBrush(s.FillColor), s.PaintState, s.Opac);
                        break;
                    }
                case ControlType.Circle:
                    {
                        S_CircleControl s = json.JsonDeserialize<S_CircleControl>();
                        DrawSet_Shape.DrawCircle(ToPDF(s.StartPoint), ToPDF(s.EndPoint), LineSize(s.SizeSet), cb, Dash(s.DashSize), ToBrush(s.StrokeColor),
                            s.PaintState, s.Opac, s.Angle, ToPDF(s.PointSet));
                        break;
                    }
                case ControlType.Triangle:
                    {
                        S_TriControl s = json.JsonDeserialize<S_TriControl>();
                        // The triangle is drawn as a three-point polygon and takes its fill
                        // setting from Paint rather than PaintState.
                        DrawSet_Shape.DrawPolygon(ToPDF(new List<Point> { s.StartPoint, s.MidPoint, s.EndPoint }), LineSize(s.SizeSet), cb, Dash(s.DashSize),
                            ToBrush(s.StrokeColor), s.Paint, s.Opac);
                        break;
                    }
                case ControlType.TextControl:
                case ControlType.TextBorder:
                case ControlType.TextCloud:
                    {
                        S_TextControl s = json.JsonDeserialize<S_TextControl>();
                        // TextBorder maps to Outline, TextCloud to Hatch and TextControl to None.
                        // Highlight is then added as a flag on top.
                        PaintSet paint = type == ControlType.TextBorder ? PaintSet.Outline : type == ControlType.TextCloud ? PaintSet.Hatch : PaintSet.None;
                        if (s.isHighLight)
                            paint |= PaintSet.Highlight;
                        // The box corners are StartPoint and StartPoint + (BoxW, BoxH) in viewer
                        // space, converted separately. The font config entries are read in order
                        // as family, style, weight and underline. Height and size are divided by
                        // the scales to get PDF units.
                        DrawSet_Text.DrawString(ToPDF(s.StartPoint), ToPDF(s.StartPoint + new Vector(s.BoxW, s.BoxH)), LineSize(s.SizeSet), cb, ToBrush(s.FontColor), paint,
                            s.BoxH / scaleHeight, FontHelper.GetFontFamily(FontConfig(s.fontConfig, 0)), StringToFont.ConFontStyle(FontConfig(s.fontConfig, 1)),
                            StringToFont.ConFontWeight(FontConfig(s.fontConfig, 2)), Underline(FontConfig(s.fontConfig, 3)), s.Text,
                            new System.Drawing.SizeF((float)(s.BoxW / scaleWidth), (float)(s.BoxH / scaleHeight)), s.Opac, s.Angle);
                        break;
                    }
                case ControlType.ArrowTextControl:
                case ControlType.ArrowTransTextControl:
                case ControlType.ArrowTextBorderControl:
                case ControlType.ArrowTransTextBorderControl:
                case ControlType.ArrowTextCloudControl:
                case ControlType.ArrowTransTextCloudControl:
                    {
                        S_ArrowTextControl s = json.JsonDeserialize<S_ArrowTextControl>();
                        // All six arrow-text types share this branch. The variant is taken from
                        // the stored ArrowStyle and isTrans, not from the type: Rect gives
                        // Outline, Cloud gives Hatch, and a non-transparent box adds Fill.
                        PaintSet paint = s.ArrowStyle == ArrowTextControl.ArrowTextStyleSet.Rect ? PaintSet.Outline
                            : s.ArrowStyle == ArrowTextControl.ArrowTextStyleSet.Cloud ? PaintSet.Hatch : PaintSet.None;
                        if (!s.isTrans)
                            paint |= PaintSet.Fill;
                        if (s.isHighLight)
                            paint |= PaintSet.Highlight;
                        // The text box is anchored at EndPoint, while StartPoint and MidPoint are
                        // passed as the arrow's points. isHighLight is passed both as a paint flag
                        // and as its own argument.
                        DrawSet_Text.DrawString_ArrowText(ToPDF(s.EndPoint), ToPDF(s.EndPoint + new Vector(s.BoxWidth, s.BoxHeight)), ToPDF(s.StartPoint), ToPDF(s.MidPoint),
                            s.isFixed, LineSize(s.SizeSet), cb, ToBrush(s.StrokeColor), paint, s.BoxHeight / scaleHeight, s.isHighLight,
                            FontHelper.GetFontFamily(FontConfig(s.fontConfig, 0)), StringToFont.ConFontStyle(FontConfig(s.fontConfig, 1)),
                            StringToFont.ConFontWeight(FontConfig(s.fontConfig, 2)), Underline(FontConfig(s.fontConfig, 3)), s.ArrowText,
                            new System.Drawing.SizeF((float)(s.BoxWidth / scaleWidth), (float)(s.BoxHeight / scaleHeight)), s.Opac, s.Angle);
                        break;
                    }
                case ControlType.PolygonControl:
                case ControlType.PolygonCloud:
                    {
                        S_PolyControl s = json.JsonDeserialize<S_PolyControl>();
                        if (type == ControlType.PolygonControl)
                            DrawSet_Shape.DrawPolygon(ToPDF(s.PointSet), LineSize(s.SizeSet), cb, Dash(s.DashSize), ToBrush(s.StrokeColor), s.PaintState, s.Opac);
                        else
                            DrawSet_Cloud.DrawCloud(ToPDF(s.PointSet), LineSize(s.SizeSet), ArcLength(s.StartPoint, s.EndPoint), cb, Dash(s.DashSize),
                                ToBrush(s.StrokeColor), ToBrush(s.StrokeColor), s.PaintState, s.Opac);
                        break;
                    }
                case ControlType.PenControl:
                case ControlType.Ink:
                    {
                        S_PolyControl s = json.JsonDeserialize<S_PolyControl>();
                        // Each stroke in PointC is drawn as its own polyline, so separate strokes
                        // are not joined.
                        foreach (var stroke in s.PointC)
                        {
                            DrawSet_Line.DrawLine(ToPDF(stroke.pointSet), LineSize(s.SizeSet), cb, Dash(s.DashSize), ToBrush(s.StrokeColor), s.Opac);
                        }
                        break;
                    }
                case ControlType.ImgControl:
                case ControlType.Mark:
                case ControlType.Stamp:
                    {
                        S_ImgControl s = json.JsonDeserialize<S_ImgControl>();
                        // Images are drawn from ImagePath. Mark and Stamp go to the symbol
                        // drawers, which also receive ImagePath and a brush parsed from null.
                        if (type == ControlType.ImgControl)
                            DrawSet_Image.DrawImage(ToPDF(s.StartPoint), ToPDF(s.EndPoint), ToPDF(s.PointSet), cb, s.ImagePath, s.Angle, s.Opac);
                        else if (type == ControlType.Mark)
                            PDFLib_DrawSet_Symbol.DrawCheckMark(ToPDF(s.StartPoint), ToPDF(s.EndPoint), ToPDF(s.PointSet), cb, ToBrush(null), s.Angle, s.Opac, s.ImagePath);
                        else
                            PDFLib_DrawSet_Symbol.DrawApprovalImagePath(ToPDF(s.StartPoint), ToPDF(s.EndPoint), ToPDF(s.PointSet), cb, ToBrush(null), s.Angle, s.Opac, s.ImagePath);
                        break;
                    }
                case ControlType.Date:
                    {
                        S_DateControl s = json.JsonDeserialize<S_DateControl>();
                        PDFLib_DrawSet_Text.DrawDate(ToPDF(s.StartPoint), ToPDF(s.EndPoint), ToPDF(s.PointSet), cb, ToBrush(s.FontColor), s.Text, s.Angle, s.Opac);
                        break;
                    }
                case ControlType.Sign:
                    {
                        S_SignControl s = json.JsonDeserialize<S_SignControl>();
                        // The signature is found by the stored user number and the project number
                        // of the FINAL_PDF being built.
                        DrawSet_Image.DrawSign(ToPDF(s.StartPoint), ToPDF(s.EndPoint), ToPDF(s.PointSet), cb, s.UserNumber, s.Angle, s.Opac, FinalItem.PROJECT_NO);
                        break;
                    }
                case ControlType.Symbol:
                    {
                        S_SymControlN s = json.JsonDeserialize<S_SymControlN>();
                        // DBData is decompressed with the non-prefix variant before being handed
                        // to the drawer.
                        PDFLib_DrawSet_Symbol.DrawApprovalXamlData(ToPDF(s.StartPoint), ToPDF(s.EndPoint), ToPDF(s.PointSet), cb, ToBrush(s.StrokeColor), s.Angle, s.Opac,
                            JsonSerializerHelper.UnCompressString_NonPrefix(s.DBData));
                        break;
                    }
            }
        }
    }

    public class AddFinalPDFResult
    {
        public string Exception { get; set; }
        public bool Success { get; set; }
        public FINAL_PDF FinalPDF { get; set; }
    }




    /// <summary>
    /// MakeFinalPDF fills only FinalPDFPath, OriginPDFName and FinalPDF; Message and Error are left
    /// null.
    /// </summary>
    public class EndFinalEventArgs : System.EventArgs
    {
        public string Message { get; set; }
        public string Error { get; set; }
        public string FinalPDFPath { get; set; }
        public string OriginPDFName { get; set; }

        public FINAL_PDF FinalPDF { get; set; }
    }

    public class StatusChangedEventArgs:System.EventArgs
    {
        public string Message { get; set; }
        public string Error { get; set; }

        public int CurrentPage { get; set; }
    }


    /// <summary>
    /// FinalID is the FINAL_PDF ID and Message is the caught exception's message.
    /// </summary>
    public class MakeFinalErrorArgs : System.EventArgs
    {
        public string FinalID { get; set; }

        public string Message { get; set; }
    }

}
