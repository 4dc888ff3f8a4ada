/*
 * Tests the evidence pages stored per group in dbo.ListasActas_Calificaciones. The tests cover the
 * viewer and its navigation, adding, replacing and removing pages, and rejecting bad files. They
 * also cover loading a whole folder, and coloring groups that have pages. Helpers insert pages
 * straight into the database, read them back in page order, and write the temporary files whose
 * path is put in p.Ruta before an action that needs a file or a folder. Each test opens the list
 * with exam type 1, selects rows through Opera, and checks both the screen controls and the stored
 * rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>The evidence documents of the groups, on the type 4 list of March.</summary>
    public class DocumentosProbatoriosTests
    {
        /// <summary>
        /// The row color expected for groups that hold evidence pages.
        /// </summary>
        static readonly Color NARANJA = Color.FromArgb(250, 215, 160);
        /// <summary>
        /// A minimal PDF. Its byte length is checked in the text of the PDF viewer.
        /// </summary>
        static readonly byte[] PDF = System.Text.Encoding.ASCII.GetBytes("%PDF-1.1\n1 0 obj<</Type/Catalog>>endobj\ntrailer<</Root 1 0 R>>\n%%EOF\n");

        /// <summary>
        /// Runs before every test, because xUnit makes a new instance per test.
        /// </summary>
        public DocumentosProbatoriosTests() { Entorno.DatosBase(); }

        /// <summary>
        /// Builds an 8x8 JPEG filled with one color, so pages made with different colors have
        /// different bytes and can be compared.
        /// </summary>
        static byte[] Jpeg(Color color)
        {
            using (Bitmap b = new Bitmap(8, 8))
            using (MemoryStream ms = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(b)) g.Clear(color);
                b.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Inserts one page row directly, with the remaining column values fixed. The document
        /// parameter is typed SqlDbType.Image so the byte array is stored as binary.
        /// </summary>
        static void Pagina(int clave_materia, String clave_grupo, int numero_pagina, String tipo, byte[] documento)
        {
            Entorno.Consulta("Actasescolar", "INSERT INTO dbo.ListasActas_Calificaciones VALUES (@m, @g, 4, 0, @d, '2025-2026', '1', @t, 3, @n)",
                new SqlParameter("@m", clave_materia), new SqlParameter("@g", clave_grupo), new SqlParameter("@n", numero_pagina),
                new SqlParameter("@t", tipo), new SqlParameter("@d", SqlDbType.Image) { Value = documento });
        }

        static DataTable Paginas(String clave_grupo)
        {
            // Ordering by numero_pagina lets the tests index pages by their position.
            return Entorno.Consulta("Actasescolar", "SELECT numero_pagina, tipo_documento, documento_probatorio FROM dbo.ListasActas_Calificaciones WHERE clave_grupo = @g ORDER BY numero_pagina",
                new SqlParameter("@g", clave_grupo));
        }

        static String Archivo(String nombre, byte[] datos)
        {
            // A file with the same name in the temp folder is overwritten.
            String ruta = Path.Combine(Path.GetTempPath(), nombre);
            File.WriteAllBytes(ruta, datos);
            return ruta;
        }

        /// <summary>
        /// Selects exam type 1 and runs the documents operation on the given grid rows. The caller
        /// must dispose of the result.
        /// </summary>
        static Pantalla Documentos(params int[] filas)
        {
            Pantalla p = new Pantalla();
            p.Elige("comboBoxTipoExamen", 1);
            p.Opera("Documentos Probatorios", filas);
            return p;
        }

        [Fact]
        public void ElVisorRenumeraMuestraLasPaginasYRegresa()
        {
            // Pages are numbered 2, 5 and 9, leaving gaps for the viewer to close.
            Pagina(123, "001", 2, "JPEG", Jpeg(Color.Red));
            Pagina(123, "001", 5, "PDF", PDF);
            Pagina(123, "001", 9, "JPEG", Jpeg(Color.Blue));
            Entorno.EnUI(() =>
            {
                using (Pantalla p = Documentos(0))
                {
                    // Opening the viewer hides the list and its controls.
                    Assert.False(p.Control<Panel>("panelControles").Visible);
                    Assert.False(p.Grid.Visible);
                    // After opening, the stored numbers become 1, 2 and 3 in the same order.
                    Assert.Equal(new[] { 1, 2, 3 }, Paginas("001").Rows.Cast<DataRow>().Select(r => (int)r["numero_pagina"]));
                    Assert.Equal("1 de 3", p.Control<TextBox>("textBoxDocNdeM").Text);
                    Assert.Equal("(12345-001) Anatomía", p.Control<TextBox>("textBoxDocGrupo").Text);
                    Assert.NotNull(p.Control<PictureBox>("pictureBoxDocumento").Image);
                    Assert.True(p.Control<Panel>("panelPictureDocumento").Visible);

                    // Page 2 is the PDF. It is shown in axAcroPDFDocumento while the picture panel
                    // is hidden.
                    p.Clic("pictureBoxDocSig");
                    Assert.Equal("2 de 3", p.Control<TextBox>("textBoxDocNdeM").Text);
                    Control visor = p.Control<Control>("axAcroPDFDocumento");
                    Assert.True(visor.Visible);
                    Assert.Contains("(" + PDF.Length + " bytes)", visor.Text);
                    Assert.False(p.Control<Panel>("panelPictureDocumento").Visible);

                    p.Clic("pictureBoxDocUltimo");
                    Assert.Equal("3 de 3", p.Control<TextBox>("textBoxDocNdeM").Text);
                    // Next on the last page stays on 3 of 3 and does not wrap around.
                    p.Clic("pictureBoxDocSig");
                    Assert.Equal("3 de 3", p.Control<TextBox>("textBoxDocNdeM").Text);
                    p.Clic("pictureBoxDocAnte");
                    Assert.Equal("2 de 3", p.Control<TextBox>("textBoxDocNdeM").Text);
                    p.Clic("pictureBoxDocPrimero");
                    Assert.Equal("1 de 3", p.Control<TextBox>("textBoxDocNdeM").Text);
                    // Page 1 is a JPEG, so the picture panel is shown again.
                    Assert.True(p.Control<Panel>("panelPictureDocumento").Visible);

                    // Regresar brings the list and its controls back.
                    p.Control<Button>("buttonRegresar").PerformClick();
                    Assert.True(p.Control<Panel>("panelControles").Visible);
                    Assert.True(p.Grid.Visible);
                }
            });
        }

        [Fact]
        public void AgregarReemplazarYQuitarPaginas()
        {
            Pagina(124, "002", 1, "JPEG", Jpeg(Color.Red));
            Pagina(124, "002", 2, "JPEG", Jpeg(Color.Green));
            Pagina(124, "002", 3, "PDF", PDF);
            byte[] nuevo = Jpeg(Color.Yellow);
            Entorno.EnUI(() =>
            {
                using (Pantalla p = Documentos(1))
                {
                    // Agregar appends the file as page 4 and moves the view to it.
                    p.Ruta = Archivo("nueva.jpg", nuevo);
                    p.Clic("pictureBoxDocAgregar");
                    Assert.Equal("4 de 4", p.Control<TextBox>("textBoxDocNdeM").Text);
                    Assert.Equal(nuevo, (byte[])Paginas("002").Rows[3]["documento_probatorio"]);

                    p.Clic("pictureBoxDocPrimero");
                    byte[] cambio = Jpeg(Color.Black);
                    p.Ruta = Archivo("cambio.jpeg", cambio);
                    // Actualizar replaces the current page, page 1, in place, so the count stays
                    // at 4.
                    p.Clic("pictureBoxDocActualizar");
                    DataTable paginas = Paginas("002");
                    Assert.Equal(4, paginas.Rows.Count);
                    Assert.Equal(cambio, (byte[])paginas.Rows[0]["documento_probatorio"]);
                    Assert.Equal("1 de 4", p.Control<TextBox>("textBoxDocNdeM").Text);

                    // Removing page 2 asks first, and pages 1, 3 and 4 become 1, 2 and 3.
                    p.Clic("pictureBoxDocSig");
                    // The page removed is page 2, the green JPEG.
                    p.Clic("pictureBoxDocQuitar");
                    // No answer is queued, and the page is still removed after the question is
                    // asked.
                    Assert.StartsWith("¿Esta seguro", p.Mensajes.Last());
                    paginas = Paginas("002");
                    Assert.Equal(new[] { 1, 2, 3 }, paginas.Rows.Cast<DataRow>().Select(r => (int)r["numero_pagina"]));
                    // What remains is the black JPEG, the PDF and the yellow JPEG added earlier,
                    // which is now page 3.
                    Assert.Equal(new[] { "JPEG", "PDF", "JPEG" }, paginas.Rows.Cast<DataRow>().Select(r => r["tipo_documento"].ToString()));
                    Assert.Equal(nuevo, (byte[])paginas.Rows[2]["documento_probatorio"]);
                    Assert.Equal("1 de 3", p.Control<TextBox>("textBoxDocNdeM").Text);

                    // A queued No refuses the removal, so three pages remain.
                    p.Respuestas.Enqueue(DialogResult.No);
                    p.Clic("pictureBoxDocQuitar");
                    Assert.Equal(3, Paginas("002").Rows.Count);
                }
            });
        }

        [Fact]
        public void UnArchivoQueNoEsPdfNiJpegOMayorDe2MbSeRechaza()
        {
            Entorno.EnUI(() =>
            {
                using (Pantalla p = Documentos(1))
                {
                    // Group 002 starts without pages.
                    Assert.Equal("0 de 0", p.Control<TextBox>("textBoxDocNdeM").Text);
                    // A .txt file is neither PDF nor JPG, so it is refused.
                    p.Ruta = Archivo("lista.txt", new byte[] { 1, 2, 3 });
                    p.Clic("pictureBoxDocAgregar");
                    Assert.Equal("El documento que incorpes debe ser PDF o JPG", p.Mensajes.Last());

                    // 2 MB plus one byte is just over the size limit.
                    p.Ruta = Archivo("grande.pdf", new byte[2 * 1024 * 1024 + 1]);
                    p.Clic("pictureBoxDocAgregar");
                    Assert.StartsWith("El documento que deseas incorporar es demasiado grande", p.Mensajes.Last());
                    // Both refusals leave the database and the page counter unchanged.
                    Assert.Equal(0, Paginas("002").Rows.Count);
                    Assert.Equal("0 de 0", p.Control<TextBox>("textBoxDocNdeM").Text);
                }
            });
        }

        [Fact]
        public void LaCargaDeUnaCarpetaAsignaCadaArchivoASuGrupo()
        {
            // A GUID in the name gives the test a new, empty folder.
            String carpeta = Path.Combine(Path.GetTempPath(), "carpeta" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            File.WriteAllBytes(Path.Combine(carpeta, "12345-001.pdf"), PDF);
            File.WriteAllBytes(Path.Combine(carpeta, "12345-1-2.jpg"), Jpeg(Color.Red));
            File.WriteAllBytes(Path.Combine(carpeta, "99999-001.pdf"), PDF);
            // In the folder, 12345-001.pdf and 12345-1-2.jpg both go to group 12345-001, and
            // 99999-001.pdf matches no listed group. 12346-002.pdf is over 2 MB, so its group
            // stays unassigned.
            File.WriteAllBytes(Path.Combine(carpeta, "12346-002.pdf"), new byte[2 * 1024 * 1024 + 1]);
            // A .txt file is not counted among the images and PDFs, so the folder holds 4 of them.
            File.WriteAllBytes(Path.Combine(carpeta, "notas.txt"), PDF);
            // Old detail reports in the working folder are deleted, so that Single() later finds
            // only the report from this run.
            foreach (String viejo in Directory.GetFiles(".", "*DETALLE DE ASIGNACI*")) File.Delete(viejo);
            Entorno.EnUI(() =>
            {
                using (Pantalla p = new Pantalla())
                {
                    p.Elige("comboBoxTipoExamen", 1);
                    p.Ruta = carpeta;
                    // With Ruta set to a folder and two rows selected, the operation assigns the
                    // folder's files instead of opening the viewer.
                    p.Opera("Documentos Probatorios", 0, 1);
                    String resumen = p.Mensajes.Last();
                    Assert.Contains("Grupos seleccionados del Listado: 2", resumen);
                    Assert.Contains("Grupos asignados: 1", resumen);
                    Assert.Contains("Imágenes o PDF's en la Carpeta: 4", resumen);
                    Assert.Contains("Imágenes o PDF's asignados: 2", resumen);
                    // The PDF becomes page 1 and the JPEG page 2 of group 001.
                    Assert.Equal(new[] { "PDF", "JPEG" }, Paginas("001").Rows.Cast<DataRow>().Select(r => r["tipo_documento"].ToString()));
                    Assert.Equal(NARANJA, p.Grid.Rows[0].DefaultCellStyle.BackColor);

                    String detalle = File.ReadAllText(Directory.GetFiles(".", "*DETALLE DE ASIGNACI*").Single());
                    // The report writes file names in upper case, under their section headings.
                    Assert.Contains("ARCHIVOS MUY GRANDES (MÁS DE 2 MB):\r\n12346-002.PDF", detalle);
                    Assert.Contains("ARCHIVOS NO ENCONTRADOS EN LISTA DE GRUPOS:\r\n99999-001.PDF", detalle);
                    Assert.Contains("GRUPOS NO ASIGNADOS:\r\n12346-002 Fisiología", detalle);

                    // 12345-001 is orange now, so a selection that holds it is refused.
                    p.Ruta = null;
                    // With Ruta cleared, the same selection is refused because it holds an orange
                    // group.
                    p.Opera("Documentos Probatorios", 0, 1);
                    Assert.StartsWith("No se pueden asignar los documetos probatorios", p.Mensajes.Last());
                    // The refusal adds no pages: group 001 still has its two.
                    Assert.Equal(2, Paginas("001").Rows.Count);
                }
            });
        }

        [Fact]
        public void MarcarGruposQuitarMarcasYRegresarRecolorea()
        {
            Pagina(123, "001", 1, "PDF", PDF);
            Entorno.EnUI(() =>
            {
                using (Pantalla p = new Pantalla())
                {
                    p.Elige("comboBoxTipoExamen", 1);
                    // Operation 2 with buttonMarcaGposDocDigital colors every group that has
                    // pages. Only group 001 has one here.
                    p.Control<ComboBox>("comboBoxOperacion").SelectedIndex = 2;
                    p.Clic("buttonMarcaGposDocDigital");
                    Assert.Equal(NARANJA, p.Grid.Rows[0].DefaultCellStyle.BackColor);
                    Assert.NotEqual(NARANJA, p.Grid.Rows[1].DefaultCellStyle.BackColor);

                    // The group without pages gets one, and REGRESAR turns its row orange.
                    p.Ruta = Archivo("pagina.pdf", PDF);
                    // Row 1 alone opens the viewer, and Agregar stores pagina.pdf as that group's
                    // first page.
                    p.Opera("Documentos Probatorios", 1);
                    p.Clic("pictureBoxDocAgregar");
                    p.Control<Button>("buttonRegresar").PerformClick();
                    Assert.Equal(NARANJA, p.Grid.Rows[1].DefaultCellStyle.BackColor);

                    // Going back to operation 0 removes the marks: row 0 turns white and row 1
                    // Gainsboro.
                    p.Control<ComboBox>("comboBoxOperacion").SelectedIndex = 0;
                    Assert.Equal(Color.White, p.Grid.Rows[0].DefaultCellStyle.BackColor);
                    Assert.Equal(Color.Gainsboro, p.Grid.Rows[1].DefaultCellStyle.BackColor);
                }
            });
        }

        [Fact]
        public void LaAyudaExplicaLaCargaDeVariosDocumentos()
        {
            Entorno.EnUI(() =>
            {
                using (Pantalla p = new Pantalla())
                {
                    // The help is shown with operation 2 chosen, even with no exam type selected.
                    p.Control<ComboBox>("comboBoxOperacion").SelectedIndex = 2;
                    p.Clic("pictureBoxAyudaDigital");
                    Assert.StartsWith("Para poder asignar varios documentos probatorios", p.Mensajes.Single());
                    // The help text gives 12345-001-2 as an example.
                    Assert.Contains("12345-001-2", p.Mensajes.Single());
                }
            });
        }
    }
}
