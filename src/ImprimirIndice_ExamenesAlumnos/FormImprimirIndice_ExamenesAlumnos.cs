using System;
using System.Data;
using System.Data.SqlClient;
using ComunesCalif;

namespace ImprimirIndice_ExamenesAlumnos
{
    /// <summary>
    /// The index for the book of final records: a line per group with the record's number and date,
    /// the group's key, the subject and the teacher.
    /// </summary>
    public partial class FormImprimirIndice_ExamenesAlumnos : ComunesCalif.FormImpresion
    {
        /// <summary>
        /// The five lists are parallel and separated by '~': position i in each is the same group.
        /// Trailing empty entries may have been trimmed off; a missing entry is empty. ticks is the
        /// moment the index was asked for.
        /// </summary>
        public FormImprimirIndice_ExamenesAlumnos(String cadena_conexion, Decimal clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes
            , String rpes, String claves, String claves_materia, String numeros_acta, String fechas_acta, long ticks)
        {
            InitializeComponent();

            Documento = new Documento();
            Documento.Seccion s = Documento.Agrega("ÍNDICE PARA LIBRO DE ACTAS", new String[] { "No. Acta", "Fecha Acta", "Grupo", "Materia", "Profesor" }
                , Datos.DescripcionExamen(cadena_conexion, clave_tipo_examen, clave_ciclo_escolar, periodo, mes)
                , "Fecha: " + new DateTime(ticks).ToShortDateString());
            if (rpes == "") return;

            String[] rpe = rpes.Split('~'), clave = claves.Split('~'), materia = claves_materia.Split('~'), numero = numeros_acta.Split('~'), fecha = fechas_acta.Split('~');
            for (int x = 0; x < rpe.Length; x++)
            {
                DataTable nombres = Datos.Consulta(cadena_conexion, "SELECT (SELECT nombre_materia FROM dbo.materias WHERE clave_materia = @clave_materia) AS nombre_materia, "
                    + " (SELECT nombre_profesor FROM dbo.profesores WHERE rpe_profesor = @rpe_profesor) AS nombre_profesor",
                    new SqlParameter("@clave_materia", Entrada(materia, x)), new SqlParameter("@rpe_profesor", rpe[x]));
                s.Filas.Add(new String[] { Entrada(numero, x), Entrada(fecha, x), Entrada(clave, x),
                    nombres.Rows[0]["nombre_materia"].ToString().Trim(), nombres.Rows[0]["nombre_profesor"].ToString().Trim() });
            }
        }

        static String Entrada(String[] lista, int x)
        {
            return x < lista.Length ? lista[x] : "";
        }
    }
}
