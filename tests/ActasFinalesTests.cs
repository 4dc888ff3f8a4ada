/*
 * Tests the printing of final records and the dialog that assigns their folios. Each test works on
 * the UI thread through Entorno.EnUI and drives the screen through a Pantalla. The constructor
 * calls Entorno.DatosBase before every test, because xUnit builds a new instance of the class for
 * each one. The first test gives group 002 its own folio and date, prints, and checks both
 * sections. The second shows the folio dialog twice: once with bad input and once with a valid
 * first folio. It then reloads the grid to read the folios it stored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>The final records and their folios.</summary>
    public class ActasFinalesTests
    {
        public ActasFinalesTests() { Entorno.DatosBase(); }

        [Fact]
        public void LasActasTienenFolioFechaAlumnosYFirma()
        {
            // Group 002 gets folio 346 and a date of its own, so its section can be told apart
            // from group 001's. Folio 345 and 20/03/2026 for group 001 are not set in this test.
            Entorno.Consulta("escolar", "UPDATE dbo.grupos_examen SET numero_acta = 346, fecha_acta = '2026-03-22' WHERE clave_grupo = '002'");
            Entorno.EnUI(() =>
            {
                using (Pantalla p = new Pantalla())
                {
                    p.Elige("comboBoxTipoExamen", 1);
                    int paginas;
                    ComunesCalif.Documento d = p.Imprime("Imprimir Actas Finales", out paginas);
                    // Two pages are expected, one section per group: 001 first, then 002.
                    Assert.Equal(2, paginas);
                    // The student rows are in name order, not key order: Alumno Dos (key 2) comes
                    // before Alumno Uno (key 1).
                    Assert.Equal(new[] { "ACTA FINAL DE CALIFICACIONES", "Facultad de Medicina", "Regularización, Agosto 2025 - Enero 2026 (2025-2026/1), MARZO",
                        "Materia: 12345 Anatomía    Grupo: 001", "Profesor: Pérez López Juan", "Folio: 345    Fecha: 20/03/2026", "No.|Clave|Alumno|Calificación",
                        "1|2|Alumno Dos|6", "2|1|Alumno Uno|8", "______________________________________", "Firma del profesor: Pérez López Juan" },
                        Pantalla.Texto(d.Secciones[0]));
                    // Skip(5) passes over the five heading lines, from the title to the professor.
                    // Take(3) then compares the folio line, the column header and group 002's only
                    // student.
                    Assert.Equal(new[] { "Folio: 346    Fecha: 22/03/2026", "No.|Clave|Alumno|Calificación", "1|3|Alumno Tres|9" }, Pantalla.Texto(d.Secciones[1]).Skip(5).Take(3));
                }
            });
        }

        [Fact]
        public void ElDialogoDeFoliosDaFoliosConsecutivosQueElGridMuestra()
        {
            Entorno.EnUI(() =>
            {
                using (Pantalla p = new Pantalla())
                {
                    p.Elige("comboBoxTipoExamen", 1);
                    // The first pass uses "x", which must be refused. The second uses 500, which
                    // must be saved.
                    foreach (String folio in new[] { "x", "500" })
                        using (Form f = new AsignarNoFolioActaFinal_ExamenesAlumnos.FormAsignarNoFolioActaFinal_ExamenesAlumnos(Entorno.CADENA, 4, "2025-2026", "1", 3, "124-002-1002 123-001-1001"))
                        {
                            f.Controls["textBoxPrimerFolio"].Text = folio;
                            ((DateTimePicker)f.Controls["dateTimePickerFecha"]).Value = new DateTime(2026, 4, 2);
                            // AlAbrir receives the opened form and presses buttonGuardar on it in
                            // place of the user.
                            p.AlAbrir = dialogo => Pantalla.Pulsa(dialogo, "buttonGuardar");
                            f.ShowDialog();
                        }
                    // Mensajes[0] is the first message shown, which comes from the "x" pass.
                    Assert.Equal("El primer número de folio debe ser un número entero.", p.Mensajes[0]);
                    // Choosing another month and then the first one again makes the grid load
                    // again, so it shows the folios just stored.
                    p.Elige("comboBoxMes", 1);
                    p.Elige("comboBoxMes", 0);
                    // A first folio of 500 over two groups gives 500 and 501, both dated
                    // 02/04/2026. The grid lists 501 first.
                    Assert.Equal(new[] { "501 02/04/2026", "500 02/04/2026" },
                        p.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["No_Folio_Acta_Final"].Value + " " + r.Cells["fecha_acta"].Value));
                }
            });
        }
    }
}
