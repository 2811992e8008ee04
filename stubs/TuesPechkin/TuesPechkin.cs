// Stand-in for the TuesPechkin HTML-to-PDF library, which no package registry here serves.
// It holds only the members ReportExporter uses and hands the HTML to Debian's wkhtmltopdf
// command, with the document's paper size, margins, title, outline and footer.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;

namespace TuesPechkin
{
    public interface IDocument
    {
    }

    public interface IDeployment
    {
    }

    public interface IToolset
    {
    }

    public enum Unit
    {
        Inches,
        Millimeters,
        Centimeters
    }

    public class MarginSettings
    {
        public double All { get; set; }

        public Unit Unit { get; set; }
    }

    public class PechkinPaperSize
    {
        public string Name { get; private set; }

        public static implicit operator PechkinPaperSize(PaperKind kind)
        {
            return new PechkinPaperSize { Name = kind == PaperKind.A4 ? "A4" : kind == PaperKind.Legal ? "Legal" : "Letter" };
        }
    }

    public class GlobalSettings
    {
        public enum DocumentOutputFormat
        {
            PDF
        }

        public bool ProduceOutline { get; set; }

        public string DocumentTitle { get; set; }

        public PechkinPaperSize PaperSize { get; set; }

        public DocumentOutputFormat OutputFormat { get; set; }

        public MarginSettings Margins { get; set; }
    }

    public class FooterSettings
    {
        public double ContentSpacing { get; set; }

        public string HtmlUrl { get; set; }
    }

    public class ObjectSettings
    {
        public string HtmlText { get; set; }

        public FooterSettings FooterSettings { get; set; }
    }

    public class HtmlToPdfDocument : IDocument
    {
        private readonly GlobalSettings globalSettings = new GlobalSettings();

        public GlobalSettings GlobalSettings { get { return globalSettings; } }

        public List<ObjectSettings> Objects { get; set; } = new List<ObjectSettings>();
    }

    public class TempFolderDeployment : IDeployment
    {
    }

    public class WinAnyCPUEmbeddedDeployment : IDeployment
    {
        /// <summary>
        /// The physical deployment is ignored and nothing is unpacked, while the library's embedded
        /// deployment extracts its native wkhtmltox files into it.
        /// </summary>
        public WinAnyCPUEmbeddedDeployment(IDeployment physical)
        {
        }
    }

    public class PdfToolset : IToolset
    {
        /// <summary>
        /// The deployment is ignored here; the library's toolset loads the native library from it.
        /// </summary>
        public PdfToolset(IDeployment deployment)
        {
        }
    }

    public class StandardConverter
    {
        public StandardConverter(IToolset toolset)
        {
        }

        /// <summary>
        /// Writes the first object's HTML to a temporary file, runs wkhtmltopdf on it and returns
        /// the PDF's bytes; both temporary files are deleted.
        /// </summary>
        public byte[] Convert(IDocument document)
        {
            HtmlToPdfDocument doc = (HtmlToPdfDocument)document;
            GlobalSettings settings = doc.GlobalSettings;
            // Only the first object is converted and any further objects are dropped, while the
            // library renders every object into the one PDF.
            ObjectSettings content = doc.Objects[0];
            string input = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".html");
            string output = Path.ChangeExtension(input, ".pdf");
            try
            {
                File.WriteAllText(input, content.HtmlText, new UTF8Encoding(false));
                StringBuilder args = new StringBuilder("--quiet --enable-local-file-access --encoding utf-8");
                args.Append(" --page-size ").Append(settings.PaperSize == null ? "Letter" : settings.PaperSize.Name);
                if (settings.Margins != null)
                {
                    string unit = settings.Margins.Unit == Unit.Centimeters ? "cm" : settings.Margins.Unit == Unit.Millimeters ? "mm" : "in";
                    string margin = settings.Margins.All.ToString(CultureInfo.InvariantCulture) + unit;
                    args.Append(" -T ").Append(margin).Append(" -R ").Append(margin).Append(" -B ").Append(margin).Append(" -L ").Append(margin);
                }
                if (!string.IsNullOrEmpty(settings.DocumentTitle))
                {
                    args.Append(" --title ").Append(Quote(settings.DocumentTitle));
                }
                if (settings.ProduceOutline)
                {
                    args.Append(" --outline");
                }
                if (content.FooterSettings != null && !string.IsNullOrEmpty(content.FooterSettings.HtmlUrl))
                {
                    args.Append(" --footer-html ").Append(Quote(content.FooterSettings.HtmlUrl));
                    args.Append(" --footer-spacing ").Append(content.FooterSettings.ContentSpacing.ToString(CultureInfo.InvariantCulture));
                }
                args.Append(' ').Append(Quote(input)).Append(' ').Append(Quote(output));
                ProcessStartInfo start = new ProcessStartInfo("wkhtmltopdf", args.ToString());
                start.UseShellExecute = false;
                start.CreateNoWindow = true;
                start.RedirectStandardError = true;
                using (Process process = Process.Start(start))
                {
                    string errors = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    if (!File.Exists(output))
                    {
                        throw new InvalidOperationException("wkhtmltopdf failed: " + errors);
                    }
                }
                return File.ReadAllBytes(output);
            }
            finally
            {
                File.Delete(input);
                File.Delete(output);
            }
        }

        private static string Quote(string value)
        {
            return "\"" + value.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
    }
}
