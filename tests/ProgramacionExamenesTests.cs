/*
 * Tests for the exam-scheduling dialog, driven through a Pantalla built for a user group. Programa
 * is the shared step: it installs a handler that edits the dialog's grid and saves, then clicks
 * the button that opens the dialog. The handler is set before the click, and the test asserts only
 * after p.Espera returns. One test checks that the button's visibility follows the group; the
 * other checks the grid after an incomplete row, a complete one and a changed salón.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>Programación de Exámenes, for SUPERVISORESESCOLARVISUAL users.</summary>
    public class ProgramacionExamenesTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Entorno.DatosBase runs before every test
        /// here.
        /// </summary>
        public ProgramacionExamenesTests() { Entorno.DatosBase(); }

        /// <summary>Opens the dialog, lets cambia edit its grid, and saves.</summary>
        static void Programa(Pantalla p, Action<DataGridView> cambia)
        {
            // The handler must be in place before the click, because the click is what opens the
            // form it works on.
            p.AlAbrir = f =>
            {
                cambia((DataGridView)f.Controls["dataGridViewExamenes"]);
                Pantalla.Pulsa(f, "buttonGuardar");
            };
            p.Control<Button>("buttonProgramacion").PerformClick();
            p.Espera();
        }

        [Fact]
        public void SoloSupervisoresVenElBoton()
        {
            Entorno.EnUI(() =>
            {
                // Only the supervisor group should see the button; the other group must not.
                foreach (String grupo in new[] { "SUPERVISORESESCOLARVISUAL", "GRUPO-COMPUTACION" })
                    using (Pantalla p = new Pantalla(grupo))
                    {
                        p.Elige("comboBoxTipoExamen", 1);
                        Assert.Equal(grupo == "SUPERVISORESESCOLARVISUAL", p.Control<Button>("buttonProgramacion").Visible);
                        // Choosing another operation leaves the button as the user's group has it.
                        p.Elige("comboBoxOperacion", 1);
                        Assert.Equal(grupo == "SUPERVISORESESCOLARVISUAL", p.Control<Button>("buttonProgramacion").Visible);
                    }
            });
        }

        [Fact]
        public void UnExamenNuevoYUnSalonCambiadoSeVenEnElGrid()
        {
            Entorno.EnUI(() =>
            {
                using (Pantalla p = new Pantalla("SUPERVISORESESCOLARVISUAL"))
                {
                    p.Elige("comboBoxTipoExamen", 1);
                    p.Elige("comboBoxMes", 1);
                    // This starts from an empty grid, so the later row counts show only what this
                    // test saves.
                    Assert.Equal(0, p.Grid.Rows.Count);

                    // The last cell, the salón, is left empty, so saving must be refused with the
                    // message below and nothing added.
                    Programa(p, g => g.Rows.Add("", "125", "009", "1002", "2", "10/04/2026 09:00", ""));
                    Assert.Equal("Debes llenar todos los datos del examen (materia, grupo, profesor, carrera, fecha y salón).", p.Mensajes.Single());
                    Assert.Equal(0, p.Grid.Rows.Count);

                    Programa(p, g => g.Rows.Add("", "125", "009", "1002", "2", "10/04/2026 09:00", "E-5"));
                    DataGridViewRow r = p.Grid.Rows.Cast<DataGridViewRow>().Single();
                    // The expected cells are not the raw values typed into the dialog, so this
                    // checks what the main grid shows after saving.
                    Assert.Equal(new Object[] { "12347-009", "Farmacología", "García Ruiz Ana", "ENF", "10/04/2026", "E-5" },
                        new[] { "dgvGrupo", "Materia", "Profesor", "Carrera", "Fecha_Aplicacion", "Salon_Aplicacion" }.Select(c => r.Cells[c].Value));

                    // Rows[0] in the dialog is the exam saved just before, so this edits that exam
                    // and does not add one.
                    Programa(p, g => g.Rows[0].Cells["clave_salon"].Value = "F-6");
                    Assert.Equal("F-6", p.Grid.Rows[0].Cells["Salon_Aplicacion"].Value);
                }
            });
        }
    }
}
