/*
 * Tests for two printed reports, compared line by line through Pantalla.Texto, where each line's
 * fields are joined with '|'. The relation must list every group of the chosen exam type and month
 * and no others. The index must give one line per row, with a row that has no acta number at the
 * end.
 */
using System;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>The relation to check and the index of the book of records.</summary>
    public class RelacionEIndiceTests
    {
        /// <summary>
        /// Runs before each test, since xUnit makes a new instance per test.
        /// </summary>
        public RelacionEIndiceTests() { Entorno.DatosBase(); }

        [Fact]
        public void LaRelacionTieneTodosLosGruposDelMesYSoloEsos()
        {
            Entorno.EnUI(() =>
            {
                using (Pantalla p = new Pantalla())
                {
                    p.Elige("comboBoxTipoExamen", 1);
                    int paginas;
                    // The page count is required by Imprime's signature, but only the document is
                    // checked.
                    ComunesCalif.Documento d = p.Imprime("Imprimir Relación para Revisar", out paginas);
                    Assert.Equal(new[] { "RELACIÓN PARA REVISAR", "Regularización, Agosto 2025 - Enero 2026 (2025-2026/1), MARZO",
                        "Grupo|Materia|Profesor|Carrera|Fecha|Salón|Alumnos|Orden Pago",
                        "12345-001|Anatomía|Pérez López Juan|MED|" + new DateTime(2026, 3, 15).ToShortDateString() + "|A-1|2|77",
                        "12346-002|Fisiología|García Ruiz Ana|MED|" + new DateTime(2026, 3, 16).ToShortDateString() + "|B-2|1|" }, Pantalla.Texto(d.Secciones.Single()));
                }
            });
        }

        [Fact]
        public void ElIndiceTieneUnaLineaPorFilaAunSinNumeroDeActaAlFinal()
        {
            Entorno.EnUI(() =>
            {
                using (Pantalla p = new Pantalla())
                {
                    p.Elige("comboBoxTipoExamen", 1);
                    int paginas;
                    ComunesCalif.Documento d = p.Imprime("Impresión de Índice para Libro de Actas", out paginas);
                    Assert.Equal("Fecha: " + DateTime.Now.ToShortDateString(), d.Secciones[0].Encabezado[1]);
                    // Skip(3) drops the first three lines of the section. The last line has empty
                    // acta number and date, "||12346|…", and must still appear, placed after the
                    // numbered row.
                    Assert.Equal(new[] { "No. Acta|Fecha Acta|Grupo|Materia|Profesor", "345|20/03/2026|12345|Anatomía|Pérez López Juan", "||12346|Fisiología|García Ruiz Ana" },
                        Pantalla.Texto(d.Secciones.Single()).Skip(3));
                }
            });
        }
    }
}
