/*
 * Checks what the main form shows at start and as the exam type, period and month change, against
 * the rows of Entorno.DatosBase. Each test opens a Pantalla on the shared UI thread, changes a
 * combo with Elige, which waits until the form's timers are done, and reads combo items, text
 * boxes and grid cells by their private field and column names.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>The start and the browsing of the exam groups.</summary>
    public class PantallaPrincipalTests
    {
        public PantallaPrincipalTests() { Entorno.DatosBase(); }

        [Fact]
        public void ComputacionTieneTodasLasOperacionesYOtroGrupoSoloRevisar()
        {
            Entorno.EnUI(() =>
            {
                // A lowercase name with a trailing space still gets all 13 operations, as the
                // default group does.
                using (Pantalla p = new Pantalla("grupo-computacion "))
                {
                    Assert.Equal(13, p.Control<ComboBox>("comboBoxOperacion").Items.Count);
                    ComboBox tipos = p.Control<ComboBox>("comboBoxTipoExamen");
                    Assert.Equal(3, tipos.Items.Count);
                    Assert.StartsWith("Título", tipos.Items[0].ToString());
                    Assert.EndsWith("~5", tipos.Items[2].ToString());
                }
                // Any other group gets only Revisar calificaciones, already shown as the chosen
                // operation.
                using (Pantalla p = new Pantalla("PROFESORES"))
                {
                    ComboBox operaciones = p.Control<ComboBox>("comboBoxOperacion");
                    Assert.Equal(new Object[] { "Revisar calificaciones" }, new System.Collections.ArrayList(operaciones.Items).ToArray());
                    Assert.Equal("Revisar calificaciones", p.Control<TextBox>("textBoxOperacion").Text);
                }
            });
        }

        [Fact]
        public void ElTipoLlenaPeriodosMesesYGruposConTodasSusColumnas()
        {
            Entorno.EnUI(() =>
            {
                using (Pantalla p = new Pantalla())
                {
                    p.Elige("comboBoxTipoExamen", 1);
                    // Type 4 has one period, 2025-2026/1, with months 3 and 4 open, hence one
                    // period and March before April.
                    Assert.Equal(1, p.Control<ComboBox>("comboBoxPeriodo").Items.Count);
                    ComboBox meses = p.Control<ComboBox>("comboBoxMes");
                    Assert.Equal(2, meses.Items.Count);
                    Assert.StartsWith("Marzo", meses.Items[0].ToString());
                    Assert.StartsWith("Abril", meses.Items[1].ToString());

                    DataGridViewRow r = p.Grid.Rows[0];
                    Assert.Equal(2, p.Grid.Rows.Count);
                    // Num is right-aligned to three characters.
                    Assert.Equal("  1", r.Cells["Num"].Value);
                    Assert.Equal("12345-001", r.Cells["dgvGrupo"].Value);
                    Assert.Equal("Pérez López Juan", r.Cells["Profesor"].Value);
                    Assert.Equal("Anatomía", r.Cells["Materia"].Value);
                    Assert.Equal("MED", r.Cells["Carrera"].Value);
                    Assert.Equal("2", r.Cells["No_Alumnos"].Value);
                    // Fecha_Aplicacion is compared in the current culture's short form, while
                    // fecha_acta is expected as day/month/year whatever the culture.
                    Assert.Equal(new DateTime(2026, 3, 15).ToString().Split(' ')[0], r.Cells["Fecha_Aplicacion"].Value);
                    Assert.Equal("A-1", r.Cells["Salon_Aplicacion"].Value);
                    Assert.Equal("77", r.Cells["No_Orden_Pago_Profesor"].Value);
                    Assert.Equal("345", r.Cells["No_Folio_Acta_Final"].Value);
                    Assert.Equal("20/03/2026", r.Cells["fecha_acta"].Value);
                    Assert.Equal("1001", r.Cells["rpe_profesor"].Value);
                    Assert.Equal("123", r.Cells["clave_materia"].Value);
                    Assert.Equal("001", r.Cells["clave_grupo"].Value);
                    Assert.Equal("1", r.Cells["clave_carrera"].Value);
                    Assert.Equal("1", r.Cells["nivel"].Value);
                    Assert.Equal("2020", r.Cells["clave_plan_estudios"].Value);
                    Assert.Equal("010", r.Cells["clave_grupo_inscripcion"].Value);

                    // No plan of its own: the plan of its subject in its career.
                    Assert.Equal("2013", p.Grid.Rows[1].Cells["clave_plan_estudios"].Value);
                    Assert.Equal("", p.Grid.Rows[1].Cells["No_Folio_Acta_Final"].Value);
                    Assert.Equal("", p.Grid.Rows[1].Cells["No_Orden_Pago_Profesor"].Value);

                    // April has no groups, so choosing it empties the grid.
                    p.Elige("comboBoxMes", 1);
                    Assert.Equal(0, p.Grid.Rows.Count);

                    // Título reads the record of type 3.
                    p.Elige("comboBoxTipoExamen", 0);
                    Assert.Equal(1, p.Grid.Rows.Count);
                    Assert.Equal("12", p.Grid.Rows[0].Cells["No_Folio_Acta_Final"].Value);
                    Assert.Equal("21/03/2026", p.Grid.Rows[0].Cells["fecha_acta"].Value);
                }
            });
        }

        [Fact]
        public void UnTipoSinPeriodosDejaVaciosMesesYGrupos()
        {
            // Type 5 loses its open months before the form starts, so choosing it finds no period
            // and no month.
            Entorno.Consulta("escolar", "DELETE FROM dbo.meses_examen WHERE clave_tipo_examen = 5");
            Entorno.EnUI(() =>
            {
                using (Pantalla p = new Pantalla())
                {
                    p.Elige("comboBoxTipoExamen", 1);
                    // Filling the grid with type 4 first shows that choosing type 5 clears these
                    // two rows rather than never filling them.
                    Assert.Equal(2, p.Grid.Rows.Count);
                    p.Elige("comboBoxTipoExamen", 2);
                    Assert.Equal(0, p.Control<ComboBox>("comboBoxPeriodo").Items.Count);
                    Assert.Equal(0, p.Control<ComboBox>("comboBoxMes").Items.Count);
                    Assert.Equal("", p.Control<TextBox>("textBoxMes").Text);
                    Assert.Equal(0, p.Grid.Rows.Count);
                }
            });
        }
    }
}
