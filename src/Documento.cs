using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace ComunesCalif
{
    /// <summary>
    /// A printed document made of sections, each starting on a new page: a title, header lines, a
    /// table of rows that goes on over as many pages as it needs (the title and the column names
    /// repeated on each), and closing lines after the table.
    /// </summary>
    public class Documento : PrintDocument
    {
        public class Seccion
        {
            public String Titulo;
            public String[] Encabezado;
            public String[] Columnas;
            public List<String[]> Filas = new List<String[]>();
            public List<String> Pie = new List<String>();
        }

        public readonly List<Seccion> Secciones = new List<Seccion>();
        readonly Font letra = new Font("Arial", 9);
        readonly Font negrita = new Font("Arial", 11, FontStyle.Bold);
        readonly Font columnas = new Font("Arial", 9, FontStyle.Bold);
        int seccion, fila;
        float escala;

        public Seccion Agrega(String titulo, String[] columnas, params String[] encabezado)
        {
            Seccion s = new Seccion { Titulo = titulo, Columnas = columnas, Encabezado = encabezado };
            Secciones.Add(s);
            return s;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            seccion = 0;
            fila = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Graphics g = e.Graphics;
            // Mono draws a text (its place and its size) in units that are the page's hundredths of
            // an inch on the preview but points on the printer, while lines are in hundredths on
            // both: escala keeps a printed text where and as large as the preview shows it.
            escala = PrintController.IsPreview ? 1 : 0.72f;
            Rectangle m = e.MarginBounds;
            // Heights at 100 dpi are in the page's units (hundredths of an inch), whatever the device.
            float y = m.Top, alto = letra.GetHeight(100) + 2;
            if (seccion >= Secciones.Count) return;
            Seccion s = Secciones[seccion];

            Escribe(g, s.Titulo, negrita, m.Left, y);
            y += negrita.GetHeight(100) + 4;
            foreach (String linea in s.Encabezado)
            {
                Escribe(g, linea, letra, m.Left, y);
                y += alto;
            }
            y += alto / 2;

            // Each column as wide as its longest text, in proportion to the page's width.
            float[] ancho = new float[s.Columnas.Length];
            for (int c = 0; c < ancho.Length; c++)
            {
                ancho[c] = s.Columnas[c].Length;
                foreach (String[] f in s.Filas) ancho[c] = Math.Max(ancho[c], f[c].Length);
            }
            float total = 0;
            foreach (float a in ancho) total += a + 2;
            for (int c = 0; c < ancho.Length; c++) ancho[c] = (ancho[c] + 2) * m.Width / total;

            Renglon(g, s.Columnas, ancho, m.Left, y, columnas);
            y += alto;
            g.DrawLine(Pens.Black, m.Left, y, m.Right, y);
            for (; fila < s.Filas.Count && y + alto <= m.Bottom; fila++, y += alto)
                Renglon(g, s.Filas[fila], ancho, m.Left, y + 2, letra);

            if (fila < s.Filas.Count)
            {
                e.HasMorePages = true;
                return;
            }
            y += alto;
            foreach (String linea in s.Pie)
            {
                y += alto;
                Escribe(g, linea, letra, m.Left, y);
            }
            seccion++;
            fila = 0;
            e.HasMorePages = seccion < Secciones.Count;
        }

        void Renglon(Graphics g, String[] celdas, float[] ancho, float x, float y, Font f)
        {
            for (int c = 0; c < celdas.Length; x += ancho[c], c++)
                Escribe(g, celdas[c], f, x, y);
        }

        void Escribe(Graphics g, String texto, Font f, float x, float y)
        {
            using (Font letra_impresa = new Font(f.FontFamily, f.Size * escala, f.Style))
                g.DrawString(texto, letra_impresa, Brushes.Black, x * escala, y * escala);
        }
    }
}
