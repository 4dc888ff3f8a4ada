using System;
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

            foreach (String registro in lista_grupos.Split(' '))
            {
                String[] parte = registro.Split('-');
                DataTable grupo = Datos.Grupo(cadena_conexion, clave_tipo_examen, clave_ciclo_escolar, periodo, mes, parte[0], parte[1]);
                if (grupo.Rows.Count == 0) continue;

                int fila = dataGridViewAlumnos.Rows.Add(grupo.Rows[0]["clave_habitat"].ToString() + "-" + grupo.Rows[0]["clave_grupo"].ToString(),
                    grupo.Rows[0]["nombre_materia"].ToString().Trim(), grupo.Rows[0]["nombre_profesor"].ToString().Trim());
                dataGridViewAlumnos.Rows[fila].DefaultCellStyle.BackColor = Color.LightSteelBlue;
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
