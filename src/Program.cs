/*
 * Runs a LectorPdf window as the application's main form.
 */
using System;
using System.Windows.Forms;

namespace leerPdf
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new LectorPdf());
        }
    }
}
