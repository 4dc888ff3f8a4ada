/*
 * Checks the grade-list printing of the main form against the rows that Entorno.DatosBase writes
 * before every test. Each test drives a Pantalla on the shared UI thread: it picks an exam type,
 * queues answers for message boxes and reads the Documento captured from the Imprimir dialog, or
 * asserts that no dialog opened and which message appeared. The last test prints on the PDF
 * printer and compares where pdftotext puts the header word with the first dark rule that pdftoppm
 * renders.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>Imprimir Lista de Calificaciones, and printing on the PDF printer.</summary>
    public class ImprimirListaCalificacionesTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from the same refilled
        /// tables.
        /// </summary>
        public ImprimirListaCalificacionesTests() { Entorno.DatosBase(); }

        [Fact]
        public void LaListaDeDosGruposTieneSusAlumnosYCalificaciones()
        {
            Entorno.EnUI(() =>
            {
                using (Pantalla p = new Pantalla())
                {
                    p.Elige("comboBoxTipoExamen", 1);
                    int paginas;
                    ComunesCalif.Documento d = p.Imprime("Imprimir Lista de Calificaciones", out paginas);
                    Assert.Equal(2, paginas);
                    // Rows are ordered by student name, so Alumno Dos is numbered 1 ahead of
                    // Alumno Uno; Clave holds the student's key.
                    Assert.Equal(new[] { "LISTA DE CALIFICACIONES", "Regularización, Agosto 2025 - Enero 2026 (2025-2026/1), MARZO",
                        "Materia: 12345 Anatomía    Grupo: 001", "Profesor: Pérez López Juan", "No.|Clave|Alumno|Calificación",
                        "1|2|Alumno Dos|6", "2|1|Alumno Uno|8" }, Pantalla.Texto(d.Secciones[0]));
                    // Skipping two lines leaves out the title and the period line.
                    Assert.Equal(new[] { "Materia: 12346 Fisiología    Grupo: 002", "Profesor: García Ruiz Ana", "No.|Clave|Alumno|Calificación",
                        "1|3|Alumno Tres|9" }, Pantalla.Texto(d.Secciones[1]).Skip(2));
                }
            });
        }

        [Fact]
        public void EnTituloTodosPreguntaPrimeroYSoloListaALosQuePagaron()
        {
            Entorno.EnUI(() =>
            {
                using (Pantalla p = new Pantalla())
                {
                    p.Elige("comboBoxTipoExamen", 0);
                    int paginas;
                    // Título first asks a Yes/No question; answering No stops before the Imprimir
                    // dialog opens, so Imprime returns null.
                    p.Respuestas.Enqueue(DialogResult.No);
                    Assert.Null(p.Imprime("Imprimir Lista de Calificaciones", out paginas));
                    Assert.StartsWith("En estas listas sólo aparecerán los alumnos que pagaron el examen.", p.Mensajes.Single());

                    // With Respuestas empty, the repeated question gets Yes, so two messages are
                    // kept; only Alumno Cuatro, the one row inserted with true in its last column,
                    // is listed, and Skip(5) drops the title, three header lines and the column
                    // names.
                    ComunesCalif.Documento d = p.Imprime("Imprimir Lista de Calificaciones", out paginas);
                    Assert.Equal(new[] { "1|4|Alumno Cuatro|9" }, Pantalla.Texto(d.Secciones.Single()).Skip(5));
                    Assert.Equal(2, p.Mensajes.Count);
                }
            });
        }

        [Fact]
        public void SinTipoDeExamenDaElMensaje()
        {
            Entorno.EnUI(() =>
            {
                using (Pantalla p = new Pantalla())
                {
                    int paginas;
                    Assert.Null(p.Imprime("Imprimir Lista de Calificaciones", out paginas));
                    Assert.Equal("Antes debes seleccionar un tipo de examen.", p.Mensajes.Single());
                }
            });
        }

        /// <summary>
        /// The PDF printer writes to ~/PDF of the account, or to its ANONYMOUS folder. As on the
        /// preview, the rule under the column names lies below them, descenders included.
        /// </summary>
        [Fact]
        public void ElBotonImprimeEnLaImpresoraPdf()
        {
            String[] carpetas = { "/home/ESCOLAR\\supervisor/PDF", "/var/spool/cups-pdf/ANONYMOUS" };
            Func<int> pdfs = () => carpetas.Where(Directory.Exists).Sum(c => Directory.GetFiles(c, "*.pdf").Length);
            int antes = pdfs();
            Entorno.EnUI(() =>
            {
                using (Pantalla p = new Pantalla())
                {
                    p.Elige("comboBoxTipoExamen", 1);
                    p.AlAbrir = f => Pantalla.Pulsa(f, "buttonImprimir");
                    p.Opera("Imprimir Lista de Calificaciones", 0);
                }
            });
            // The print job leaves the process, so both folders are polled for up to 30 seconds
            // (300 waits of 100 ms).
            for (int x = 0; x < 300 && pdfs() == antes; x++) Thread.Sleep(100);
            Assert.Equal(antes + 1, pdfs());

            String pdf = carpetas.Where(Directory.Exists).SelectMany(c => Directory.GetFiles(c, "*.pdf")).OrderBy(File.GetLastWriteTimeUtc).Last();
            String palabras = Encoding.UTF8.GetString(Salida("pdftotext", "-bbox -l 1 \"" + pdf + "\" -"));
            // The first Alumno in the bounding-box output is taken as the column header; its yMax
            // is its lower edge in points from the top of the page.
            float bajo_nombres = float.Parse(Regex.Match(palabras, "yMax=\"([0-9.]+)\">Alumno<").Groups[1].Value, CultureInfo.InvariantCulture);
            // Page 1 in gray at 72 dpi, a pixel a point: the rule is the first row that is dark on
            // more than half the page's width.
            byte[] pgm = Salida("pdftoppm", "-r 72 -gray -l 1 \"" + pdf + "\"");
            int inicio = 0;
            // The binary PGM header ends at its third newline, after the magic, the size line and
            // the maximum gray; inicio then points at the first pixel byte.
            for (int n = 0; n < 3; inicio++) if (pgm[inicio] == '\n') n++;
            String[] medidas = Encoding.ASCII.GetString(pgm, 0, inicio).Split(new[] { ' ', '\n' });
            int ancho = int.Parse(medidas[1]), alto = int.Parse(medidas[2]);
            // Pixels are one byte each, row after row; on a page 612 pixels wide a row needs more
            // than 306 bytes under 128 to count as the rule.
            int regla = Enumerable.Range(0, alto).First(y => Enumerable.Range(0, ancho).Count(x => pgm[inicio + y * ancho + x] < 128) > ancho / 2);
            Assert.True(bajo_nombres <= regla, "nombres hasta " + bajo_nombres + " pt, regla en " + regla + " pt");
        }

        static byte[] Salida(String programa, String argumentos)
        {
            ProcessStartInfo inicio = new ProcessStartInfo(programa, argumentos) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process proceso = Process.Start(inicio))
            using (MemoryStream salida = new MemoryStream())
            {
                // Standard output is read to its end before WaitForExit, so a large image can't
                // fill the pipe and leave both processes waiting.
                proceso.StandardOutput.BaseStream.CopyTo(salida);
                proceso.WaitForExit();
                return salida.ToArray();
            }
        }
    }
}
