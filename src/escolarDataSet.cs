/*
 * Declares a DataSet of nine empty named tables and a family of table adapters whose GetData
 * methods run fixed SQL through ComunesCalif.Datos.Consulta and return the resulting DataTable. An
 * adapter's SqlConnection only carries a connection string: a caller sets
 * Connection.ConnectionString, then calls GetData. Values reach the SQL as SqlParameter objects
 * rather than being joined into the text.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ExamenesAlumnos
{
    /// <summary>
    /// Data set of the escolar catalog, holding one table for each binding source of the form.
    /// </summary>
    public class escolarDataSet : DataSet
    {
        public escolarDataSet()
        {
            // Tables get names but no columns; the adapters here return new tables from GetData
            // and do not fill these.
            foreach (String tabla in new String[] { "Grupos", "Ciclos", "TiposExamen", "Meses", "FechaActa", "RegusYDerPas",
                "BuscaCambiosSinodalTitulos", "MateriasxPlanEstudio", "Facultad" })
                Tables.Add(tabla);
        }
    }
}

namespace ExamenesAlumnos.escolarDataSetTableAdapters
{
    /// <summary>
    /// What every table adapter of escolarDataSet shares: its connection, and a query that returns
    /// the rows read with the given parameters.
    /// </summary>
    public class TableAdapterBase
    {
        /// <summary>
        /// Only ConnectionString is read from this object; consulta hands the string on, so no code
        /// here opens the connection.
        /// </summary>
        public SqlConnection Connection { get; } = new SqlConnection();
        public Boolean ClearBeforeFill { get; set; }

        protected DataTable consulta(String txt_consulta, params SqlParameter[] parametros)
        {
            // Each GetData below goes through here, passing only the connection string, the SQL
            // text and its parameters.
            return ComunesCalif.Datos.Consulta(Connection.ConnectionString, txt_consulta, parametros);
        }
    }

    public class FacultadTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            return consulta("SELECT id_dependencia, parcialesxmateria FROM dbo.facultad");
        }
    }

    public class TiposExamenTableAdapter : TableAdapterBase
    {
        public DataTable GetData()
        {
            return consulta("SELECT nombre, clave_tipo_examen FROM dbo.tipos_examen ORDER BY clave_tipo_examen");
        }
    }

    public class CiclosTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The school periods that have a month open for the exam type, newest first.
        /// </summary>
        public DataTable GetData(int clave_tipo_examen)
        {
            // DISTINCT is needed because the join yields one row per open month: a period with
            // three months open for the type would otherwise be listed three times.
            return consulta("SELECT DISTINCT c.descripcion, c.clave_ciclo_escolar, c.periodo FROM dbo.ciclos c "
                + " INNER JOIN dbo.meses_examen m ON m.clave_ciclo_escolar = c.clave_ciclo_escolar AND m.periodo = c.periodo "
                + " WHERE m.clave_tipo_examen = @clave_tipo_examen ORDER BY c.clave_ciclo_escolar DESC, c.periodo DESC",
                new SqlParameter("@clave_tipo_examen", clave_tipo_examen));
        }
    }

    public class MesesTableAdapter : TableAdapterBase
    {
        public DataTable GetData(String clave_ciclo_escolar, String periodo, int clave_tipo_examen)
        {
            // Months come back in ascending order.
            return consulta("SELECT mes FROM dbo.meses_examen WHERE clave_ciclo_escolar = @clave_ciclo_escolar AND periodo = @periodo "
                + " AND clave_tipo_examen = @clave_tipo_examen ORDER BY mes",
                new SqlParameter("@clave_ciclo_escolar", clave_ciclo_escolar), new SqlParameter("@periodo", periodo),
                new SqlParameter("@clave_tipo_examen", clave_tipo_examen));
        }
    }

    public class GruposTableAdapter : TableAdapterBase
    {
        public DataTable GetData(String clave_ciclo_escolar, String periodo, int mes, int clave_tipo_examen)
        {
            // num_alumnos is a correlated count of alumnos_examen rows that match the group on all
            // six keys: type, cycle, period, month, subject and group. Because the joins are
            // inner, a group whose subject, teacher or career is missing from its catalog is left
            // out.
            return consulta("SELECT m.clave_habitat, g.clave_grupo, p.nombre_profesor, m.nombre_materia, c.nombre_corto_carrera, "
                + " (SELECT COUNT(*) FROM dbo.alumnos_examen a WHERE a.clave_tipo_examen = g.clave_tipo_examen AND a.clave_ciclo_escolar = g.clave_ciclo_escolar "
                + "   AND a.periodo = g.periodo AND a.mes = g.mes AND a.clave_materia = g.clave_materia AND a.clave_grupo = g.clave_grupo) AS num_alumnos, "
                + " g.fecha_examen, g.clave_salon, g.orden_pago, g.rpe_profesor, g.clave_materia, g.clave_carrera, g.nivel, g.clave_plan_estudios, g.clave_grupo_inscripcion "
                + " FROM dbo.grupos_examen g "
                + " INNER JOIN dbo.materias m ON m.clave_materia = g.clave_materia "
                + " INNER JOIN dbo.profesores p ON p.rpe_profesor = g.rpe_profesor "
                + " INNER JOIN dbo.carreras c ON c.clave_carrera = g.clave_carrera "
                + " WHERE g.clave_ciclo_escolar = @clave_ciclo_escolar AND g.periodo = @periodo AND g.mes = @mes AND g.clave_tipo_examen = @clave_tipo_examen "
                + " ORDER BY m.clave_habitat, g.clave_grupo",
                new SqlParameter("@clave_ciclo_escolar", clave_ciclo_escolar), new SqlParameter("@periodo", periodo),
                new SqlParameter("@mes", mes), new SqlParameter("@clave_tipo_examen", clave_tipo_examen));
        }
    }

    public class MateriasxPlanEstudioTableAdapter : TableAdapterBase
    {
        public DataTable GetData(int clave_materia)
        {
            // The careers and plans linked to the subject, in ascending plan order.
            return consulta("SELECT clave_carrera, clave_plan_estudios FROM dbo.materias_plan_estudio WHERE clave_materia = @clave_materia ORDER BY clave_plan_estudios",
                new SqlParameter("@clave_materia", clave_materia));
        }
    }

    public class RegusYDerPasTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The Regularización (4) and Derecho de Pasantía (5) exams of the month.
        /// </summary>
        public DataTable GetData(String clave_ciclo_escolar, String periodo, int mes)
        {
            // The career comes back as clave_carrera_grupo. Rows are sorted by teacher; within one
            // teacher type 4 comes before type 5, and then rows follow subject and group.
            return consulta("SELECT clave_materia, rpe_profesor, clave_carrera AS clave_carrera_grupo, clave_grupo, fecha_examen FROM dbo.grupos_examen "
                + " WHERE clave_ciclo_escolar = @clave_ciclo_escolar AND periodo = @periodo AND mes = @mes AND clave_tipo_examen IN (4, 5) "
                + " ORDER BY rpe_profesor, clave_tipo_examen, clave_materia, clave_grupo",
                new SqlParameter("@clave_ciclo_escolar", clave_ciclo_escolar), new SqlParameter("@periodo", periodo), new SqlParameter("@mes", mes));
        }
    }

    /// <summary>
    /// Adds nothing to the base: it has the connection and consulta but no GetData.
    /// </summary>
    public class FechaActaTableAdapter : TableAdapterBase { }

    public class BuscaCambiosSinodalTitulosTableAdapter : TableAdapterBase { }
}
