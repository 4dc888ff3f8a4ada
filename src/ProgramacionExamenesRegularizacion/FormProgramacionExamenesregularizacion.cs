/*
 * Fills the grid from GruposTableAdapter with the exams already stored for the type, cycle, period
 * and month given to the constructor. Each loaded row starts with "1" and has its key cells
 * locked. The save handler makes two passes over the rows that are not the new row. The first pass
 * checks every row and stops at the first incomplete one before anything is written. The second
 * updates or inserts row by row through ComunesCalif.Datos and marks each written row "1".
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComunesCalif;
using ExamenesAlumnos.escolarDataSetTableAdapters;

namespace ProgramacionExamenesRegularizacion
{
    /// <summary>
    /// The exams scheduled for the type, period and month: new ones are added in the grid's last row,
    /// and the date and room of a listed one can be changed. GUARDAR writes them.
    /// </summary>
    public partial class FormProgramacionExamenesregularizacion : Form
    {
        /// <summary>
        /// Keys of the exam month, set once in the constructor and sent with every update and
        /// insert on save.
        /// </summary>
        String CADENA_CONEXION, CLAVE_CICLO_ESCOLAR, PERIODO;
        int CLAVE_TIPO_EXAMEN, MES;
        const String FORMATO_FECHA = "dd/MM/yyyy HH:mm";

        public FormProgramacionExamenesregularizacion(String cadena_conexion, Decimal clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes)
        {
            InitializeComponent();
            CADENA_CONEXION = cadena_conexion;
            // The cast drops any fraction of the decimal key, since the adapter query and the
            // insert take it as an int.
            CLAVE_TIPO_EXAMEN = (int)clave_tipo_examen;
            CLAVE_CICLO_ESCOLAR = clave_ciclo_escolar;
            PERIODO = periodo;
            MES = mes;

            GruposTableAdapter grupos = new GruposTableAdapter();
            // The adapter runs its query with this connection's string, so the string must be set
            // before GetData is called.
            grupos.Connection.ConnectionString = cadena_conexion;
            foreach (DataRow g in grupos.GetData(clave_ciclo_escolar, periodo, mes, CLAVE_TIPO_EXAMEN).Rows)
            {
                int fila = dataGridViewExamenes.Rows.Add("1", g["clave_materia"].ToString(), g["clave_grupo"].ToString(), g["rpe_profesor"].ToString(),
                    g["clave_carrera"].ToString(), ((DateTime)g["fecha_examen"]).ToString(FORMATO_FECHA), g["clave_salon"].ToString().Trim());
                // Only the date and the room of a scheduled exam can change.
                for (int c = 1; c <= 4; c++) dataGridViewExamenes.Rows[fila].Cells[c].ReadOnly = true;
            }
        }

        private void buttonGuardar_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell still being edited, so its value is the one checked and
            // saved; without it the last typing would be missed.
            dataGridViewExamenes.EndEdit();
            foreach (DataGridViewRow row in dataGridViewExamenes.Rows)
            {
                if (row.IsNewRow) continue;
                DateTime fecha;
                // A null cell converts to an empty string and so counts as blank; column 0 is not
                // part of the check.
                Boolean completo = DateTime.TryParse(Convert.ToString(row.Cells["fecha_examen"].Value), out fecha);
                for (int c = 1; c < row.Cells.Count; c++) completo &= Convert.ToString(row.Cells[c].Value).Trim() != "";
                // Nothing is written unless every row passes, so one incomplete row stops the
                // whole save.
                if (!completo)
                {
                    MessageBox.Show("Debes llenar todos los datos del examen (materia, grupo, profesor, carrera, fecha y salón).", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            try
            {
                foreach (DataGridViewRow row in dataGridViewExamenes.Rows)
                {
                    if (row.IsNewRow) continue;
                    String clave_materia = row.Cells["clave_materia"].Value.ToString().Trim(), clave_grupo = row.Cells["clave_grupo"].Value.ToString().Trim();
                    SqlParameter fecha = new SqlParameter("@fecha_examen", DateTime.Parse(row.Cells["fecha_examen"].Value.ToString()));
                    SqlParameter salon = new SqlParameter("@clave_salon", row.Cells["clave_salon"].Value.ToString().Trim());
                    // Rows holding "1" pass the five keys, subject and group to ActualizaGrupo
                    // with the new date and room; any other row is inserted with all ten columns.
                    // The same fecha and salon parameters serve either branch.
                    if (Convert.ToString(row.Cells["existente"].Value) == "1")
                        Datos.ActualizaGrupo(CADENA_CONEXION, "fecha_examen = @fecha_examen, clave_salon = @clave_salon", CLAVE_TIPO_EXAMEN, CLAVE_CICLO_ESCOLAR, PERIODO, MES,
                            clave_materia, clave_grupo, fecha, salon);
                    else
                        Datos.Consulta(CADENA_CONEXION, "INSERT INTO dbo.grupos_examen (clave_tipo_examen, clave_ciclo_escolar, periodo, mes, clave_materia, clave_grupo, rpe_profesor, clave_carrera, fecha_examen, clave_salon) "
                            + " VALUES (@clave_tipo_examen, @clave_ciclo_escolar, @periodo, @mes, @clave_materia, @clave_grupo, @rpe_profesor, @clave_carrera, @fecha_examen, @clave_salon)",
                            new SqlParameter("@clave_tipo_examen", CLAVE_TIPO_EXAMEN), new SqlParameter("@clave_ciclo_escolar", CLAVE_CICLO_ESCOLAR),
                            new SqlParameter("@periodo", PERIODO), new SqlParameter("@mes", MES),
                            new SqlParameter("@clave_materia", clave_materia), new SqlParameter("@clave_grupo", clave_grupo),
                            new SqlParameter("@rpe_profesor", row.Cells["rpe_profesor"].Value.ToString().Trim()), new SqlParameter("@clave_carrera", row.Cells["clave_carrera"].Value.ToString().Trim()),
                            fecha, salon);
                    // Each row is marked as soon as it is written. If a later row fails and the
                    // user saves again, this one is then updated rather than inserted a second
                    // time.
                    row.Cells["existente"].Value = "1";
                }
            }
            catch (SqlException ex)
            {
                // A database error stops the loop: rows written before it stay written and the
                // form stays open.
                MessageBox.Show("No se ha podido guardar la programación.\r\n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Se ha guardado la programación de exámenes.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void buttonCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
