// Stand-in for iText 7's text extraction (iText.Kernel.Pdf and its Canvas.Parser namespaces),
// which NuGet here does not serve. It hands the reading of the PDF on to PdfPig; only the members
// that src/ExtractTextFromPDF.cs calls are here.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UglyToad.PdfPig.Content;

namespace iText.Kernel.Pdf
{
    public class PdfReader
    {
        /// <summary>The file stays open, for reading only, until the document is closed.</summary>
        internal FileStream Stream { get; }

        public PdfReader(string filename)
        {
            Stream = File.OpenRead(filename);
        }
    }

    public class PdfDocument
    {
        private readonly PdfReader reader;
        private readonly UglyToad.PdfPig.PdfDocument document;

        public PdfDocument(PdfReader reader)
        {
            this.reader = reader;
            document = UglyToad.PdfPig.PdfDocument.Open(reader.Stream);
        }

        /// <summary>Closes the document and its reader's file.</summary>
        public void Close()
        {
            document.Dispose();
            reader.Stream.Dispose();
        }

        public int GetNumberOfPages()
        {
            return document.NumberOfPages;
        }

        /// <summary>Pages are numbered from 1.</summary>
        public PdfPage GetPage(int pageNumber)
        {
            return new PdfPage(document.GetPage(pageNumber));
        }
    }

    public class PdfPage
    {
        internal Page Page { get; }

        internal PdfPage(Page page)
        {
            Page = page;
        }
    }
}

namespace iText.Kernel.Pdf.Canvas.Parser
{
    using iText.Kernel.Pdf.Canvas.Parser.Listener;

    public static class PdfTextExtractor
    {
        public static string GetTextFromPage(PdfPage page, LocationTextExtractionStrategy strategy)
        {
            return strategy.GetText(page.Page.GetWords());
        }
    }
}

namespace iText.Kernel.Pdf.Canvas.Parser.Listener
{
    /// <summary>
    /// Orders the page's words by position: top line first, left to right within a line, one text
    /// line per output line.
    /// </summary>
    public class LocationTextExtractionStrategy
    {
        internal string GetText(IEnumerable<Word> words)
        {
            var lines = new List<List<Word>>();
            foreach (Word word in words.OrderByDescending(w => w.BoundingBox.Bottom))
            {
                List<Word> line = lines.LastOrDefault();
                // A word belongs to the current line when its baseline lies within half a word's
                // height of the line's first word.
                if (line != null && line[0].BoundingBox.Bottom - word.BoundingBox.Bottom < line[0].BoundingBox.Height / 2)
                {
                    line.Add(word);
                }
                else
                {
                    lines.Add(new List<Word> { word });
                }
            }
            return string.Join("\n", lines.Select(l => string.Join(" ", l.OrderBy(w => w.BoundingBox.Left).Select(w => w.Text))));
        }
    }
}
