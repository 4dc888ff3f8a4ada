/*
 * Builds one payment-order section per teacher, keyed by the RPE field of each record. A record
 * whose group is not found in the database is skipped. The first record of a teacher creates that
 * teacher's section, and each later record adds a row to it. Sections therefore appear in the
 * order of each teacher's first record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ComunesCalif;

namespace ImprimirOrdenPagoProfesor_ExamenesAlumnos
{
    /// <summary>
    /// One payment order per teacher, with a row for each of his listed exams. With
    /// examenes_juntos the Regularización (4) and Derecho de Pasantía (5) exams share the orders.
    /// </summary>
    public partial class FormImprimirOrdenPagoProfesor_ExamenesAlumnos : ComunesCalif.FormImpresion
    {
        /// <summary>
        /// lista_grupos holds records joined by '⌂', each
        /// clave_materia~rpe_profesor~clave_carrera~clave_grupo~fecha_examen~clave_grupo_inscripcion.
        /// </summary>
        public FormImprimirOrdenPagoProfesor_ExamenesAlumnos(String cadena_conexion, Decimal clave_tipo_examen, Boolean examenes_juntos, String clave_ciclo_escolar, String periodo, int mes, String lista_grupos)
        {
            InitializeComponent();

            int tipo = (int)clave_tipo_examen;
            // With examenes_juntos, type 4 pairs with 5 and any other type with 4; for example,
            // tipo 5 gives otro_tipo 4. Without it, otro_tipo equals tipo, so the IN below matches
            // one type only.
            int otro_tipo = examenes_juntos ? (tipo == 4 ? 5 : 4) : tipo;
            String examen = Datos.DescripcionExamen(cadena_conexion, clave_tipo_examen, clave_ciclo_escolar, periodo, mes);
            // Keeps everything from the first comma of the description (period, cycle/period and
            // month) and replaces only the exam type's name in front of it.
            if (examenes_juntos) examen = "Regularización y Derecho de Pasantía" + examen.Substring(examen.IndexOf(','));

            Documento = new Documento();
            Dictionary<String, Documento.Seccion> ordenes = new Dictionary<String, Documento.Seccion>();
            // Of each record's '~' fields, only these are read: 0 (subject), 1 (teacher RPE), 3
            // (group) and 4 (exam date, printed as given).
            foreach (String registro in lista_grupos.Split('⌂'))
            {
                String[] parte = registro.Split('~');
                // num_alumnos counts the group's rows in alumnos_examen. The ordering by
                // clave_tipo_examen means that when both types match the same subject and group,
                // the row of the lower type is first and is the one used.
                DataTable dt = Datos.Consulta(cadena_conexion, "SELECT m.nombre_materia, c.nombre_corto_carrera, g.orden_pago, p.nombre_profesor, "
                    + " (SELECT COUNT(*) FROM dbo.alumnos_examen a WHERE a.clave_tipo_examen = g.clave_tipo_examen AND a.clave_ciclo_escolar = g.clave_ciclo_escolar "
                    + "   AND a.periodo = g.periodo AND a.mes = g.mes AND a.clave_materia = g.clave_materia AND a.clave_grupo = g.clave_grupo) AS num_alumnos "
                    + " FROM dbo.grupos_examen g INNER JOIN dbo.materias m ON m.clave_materia = g.clave_materia "
                    + " INNER JOIN dbo.carreras c ON c.clave_carrera = g.clave_carrera INNER JOIN dbo.profesores p ON p.rpe_profesor = g.rpe_profesor "
                    + " WHERE g.clave_tipo_examen IN (@tipo, @otro_tipo) AND g.clave_ciclo_escolar = @clave_ciclo_escolar AND g.periodo = @periodo AND g.mes = @mes "
                    + " AND g.clave_materia = @clave_materia AND g.clave_grupo = @clave_grupo ORDER BY g.clave_tipo_examen",
                    new SqlParameter("@tipo", tipo), new SqlParameter("@otro_tipo", otro_tipo), new SqlParameter("@clave_ciclo_escolar", clave_ciclo_escolar),
                    new SqlParameter("@periodo", periodo), new SqlParameter("@mes", mes), new SqlParameter("@clave_materia", parte[0]), new SqlParameter("@clave_grupo", parte[3]));
                if (dt.Rows.Count == 0) continue;

                DataRow g = dt.Rows[0];
                // The order number and teacher name shown come from the first group seen for that
                // RPE. Later groups of the same teacher only add rows, so their orden_pago does
                // not appear.
                if (!ordenes.ContainsKey(parte[1]))
                    ordenes.Add(parte[1], Documento.Agrega("ORDEN DE PAGO A PROFESOR", new String[] { "Materia", "Grupo", "Carrera", "Fecha", "Alumnos" }
                        , "Profesor: " + g["nombre_profesor"].ToString().Trim() + "    RPE: " + parte[1]
                        , "No. Orden de Pago: " + g["orden_pago"].ToString()
                        , examen));
                ordenes[parte[1]].Filas.Add(new String[] { g["nombre_materia"].ToString().Trim(), parte[3], g["nombre_corto_carrera"].ToString().Trim(), parte[4], g["num_alumnos"].ToString() });
            }
        }
    }
}
