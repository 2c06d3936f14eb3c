/*
 * Lists the PDFs of a chosen folder in a grid, showing each path beside a snippet found between
 * two marker words in the file's extracted text. Picking a folder rebuilds the grid, reading each
 * file through ConvertePDF and cutting the snippet with fnTexto. Double-clicking cell content or
 * pressing Enter opens the row's path with its default program, and a button copies that path to
 * the clipboard.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace leerPdf
{
    public partial class LectorPdf : Form
    {
        public LectorPdf()
        {
            InitializeComponent();
            // Column 0 holds the full path that the open and copy handlers read back; column 1
            // holds the snippet.
            dgArchivos.Columns.Add("Archivo", "Archivo");
            dgArchivos.Columns.Add("Titular", "Titular");
        }

        private void btSelCarpeta_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog d = new FolderBrowserDialog())
            {
                if (d.ShowDialog() == DialogResult.OK)
                {
                    dgArchivos.Rows.Clear();
                    dgArchivos.Refresh();
                    // Only the folder's top level is scanned, and the extension test below ignores
                    // case.
                    string[] files = Directory.GetFiles(d.SelectedPath);
                    foreach (string f in files)
                    {
                        if (f.ToLower().EndsWith(".pdf"))
                        {
                            DataGridViewRow r = new DataGridViewRow();
                            r.CreateCells(dgArchivos);
                            r.Cells[0].Value = f;
                            string textopdf = "";
                            try
                            {
                                ConvertePDF c = new ConvertePDF();
                                textopdf = c.ExtrairTexto_PDF(f);
                            }
                            catch (Exception ext)
                            {
                                // A failed read is reported, but the file still gets a row, with
                                // an empty snippet because textopdf stays empty.
                                MessageBox.Show(ext.Message);
                            }
                            // Line breaks become spaces so that a snippet spanning several lines
                            // fits in one cell.
                            textopdf = textopdf.Replace("\r\n", " ").Replace("\n", " ").Replace("\r", " ");
                            r.Cells[1].Value = fnTexto("LEGAJO", "FECHA DE INGRESO", textopdf);                        
                            dgArchivos.Rows.Add(r);
                        }
                    }
                }
            }
        }
        private string fnTexto(string palabraInicio, string palabraFin, string textoPdf)
        {
            string Txt_Dev = "";
            textoPdf = textoPdf.ToLower();
            palabraInicio = palabraInicio.ToLower();
            palabraFin = palabraFin.ToLower();
            // The +1 skips one character after the start word. A missing word gives IndexOf -1, so
            // the position equals the word's length and fails the check below. With "legajo 123
            // fecha de ingreso", the position is 7, the end word is found 4 characters later, and
            // the result is "123 ", lowercased with its trailing space.
            int intPosicionInicio = textoPdf.IndexOf(palabraInicio) + palabraInicio.Length + 1;
            if (intPosicionInicio > palabraInicio.Length && intPosicionInicio <= textoPdf.Length)
            {
                string TmpTxt = textoPdf.Substring(intPosicionInicio, textoPdf.Length - intPosicionInicio);
                int intLetrasHastaPalabraFin = TmpTxt.IndexOf(palabraFin);
                if (intLetrasHastaPalabraFin >= 0)
                {
                    Txt_Dev = textoPdf.Substring(intPosicionInicio, intLetrasHastaPalabraFin);
                }
            }

            return Txt_Dev;
        }

        private void dgArchivos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && dgArchivos.Rows[e.RowIndex].Cells[0].Value != null)
            {
                System.Diagnostics.Process.Start(dgArchivos.Rows[e.RowIndex].Cells[0].Value.ToString());
            }

        }

        private void dgArchivos_CellContentDobleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && dgArchivos.Rows[e.RowIndex].Cells[0].Value != null)
            {
                System.Diagnostics.Process.Start(dgArchivos.Rows[e.RowIndex].Cells[0].Value.ToString());
            }
        }

        private void dgArchivos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && dgArchivos.CurrentRow != null && dgArchivos.CurrentRow.Cells[0].Value != null)
            {
                System.Diagnostics.Process.Start(dgArchivos.CurrentRow.Cells[0].Value.ToString());
                // Marks Enter as handled so the grid does not process it further.
                e.Handled = true;
            }
        }

        private void btCopiarRutaPdf_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is current or column 0 is empty, as in the grid's blank
            // new row.
            if (dgArchivos.CurrentRow != null && dgArchivos.CurrentRow.Cells[0].Value != null)
            {
                Clipboard.SetText(dgArchivos.CurrentRow.Cells[0].Value.ToString());
                MessageBox.Show("Copiado.", "Clipboard", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
