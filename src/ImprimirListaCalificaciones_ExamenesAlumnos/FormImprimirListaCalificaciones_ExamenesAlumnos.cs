using System;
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
            foreach (String registro in lista_grupos.Split(' '))
            {
                String[] parte = registro.Split('-');
                DataTable grupo = Datos.Grupo(cadena_conexion, clave_tipo_examen, clave_ciclo_escolar, periodo, mes, parte[0], parte[1]);
                if (grupo.Rows.Count == 0) continue;

                Documento.Seccion s = Documento.Agrega("LISTA DE CALIFICACIONES", new String[] { "No.", "Clave", "Alumno", "Calificación" }
                    , examen
                    , "Materia: " + grupo.Rows[0]["clave_habitat"].ToString() + " " + grupo.Rows[0]["nombre_materia"].ToString().Trim() + "    Grupo: " + grupo.Rows[0]["clave_grupo"].ToString()
                    , "Profesor: " + grupo.Rows[0]["nombre_profesor"].ToString().Trim());

                foreach (DataRow alumno in Datos.Alumnos(cadena_conexion, clave_tipo_examen, clave_ciclo_escolar, periodo, mes, parte[0], parte[1]).Rows)
                    if (clave_tipo_examen != 3 || (Boolean)alumno["pagado"])
                        s.Filas.Add(new String[] { (s.Filas.Count + 1).ToString(), alumno["clave_alumno"].ToString(), alumno["nombre_alumno"].ToString().Trim(), alumno["calificacion"].ToString() });
            }
        }
    }
}
