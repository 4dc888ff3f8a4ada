using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ComunesCalif
{
    /// <summary>
    /// What the Imprimir dialogs share: their document in a print preview, and a button that prints
    /// it on the default printer.
    /// </summary>
    public partial class FormImpresion : Form
    {
        public FormImpresion()
        {
            InitializeComponent();
        }

        public Documento Documento
        {
            get { return (Documento)printPreviewControlDocumento.Document; }
            protected set { printPreviewControlDocumento.Document = value; }
        }

        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            Documento.PrintController = new StandardPrintController();
            Documento.Print();
        }

        private void buttonCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
