/*
 * Lists the groups named by lista_grupos with each teacher's RPE and current payment order, and on
 * save gives every distinct teacher one number, shared by all of that teacher's groups. The
 * constructor stores the exam keys in fields for the save handler. The handler walks the grid in
 * display order, assigns numbers through a dictionary keyed by RPE, shows them in the grid, and
 * writes each row through Datos.ActualizaGrupo before closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComunesCalif;

namespace AsignarNoOrdenPagoProfesor_ExamenesAlumnos
{
    /// <summary>
    /// Gives the listed groups their payment-order numbers: one per teacher, from the first number
    /// given, in the order the teachers are listed.
    /// </summary>
    public partial class FormAsignaNoOrdenPagoProfesor_ExamenesAlumnos : Form
    {
        String CADENA_CONEXION, CLAVE_CICLO_ESCOLAR, PERIODO;
        int CLAVE_TIPO_EXAMEN, MES;

        /// <summary>
        /// lista_grupos holds one record per group separated by a space, each
        /// clave_materia-clave_grupo-rpe_profesor.
        /// </summary>
        public FormAsignaNoOrdenPagoProfesor_ExamenesAlumnos(String cadena_conexion, int clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes, String lista_grupos)
        {
            InitializeComponent();
            CADENA_CONEXION = cadena_conexion;
            CLAVE_TIPO_EXAMEN = clave_tipo_examen;
            CLAVE_CICLO_ESCOLAR = clave_ciclo_escolar;
            PERIODO = periodo;
            MES = mes;

            // Key[2] fills the rpe_profesor column that the save groups by; the last column starts
            // with the stored orden_pago.
            foreach (KeyValuePair<String[], DataRow> g in Datos.GruposListados(cadena_conexion, clave_tipo_examen, clave_ciclo_escolar, periodo, mes, lista_grupos))
                dataGridViewGrupos.Rows.Add(g.Key[0], g.Key[1], g.Value["clave_habitat"].ToString() + "-" + g.Key[1], g.Value["nombre_materia"].ToString().Trim(),
                    g.Key[2], g.Value["nombre_profesor"].ToString().Trim(), g.Value["orden_pago"].ToString());
        }

        private void buttonGuardar_Click(object sender, EventArgs e)
        {
            int numero;
            if (!Int32.TryParse(textBoxPrimerNumero.Text.Trim(), out numero))
            {
                MessageBox.Show("El primer número de Orden de Pago debe ser un número entero.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Dictionary<String, int> por_profesor = new Dictionary<String, int>();
            foreach (DataGridViewRow row in dataGridViewGrupos.Rows)
            {
                String rpe = row.Cells["rpe_profesor"].Value.ToString();
                // A teacher seen for the first time gets the first number plus the count of
                // teachers already numbered: rows for RPEs A, B, A, C with first number 50 get 50,
                // 51, 50, 52.
                if (!por_profesor.ContainsKey(rpe)) por_profesor.Add(rpe, numero + por_profesor.Count);
                row.Cells["No_Orden_Pago"].Value = por_profesor[rpe].ToString();

                // Every row is written, so a repeated teacher's groups all store the same number.
                Datos.ActualizaGrupo(CADENA_CONEXION, "orden_pago = @orden_pago", CLAVE_TIPO_EXAMEN, CLAVE_CICLO_ESCOLAR, PERIODO, MES,
                    row.Cells["clave_materia"].Value.ToString(), row.Cells["clave_grupo"].Value.ToString(), new SqlParameter("@orden_pago", por_profesor[rpe]));
            }
            MessageBox.Show("Se han asignado los números de Orden de Pago.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void buttonCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
