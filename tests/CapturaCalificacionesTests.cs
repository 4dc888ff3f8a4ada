/*
 * Tests grade capture for group 001 of subject 12345 in a Regularización exam. Captura opens the
 * capture form from the screen and writes the given grades into the grid rows from the top. It
 * then presses Guardar. Guardadas reads back what was stored, in key order. The tests check a
 * save, a grade out of range that leaves the data unchanged, and the selections that must not open
 * the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>Captura Calificaciones of one Regularización group.</summary>
    public class CapturaCalificacionesTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so the base data is prepared again before
        /// each one.
        /// </summary>
        public CapturaCalificacionesTests() { Entorno.DatosBase(); }

        static DataTable Guardadas()
        {
            // Rows come back ordered by student key. Each one gives the key, the grade and the
            // capturing user.
            return Entorno.Consulta("escolar", "SELECT clave_alumno, calificacion, usuario_captura FROM dbo.alumnos_examen WHERE clave_grupo = '001' ORDER BY clave_alumno");
        }

        /// <summary>Opens the capture of 12345-001, writes the grades (by name) and saves.</summary>
        static Pantalla Captura(params String[] calificaciones)
        {
            // The caller owns the returned Pantalla and must dispose of it.
            Pantalla p = new Pantalla();
            p.Elige("comboBoxTipoExamen", 1);
            p.AlAbrir = f =>
            {
                DataGridView grid = (DataGridView)f.Controls["dataGridViewAlumnos"];
                // Grades go into the grid rows in order, and the grid lists students by name. So
                // Captura("10", "7") gives 10 to Alumno Dos (key 2) and 7 to Alumno Uno (key 1).
                for (int x = 0; x < calificaciones.Length; x++) grid.Rows[x].Cells["Calificacion"].Value = calificaciones[x];
                Pantalla.Pulsa(f, "buttonGuardar");
            };
            // Row 0 of the list is selected, and the operation opens the form that the AlAbrir
            // hook fills in.
            p.Opera("Captura Calificaciones", 0);
            return p;
        }

        [Fact]
        public void LaCapturaGuardaLasCalificacionesYElUsuario()
        {
            Entorno.EnUI(() =>
            {
                using (Pantalla p = Captura("10", "7"))
                {
                    Assert.Equal("Las calificaciones se han guardado.", p.Mensajes.Single());
                    // Key 1 now holds 7 and key 2 holds 10, both stored with the user
                    // "supervisor".
                    Assert.Equal(new[] { "1 7 supervisor", "2 10 supervisor" },
                        Guardadas().Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));

                    String[] mostradas = null;
                    p.AlAbrir = f =>
                    {
                        // The hook only reads the grid and closes the form, so nothing is saved.
                        mostradas = ((DataGridView)f.Controls["dataGridViewAlumnos"]).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Calificacion"].Value)).ToArray();
                        f.Close();
                    };
                    p.Opera("Revisar calificaciones", 0);
                    // The review grid shows a first row without a grade, then 10 and 7.
                    Assert.Equal(new[] { "", "10", "7" }, mostradas);
                }
            });
        }

        [Fact]
        public void UnaCalificacionFueraDeRangoSeRechazaYNadaCambia()
        {
            Entorno.EnUI(() =>
            {
                using (Pantalla p = Captura("10", "11"))
                {
                    // The second value, "11", goes to Alumno Uno, so the message names that
                    // student.
                    Assert.Equal("La calificación de Alumno Uno debe ser un número entero del 0 al 10.", p.Mensajes.Single());
                    // Grades 8 and 6 stay as they were. The capturing user is DBNull, which
                    // becomes empty text when concatenated, hence the trailing space.
                    Assert.Equal(new[] { "1 8 ", "2 6 " }, Guardadas().Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
                }
            });
        }

        [Fact]
        public void TituloYVariosGruposNoAbrenLaCaptura()
        {
            Entorno.EnUI(() =>
            {
                using (Pantalla p = new Pantalla())
                {
                    Boolean abierta = false;
                    p.AlAbrir = f => { abierta = true; f.Close(); };
                    p.Elige("comboBoxTipoExamen", 1);
                    // Two selected rows must be refused, since only one group can be captured at a
                    // time.
                    p.Opera("Captura Calificaciones", 0, 1);
                    Assert.Equal("Debes selecionar sólo un grupo a la vez para capturar.", p.Mensajes.Last());
                    // Exam type 0 is neither Regularización nor Derecho de Pasantía, so capture is
                    // refused again.
                    p.Elige("comboBoxTipoExamen", 0);
                    p.Opera("Captura Calificaciones", 0);
                    Assert.Equal("Sólo se pueden capturar calificaciones de\r\nRegularizaciones y Derechos de Pasantía.", p.Mensajes.Last());
                    // Neither refusal may open the capture form.
                    Assert.False(abierta);
                }
            });
        }
    }
}
