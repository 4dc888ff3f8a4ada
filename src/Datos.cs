using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ComunesCalif
{
    /// <summary>
    /// The queries on the exam groups that the dialogs share. An exam group is named by its exam
    /// type, school period, month, subject and group.
    /// </summary>
    public static class Datos
    {
        public static DataTable Consulta(String cadena_conexion, String txt_consulta, params SqlParameter[] parametros)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter adapter = new SqlDataAdapter(txt_consulta, cadena_conexion))
            {
                adapter.SelectCommand.Parameters.AddRange(parametros);
                adapter.Fill(dt);
            }
            return dt;
        }

        static SqlParameter[] parametrosGrupo(int clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes, String clave_materia, String clave_grupo)
        {
            return new SqlParameter[] {
                new SqlParameter("@clave_tipo_examen", clave_tipo_examen), new SqlParameter("@clave_ciclo_escolar", clave_ciclo_escolar),
                new SqlParameter("@periodo", periodo), new SqlParameter("@mes", mes),
                new SqlParameter("@clave_materia", clave_materia), new SqlParameter("@clave_grupo", clave_grupo)
            };
        }

        /// <summary>The WHERE of one exam group, its columns named after tabla ("g." or "").</summary>
        static String filtroGrupo(String tabla)
        {
            return " WHERE " + tabla + "clave_tipo_examen = @clave_tipo_examen AND " + tabla + "clave_ciclo_escolar = @clave_ciclo_escolar AND " + tabla + "periodo = @periodo "
                + " AND " + tabla + "mes = @mes AND " + tabla + "clave_materia = @clave_materia AND " + tabla + "clave_grupo = @clave_grupo ";
        }

        /// <summary>"Exam type, period description, month name" of a document's header.</summary>
        public static String DescripcionExamen(String cadena_conexion, Decimal clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes)
        {
            DataTable dt = Consulta(cadena_conexion, "SELECT t.nombre, c.descripcion FROM dbo.tipos_examen t, dbo.ciclos c "
                + " WHERE t.clave_tipo_examen = @clave_tipo_examen AND c.clave_ciclo_escolar = @clave_ciclo_escolar AND c.periodo = @periodo",
                new SqlParameter("@clave_tipo_examen", (int)clave_tipo_examen), new SqlParameter("@clave_ciclo_escolar", clave_ciclo_escolar), new SqlParameter("@periodo", periodo));
            String mes_texto = new System.Globalization.CultureInfo("es-MX").DateTimeFormat.GetMonthName(mes).ToUpper();
            if (dt.Rows.Count == 0) return mes_texto;
            return dt.Rows[0]["nombre"].ToString() + ", " + dt.Rows[0]["descripcion"].ToString() + " (" + clave_ciclo_escolar + "/" + periodo + "), " + mes_texto;
        }

        /// <summary>The group with its subject and teacher; no row when it doesn't exist.</summary>
        public static DataTable Grupo(String cadena_conexion, int clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes, String clave_materia, String clave_grupo)
        {
            return Consulta(cadena_conexion, "SELECT m.clave_habitat, g.clave_grupo, m.nombre_materia, p.nombre_profesor, g.rpe_profesor, g.fecha_examen, g.clave_salon, g.orden_pago "
                + " FROM dbo.grupos_examen g INNER JOIN dbo.materias m ON m.clave_materia = g.clave_materia "
                + " INNER JOIN dbo.profesores p ON p.rpe_profesor = g.rpe_profesor " + filtroGrupo("g."),
                parametrosGrupo(clave_tipo_examen, clave_ciclo_escolar, periodo, mes, clave_materia, clave_grupo));
        }

        /// <summary>
        /// The groups of a list of records separated by a space, each clave_materia-clave_grupo-...,
        /// that exist: each as the parts of its record and its row of Grupo.
        /// </summary>
        public static List<KeyValuePair<String[], DataRow>> GruposListados(String cadena_conexion, int clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes, String lista_grupos)
        {
            List<KeyValuePair<String[], DataRow>> grupos = new List<KeyValuePair<String[], DataRow>>();
            foreach (String registro in lista_grupos.Split(' '))
            {
                String[] parte = registro.Split('-');
                DataTable grupo = Grupo(cadena_conexion, clave_tipo_examen, clave_ciclo_escolar, periodo, mes, parte[0], parte[1]);
                if (grupo.Rows.Count > 0) grupos.Add(new KeyValuePair<String[], DataRow>(parte, grupo.Rows[0]));
            }
            return grupos;
        }

        /// <summary>Sets columns of one exam group: asignaciones is the text after SET, its values in valores.</summary>
        public static void ActualizaGrupo(String cadena_conexion, String asignaciones, int clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes, String clave_materia, String clave_grupo, params SqlParameter[] valores)
        {
            List<SqlParameter> parametros = new List<SqlParameter>(valores);
            parametros.AddRange(parametrosGrupo(clave_tipo_examen, clave_ciclo_escolar, periodo, mes, clave_materia, clave_grupo));
            Consulta(cadena_conexion, "UPDATE dbo.grupos_examen SET " + asignaciones + filtroGrupo(""), parametros.ToArray());
        }

        /// <summary>The students examined in the group, by name, with their grades and payment.</summary>
        public static DataTable Alumnos(String cadena_conexion, int clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes, String clave_materia, String clave_grupo)
        {
            return Consulta(cadena_conexion, "SELECT a.clave_alumno, a.nombre_alumno, a.calificacion, a.pagado FROM dbo.alumnos_examen a "
                + " INNER JOIN dbo.grupos_examen g ON g.clave_tipo_examen = a.clave_tipo_examen AND g.clave_ciclo_escolar = a.clave_ciclo_escolar "
                + "   AND g.periodo = a.periodo AND g.mes = a.mes AND g.clave_materia = a.clave_materia AND g.clave_grupo = a.clave_grupo "
                + filtroGrupo("g.") + " ORDER BY a.nombre_alumno",
                parametrosGrupo(clave_tipo_examen, clave_ciclo_escolar, periodo, mes, clave_materia, clave_grupo));
        }
    }
}
