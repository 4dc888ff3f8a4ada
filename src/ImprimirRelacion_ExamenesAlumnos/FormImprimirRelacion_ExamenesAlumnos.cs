/*
 * Prints a single section listing every exam group of the type, cycle, period and month. The rows
 * come from the typed table adapter's query, and Documento splits them over as many pages as
 * needed. Each row joins the habitat key and the group key, for example "X-Y".
 */
using System;
using System.Data;
using ComunesCalif;
using ExamenesAlumnos.escolarDataSetTableAdapters;

namespace ImprimirRelacion_ExamenesAlumnos
{
    /// <summary>
    /// The relation, to be checked, of every exam group of the type, period and month.
    /// </summary>
    public partial class FormImprimirRelacion_ExamenesAlumnos : ComunesCalif.FormImpresion
    {
        public FormImprimirRelacion_ExamenesAlumnos(String cadena_conexion, Decimal clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes)
        {
            InitializeComponent();

            GruposTableAdapter grupos = new GruposTableAdapter();
            // The adapter's connection string is replaced before GetData, so its query runs on the
            // connection string the caller passed in.
            grupos.Connection.ConnectionString = cadena_conexion;
            Documento = new Documento();
            Documento.Seccion s = Documento.Agrega("RELACIÓN PARA REVISAR", new String[] { "Grupo", "Materia", "Profesor", "Carrera", "Fecha", "Salón", "Alumnos", "Orden Pago" }
                , Datos.DescripcionExamen(cadena_conexion, clave_tipo_examen, clave_ciclo_escolar, periodo, mes));
            // GetData takes the cycle, period, month and type in that order.
            foreach (DataRow g in grupos.GetData(clave_ciclo_escolar, periodo, mes, (int)clave_tipo_examen).Rows)
                s.Filas.Add(new String[] { g["clave_habitat"].ToString() + "-" + g["clave_grupo"].ToString(), g["nombre_materia"].ToString().Trim(), g["nombre_profesor"].ToString().Trim(),
                    g["nombre_corto_carrera"].ToString().Trim(), ((DateTime)g["fecha_examen"]).ToShortDateString(), g["clave_salon"].ToString().Trim(),
                    g["num_alumnos"].ToString(), g["orden_pago"].ToString() });
        }
    }
}
