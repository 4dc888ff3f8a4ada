/*
 * For each group that Datos.GruposListados reads from lista_grupos, adds a shaded, bold header row
 * with clave_habitat-clave_grupo, subject and teacher. Under it come one row per student from
 * Datos.Alumnos, giving key, name and grade, with the first three cells left empty. Rows keep the
 * order in which the two calls return them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ComunesCalif;

namespace RevisaCalificaciones_ExamenesAlumnos
{
    /// <summary>
    /// Shows, read-only, each listed group with its subject and teacher and, under it, the students
    /// examined with their grades.
    /// </summary>
    public partial class FormRevisaCalificaciones_ExamenesAlumnos : Form
    {
        /// <summary>
        /// lista_grupos holds one record per group separated by a space, each
        /// clave_materia-clave_grupo-rpe_profesor-fecha_acta.
        /// </summary>
        public FormRevisaCalificaciones_ExamenesAlumnos(String cadena_conexion, int clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes, String lista_grupos)
        {
            InitializeComponent();

            foreach (KeyValuePair<String[], DataRow> g in Datos.GruposListados(cadena_conexion, clave_tipo_examen, clave_ciclo_escolar, periodo, mes, lista_grupos))
            {
                // The first two parts of the key, together with the exam keys, select the students
                // listed under this header.
                String[] parte = g.Key;
                int fila = dataGridViewAlumnos.Rows.Add(g.Value["clave_habitat"].ToString() + "-" + g.Value["clave_grupo"].ToString(),
                    g.Value["nombre_materia"].ToString().Trim(), g.Value["nombre_profesor"].ToString().Trim());
                dataGridViewAlumnos.Rows[fila].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                // The bold font is derived from the grid's own font, so it keeps the same family
                // and size.
                dataGridViewAlumnos.Rows[fila].DefaultCellStyle.Font = new Font(dataGridViewAlumnos.Font, FontStyle.Bold);

                DataTable alumnos = Datos.Alumnos(cadena_conexion, clave_tipo_examen, clave_ciclo_escolar, periodo, mes, parte[0], parte[1]);
                foreach (DataRow alumno in alumnos.Rows)
                    dataGridViewAlumnos.Rows.Add("", "", "", alumno["clave_alumno"].ToString(), alumno["nombre_alumno"].ToString().Trim(), alumno["calificacion"].ToString());
            }
        }

        private void buttonCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
