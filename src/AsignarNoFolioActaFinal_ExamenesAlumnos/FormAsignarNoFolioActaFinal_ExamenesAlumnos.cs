using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComunesCalif;

namespace AsignarNoFolioActaFinal_ExamenesAlumnos
{
    /// <summary>
    /// Gives the listed groups consecutive final-record folios, from the first one given, in the
    /// order listed, all with the record's date.
    /// </summary>
    public partial class FormAsignarNoFolioActaFinal_ExamenesAlumnos : Form
    {
        String CADENA_CONEXION, CLAVE_CICLO_ESCOLAR, PERIODO;
        int CLAVE_TIPO_EXAMEN, MES;

        /// <summary>
        /// lista_grupos holds one record per group separated by a space, each
        /// clave_materia-clave_grupo-rpe_profesor.
        /// </summary>
        public FormAsignarNoFolioActaFinal_ExamenesAlumnos(String cadena_conexion, int clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes, String lista_grupos)
        {
            InitializeComponent();
            CADENA_CONEXION = cadena_conexion;
            CLAVE_TIPO_EXAMEN = clave_tipo_examen;
            CLAVE_CICLO_ESCOLAR = clave_ciclo_escolar;
            PERIODO = periodo;
            MES = mes;

            foreach (String registro in lista_grupos.Split(' '))
            {
                String[] parte = registro.Split('-');
                DataTable grupo = Datos.Grupo(cadena_conexion, clave_tipo_examen, clave_ciclo_escolar, periodo, mes, parte[0], parte[1]);
                if (grupo.Rows.Count > 0)
                    dataGridViewGrupos.Rows.Add(parte[0], parte[1], grupo.Rows[0]["clave_habitat"].ToString() + "-" + parte[1], grupo.Rows[0]["nombre_materia"].ToString().Trim(),
                        grupo.Rows[0]["nombre_profesor"].ToString().Trim(), "", "");
            }
        }

        private void buttonGuardar_Click(object sender, EventArgs e)
        {
            int folio;
            if (!Int32.TryParse(textBoxPrimerFolio.Text.Trim(), out folio))
            {
                MessageBox.Show("El primer número de folio debe ser un número entero.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            foreach (DataGridViewRow row in dataGridViewGrupos.Rows)
            {
                row.Cells["No_Folio"].Value = folio.ToString();
                row.Cells["Fecha_Acta"].Value = dateTimePickerFecha.Value.ToShortDateString();
                Datos.Consulta(CADENA_CONEXION, "UPDATE dbo.grupos_examen SET numero_acta = @numero_acta, fecha_acta = @fecha_acta WHERE clave_tipo_examen = @clave_tipo_examen "
                    + " AND clave_ciclo_escolar = @clave_ciclo_escolar AND periodo = @periodo AND mes = @mes AND clave_materia = @clave_materia AND clave_grupo = @clave_grupo",
                    new SqlParameter("@numero_acta", folio++), new SqlParameter("@fecha_acta", dateTimePickerFecha.Value.Date),
                    new SqlParameter("@clave_tipo_examen", CLAVE_TIPO_EXAMEN), new SqlParameter("@clave_ciclo_escolar", CLAVE_CICLO_ESCOLAR),
                    new SqlParameter("@periodo", PERIODO), new SqlParameter("@mes", MES),
                    new SqlParameter("@clave_materia", row.Cells["clave_materia"].Value.ToString()), new SqlParameter("@clave_grupo", row.Cells["clave_grupo"].Value.ToString()));
            }
            MessageBox.Show("Se han asignado los números de folio.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void buttonCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
