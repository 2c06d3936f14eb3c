/*
 * Exercises ConvertePDF and the LectorPdf form with xUnit, reaching the form's private members
 * through reflection. One test reads a two-page PDF placed next to the test binaries. The others
 * show the form, fill its file grid, and check what the copy-path button and the Enter key leave
 * on the clipboard.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace leerPdf.Tests
{
    public class LectorPdfTests
    {
        [Fact]
        public void ExtrairTexto_PDF_JoinsTheTextOfEveryPage()
        {
            string texto = new ConvertePDF().ExtrairTexto_PDF(
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dos-paginas.pdf"));

            // Line breaks are turned into \n first, so the check holds whichever line ending the
            // extraction emits.
            Assert.Equal("LEGAJO 1234 PEREZ\nJUANFECHA DE INGRESO 2020", texto.Replace("\r\n", "\n"));
        }

        /// <summary>
        /// The first case yields the text between the two labels in lower case, with its trailing
        /// space kept; dropping either label gives an empty string.
        /// </summary>
        [Theory]
        [InlineData("Recibo LEGAJO 1234 Perez Juan FECHA DE INGRESO 2020", "1234 perez juan ")]
        [InlineData("Recibo 1234 Perez Juan FECHA DE INGRESO 2020", "")]
        [InlineData("Recibo LEGAJO 1234 Perez Juan", "")]
        public void FnTexto_GivesTheTextBetweenTheLabels(string texto, string titular)
        {
            using (var form = new LectorPdf())
            {
                MethodInfo fnTexto = typeof(LectorPdf).GetMethod("fnTexto", BindingFlags.Instance | BindingFlags.NonPublic);

                Assert.Equal(titular, fnTexto.Invoke(form, new object[] { "LEGAJO", "FECHA DE INGRESO", texto }));
            }
        }

        [Fact]
        public void CopiarRuta_PutsTheSelectedPathOnTheClipboard()
        {
            using (var form = new LectorPdf())
            using (var cerrarMensaje = new Timer { Interval = 200 })
            {
                form.Show();
                var grid = (DataGridView)Field(form, "dgArchivos");
                grid.Rows.Add("/datos/uno.pdf", "");
                grid.Rows.Add("/datos/dos.pdf", "");
                grid.CurrentCell = grid.Rows[1].Cells[0];
                cerrarMensaje.Tick += (s, e) =>
                {
                    foreach (Form abierto in Application.OpenForms)
                    {
                        if (abierto != form) { abierto.Close(); return; }
                    }
                };
                cerrarMensaje.Start();

                ((Button)Field(form, "btCopiarRutaPdf")).PerformClick();

                Assert.Equal("/datos/dos.pdf", Clipboard.GetText());
            }
        }

        [Fact]
        public void EnterAndCopiarRuta_DoNothingWithoutAFileRow()
        {
            using (var form = new LectorPdf())
            {
                form.Show();
                var grid = (DataGridView)Field(form, "dgArchivos");
                MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
                Clipboard.SetText("antes");

                // Covers having no current cell and having the new-row placeholder as the current
                // cell; after Enter and the copy button, the clipboard must still say antes.
                foreach (DataGridViewCell actual in new[] { null, grid.Rows[grid.NewRowIndex].Cells[0] })
                {
                    grid.CurrentCell = actual;
                    onKeyDown.Invoke(grid, new object[] { new KeyEventArgs(Keys.Return) });
                    ((Button)Field(form, "btCopiarRutaPdf")).PerformClick();
                }

                Assert.Equal("antes", Clipboard.GetText());
            }
        }

        /// <summary>
        /// Reads a non-public instance field by name; with a wrong name GetField returns null and
        /// GetValue then throws.
        /// </summary>
        private static object Field(object form, string name) =>
            form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }
}
