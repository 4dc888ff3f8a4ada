/*
 * Shows the students of one group for one exam type, cycle, period and month with their stored
 * grades, and saves the edited grades with the capturing user. The constructor keeps the keys in
 * fields, fills the header labels and loads rows from Datos.Alumnos. Saving works in two passes.
 * The first checks every grade and stops at the first bad one; the second runs one parameterized
 * UPDATE per student through Datos.Consulta. A bad grade anywhere therefore leaves every row
 * unsaved. Afterwards a message is shown and the form closes, even when the grid is empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComunesCalif;

namespace CapturaCalificaciones
{
    /// <summary>
    /// Grade entry of one Regularización or Derecho de Pasantía group: shows the group's students,
    /// each with an editable grade, and saves them with the user who captured them.
    /// </summary>
    public partial class FCapturaCalificaciones_Reg : Form
    {
        String CADENA_CONEXION, CLAVE_CICLO_ESCOLAR, PERIODO, CLAVE_MATERIA, CLAVE_GRUPO, USUARIO;
        int CLAVE_TIPO_EXAMEN, MES;

        /// <summary>
        /// rpe_profesor, nivel, clave_carrera, clave_plan_estudios, parciales_x_materia,
        /// id_dependencia and grupo_usuario are not needed by the capture.
        /// </summary>
        public FCapturaCalificaciones_Reg(String cadena_conexion, String clave_ciclo_escolar, String periodo, String clave_materia, String clave_grupo, String rpe_profesor
            , String usuario, Comunes.TIPOSEXAMEN_MEDICINA tipo_examen, String nombre_materia, String nombre_profesor, String fecha_salon
            , short nivel, short mes, String clave_carrera, short clave_plan_estudios, short parciales_x_materia, String id_dependencia, String grupo_usuario)
        {
            InitializeComponent();
            CADENA_CONEXION = cadena_conexion;
            CLAVE_CICLO_ESCOLAR = clave_ciclo_escolar;
            PERIODO = periodo;
            CLAVE_MATERIA = clave_materia;
            CLAVE_GRUPO = clave_grupo;
            USUARIO = usuario;
            // The enum's numeric value is the exam-type key used in every query.
            CLAVE_TIPO_EXAMEN = (int)tipo_examen;
            MES = mes;

            labelMateria.Text = nombre_materia + " (" + clave_grupo + ")";
            labelProfesor.Text = nombre_profesor;
            labelFechaSalon.Text = fecha_salon;
            // Any exam type other than Regularizacion is labeled as Derecho de Pasantía.
            labelTipoExamen.Text = tipo_examen == Comunes.TIPOSEXAMEN_MEDICINA.Regularizacion ? "REGULARIZACIÓN" : "DERECHO DE PASANTÍA";

            DataTable alumnos = Datos.Alumnos(CADENA_CONEXION, CLAVE_TIPO_EXAMEN, CLAVE_CICLO_ESCOLAR, PERIODO, MES, CLAVE_MATERIA, CLAVE_GRUPO);
            foreach (DataRow alumno in alumnos.Rows)
                dataGridViewAlumnos.Rows.Add(alumno["clave_alumno"].ToString(), alumno["nombre_alumno"].ToString().Trim(), alumno["calificacion"].ToString());
        }

        /// <summary>
        /// Every grade must be a whole number from 0 to 10; the first one that isn't is named and
        /// nothing is saved.
        /// </summary>
        private void buttonGuardar_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited; without it the last typed grade would not yet
            // be in the cell's Value.
            dataGridViewAlumnos.EndEdit();
            // The array follows row order, so the second pass writes exactly the values checked
            // here.
            short[] calificaciones = new short[dataGridViewAlumnos.Rows.Count];
            for (int x = 0; x < dataGridViewAlumnos.Rows.Count; x++)
            {
                DataGridViewRow row = dataGridViewAlumnos.Rows[x];
                // Convert.ToString turns an empty cell into an empty string, which fails the parse
                // instead of throwing; "7.5" fails the parse and "11" parses but fails the range
                // check.
                if (!Int16.TryParse(Convert.ToString(row.Cells["Calificacion"].Value).Trim(), out calificaciones[x]) || calificaciones[x] < 0 || calificaciones[x] > 10)
                {
                    MessageBox.Show("La calificación de " + row.Cells["Alumno"].Value.ToString() + " debe ser un número entero del 0 al 10.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            for (int x = 0; x < dataGridViewAlumnos.Rows.Count; x++)
            {
                // The WHERE clause matches all the group's keys plus clave_alumno, so each call
                // sets one student's grade and usuario_captura.
                Datos.Consulta(CADENA_CONEXION, "UPDATE dbo.alumnos_examen SET calificacion = @calificacion, usuario_captura = @usuario "
                    + " WHERE clave_tipo_examen = @clave_tipo_examen AND clave_ciclo_escolar = @clave_ciclo_escolar AND periodo = @periodo AND mes = @mes "
                    + " AND clave_materia = @clave_materia AND clave_grupo = @clave_grupo AND clave_alumno = @clave_alumno",
                    new SqlParameter("@calificacion", calificaciones[x]), new SqlParameter("@usuario", USUARIO),
                    new SqlParameter("@clave_tipo_examen", CLAVE_TIPO_EXAMEN), new SqlParameter("@clave_ciclo_escolar", CLAVE_CICLO_ESCOLAR),
                    new SqlParameter("@periodo", PERIODO), new SqlParameter("@mes", MES), new SqlParameter("@clave_materia", CLAVE_MATERIA),
                    new SqlParameter("@clave_grupo", CLAVE_GRUPO), new SqlParameter("@clave_alumno", dataGridViewAlumnos.Rows[x].Cells["Clave_Alumno"].Value.ToString()));
            }
            MessageBox.Show("Las calificaciones se han guardado.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void buttonCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
