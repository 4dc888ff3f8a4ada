/*
 * Lists the groups named by lista_grupos in a read-only grid and, on save, gives their final
 * records consecutive folios in grid order. The constructor stores the exam keys in fields and
 * adds one row per pair from Datos.GruposListados, with folio and date left blank. The save
 * handler reads those fields and the hidden key columns back, calls Datos.ActualizaGrupo once per
 * row, then closes the form.
 */
using System;
using System.Collections.Generic;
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

            // Key[0] and Key[1] go to the hidden clave_materia and clave_grupo columns that the
            // save reads back; the visible Grupo joins clave_habitat and Key[1] with a hyphen.
            foreach (KeyValuePair<String[], DataRow> g in Datos.GruposListados(cadena_conexion, clave_tipo_examen, clave_ciclo_escolar, periodo, mes, lista_grupos))
                dataGridViewGrupos.Rows.Add(g.Key[0], g.Key[1], g.Value["clave_habitat"].ToString() + "-" + g.Key[1], g.Value["nombre_materia"].ToString().Trim(),
                    g.Value["nombre_profesor"].ToString().Trim(), "", "");
        }

        private void buttonGuardar_Click(object sender, EventArgs e)
        {
            int folio;
            // Empty, non-numeric or out-of-range text fails the parse, and then no row is touched.
            if (!Int32.TryParse(textBoxPrimerFolio.Text.Trim(), out folio))
            {
                MessageBox.Show("El primer número de folio debe ser un número entero.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // With first folio 100 and three rows, the rows get 100, 101 and 102; an empty grid
            // writes nothing but still reports success.
            foreach (DataGridViewRow row in dataGridViewGrupos.Rows)
            {
                row.Cells["No_Folio"].Value = folio.ToString();
                row.Cells["Fecha_Acta"].Value = dateTimePickerFecha.Value.ToShortDateString();
                // The SET fragment names @numero_acta and @fecha_acta, which must match the
                // parameters passed. folio++ sends the current value, then advances it. The grid
                // shows a short date string, while the database gets the date with its time
                // cleared.
                Datos.ActualizaGrupo(CADENA_CONEXION, "numero_acta = @numero_acta, fecha_acta = @fecha_acta", CLAVE_TIPO_EXAMEN, CLAVE_CICLO_ESCOLAR, PERIODO, MES,
                    row.Cells["clave_materia"].Value.ToString(), row.Cells["clave_grupo"].Value.ToString(),
                    new SqlParameter("@numero_acta", folio++), new SqlParameter("@fecha_acta", dateTimePickerFecha.Value.Date));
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
