/*
 * Builds a print document with one section per listed group that exists in the database. The exam
 * description is the same for every section; each header adds the group's subject and teacher from
 * Datos.Grupo. The rows are the group's students, in name order as Datos.Alumnos returns them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ComunesCalif;

namespace ImprimirListaCalificaciones_ExamenesAlumnos
{
    /// <summary>
    /// The list of grades of each listed group. For Título (type 3) only the students who paid the
    /// exam are listed.
    /// </summary>
    public partial class FormImprimirListaCalificaciones_ExamenesAlumnos : ComunesCalif.FormImpresion
    {
        /// <summary>
        /// lista_grupos holds one record per group separated by a space, each
        /// clave_materia-clave_grupo-rpe_profesor.
        /// </summary>
        public FormImprimirListaCalificaciones_ExamenesAlumnos(String cadena_conexion, int clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes, String lista_grupos)
        {
            InitializeComponent();

            Documento = new Documento();
            String examen = Datos.DescripcionExamen(cadena_conexion, clave_tipo_examen, clave_ciclo_escolar, periodo, mes);
            // GruposListados drops records whose group has no row, so such groups get no section.
            // Each record splits on '-': parte[0] is the subject key and parte[1] the group key.
            foreach (KeyValuePair<String[], DataRow> g in Datos.GruposListados(cadena_conexion, clave_tipo_examen, clave_ciclo_escolar, periodo, mes, lista_grupos))
            {
                String[] parte = g.Key;
                Documento.Seccion s = Documento.Agrega("LISTA DE CALIFICACIONES", new String[] { "No.", "Clave", "Alumno", "Calificación" }
                    , examen
                    , "Materia: " + g.Value["clave_habitat"].ToString() + " " + g.Value["nombre_materia"].ToString().Trim() + "    Grupo: " + parte[1]
                    , "Profesor: " + g.Value["nombre_profesor"].ToString().Trim());

                // The "No." column is s.Filas.Count + 1, so it counts only the students actually
                // added. For example, under type 3, if the second of three students has not paid,
                // the third is numbered 2.
                foreach (DataRow alumno in Datos.Alumnos(cadena_conexion, clave_tipo_examen, clave_ciclo_escolar, periodo, mes, parte[0], parte[1]).Rows)
                    if (clave_tipo_examen != 3 || (Boolean)alumno["pagado"])
                        s.Filas.Add(new String[] { (s.Filas.Count + 1).ToString(), alumno["clave_alumno"].ToString(), alumno["nombre_alumno"].ToString().Trim(), alumno["calificacion"].ToString() });
            }
        }
    }
}
