// Stand-in for Adobe's AcroPDF ActiveX viewer control (AxAcroPDFLib.AxAcroPDF), which cannot be had
// here and is a renderer. It renders nothing: LoadFile reads the file and the control then shows the
// name and size in bytes of the file it loaded. It derives from Control because Mono's AxHost throws.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    public class AxAcroPDF : Control, ISupportInitialize
    {
        String vista = "";

        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public void setView(String viewMode)
        {
            vista = viewMode;
        }

        public Boolean LoadFile(String fileName)
        {
            long bytes = File.ReadAllBytes(fileName).Length;
            Text = "PDF: " + fileName + " (" + bytes.ToString() + " bytes) " + vista;
            Invalidate();
            return true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.White);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(10, 10), Color.Black);
        }
    }
}
