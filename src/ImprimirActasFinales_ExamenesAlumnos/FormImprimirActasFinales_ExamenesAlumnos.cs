/*
 * Builds a print preview with one section per listed group that exists in the database.
 * Datos.GruposListados splits lista_grupos and skips groups with no row, so a missing group yields
 * no section and an empty result yields an empty document. The dependency name and exam
 * description are queried once and shared by every section's header, followed by one numbered row
 * per student and a signature footer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ComunesCalif;

namespace ImprimirActasFinales_ExamenesAlumnos
{
    /// <summary>
    /// One final record per listed group: the dependency, the exam, the group, its folio and date,
    /// the students with their grades, and the teacher's signature line.
    /// </summary>
    public partial class FormImprimirActasFinales_ExamenesAlumnos : ComunesCalif.FormImpresion
    {
        /// <summary>
        /// lista_grupos holds one record per group separated by a space, each
        /// clave_materia-clave_grupo-rpe_profesor-clave_grupo_inscripcion-fecha_acta-folio; the date
        /// and the folio may be empty.
        /// </summary>
        public FormImprimirActasFinales_ExamenesAlumnos(String cadena_conexion, int clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes, String id_dependencia, String lista_grupos)
        {
            InitializeComponent();

            DataTable dependencia = Datos.Consulta(cadena_conexion, "SELECT nombre FROM dbo.facultad WHERE id_dependencia = @id_dependencia",
                new SqlParameter("@id_dependencia", id_dependencia));
            // An unknown dependency leaves the first header line empty instead of failing.
            String nombre_dependencia = dependencia.Rows.Count > 0 ? dependencia.Rows[0]["nombre"].ToString().Trim() : "";
            String examen = Datos.DescripcionExamen(cadena_conexion, clave_tipo_examen, clave_ciclo_escolar, periodo, mes);

            Documento = new Documento();
            foreach (KeyValuePair<String[], DataRow> g in Datos.GruposListados(cadena_conexion, clave_tipo_examen, clave_ciclo_escolar, periodo, mes, lista_grupos))
            {
                String[] parte = g.Key;
                DataRow grupo = g.Value;
                // parte follows the record layout: [1] is the group, [4] the date and [5] the
                // folio, printed as given even when empty.
                Documento.Seccion s = Documento.Agrega("ACTA FINAL DE CALIFICACIONES", new String[] { "No.", "Clave", "Alumno", "Calificación" }
                    , nombre_dependencia
                    , examen
                    , "Materia: " + grupo["clave_habitat"].ToString() + " " + grupo["nombre_materia"].ToString().Trim() + "    Grupo: " + parte[1]
                    , "Profesor: " + grupo["nombre_profesor"].ToString().Trim()
                    , "Folio: " + parte[5] + "    Fecha: " + parte[4]);

                // The number is the row count before adding plus one, so students are numbered 1,
                // 2, 3 in Alumnos' name order.
                foreach (DataRow alumno in Datos.Alumnos(cadena_conexion, clave_tipo_examen, clave_ciclo_escolar, periodo, mes, parte[0], parte[1]).Rows)
                    s.Filas.Add(new String[] { (s.Filas.Count + 1).ToString(), alumno["clave_alumno"].ToString(), alumno["nombre_alumno"].ToString().Trim(), alumno["calificacion"].ToString() });
                // Closing lines print after the table, so the rule is the signature space above
                // the teacher's name.
                s.Pie.Add("______________________________________");
                s.Pie.Add("Firma del profesor: " + grupo["nombre_profesor"].ToString().Trim());
            }
        }
    }
}
