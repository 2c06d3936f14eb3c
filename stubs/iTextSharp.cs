// Stand-in for iTextSharp 5, which no registry here serves: only the members that ConvertePDF
// calls, handing the reading of the PDF and of each page's text on to PdfPig.
using System;
using UglyToad.PdfPig;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace iTextSharp.text.pdf
{
    public class PdfReader : IDisposable
    {
        internal readonly PdfDocument Document;

        public PdfReader(string filename)
        {
            Document = PdfDocument.Open(filename);
        }

        public int NumberOfPages => Document.NumberOfPages;

        public void Dispose() => Document.Dispose();
    }
}

namespace iTextSharp.text.pdf.parser
{
    public static class PdfTextExtractor
    {
        // Pages are numbered from 1; each text line of the page stands on its own line.
        public static string GetTextFromPage(PdfReader reader, int pageNumber) =>
            ContentOrderTextExtractor.GetText(reader.Document.GetPage(pageNumber));
    }
}
