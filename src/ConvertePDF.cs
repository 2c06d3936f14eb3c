/*
 * Opens a PDF with iTextSharp and joins the text of every page, in page order, into one string
 * with no separator between pages.
 */
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using System.Linq;
using System.Text;

namespace leerPdf
{
    class ConvertePDF
    {
        public string ExtrairTexto_PDF(string caminho)
        {
            using (PdfReader reader = new PdfReader(caminho))
            {
                StringBuilder texto = new StringBuilder();
                // iTextSharp numbers pages from 1, so the loop runs from 1 through NumberOfPages
                // inclusive.
                for (int i = 1; i <= reader.NumberOfPages; i++)
                {
                    texto.Append(PdfTextExtractor.GetTextFromPage(reader, i));
                }
                return texto.ToString();
            }
        }
    }
}
