/*
 * Tests for the read-only grade review of exam type 1. Revisa runs one operation on a Pantalla
 * and, when the review dialog opens, reads its grid into strings and closes it. When no dialog
 * opens, it checks the single message instead and returns null. The three tests reach the dialog
 * through all groups, through the selected group and by a double click.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>Revisar calificaciones, read-only, on the type 4 list of March.</summary>
    public class RevisaCalificacionesTests
    {
        /// <summary>
        /// Runs before each test, since xUnit creates a new instance per test.
        /// </summary>
        public RevisaCalificacionesTests() { Entorno.DatosBase(); }

        /// <summary>The dialog's rows as "grupo|materia|profesor|clave|alumno|calificación".</summary>
        static String[] Revisa(Action<Pantalla> operacion)
        {
            // This stays null unless the dialog's handler runs, and that null decides which
            // assertion follows.
            String[] filas = null;
            Entorno.EnUI(() =>
            {
                using (Pantalla p = new Pantalla())
                {
                    p.Elige("comboBoxTipoExamen", 1);
                    p.AlAbrir = f =>
                    {
                        DataGridView grid = (DataGridView)f.Controls["dataGridViewAlumnos"];
                        Assert.True(grid.ReadOnly);
                        // String.Join writes null cells as empty text, so group rows end in "|||"
                        // and student rows begin with it.
                        filas = grid.Rows.Cast<DataGridViewRow>().Select(r => String.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
                        // The form is closed here, so the operation can finish and control can
                        // return to the checks after it.
                        f.Close();
                    };
                    operacion(p);
                    if (filas == null) Assert.Equal("No se han encontrado datos para revisar.\r\nAntes selecciona los grupos que deseas revisar.", p.Mensajes.Single());
                }
            });
            return filas;
        }

        [Fact]
        public void TodosMuestraLosAlumnosDeCadaGrupoConSuCalificacion()
        {
            // The expected rows list clave 2 before clave 1 within the first group.
            Assert.Equal(new[] {
                "12345-001|Anatomía|Pérez López Juan|||", "|||2|Alumno Dos|6", "|||1|Alumno Uno|8",
                "12346-002|Fisiología|García Ruiz Ana|||", "|||3|Alumno Tres|9" },
                Revisa(p => p.Todos("Revisar calificaciones")));
        }

        [Fact]
        public void SeleccionadosYDobleClicMuestranSoloElGrupoElegido()
        {
            // Index 1 picks the second group, so only Fisiología and its one student are expected.
            Assert.Equal(new[] { "12346-002|Fisiología|García Ruiz Ana|||", "|||3|Alumno Tres|9" },
                Revisa(p => p.Opera("Revisar calificaciones", 1)));
            Assert.Equal(new[] { "12345-001|Anatomía|Pérez López Juan|||", "|||2|Alumno Dos|6", "|||1|Alumno Uno|8" },
                Revisa(p =>
                {
                    p.Grid.ClearSelection();
                    p.Grid.Rows[0].Selected = true;
                    // OnCellDoubleClick is protected, so reflection raises the double click on
                    // column 1 of row 0, the row selected just before.
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(p.Grid, new Object[] { new DataGridViewCellEventArgs(1, 0) });
                    p.Espera();
                }));
        }

        [Fact]
        public void SeleccionadosSinFilaElegidaDaElMensaje()
        {
            // With no row chosen, no dialog opens; Revisa then asserts the message and returns
            // null.
            Assert.Null(Revisa(p => p.Opera("Revisar calificaciones")));
        }
    }
}
