using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ComunesCalif;
using ExamenesAlumnos.Properties;
using AxAcroPDFLib;

namespace ExamenesAlumnos
{
    public partial class FormExamenesAlumnos : Form
    {
        /// <summary>
        /// Put between an entry's visible description and its keys in the type, cycle and month
        /// lists: a long run of spaces and then '~'. A cycle entry is description + SEPARADOR +
        /// cycle + "~" + period, so Split('~') gives the cycle at [1] and the period at [2]; type
        /// and month entries give their single key at [1]. A '~' inside a description would shift
        /// these indexes.
        /// </summary>
        String SEPARADOR = "                                                                                                                                                                                                ~";
        /// <summary>
        /// Connection string from the caller; the table adapters are re-pointed to it, and the
        /// document queries copy it with the catalog changed to "Actasescolar".
        /// </summary>
        String CADENA_CONEXION = "";
        Boolean SOLO_SELECCIONADOS = false;
        /// <summary>
        /// The caller's group, trimmed and upper-cased, so the Contains tests for
        /// "SUPERVISORESESCOLARVISUAL" and "GRUPO-COMPUTACION" do not depend on the caller's
        /// casing. These two markers decide the operation list, the programming button and the page
        /// edit icons.
        /// </summary>
        String GRUPO = "";
        /// <summary>
        /// User name used only to build the path of the report file written to that user's Desktop
        /// after a bulk document load.
        /// </summary>
        String USUARIO = "";
        /// <summary>
        /// Read from the Facultad table on load, 0 when the value does not parse, and passed
        /// unchanged to the grade capture dialog.
        /// </summary>
        short PARCIALES_X_MATERIA = 0;
        /// <summary>
        /// id_dependencia of the first Facultad row, passed to the final acta and grade capture
        /// dialogs; stays "" when the Facultad table is empty.
        /// </summary>
        String ID_DEPENDENCIA = "";

        /// <summary>
        /// True from construction until the Load handler has filled the lists; while true,
        /// panelControles_VisibleChanged does nothing, so showing the form cannot switch it into
        /// document view.
        /// </summary>
        Boolean CARGANDO_APLICACION = true;
        /// <summary>
        /// Pages of the group open in the viewer, ordered by numero_pagina; after renumbering, row
        /// i holds page i + 1, which the "N de M" box and mostrarDocumento rely on. Cleared and
        /// refilled by each CargaDocumentoProbatorio call.
        /// </summary>
        DataTable DOCUMENTOS_POR_GRUPO = new DataTable();

        /// <summary>
        /// Needs a connection string, the caller's group and a user name; a null grupo throws at
        /// Trim.
        /// </summary>
        public FormExamenesAlumnos(String cadena_conexion, String grupo, String usuario)
        {
            CADENA_CONEXION = cadena_conexion;
            GRUPO = grupo.Trim().ToUpper();
            USUARIO = usuario;
            // Must come before cambiaCadenaConexion, because the table adapters whose connections
            // get re-pointed are created inside InitializeComponent.
            InitializeComponent();

            cambiaCadenaConexion(CADENA_CONEXION);
            
            // Outside the two privileged groups the operation list is cut to a single entry, so
            // Items[0] in inicializaListas is "Revisar calificaciones" and the selected index can
            // only be 0.
            if (!GRUPO.Contains("SUPERVISORESESCOLARVISUAL") && !GRUPO.Contains("GRUPO-COMPUTACION"))
            {
                comboBoxOperacion.Items.Clear();
                comboBoxOperacion.Items.Add("Revisar calificaciones");
            }
        }

        /// <summary>
        /// Sets the connection of each listed table adapter to the given string, so their GetData
        /// calls use that server and database.
        /// </summary>
        private void cambiaCadenaConexion(String cadena_conexion)
        {
            ciclosTableAdapter.Connection.ConnectionString = cadena_conexion;
            gruposTableAdapter.Connection.ConnectionString = cadena_conexion;
            mesesTableAdapter.Connection.ConnectionString = cadena_conexion;
            tiposExamenTableAdapter.Connection.ConnectionString = cadena_conexion;

            regusYDerPasTableAdapter.Connection.ConnectionString = cadena_conexion;
            buscaCambiosSinodalTitulosTableAdapter.Connection.ConnectionString = cadena_conexion;
            materiasxPlanEstudioTableAdapter.Connection.ConnectionString = cadena_conexion;

            facultadTableAdapter.Connection.ConnectionString = cadena_conexion;
        }

        /// <summary>
        /// Fills the starting lists, then clears CARGANDO_APLICACION; from then on hiding
        /// panelControles opens the document viewer.
        /// </summary>
        private void FormExamenesAlumnos_Load(object sender, EventArgs e)
        {
            inicializaListas();
            CARGANDO_APLICACION = false;
            
        }

        /// <summary>
        /// Loads the faculty settings, points the file watcher at the user's Documents folder and
        /// fills the exam type list. Filling the list selects nothing, so no cycle, month or group
        /// query runs until the user picks a type.
        /// </summary>
        private void inicializaListas()
        {
            DataTable dt;

            dt = facultadTableAdapter.GetData();
            if (dt.Rows.Count > 0)
            {
                ID_DEPENDENCIA = dt.Rows[0]["id_dependencia"].ToString();
                // A value that does not convert to a short, such as "" from a null column, leaves
                // PARCIALES_X_MATERIA at 0.
                try { PARCIALES_X_MATERIA = Convert.ToInt16(dt.Rows[0]["parcialesxmateria"].ToString()); }
                catch { PARCIALES_X_MATERIA = 0; }

                String servidor = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                String[] parte = servidor.Split('\\');
                servidor = parte[1];
                try { fileSystemWatcher1.Path = @"C:\Users\" + servidor + @"\Documents"; }
                catch { fileSystemWatcher1.Path = @"C:\Users\" + servidor + "." + parte[0] + @"\Documents"; }
            }

            // Shows the first operation of the list, which the constructor may have reduced to one
            // entry.
            textBoxOperacion.Text = comboBoxOperacion.Items[0].ToString();

            //**********************************************
            //     Lista tipos de examen
            dt = tiposExamenTableAdapter.GetData();
            // Each type entry is its name, SEPARADOR and clave_tipo_examen, such as name +
            // SEPARADOR + "4", from which later code takes "4" with Split('~')[1].
            textBoxTipoExamen.Text = "";
            comboBoxTipoExamen.Items.Clear();
            for (int x = 0; x < dt.Rows.Count; x++)
                comboBoxTipoExamen.Items.Add(dt.Rows[x]["nombre"].ToString() + SEPARADOR + dt.Rows[x]["clave_tipo_examen"].ToString());

        }

        /// <summary>
        /// First link of the selection cascade: copies the chosen type into its text box, refills
        /// the cycle list for that type and selects the first cycle, which in turn fills the months
        /// and schedules the grid load. With no cycles, the month list and grid are emptied here,
        /// since no month event will run.
        /// </summary>
        private void comboBoxTipoExamen_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxTipoExamen.Text = comboBoxTipoExamen.Text.ToString();
            textBoxPeriodo.Text = ""; comboBoxPeriodo.Items.Clear();
            //**********************************************
            //     Lista los ciclos escolares
            DataTable dt = ciclosTableAdapter.GetData(Convert.ToInt32(textBoxTipoExamen.Text.ToString().Split('~')[1]));

            for (int x = 0; x < dt.Rows.Count; x++)
                comboBoxPeriodo.Items.Add(dt.Rows[x]["descripcion"].ToString() + SEPARADOR + dt.Rows[x]["clave_ciclo_escolar"].ToString() + "~" + dt.Rows[x]["periodo"].ToString());

            if (comboBoxPeriodo.Items.Count > 0) comboBoxPeriodo.SelectedIndex = 0;
            else
            {
                textBoxMes.Text = ""; comboBoxMes.Items.Clear();
                dataGridViewGrupos.Rows.Clear();
            }

            // The button decision is left to timerProgramacion_Tick, which runs after this handler
            // returns and reads the month count the cascade has just set.
            timerProgramacion.Start();
        }

        /// <summary>
        /// Shows the exam programming button only for the supervisors group, for the first three
        /// entries of the type list, when months exist and while the document marker label is
        /// hidden. Those three positions are the ones buttonProgramacion_Click maps to types 3, 4
        /// and 5, so the order of the type list matters.
        /// </summary>
        private void timerProgramacion_Tick(object sender, EventArgs e)
        {
            timerProgramacion.Stop();
            if (GRUPO.Contains("SUPERVISORESESCOLARVISUAL"))
            {
                if (comboBoxTipoExamen.SelectedIndex == 0 || comboBoxTipoExamen.SelectedIndex == 1 ||
                    comboBoxTipoExamen.SelectedIndex == 2)
                {
                    if (comboBoxMes.Items.Count > 0) buttonProgramacion.Visible = !buttonMarcaGposDocDigital.Visible;
                    else buttonProgramacion.Visible = false;
                }
                else buttonProgramacion.Visible = false;
            }
            else buttonProgramacion.Visible = false;
        }

        /// <summary>
        /// Second link of the cascade: months are queried with the cycle and period keys from
        /// textBoxPeriodo and the type key from textBoxTipoExamen, so those boxes must already hold
        /// the current selection. Selecting the first month loads the grid; with no months the grid
        /// keeps its previous rows.
        /// </summary>
        private void comboBoxPeriodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxPeriodo.Text = comboBoxPeriodo.Text;
            textBoxMes.Text = ""; comboBoxMes.Items.Clear();

            //**********************************************
            //     Lista los meses
            DataTable dt = mesesTableAdapter.GetData(textBoxPeriodo.Text.ToString().Split('~')[1], textBoxPeriodo.Text.ToString().Split('~')[2]
                , Convert.ToInt32(textBoxTipoExamen.Text.ToString().Split('~')[1])
                );

            // Each month entry is the Spanish name, SEPARADOR and the month number, e.g. "Marzo" +
            // SEPARADOR + "3".
            for (int x = 0; x < dt.Rows.Count; x++)
                comboBoxMes.Items.Add(obtenDescripcionMes(dt.Rows[x]["mes"].ToString()) + SEPARADOR + dt.Rows[x]["mes"].ToString());

            if (comboBoxMes.Items.Count > 0) comboBoxMes.SelectedIndex = 0;
        }

        /// <summary>
        /// Maps a month number given as text, "1" to "12", to its Spanish name; anything else,
        /// including "01", returns "".
        /// </summary>
        private String obtenDescripcionMes(String mes)
        {
            if (mes == "1") return "Enero";
            else if (mes == "2") return "Febrero";
            else if (mes == "3") return "Marzo";
            else if (mes == "4") return "Abril";
            else if (mes == "5") return "Mayo";
            else if (mes == "6") return "Junio";
            else if (mes == "7") return "Julio";
            else if (mes == "8") return "Agosto";
            else if (mes == "9") return "Septiembre";
            else if (mes == "10") return "Octubre";
            else if (mes == "11") return "Noviembre";
            else if (mes == "12") return "Diciembre";
            else return "";
        }

        /// <summary>
        /// Last link of the cascade: copies the month into its text box and schedules the grid
        /// load.
        /// </summary>
        private void comboBoxMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxMes.Text = comboBoxMes.Text;
            llenaListaGrupos();
        }

        /// <summary>
        /// The mirror text boxes take no input: any focus they receive is moved to the title label.
        /// </summary>
        private void textBoxPeriodo_Enter(object sender, EventArgs e)
        {
            labelTitulo.Focus();
        }

        private void textBoxTipoExamen_Enter(object sender, EventArgs e)
        {
            labelTitulo.Focus();
        }

        private void textBoxMes_Enter(object sender, EventArgs e)
        {
            labelTitulo.Focus();
        }

        /// <summary>
        /// Shows the wait image and leaves the load to timerInicia_Tick, so the form can paint the
        /// image before the blocking queries run. Also called after dialogs that change data, to
        /// reload the grid.
        /// </summary>
        private void llenaListaGrupos()
        {
            pictureBoxEspera.Visible = true;
            timerInicia.Start();
        }

        /// <summary>
        /// Rebuilds the grid for the chosen cycle, period, month and exam type, one row per group,
        /// then fills the acta columns. The timer is stopped first so each start loads only once.
        /// </summary>
        private void timerInicia_Tick(object sender, EventArgs e)
        {
            timerInicia.Stop();

            dataGridViewGrupos.Rows.Clear();

            DataTable dt = gruposTableAdapter.GetData(textBoxPeriodo.Text.ToString().Split('~')[1], textBoxPeriodo.Text.ToString().Split('~')[2]
                , Convert.ToInt32(textBoxMes.Text.ToString().Split('~')[1])
                , Convert.ToInt32(textBoxTipoExamen.Text.ToString().Split('~')[1])
            );
            // x indexes both the data table and the grid, since the grid was just cleared; num is
            // the 1-based row label padded to width 3, so 7 becomes "  7".
            for (int x = 0, num = 1; x < dt.Rows.Count; x++, num++)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.Height = 42;
                dataGridViewGrupos.Rows.Add(row);
                dataGridViewGrupos.Rows[x].Cells["Num"].Value = num.ToString().PadLeft(3, ' ');
                // The visible group is clave_habitat, '-', clave_grupo; buscaIndiceEnGrid later
                // matches file names against this text.
                dataGridViewGrupos.Rows[x].Cells["dgvGrupo"].Value = dt.Rows[x]["clave_habitat"].ToString() + "-" + dt.Rows[x]["clave_grupo"].ToString();
                dataGridViewGrupos.Rows[x].Cells["Profesor"].Value = dt.Rows[x]["nombre_profesor"].ToString().Trim();
                dataGridViewGrupos.Rows[x].Cells["Materia"].Value = dt.Rows[x]["nombre_materia"].ToString().Trim();
                dataGridViewGrupos.Rows[x].Cells["Carrera"].Value = dt.Rows[x]["nombre_corto_carrera"].ToString().Trim();
                dataGridViewGrupos.Rows[x].Cells["No_Alumnos"].Value = dt.Rows[x]["num_alumnos"].ToString().Trim();
                // Keeps the text before the first space, dropping the time part a date and time
                // value carries when turned into text.
                dataGridViewGrupos.Rows[x].Cells["Fecha_Aplicacion"].Value = dt.Rows[x]["fecha_examen"].ToString().Split(' ')[0].Trim();
                dataGridViewGrupos.Rows[x].Cells["Salon_Aplicacion"].Value = dt.Rows[x]["clave_salon"].ToString().Trim();
                dataGridViewGrupos.Rows[x].Cells["No_Orden_Pago_Profesor"].Value = dt.Rows[x]["orden_pago"].ToString().Trim();
                dataGridViewGrupos.Rows[x].Cells["rpe_profesor"].Value = dt.Rows[x]["rpe_profesor"].ToString();
                dataGridViewGrupos.Rows[x].Cells["clave_materia"].Value = dt.Rows[x]["clave_materia"].ToString();
                dataGridViewGrupos.Rows[x].Cells["clave_grupo"].Value = dt.Rows[x]["clave_grupo"].ToString();
                dataGridViewGrupos.Rows[x].Cells["clave_carrera"].Value = dt.Rows[x]["clave_carrera"].ToString();
                dataGridViewGrupos.Rows[x].Cells["nivel"].Value = dt.Rows[x]["nivel"].ToString();
                // An empty plan key is filled in by asignaPlanEstudios, which queries once for
                // each such row.
                dataGridViewGrupos.Rows[x].Cells["clave_plan_estudios"].Value = asignaPlanEstudios(dt.Rows[x]["clave_plan_estudios"].ToString(),
                    dt.Rows[x]["clave_materia"].ToString(), dt.Rows[x]["clave_carrera"].ToString()
                    );
                dataGridViewGrupos.Rows[x].Cells["clave_grupo_inscripcion"].Value = dt.Rows[x]["clave_grupo_inscripcion"].ToString();
            }
            // Must run after the rows exist, since it reads their materia and grupo keys.
            obtenActasDesdeStoredProcedure();

            dataGridViewGrupos.Focus();
            pictureBoxEspera.Visible = false;


        }

        /// <summary>
        /// Fills the folio and date columns of the final acta for each grid row with one stored
        /// procedure call. Only exam types 3 and 4 ask for actas; for other types, or an empty
        /// grid, the columns stay blank after clearing.
        /// </summary>
        private void obtenActasDesdeStoredProcedure()
        {
            // Cleared first so a reload, or a type without actas, does not show values left from
            // the previous list.
            limpiaDatosDeActaEnGrid();

            int? tipo_acta = obtenTipoActaParaConsulta();
            if (!tipo_acta.HasValue || dataGridViewGrupos.Rows.Count == 0) return;

            String columna_numero_acta;
            String columna_fecha_acta;
            obtenColumnasActa(tipo_acta.Value, out columna_numero_acta, out columna_fecha_acta);

            // Table-valued parameter: its two string columns, in this order, are sent as
            // dbo.ListadoGruposType, one row per grid row with keys trimmed.
            DataTable lista_grupos = new DataTable();
            lista_grupos.Columns.Add("clave_materia", typeof(String));
            lista_grupos.Columns.Add("clave_grupo", typeof(String));

            for (int x = 0; x < dataGridViewGrupos.Rows.Count; x++)
            {
                lista_grupos.Rows.Add(new Object[] { dataGridViewGrupos.Rows[x].Cells["clave_materia"].Value.ToString().Trim(),
                    dataGridViewGrupos.Rows[x].Cells["clave_grupo"].Value.ToString().Trim() });
            }

            DataTable actas = new DataTable();
            using (SqlConnection connection = new SqlConnection(CADENA_CONEXION))
            using (SqlCommand command = new SqlCommand("dbo.SIAE_BG_ObtenerActas", connection))
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                command.CommandType = CommandType.StoredProcedure;
                // Allows the procedure 90 seconds instead of the 30-second default of SqlCommand.
                command.CommandTimeout = 90;

                SqlParameter parametroListadoGrupos = command.Parameters.AddWithValue("@ListadoGrupos", lista_grupos);
                parametroListadoGrupos.SqlDbType = SqlDbType.Structured;
                parametroListadoGrupos.TypeName = "dbo.ListadoGruposType";

                command.Parameters.AddWithValue("@Ciclo", textBoxPeriodo.Text.ToString().Split('~')[1]);
                command.Parameters.AddWithValue("@Periodo", textBoxPeriodo.Text.ToString().Split('~')[2]);
                command.Parameters.AddWithValue("@TipoActa", tipo_acta.Value);

                // The month goes as an integer from textBoxMes for types 3 and 4, and as NULL
                // otherwise.
                if (tipo_acta.Value == 3 || tipo_acta.Value == 4)
                    command.Parameters.AddWithValue("@MesRegularizacion", Convert.ToInt32(textBoxMes.Text.ToString().Split('~')[1]));
                else
                    command.Parameters.AddWithValue("@MesRegularizacion", DBNull.Value);

                adapter.Fill(actas);
            }

            // Case-insensitive lookup by "materia|grupo"; when the procedure returns several rows
            // for one key, the first one is kept.
            Dictionary<String, DataRow> actas_por_clave = new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);

            for (int x = 0; x < actas.Rows.Count; x++)
            {
                String llave = obtenLlaveActa(actas.Rows[x]["clave_materia"].ToString(),
                    actas.Rows[x]["clave_grupo"].ToString());

                if (!actas_por_clave.ContainsKey(llave))
                    actas_por_clave.Add(llave, actas.Rows[x]);
            }

            // Grid rows whose key is not in the result keep the "" written by
            // limpiaDatosDeActaEnGrid.
            for (int x = 0; x < dataGridViewGrupos.Rows.Count; x++)
            {
                String llave = obtenLlaveActa(dataGridViewGrupos.Rows[x].Cells["clave_materia"].Value.ToString(),
                    dataGridViewGrupos.Rows[x].Cells["clave_grupo"].Value.ToString());

                if (actas_por_clave.ContainsKey(llave))
                {
                    DataRow acta = actas_por_clave[llave];
                    dataGridViewGrupos.Rows[x].Cells["No_Folio_Acta_Final"].Value = obtenTextoActa(acta, columna_numero_acta);
                    dataGridViewGrupos.Rows[x].Cells["fecha_acta"].Value = obtenTextoActa(acta, columna_fecha_acta);
                }
            }
        }

        private void limpiaDatosDeActaEnGrid()
        {
            for (int x = 0; x < dataGridViewGrupos.Rows.Count; x++)
            {
                dataGridViewGrupos.Rows[x].Cells["No_Folio_Acta_Final"].Value = "";
                dataGridViewGrupos.Rows[x].Cells["fecha_acta"].Value = "";
            }
        }

        /// <summary>
        /// Returns the acta type sent to the stored procedure: the exam type key when it is 3 or 4,
        /// null for any other type or when no type is chosen.
        /// </summary>
        private int? obtenTipoActaParaConsulta()
        {
            if (textBoxTipoExamen.Text.Trim() == "") return null;

            int tipo_examen = Convert.ToInt32(textBoxTipoExamen.Text.ToString().Split('~')[1]);

            if (tipo_examen == 3) return 3;
            else if (tipo_examen == 4) return 4;

            return null;
        }

        /// <summary>
        /// Names the result columns for the acta number and date: type 3 reads the _titulo pair,
        /// type 4 the _regu pair, any other value leaves both "" so obtenTextoActa returns "".
        /// </summary>
        private void obtenColumnasActa(int tipo_acta, out String columna_numero_acta, out String columna_fecha_acta)
        {
            columna_numero_acta = "";
            columna_fecha_acta = "";

            if (tipo_acta == 3)
            {
                columna_numero_acta = "numero_acta_titulo";
                columna_fecha_acta = "fecha_acta_titulo";
            }
            else if (tipo_acta == 4)
            {
                columna_numero_acta = "numero_acta_regu";
                columna_fecha_acta = "fecha_acta_regu";
            }
        }

        /// <summary>
        /// Builds the key from trimmed parts, e.g. " 123 " and "001" give "123|001", so padding
        /// from either source does not break a match.
        /// </summary>
        private String obtenLlaveActa(String clave_materia, String clave_grupo)
        {
            return clave_materia.Trim() + "|" + clave_grupo.Trim();
        }

        /// <summary>
        /// Returns "" when the column name is empty, the column is missing from the result, the
        /// value is NULL, or it is "0"; an acta number stored as 0 therefore shows as a blank cell.
        /// </summary>
        private String obtenTextoActa(DataRow acta, String columna)
        {
            if (columna == "" || !acta.Table.Columns.Contains(columna) || acta[columna] == DBNull.Value) return "";

            String valor = acta[columna].ToString().Trim();
            if (valor == "0") return "";

            return valor;
        }

        /// <summary>
        /// Returns the given plan key unless it is empty. Then it lists the plans holding the
        /// subject, prefers the one whose clave_carrera equals the group's, otherwise takes the
        /// first plan, and with no plans returns "". The materia key must convert to an int.
        /// </summary>
        private String asignaPlanEstudios(String clave_plan_estudios, String clave_materia, String clave_carrera)
        {
            if (clave_plan_estudios == "")
            {
                DataTable dt = materiasxPlanEstudioTableAdapter.GetData(Convert.ToInt32(clave_materia));
                if (dt.Rows.Count > 0)
                {
                    DataRow[] rows = dt.Select(" clave_carrera = '" + clave_carrera + "' ");
                    if (rows.Length > 0) return rows[0]["clave_plan_estudios"].ToString();
                    else return dt.Rows[0]["clave_plan_estudios"].ToString();
                }
                else return "";
            }
            else return clave_plan_estudios;
        }

        private void textBoxOperacion_Enter(object sender, EventArgs e)
        {
            labelTitulo.Focus();
        }

        /// <summary>
        /// Keeps separator lines unselectable and shows or hides the document controls for the
        /// chosen operation.
        /// </summary>
        private void comboBoxOperacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxOperacion.Text.Contains("__________"))
            {
                // Choosing a separator moves the selection one entry up, which raises this event
                // again with a real entry: the line under "Documentos Probatorios" selects
                // "Documentos Probatorios".
                comboBoxOperacion.SelectedIndex = comboBoxOperacion.SelectedIndex - 1;
            }
            else
            {
                textBoxOperacion.Text = comboBoxOperacion.Text;
                if (comboBoxOperacion.Text == "Documentos Probatorios")
                {
                    buttonTodos.Visible = false;
                    buttonProgramacion.Visible = false;
                    pictureBoxAyudaDigital.Location = new Point(919, 10);
                    buttonMarcaGposDocDigital.Location = new Point(1014, 30);
                    pictureBoxAyudaDigital.Visible = true;
                    buttonMarcaGposDocDigital.Visible = true;
                }
                else
                {
                    pictureBoxAyudaDigital.Visible = false;
                    buttonMarcaGposDocDigital.Visible = false;
                    buttonTodos.Visible = true;
                    // timerProgramacion decides again, with the user's group and the exam type.
                    timerProgramacion.Start();
                }

                // Index 2 is "Documentos Probatorios" in the full list; any other choice removes
                // the orange marks so they do not linger in other operations.
                if (comboBoxOperacion.SelectedIndex != 2) quitarMarcasDeDocumentosProbatorios();

                dataGridViewGrupos.Focus();
            }
        }

        /// <summary>
        /// Restores the normal colours of orange rows: odd indexes go back to Gainsboro and even
        /// ones to White, matching the grid's alternating style. Rows not orange are left alone.
        /// </summary>
        private void quitarMarcasDeDocumentosProbatorios()
        {
            for (int x = 0; x < dataGridViewGrupos.Rows.Count; x++)
            {
                DataGridViewRow row = dataGridViewGrupos.Rows[x];

                if (row.DefaultCellStyle.BackColor == Color.FromArgb(250, 215, 160))
                {
                    if (x % 2 == 1) row.DefaultCellStyle.BackColor = Color.Gainsboro;
                    else row.DefaultCellStyle.BackColor = Color.White;
                    row.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
                }
            }
        }

        /// <summary>
        /// Both buttons only set SOLO_SELECCIONADOS and show the wait image; timerOperacion (20 ms)
        /// runs the operation after the image has had a chance to paint.
        /// </summary>
        private void buttonSeleccionados_Click(object sender, EventArgs e)
        {
            SOLO_SELECCIONADOS = true;
            pictureBoxEspera.Visible = true;
            timerOperacion.Start();
        }

        private void buttonTodos_Click(object sender, EventArgs e)
        {
            SOLO_SELECCIONADOS = false;
            pictureBoxEspera.Visible = true;
            timerOperacion.Start();
        }

        /// <summary>
        /// Stops itself before working so one click runs the operation once, and hides the wait
        /// image when the operation, including any modal dialog it opens, returns.
        /// </summary>
        private void timerOperacion_Tick(object sender, EventArgs e)
        {
            timerOperacion.Stop();
            operacion();
            pictureBoxEspera.Visible = false;
        }

        /// <summary>
        /// Dispatches on the text in textBoxOperacion, not on the combo index, so these names must
        /// match the combo entries exactly; an unmatched text shows "Opción no válida".
        /// </summary>
        private void operacion()
        {
            if (textBoxOperacion.Text.ToString() == "Revisar calificaciones")
            {
                op_revisarCalificaciones();
            }
            else if (textBoxOperacion.Text.ToString() == "Imprimir Lista de Calificaciones")
            {
                // Starts as Yes so the list prints without asking, except for all groups of type
                // 3, where the user must confirm after a warning that those lists hold only
                // students who paid.
                DialogResult respuesta = DialogResult.Yes;
                String tipo_examen = "";
                // With no type chosen the box holds no '~', Split gives one part and [1] throws;
                // the catch turns that into "".
                try { tipo_examen = textBoxTipoExamen.Text.ToString().Split('~')[1]; }
                catch { tipo_examen = ""; }
                if (tipo_examen != "")
                {
                    if (!SOLO_SELECCIONADOS && tipo_examen == "3") respuesta = MessageBox.Show("En estas listas sólo aparecerán los alumnos que pagaron el examen.\r\n\r\nSi quieres las listas con todos los alumnos en Título, tienes que hacerlo desde: \"Listas de Asistencia, Calificaciones y Actas Finales\".\r\n\r\n¿Deseas continuar?",
                    "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (respuesta == DialogResult.Yes) op_imprimirListaDeCalificaciones();
                }
                else
                {
                    MessageBox.Show("Antes debes seleccionar un tipo de examen.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (textBoxOperacion.Text.ToString() == "Documentos Probatorios")
            {
                op_DocumentosProbatorios();
            }
            else if (textBoxOperacion.Text.ToString() == "Imprimir Orden de Pago a Profesor")
            {
                op_imprimirOrdenPagoProfes();
            }
            else if (textBoxOperacion.Text.ToString() == "Asignar No. Orden de Pago a Profesor")
            {
                op_AsignarNoOrdenesDePago();
            }
            else if (textBoxOperacion.Text.ToString() == "Imprimir Actas Finales")
            {
                op_imprimirActasFinales();
            }
            else if (textBoxOperacion.Text.ToString() == "Asignar No. Folio de Actas Finales")
            {
                op_AsignarNoFolioActasFinales();
            }
            else if (textBoxOperacion.Text.ToString() == "Imprimir Relación para Revisar")
            {
                op_imprimirRelacion();
            }
            else if (textBoxOperacion.Text.ToString() == "Impresión de Índice para Libro de Actas")
            {
                op_imprimeIndice();
            }
            else if (textBoxOperacion.Text.ToString() == "Captura Calificaciones")
            {
                op_capturaCalificaciones();
            }
            else
            {
                MessageBox.Show("Opción no válida", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Opens the grade capture dialog for exactly one selected group, and only when the exam
        /// type is at position 1 or 2 of the list, mapped to Regularizacion and Derecho_Pasantia.
        /// Every value the dialog needs comes from the selected row's cells and the mirror text
        /// boxes.
        /// </summary>
        private void op_capturaCalificaciones()
        {
            if (dataGridViewGrupos.SelectedRows.Count > 0)
            {
                int index = dataGridViewGrupos.SelectedRows[0].Index;
                if (comboBoxTipoExamen.SelectedIndex == 1 || comboBoxTipoExamen.SelectedIndex == 2)
                {
                    if (dataGridViewGrupos.SelectedRows.Count == 1)
                    {
                        String usuario = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                        usuario = usuario.Substring(usuario.IndexOf('\\') + 1);
                        Comunes.TIPOSEXAMEN_MEDICINA tipo_examen = comboBoxTipoExamen.SelectedIndex == 1 ? Comunes.TIPOSEXAMEN_MEDICINA.Regularizacion : Comunes.TIPOSEXAMEN_MEDICINA.Derecho_Pasantia;
                        CapturaCalificaciones.FCapturaCalificaciones_Reg f = new CapturaCalificaciones.FCapturaCalificaciones_Reg(CADENA_CONEXION, textBoxPeriodo.Text.ToString().Split('~')[1], textBoxPeriodo.Text.ToString().Split('~')[2]
                            , dataGridViewGrupos.Rows[index].Cells["clave_materia"].Value.ToString(), dataGridViewGrupos.Rows[index].Cells["clave_grupo"].Value.ToString(), dataGridViewGrupos.Rows[index].Cells["rpe_profesor"].Value.ToString()
                            , usuario, tipo_examen
                            , dataGridViewGrupos.Rows[index].Cells["Materia"].Value.ToString(), dataGridViewGrupos.Rows[index].Cells["Profesor"].Value.ToString(), dataGridViewGrupos.Rows[index].Cells["Fecha_Aplicacion"].Value.ToString() + "\r\n" + dataGridViewGrupos.Rows[index].Cells["Salon_Aplicacion"].Value.ToString()
                            , Convert.ToInt16(dataGridViewGrupos.Rows[index].Cells["nivel"].Value.ToString()), Convert.ToInt16(textBoxMes.Text.ToString().Split('~')[1])
                            , dataGridViewGrupos.Rows[index].Cells["clave_carrera"].Value.ToString(), (short)Convert.ToInt32(dataGridViewGrupos.Rows[index].Cells["clave_plan_estudios"].Value.ToString()), PARCIALES_X_MATERIA
                            , ID_DEPENDENCIA, GRUPO
                            );
                        // ShowDialog blocks until the capture form closes; the form is disposed
                        // right after, since a form shown modally is not disposed on close.
                        f.ShowDialog();
                        f.Dispose();
                        f = null;
                    }
                    else if (dataGridViewGrupos.SelectedRows.Count > 1)
                    {
                        MessageBox.Show("Debes selecionar sólo un grupo a la vez para capturar.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    if (dataGridViewGrupos.SelectedRows.Count == 0)
                    {
                        MessageBox.Show("No se ha encontrado el grupo para capturar.\r\nAntes selecciona el grupo que deseas capturar.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Sólo se pueden capturar calificaciones de\r\nRegularizaciones y Derechos de Pasantía.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Antes debes seleccionar un grupo.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Routes the documents operation to the single-group viewer or to the bulk loader. It
        /// refuses type 3, refuses running over all groups, and needs at least one selected row;
        /// with no type chosen it does nothing.
        /// </summary>
        private void op_DocumentosProbatorios()
        {
            if (textBoxTipoExamen.Text.Trim() != "")
            {
                if (textBoxTipoExamen.Text.Split('~')[1] == "3")
                    MessageBox.Show("No se pueden asignar Documentos Probatorios en las materias a Título desde ésta pantalla. Esa operación la puedes realizar en Grupos > Listas de Asistencia.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    if (!SOLO_SELECCIONADOS)
                        MessageBox.Show("No se pueden asignar Documentos Probatorios a toda el Listado de Grupos. Sólo grupos seleccionados o individualmente.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        if (dataGridViewGrupos.SelectedRows.Count > 0)
                        {
                            // One selected row opens the viewer; two or more go to the bulk
                            // loader.
                            if (dataGridViewGrupos.SelectedRows.Count == 1) asignarUnDocumentoProbatorio();
                            else asignarVariosDocumentoProbatorio();
                        }
                        else MessageBox.Show("Debes seleccionar al menos un grupo", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        /// <summary>
        /// Opens the viewer indirectly: hiding panelControles raises panelControles_VisibleChanged,
        /// which lays out the viewer and loads the first page of the selected row.
        /// </summary>
        private void asignarUnDocumentoProbatorio()
        {
            if (dataGridViewGrupos.SelectedRows.Count > 0)
                panelControles.Visible = false;
        }

        /// <summary>
        /// Switches between the grid and the document viewer whenever panelControles is hidden or
        /// shown. The viewer area starts 43 pixels below the controls panel's top and ends 43
        /// pixels above the grid's bottom; with the designer values (controls at y 50, grid at y
        /// 108 and 744 high) it is 1318 wide and 108 - 50 - 43 + 744 - 43 = 716 high, from y 93 to
        /// 809.
        /// </summary>
        private void panelControles_VisibleChanged(object sender, EventArgs e)
        {
            if (!CARGANDO_APLICACION)
            {
                if (!panelControles.Visible)
                {
                    dataGridViewGrupos.Visible = false;
                    buttonRegresar.Visible = true;

                    // The page toolbar takes the place of panelControles, aligned with the grid's
                    // left edge.
                    panelDocumento.Location = new Point(dataGridViewGrupos.Location.X, panelControles.Location.Y);
                    panelDocumento.Visible = true;

                    panelPictureDocumento.Location = new Point(dataGridViewGrupos.Location.X, panelControles.Location.Y + 43);
                    panelPictureDocumento.Size = new System.Drawing.Size(dataGridViewGrupos.Size.Width,
                        dataGridViewGrupos.Location.Y - panelControles.Location.Y - 43 + dataGridViewGrupos.Size.Height - 43);


                    axAcroPDFDocumento.Location = new Point(dataGridViewGrupos.Location.X, panelControles.Location.Y + 43);
                    axAcroPDFDocumento.Size = new System.Drawing.Size(dataGridViewGrupos.Size.Width,
                        dataGridViewGrupos.Location.Y - panelControles.Location.Y - 43 + dataGridViewGrupos.Size.Height - 43);


                    // Only the two privileged groups get the add, replace and remove icons; other
                    // users can only browse pages.
                    panelDocControles.Visible = GRUPO.Contains("SUPERVISORESESCOLARVISUAL") || GRUPO.Contains("GRUPO-COMPUTACION");

                    // Index 0 opens the first page of the row selected in the grid.
                    CargaDocumentoProbatorio(0);
                }
                else
                {

                    // Going back hides every viewer part and shows the grid again.
                    panelDocControles.Visible = false;

                    buttonRegresar.Visible = false;
                    dataGridViewGrupos.Visible = true;
                    panelPictureDocumento.Visible = false;
                    axAcroPDFDocumento.Visible = false;
                    panelDocumento.Visible = false;
                }
            }
        }

        /// <summary>
        /// When marks have been computed, recolours the viewed row first: orange when it still has
        /// pages, its normal alternating colour when the viewer shows "0 de 0". Showing
        /// panelControles then closes the viewer through panelControles_VisibleChanged.
        /// </summary>
        private void buttonRegresar_Click(object sender, EventArgs e)
        {
            if (GPOS_CON_DOCS_MARCADOS)
            {
                // Requires a selected row, which the viewer was opened from.
                DataGridViewRow row = dataGridViewGrupos.SelectedRows[0];

                if (textBoxDocNdeM.Text == "0 de 0")
                {
                    row.DefaultCellStyle.BackColor = (row.Index % 2 == 0) ? Color.White : Color.Gainsboro;
                    row.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
                }
                else
                {
                    row.DefaultCellStyle.BackColor = Color.FromArgb(250, 215, 160);
                    row.DefaultCellStyle.SelectionBackColor = Color.FromArgb(243, 156, 18);
                }
            }

            panelControles.Visible = true;
        }

        /// <summary>
        /// Builds the six key parameters shared by the document queries. A new array is made per
        /// call because an SqlParameter can belong to only one command's parameter collection at a
        /// time.
        /// </summary>
        private SqlParameter[] parametrosDocumento(String clave_materia, String clave_grupo, String clave_tipo_examen, String clave_ciclo_escolar, String periodo, String mes)
        {
            return new SqlParameter[] {
                new SqlParameter("@clave_materia", clave_materia),
                new SqlParameter("@clave_grupo", clave_grupo),
                new SqlParameter("@clave_tipo_examen", clave_tipo_examen),
                new SqlParameter("@clave_ciclo_escolar", clave_ciclo_escolar),
                new SqlParameter("@periodo", periodo),
                new SqlParameter("@mes", mes)
            };
        }

        /// <summary>
        /// Loads every page stored for the selected row's group, closes gaps in their numbering,
        /// and shows the page at indice_predeterminado, counted from 0. With no pages, or when the
        /// page cannot be shown, the viewer shows an empty picture area, hides replace and remove,
        /// and reads "0 de 0", which navigation and removal treat as no pages.
        /// </summary>
        private void CargaDocumentoProbatorio(int indice_predeterminado)
        {
            DataGridViewRow row = dataGridViewGrupos.SelectedRows[0];
            textBoxDocGrupo.Text = "(" + row.Cells["dgvGrupo"].Value.ToString() + ") " + row.Cells["Materia"].Value.ToString();

            DOCUMENTOS_POR_GRUPO.Clear();
            String c_mater = row.Cells["clave_materia"].Value.ToString();
            String c_grupo = row.Cells["clave_grupo"].Value.ToString();
            String t_exame = textBoxTipoExamen.Text.ToString().Split('~')[1];
            String[] arreglo = textBoxPeriodo.Text.ToString().Split('~');
            // Pages are the rows with numero_parcial 0 for the group, exam type, cycle, period and
            // month, sorted so row order equals page order.
            String txt_consulta =
                " SELECT "
            + "    numero_pagina, tipo_documento, documento_probatorio "
            + " FROM "
            + "     dbo.ListasActas_Calificaciones "
            + " WHERE "
            + "    (clave_materia = @clave_materia) AND(clave_grupo = @clave_grupo) AND(clave_tipo_examen = "
            + "@clave_tipo_examen) AND(numero_parcial = 0) AND(clave_ciclo_escolar = @clave_ciclo_escolar) AND(periodo = "
            + "@periodo) AND(mes = @mes) "
            + " ORDER BY "
            + " numero_pagina ";

            consultaDatosDocumentos(ref DOCUMENTOS_POR_GRUPO, txt_consulta,
                parametrosDocumento(c_mater, c_grupo, t_exame, arreglo[1], arreglo[2], textBoxMes.Text.ToString().Split('~')[1]));

            if (DOCUMENTOS_POR_GRUPO.Rows.Count > 0)
            {
                // Closes gaps such as 1, 2, 4 before the count is shown, so "N de M" and row
                // indexes agree with stored page numbers.
                reAsignaNumerosDeDocumentosProbatorios_AjusteInicial(c_mater, c_grupo, t_exame, arreglo[1], arreglo[2], textBoxMes.Text.ToString().Split('~')[1]);

                // indice_predeterminado 0 with 3 pages gives "1 de 3".
                textBoxDocNdeM.Text = (indice_predeterminado + 1).ToString() + " de " + DOCUMENTOS_POR_GRUPO.Rows.Count.ToString();

                toolTipDocGpoDesc.SetToolTip(textBoxDocGrupo, textBoxDocGrupo.Text);
                pictureBoxDocActualizar.Visible = true;
                pictureBoxDocQuitar.Visible = true;

                // A failed display hides the edit icons and resets the count even though pages
                // were found.
                if (!mostrarDocumento(indice_predeterminado))
                {
                    pictureBoxDocActualizar.Visible = false;
                    pictureBoxDocQuitar.Visible = false;
                    pictureBoxDocumento.Image = null;
                    panelPictureDocumento.Visible = true;
                    axAcroPDFDocumento.Visible = false;
                    textBoxDocNdeM.Text = "0 de 0";
                }
            }
            else
            {
                pictureBoxDocActualizar.Visible = false;
                pictureBoxDocQuitar.Visible = false;
                pictureBoxDocumento.Image = null;
                panelPictureDocumento.Visible = true;
                axAcroPDFDocumento.Visible = false;
                textBoxDocNdeM.Text = "0 de 0";
            }
        }

        /// <summary>
        /// Shows the page at a 0-based row of DOCUMENTOS_POR_GRUPO. A PDF is written to a fixed
        /// temporary file in the watched Documents folder and opened in the Acrobat control; any
        /// other type is decoded as an image into the picture box. Returns false for a negative
        /// index, an empty table, or any exception while writing, loading or decoding.
        /// </summary>
        private bool mostrarDocumento(int indice)
        {
            if (indice >= 0)
            {
                if (DOCUMENTOS_POR_GRUPO.Rows.Count > 0)
                {
                    Boolean pdf = DOCUMENTOS_POR_GRUPO.Rows[indice]["tipo_documento"].ToString().Trim() == "PDF";

                    if (pdf)
                    {
                        try
                        {
                            // Each PDF page reuses the same file name, and FileMode.Create
                            // truncates it, so only the latest page shown exists on disk.
                            String path_archivo = fileSystemWatcher1.Path + @"\TMP_JALVIVIO.pdf";

                            byte[] documento = (byte[])DOCUMENTOS_POR_GRUPO.Rows[indice]["documento_probatorio"];
                            using (FileStream fs = new FileStream(path_archivo, FileMode.Create, FileAccess.ReadWrite))
                            {
                                using (BinaryWriter bw = new BinaryWriter(fs))
                                {
                                    bw.Write(documento);
                                    bw.Close();
                                }
                            }

                            // FitH fits the page width to the control before the file is loaded.
                            axAcroPDFDocumento.setView("FitH");
                            axAcroPDFDocumento.LoadFile(path_archivo);
                            axAcroPDFDocumento.Visible = true;
                            panelPictureDocumento.Visible = false;
                        }
                        catch { return false; }
                    }
                    else
                    {
                        try
                        {
                            // The page shown is a copy of the decoded Bitmap: Mono's PictureBox
                            // paints nothing of a Bitmap decoded from a JPEG stream (24 bpp), but
                            // paints its 32 bpp copy, which holds its own pixels.
                            MemoryStream ms = new MemoryStream((byte[])DOCUMENTOS_POR_GRUPO.Rows[indice]["documento_probatorio"]);
                            pictureBoxDocumento.Image = new Bitmap(new Bitmap(ms));
                            panelPictureDocumento.Visible = true;
                            axAcroPDFDocumento.Visible = false;
                        }
                        catch { return false; }
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Renumbers stored pages to 1..N in their current order, one UPDATE per misplaced page,
        /// sent as one batch. Example: stored pages 1, 2, 4, 7 give "SET 3 WHERE 4" and "SET 4
        /// WHERE 7"; since the list is ascending and the numbers distinct, each target number is
        /// free when its UPDATE runs. The page list is then read again so DOCUMENTOS_POR_GRUPO
        /// carries the new numbers.
        /// </summary>
        private void reAsignaNumerosDeDocumentosProbatorios_AjusteInicial(String clave_materia, String clave_grupo, String clave_tipo_examen, String clave_ciclo_escolar, String periodo, String mes)
        {
            String txt_update = "";
            for (int x = 0; x < DOCUMENTOS_POR_GRUPO.Rows.Count; x++)
            {
                // Compares as text, so a stored "3" at row 2 passes and only pages out of place
                // produce an UPDATE.
                if (DOCUMENTOS_POR_GRUPO.Rows[x]["numero_pagina"].ToString() != (x + 1).ToString())
                {
                    txt_update = txt_update +
                        " UPDATE "
                    + "   ListasActas_Calificaciones "
                    + " SET "
                    + "   numero_pagina = " + (x + 1).ToString()
                    + " WHERE "
                    + "    (clave_materia = @clave_materia) AND(clave_grupo = @clave_grupo) AND(clave_tipo_examen = @clave_tipo_examen) AND(numero_parcial = 0) AND "
                    + "           (clave_ciclo_escolar = @clave_ciclo_escolar) AND(periodo = @periodo) AND(mes = @mes) AND(numero_pagina = "
                    + DOCUMENTOS_POR_GRUPO.Rows[x]["numero_pagina"].ToString()
                    + "); ";
                }
            }

            if (txt_update != "")
            {
                DataTable modificado = new DataTable();
                // The batch runs through the same helper as the queries; the empty result table is
                // not used.
                consultaDatosDocumentos(ref modificado, txt_update,
                    parametrosDocumento(clave_materia, clave_grupo, clave_tipo_examen, clave_ciclo_escolar, periodo, mes));

                DOCUMENTOS_POR_GRUPO.Clear();

                String txt_consulta =
                    " SELECT "
                + "    numero_pagina, tipo_documento, documento_probatorio "
                + " FROM "
                + "     dbo.ListasActas_Calificaciones "
                + " WHERE "
                + "    (clave_materia = @clave_materia) AND(clave_grupo = @clave_grupo) AND(clave_tipo_examen = "
                + "@clave_tipo_examen) AND(numero_parcial = 0) AND(clave_ciclo_escolar = @clave_ciclo_escolar) AND(periodo = "
                + "@periodo) AND(mes = @mes) "
                + " ORDER BY "
                + " numero_pagina ";

                consultaDatosDocumentos(ref DOCUMENTOS_POR_GRUPO, txt_consulta,
                    parametrosDocumento(clave_materia, clave_grupo, clave_tipo_examen, clave_ciclo_escolar, periodo, mes));
            }
        }

        /// <summary>
        /// The bulk load needs the orange marks to know which selected groups already have pages.
        /// If no marking pass has found any yet, the marking timer runs first and, through
        /// TRASPASA_DOCUMENTOS_PROBATORIOS, continues into traspasaDocumentosProbatorios; otherwise
        /// the transfer starts at once.
        /// </summary>
        private void asignarVariosDocumentoProbatorio()
        {
            if (!GPOS_CON_DOCS_MARCADOS)
            {
                TRASPASA_DOCUMENTOS_PROBATORIOS = true;
                timermarcaGposDocDigital.Start();
            }
            else
                traspasaDocumentosProbatorios();
        }

        /// <summary>
        /// Builds the group list for the teacher payment order and opens its dialog. For types 4
        /// and 5 the user may join both exam kinds; joined and run over all groups, the list comes
        /// from regusYDerPasTableAdapter instead of the grid.
        /// </summary>
        private void op_imprimirOrdenPagoProfes()
        {
            Decimal tipo_examen;
            // Stays -1 when no type is chosen or the key is not a number, which stops the
            // operation with a message.
            try { tipo_examen = Convert.ToInt32(textBoxTipoExamen.Text.ToString().Split('~')[1]); }
            catch { tipo_examen = -1; }
            if (tipo_examen != -1)
            {
                Boolean exame_juntos = false;

                if (tipo_examen == 4 || tipo_examen == 5)
                {
                    DialogResult respuesta = MessageBox.Show("Quieres juntar los exámenes de Regularización y Derecho de Pasantía", "ATENCIÓN", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Only an explicit No keeps the two kinds apart.
                    if (respuesta != DialogResult.No) exame_juntos = true;
                }

                String txt_lista_grupos = "";
                if (!exame_juntos)
                {
                    for (int x = 0; x < dataGridViewGrupos.Rows.Count; x++)
                    {
                        // && binds tighter than ||: a row counts when it is selected in
                        // selected-only mode, or always otherwise. Each record is six
                        // '~'-separated fields ending in '⌂': materia, rpe, carrera, grupo, exam
                        // date and inscription group.
                        if (SOLO_SELECCIONADOS && dataGridViewGrupos.Rows[x].Selected || !SOLO_SELECCIONADOS)
                            txt_lista_grupos = txt_lista_grupos
                                + dataGridViewGrupos.Rows[x].Cells["clave_materia"].Value.ToString() + "~"
                                + dataGridViewGrupos.Rows[x].Cells["rpe_profesor"].Value.ToString() + "~"
                                + dataGridViewGrupos.Rows[x].Cells["clave_carrera"].Value.ToString() + "~"
                                + dataGridViewGrupos.Rows[x].Cells["clave_grupo"].Value.ToString() + "~"
                                + dataGridViewGrupos.Rows[x].Cells["Fecha_Aplicacion"].Value.ToString() + "~"
                                + dataGridViewGrupos.Rows[x].Cells["clave_grupo_inscripcion"].Value.ToString() + "⌂";
                    }
                }
                else
                {
                    if (SOLO_SELECCIONADOS)
                    {
                        for (int x = 0; x < dataGridViewGrupos.Rows.Count; x++)
                        {
                            if (dataGridViewGrupos.Rows[x].Selected)
                                txt_lista_grupos = txt_lista_grupos
                                    + dataGridViewGrupos.Rows[x].Cells["clave_materia"].Value.ToString() + "~"
                                    + dataGridViewGrupos.Rows[x].Cells["rpe_profesor"].Value.ToString() + "~"
                                    + dataGridViewGrupos.Rows[x].Cells["clave_carrera"].Value.ToString() + "~"
                                    + dataGridViewGrupos.Rows[x].Cells["clave_grupo"].Value.ToString() + "~"
                                    + dataGridViewGrupos.Rows[x].Cells["Fecha_Aplicacion"].Value.ToString() + "~"
                                    + dataGridViewGrupos.Rows[x].Cells["clave_grupo_inscripcion"].Value.ToString() + "⌂";
                        }
                    }
                    else
                    {
                        DataTable dt = regusYDerPasTableAdapter.GetData(textBoxPeriodo.Text.ToString().Split('~')[1], textBoxPeriodo.Text.ToString().Split('~')[2]
                            , Convert.ToInt32(textBoxMes.Text.ToString().Split('~')[1]));

                        // Joined all-groups records take carrera from clave_carrera_grupo, keep
                        // only the text before the first space of fecha_examen, and use "000" as
                        // the inscription group.
                        for (int x = 0; x < dt.Rows.Count; x++)
                            txt_lista_grupos = txt_lista_grupos
                                    + dt.Rows[x]["clave_materia"].ToString() + "~"
                                    + dt.Rows[x]["rpe_profesor"].ToString() + "~"
                                    + dt.Rows[x]["clave_carrera_grupo"].ToString() + "~"
                                    + dt.Rows[x]["clave_grupo"].ToString() + "~"
                                    + dt.Rows[x]["fecha_examen"].ToString().Split(' ')[0] + "~" + "000⌂";
                        dt.Dispose();
                        dt = null;
                    }
                }

                // Removes the trailing '⌂' and any '~' or space at either end; an empty result
                // means no row qualified.
                txt_lista_grupos = txt_lista_grupos.Trim(new Char[] { '~', '⌂', ' ' });
                if (txt_lista_grupos != "")
                {
                    ImprimirOrdenPagoProfesor_ExamenesAlumnos.FormImprimirOrdenPagoProfesor_ExamenesAlumnos f = new ImprimirOrdenPagoProfesor_ExamenesAlumnos.FormImprimirOrdenPagoProfesor_ExamenesAlumnos(CADENA_CONEXION, tipo_examen
                        , exame_juntos
                        , textBoxPeriodo.Text.ToString().Split('~')[1]
                        , textBoxPeriodo.Text.ToString().Split('~')[2]
                        , Convert.ToInt32(textBoxMes.Text.ToString().Split('~')[1])
                        , txt_lista_grupos
                        );
                    f.ShowDialog();
                    f.Dispose();
                    f = null;
                }
                else
                {
                    MessageBox.Show("No se han encontrado datos para imprimir.\r\nAntes selecciona los grupos que deseas imprimir.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Antes debes seleccionar un tipo de examen.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the chosen groups to the grade review dialog as space-separated records
        /// "materia-grupo-rpe-fecha"; a row without acta date ends in '-', e.g. "123-001-456-".
        /// </summary>
        private void op_revisarCalificaciones()
        {
            String txt_lista_grupos = "";
            for (int x = 0; x < dataGridViewGrupos.Rows.Count; x++)
            {
                if (SOLO_SELECCIONADOS && dataGridViewGrupos.Rows[x].Selected || !SOLO_SELECCIONADOS)
                    txt_lista_grupos = txt_lista_grupos
                        + dataGridViewGrupos.Rows[x].Cells["clave_materia"].Value.ToString() + "-"
                        + dataGridViewGrupos.Rows[x].Cells["clave_grupo"].Value.ToString() + "-"
                        + dataGridViewGrupos.Rows[x].Cells["rpe_profesor"].Value.ToString() + "-"
                        + dataGridViewGrupos.Rows[x].Cells["fecha_acta"].Value.ToString().Trim()
                        + " ";
            }
            txt_lista_grupos = txt_lista_grupos.Trim();
            if (txt_lista_grupos != "")
            {
                RevisaCalificaciones_ExamenesAlumnos.FormRevisaCalificaciones_ExamenesAlumnos f = new RevisaCalificaciones_ExamenesAlumnos.FormRevisaCalificaciones_ExamenesAlumnos(CADENA_CONEXION, Convert.ToInt32(textBoxTipoExamen.Text.ToString().Split('~')[1])
                    , textBoxPeriodo.Text.ToString().Split('~')[1]
                    , textBoxPeriodo.Text.ToString().Split('~')[2]
                    , Convert.ToInt32(textBoxMes.Text.ToString().Split('~')[1])
                    , txt_lista_grupos
                    );
                f.ShowDialog();
                f.Dispose();
            }
            else
            {
                MessageBox.Show("No se han encontrado datos para revisar.\r\nAntes selecciona los grupos que deseas revisar.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same row choice as op_revisarCalificaciones, but each record is only
        /// "materia-grupo-rpe".
        /// </summary>
        private void op_imprimirListaDeCalificaciones()
        {
            String txt_lista_grupos = "";
            for (int x = 0; x < dataGridViewGrupos.Rows.Count; x++)
            {
                if (SOLO_SELECCIONADOS && dataGridViewGrupos.Rows[x].Selected || !SOLO_SELECCIONADOS)
                    txt_lista_grupos = txt_lista_grupos
                        + dataGridViewGrupos.Rows[x].Cells["clave_materia"].Value.ToString() + "-"
                        + dataGridViewGrupos.Rows[x].Cells["clave_grupo"].Value.ToString() + "-"
                        + dataGridViewGrupos.Rows[x].Cells["rpe_profesor"].Value.ToString() + " ";
            }
            txt_lista_grupos = txt_lista_grupos.Trim();
            if (txt_lista_grupos != "")
            {
                ImprimirListaCalificaciones_ExamenesAlumnos.FormImprimirListaCalificaciones_ExamenesAlumnos f = new ImprimirListaCalificaciones_ExamenesAlumnos.FormImprimirListaCalificaciones_ExamenesAlumnos(CADENA_CONEXION
                    , Convert.ToInt32(textBoxTipoExamen.Text.ToString().Split('~')[1])
                    , textBoxPeriodo.Text.ToString().Split('~')[1]
                    , textBoxPeriodo.Text.ToString().Split('~')[2]
                    , Convert.ToInt32(textBoxMes.Text.ToString().Split('~')[1])
                    , txt_lista_grupos
                    );
                f.ShowDialog();
                f.Dispose();
            }
            else
            {
                MessageBox.Show("No se han encontrado datos para revisar.\r\nAntes selecciona los grupos que deseas revisar.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each record carries six '-'-separated fields: materia, grupo, rpe, inscription group,
        /// acta date and acta folio, the last two as filled by obtenActasDesdeStoredProcedure and
        /// blank for types without actas.
        /// </summary>
        private void op_imprimirActasFinales()
        {
            String txt_lista_grupos = "";
            for (int x = 0; x < dataGridViewGrupos.Rows.Count; x++)
            {
                if (SOLO_SELECCIONADOS && dataGridViewGrupos.Rows[x].Selected || !SOLO_SELECCIONADOS)
                    txt_lista_grupos = txt_lista_grupos
                        + dataGridViewGrupos.Rows[x].Cells["clave_materia"].Value.ToString() + "-"
                        + dataGridViewGrupos.Rows[x].Cells["clave_grupo"].Value.ToString() + "-"
                        + dataGridViewGrupos.Rows[x].Cells["rpe_profesor"].Value.ToString() + "-"
                        + dataGridViewGrupos.Rows[x].Cells["clave_grupo_inscripcion"].Value.ToString().Trim() + "-"
                        + dataGridViewGrupos.Rows[x].Cells["fecha_acta"].Value.ToString().Trim() + "-"
                        + dataGridViewGrupos.Rows[x].Cells["No_Folio_Acta_Final"].Value.ToString().Trim()
                        + " ";
            }
            txt_lista_grupos = txt_lista_grupos.Trim();
            if (txt_lista_grupos != "")
            {
                ImprimirActasFinales_ExamenesAlumnos.FormImprimirActasFinales_ExamenesAlumnos f = new ImprimirActasFinales_ExamenesAlumnos.FormImprimirActasFinales_ExamenesAlumnos(CADENA_CONEXION
                    , Convert.ToInt32(textBoxTipoExamen.Text.ToString().Split('~')[1])
                    , textBoxPeriodo.Text.ToString().Split('~')[1]
                    , textBoxPeriodo.Text.ToString().Split('~')[2]
                    , Convert.ToInt32(textBoxMes.Text.ToString().Split('~')[1])
                    , ID_DEPENDENCIA
                    , txt_lista_grupos
                    );
                f.ShowDialog();
                f.Dispose();
            }
            else
            {
                MessageBox.Show("No se han encontrado datos para imprimir.\r\nAntes selecciona los grupos que deseas imprimir.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the payment order number dialog for the chosen groups and reloads the grid when it
        /// closes, so orden_pago is read again.
        /// </summary>
        private void op_AsignarNoOrdenesDePago()
        {
            String txt_lista_grupos = "";
            for (int x = 0; x < dataGridViewGrupos.Rows.Count; x++)
            {
                if (SOLO_SELECCIONADOS && dataGridViewGrupos.Rows[x].Selected || !SOLO_SELECCIONADOS)
                    txt_lista_grupos = txt_lista_grupos
                        + dataGridViewGrupos.Rows[x].Cells["clave_materia"].Value.ToString() + "-"
                        + dataGridViewGrupos.Rows[x].Cells["clave_grupo"].Value.ToString() + "-"
                        + dataGridViewGrupos.Rows[x].Cells["rpe_profesor"].Value.ToString() + " ";
            }
            txt_lista_grupos = txt_lista_grupos.Trim();
            if (txt_lista_grupos != "")
            {
                AsignarNoOrdenPagoProfesor_ExamenesAlumnos.FormAsignaNoOrdenPagoProfesor_ExamenesAlumnos f = new AsignarNoOrdenPagoProfesor_ExamenesAlumnos.FormAsignaNoOrdenPagoProfesor_ExamenesAlumnos(CADENA_CONEXION
                    , Convert.ToInt32(textBoxTipoExamen.Text.ToString().Split('~')[1])
                    , textBoxPeriodo.Text.ToString().Split('~')[1]
                    , textBoxPeriodo.Text.ToString().Split('~')[2]
                    , Convert.ToInt32(textBoxMes.Text.ToString().Split('~')[1])
                    , txt_lista_grupos
                    );
                f.ShowDialog();
                f.Dispose();
                llenaListaGrupos();
            }
            else
            {
                MessageBox.Show("No se han encontrado datos para asignar el número de Orden de Pago.\r\nAntes selecciona los grupos que deseas asignar.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same shape as op_AsignarNoOrdenesDePago, for acta folio numbers, reloading the grid when
        /// the dialog closes.
        /// </summary>
        private void op_AsignarNoFolioActasFinales()
        {
            String txt_lista_grupos = "";
            for (int x = 0; x < dataGridViewGrupos.Rows.Count; x++)
            {
                if (SOLO_SELECCIONADOS && dataGridViewGrupos.Rows[x].Selected || !SOLO_SELECCIONADOS)
                    txt_lista_grupos = txt_lista_grupos
                        + dataGridViewGrupos.Rows[x].Cells["clave_materia"].Value.ToString() + "-"
                        + dataGridViewGrupos.Rows[x].Cells["clave_grupo"].Value.ToString() + "-"
                        + dataGridViewGrupos.Rows[x].Cells["rpe_profesor"].Value.ToString() + " ";
            }
            txt_lista_grupos = txt_lista_grupos.Trim();
            if (txt_lista_grupos != "")
            {
                AsignarNoFolioActaFinal_ExamenesAlumnos.FormAsignarNoFolioActaFinal_ExamenesAlumnos f = new AsignarNoFolioActaFinal_ExamenesAlumnos.FormAsignarNoFolioActaFinal_ExamenesAlumnos(CADENA_CONEXION
                    , Convert.ToInt32(textBoxTipoExamen.Text.ToString().Split('~')[1])
                    , textBoxPeriodo.Text.ToString().Split('~')[1]
                    , textBoxPeriodo.Text.ToString().Split('~')[2]
                    , Convert.ToInt32(textBoxMes.Text.ToString().Split('~')[1])
                    , txt_lista_grupos
                    );
                f.ShowDialog();
                f.Dispose();
                llenaListaGrupos();
            }
            else
            {
                MessageBox.Show("No se han encontrado datos para asignar el número de folio.\r\nAntes selecciona los grupos que deseas asignar.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes only type, cycle, period and month; the relation does not depend on the grid
        /// selection.
        /// </summary>
        private void op_imprimirRelacion()
        {
            Decimal tipo_examen;
            try { tipo_examen = Convert.ToInt32(textBoxTipoExamen.Text.ToString().Split('~')[1]); }
            catch { tipo_examen = -1; }
            if (tipo_examen != -1)
            {
                ImprimirRelacion_ExamenesAlumnos.FormImprimirRelacion_ExamenesAlumnos f = new ImprimirRelacion_ExamenesAlumnos.FormImprimirRelacion_ExamenesAlumnos(CADENA_CONEXION, tipo_examen
                    , textBoxPeriodo.Text.ToString().Split('~')[1]
                    , textBoxPeriodo.Text.ToString().Split('~')[2]
                    , Convert.ToInt32(textBoxMes.Text.ToString().Split('~')[1])
                    );
                f.ShowDialog();
                f.Dispose();
            }
            else
            {
                MessageBox.Show("Antes debes seleccionar un tipo de examen.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds five parallel '~' lists from every grid row, ignoring the selection, and passes
        /// them with the current time in ticks to the index dialog.
        /// </summary>
        private void op_imprimeIndice()
        {
            Decimal tipo_examen;
            try { tipo_examen = Convert.ToInt32(textBoxTipoExamen.Text.ToString().Split('~')[1]); }
            catch { tipo_examen = -1; }
            if (tipo_examen != -1)
            {
                //op_imprimeIndice: primer parámetro: arreglo de los RPEs, segundo: claves de grupo, tercero: claves de materia, cuarto: Numeros de actas, quinto: fechas del acta.
                String rpes = "", claves = "", claves_materia = "", numeros_acta = "", fechas_acta = "";
                obtenDatosParaInformeIndice(ref rpes, ref claves, ref claves_materia, ref numeros_acta, ref fechas_acta);

                ImprimirIndice_ExamenesAlumnos.FormImprimirIndice_ExamenesAlumnos f = new ImprimirIndice_ExamenesAlumnos.FormImprimirIndice_ExamenesAlumnos(CADENA_CONEXION, tipo_examen
                    , textBoxPeriodo.Text.ToString().Split('~')[1]
                    , textBoxPeriodo.Text.ToString().Split('~')[2]
                    , Convert.ToInt32(textBoxMes.Text.ToString().Split('~')[1])
                    , rpes
                    , claves
                    , claves_materia
                    , numeros_acta
                    , fechas_acta
                    , DateTime.Now.Ticks
                    );
                f.ShowDialog();
                f.Dispose();
            }
            else
            {
                MessageBox.Show("Antes debes seleccionar un tipo de examen.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// The i-th item of each list belongs to the i-th grid row; claves keeps the part of the
        /// visible group before its first '-', that is clave_habitat.
        /// </summary>
        private void obtenDatosParaInformeIndice(ref String rpes, ref String claves, ref String claves_materia, ref String numeros_acta, ref String fechas_acta)
        {
            for (int x = 0; x < dataGridViewGrupos.Rows.Count; x++)
            {
                rpes = rpes + dataGridViewGrupos.Rows[x].Cells["rpe_profesor"].Value.ToString() + "~";
                claves = claves + dataGridViewGrupos.Rows[x].Cells["dgvGrupo"].Value.ToString().Split('-')[0] + "~";
                claves_materia = claves_materia + dataGridViewGrupos.Rows[x].Cells["clave_materia"].Value.ToString().Split('-')[0] + "~";
                numeros_acta = numeros_acta + dataGridViewGrupos.Rows[x].Cells["No_Folio_Acta_Final"].Value.ToString() + "~";
                fechas_acta = fechas_acta + dataGridViewGrupos.Rows[x].Cells["fecha_acta"].Value.ToString() + "~";
            }

            // TrimEnd removes every trailing '~', so empty values at the end go too: rows "5",
            // "6", "" give "5~6~~", which becomes "5~6".
            rpes = rpes.TrimEnd(new System.Char[] { '~' });
            claves = claves.TrimEnd(new System.Char[] { '~' });
            claves_materia = claves_materia.TrimEnd(new System.Char[] { '~' });
            numeros_acta = numeros_acta.TrimEnd(new System.Char[] { '~' });
            fechas_acta = fechas_acta.TrimEnd(new System.Char[] { '~' });
        }

        /// <summary>
        /// A double-click on a data row runs the chosen operation on the selected rows; e.RowIndex
        /// is -1 on the header row, which is ignored.
        /// </summary>
        private void dataGridViewGrupos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                SOLO_SELECCIONADOS = true;
                pictureBoxEspera.Visible = true;
                timerOperacion.Start();
            }
        }

        /// <summary>
        /// Maps the type list position to the exam type the programming dialog takes: 0 to 3, 1 to
        /// 4, 2 to 5, any other to 0; the button is visible only for the first three. The grid
        /// reloads afterwards.
        /// </summary>
        private void buttonProgramacion_Click(object sender, EventArgs e)
        {
            Decimal tipo_examen = (comboBoxTipoExamen.SelectedIndex == 0 ? 3 :
                (comboBoxTipoExamen.SelectedIndex == 1 ? 4 : (comboBoxTipoExamen.SelectedIndex == 2 ? 5 : 0)));

            ProgramacionExamenesRegularizacion.FormProgramacionExamenesregularizacion f =
                new ProgramacionExamenesRegularizacion.FormProgramacionExamenesregularizacion(CADENA_CONEXION, tipo_examen
                , textBoxPeriodo.Text.ToString().Split('~')[1]
                , textBoxPeriodo.Text.ToString().Split('~')[2]
                , Convert.ToInt32(textBoxMes.Text.ToString().Split('~')[1])
                );

            f.ShowDialog();
            f.Dispose();
            f = null;

            llenaListaGrupos();
        }

        /// <summary>
        /// Lists the rules the bulk load applies: PDF or JPEG, at most 2 MB, files named
        /// materia-grupo with -2, -3 and so on for extra pages, and no selected group already
        /// holding pages.
        /// </summary>
        private void pictureBoxAyudaDigital_Click(object sender, EventArgs e)
        {

            String msj = "Para poder asignar varios documentos probatorios seleccionados hay que tener en cuenta los siguientes puntos:\r\n" +
                   "\r\n\r\n1) Desde esta pantalla sólo puedes asignar Regularizaciones y Derechos de Pasantía. Para los Títulos deberás ir a Grupos > Listas de Asistencias\r\n" +
                   "\r\n2) Revisa bien que tus grupos seleccionados sean los que correspondan a la carpeta que quieres asignar.\r\n" +
                   "\r\n3) No puede haber grupos ya asignados previamente del conjunto de grupos que seleccionaste.\r\n" +
                   "\r\n4) Los documentos sólo pueden ser PDF's o imagenes JPEG.\r\n" +
                   "\r\n5) El tamaño máximo de cada documento o imágen es de hasta 2 MB.\r\n" +
                   "\r\n6) El nombre del archivo debe tener la clave de la materia, guión medio y el grupo en este orden. Tal como aparece en la segunda columna del listado.\r\nPor ejemplo: 12345-001.\r\n" +
                   "\r\n7) Si el documento consta de más de una página, al nombre del archivo se le debe añadir al final un guión medio seguido del número 2 en adelante.\r\nPor ejemplo: 12345-001-2, 12345-001-3, etc.\r\n\r\n";
            MessageBox.Show(msj, "ATENCIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Marks groups that have pages without loading anything; the work runs on
        /// timermarcaGposDocDigital so the wait image can show.
        /// </summary>
        private void buttonMarcaGposDocDigital_Click(object sender, EventArgs e)
        {
            pictureBoxEspera.Visible = true;
            timermarcaGposDocDigital.Start();
        }

        /// <summary>
        /// Marks the rows, then, only when the tick came from asignarVariosDocumentoProbatorio and
        /// rows are still selected, clears the flag and runs the bulk transfer. From the label
        /// click the flag is false and only marking happens.
        /// </summary>
        private void timermarcaGposDocDigital_Tick(object sender, EventArgs e)
        {
            timermarcaGposDocDigital.Stop();

            if (dataGridViewGrupos.Rows.Count > 0)
                marcaGposDocDigital();

            pictureBoxEspera.Visible = false;

            if (dataGridViewGrupos.SelectedRows.Count > 0)
            {
                if (TRASPASA_DOCUMENTOS_PROBATORIOS) //viene de btn cargar todos los documentos probatorios
                {
                    TRASPASA_DOCUMENTOS_PROBATORIOS = false;
                    traspasaDocumentosProbatorios();
                }
            }

        }

        /// <summary>
        /// Set by asignarVariosDocumentoProbatorio so the next marking tick continues into the bulk
        /// transfer.
        /// </summary>
        Boolean TRASPASA_DOCUMENTOS_PROBATORIOS = false;
        /// <summary>
        /// Becomes true once a marking pass finds at least one group with pages;
        /// buttonRegresar_Click and asignarVariosDocumentoProbatorio read it, and this class never
        /// sets it back to false.
        /// </summary>
        Boolean GPOS_CON_DOCS_MARCADOS = false;

        /// <summary>
        /// Loads every PDF or JPEG in a chosen folder into the document table, matching each file
        /// to a grid row by its name. It refuses to start when any selected row is orange.
        /// Afterwards it re-marks the grid, lists selected groups still without pages, writes a
        /// Desktop report when files were skipped, and shows a summary with four counts.
        /// </summary>
        private void traspasaDocumentosProbatorios()
        {
            Boolean puede_asignar = true;
            // A single orange row among the selection stops the whole bulk load.
            for (int x = 0; x < dataGridViewGrupos.SelectedRows.Count; x++)
            {
                DataGridViewRow row = dataGridViewGrupos.SelectedRows[x];
                if (row.DefaultCellStyle.BackColor == Color.FromArgb(250, 215, 160))
                {
                    puede_asignar = false;
                    break;
                }
            }

            String arch_no_encontrado = "";
            String arch_muy_grande = "";

            if (puede_asignar)
            {
                FolderBrowserDialog carpeta = new FolderBrowserDialog();
                DialogResult result = carpeta.ShowDialog();

                if (result == DialogResult.OK && !string.IsNullOrEmpty(carpeta.SelectedPath))
                {
                    // GetFiles returns only the folder's top level, with full paths; cutting
                    // long_base_path characters leaves the bare name, e.g. "12345-001-2.pdf",
                    // upper-cased.
                    string[] files = System.IO.Directory.GetFiles(carpeta.SelectedPath);
                    String path_carpeta = (carpeta.SelectedPath + @"\");
                    int long_base_path = path_carpeta.Length;

                    int asignados = 0;
                    int asig_por_gpo = 0;
                    int en_carpeta = 0;

                    String exte_filtrada = "";
                    for (int x = 0; x < files.Length; x++)
                    {
                        String name_simple = files[x].Substring(long_base_path).ToUpper();
                        // The Contains test is a quick filter; the exact check below uses the text
                        // from the last '.', so "A.PDF.TXT" passes the first and fails the second,
                        // and is not counted.
                        if (name_simple.Contains(".PDF") || name_simple.Contains(".JPG") || name_simple.Contains(".JPEG"))
                        {
                            exte_filtrada = name_simple.Substring(name_simple.LastIndexOf('.')).ToUpper();
                            if (exte_filtrada == ".PDF" || exte_filtrada == ".JPG" || exte_filtrada == ".JPEG")
                            {
                                en_carpeta++;

                                // The part before the first '.' is the key: "12345-001-2.PDF"
                                // gives "12345-001-2", which buscaIndiceEnGrid reduces to
                                // "12345-001" and obtenNumeroDePagina_Todos reads as page 2.
                                String nombre_archivo_sin_tipo = name_simple.Split('.')[0];
                                // Matches against every grid row, not only the selected ones.
                                int index = buscaIndiceEnGrid(nombre_archivo_sin_tipo);
                                if (index >= 0)
                                {
                                    FileInfo archivo = new FileInfo(files[x]);
                                    // 2 * 1024 * 1024 = 2,097,152 bytes; larger files are skipped
                                    // and listed in the report.
                                    if (archivo.Length <= (2 * 1024 * 1024))
                                    {
                                        // .JPG and .JPEG are both stored as "JPEG"; the only other
                                        // extension left here is ".PDF".
                                        if (exte_filtrada.Contains(".JP")) exte_filtrada = "JPEG"; else exte_filtrada = "PDF";
                                        cargarDocumento_Todos(files[x], nombre_archivo_sin_tipo, exte_filtrada, index, ref asignados, ref asig_por_gpo);
                                    }
                                    else
                                    {
                                        arch_muy_grande = arch_muy_grande + name_simple + "\r\n";
                                    }
                                }
                                else
                                {
                                    arch_no_encontrado = arch_no_encontrado + name_simple + "\r\n";
                                }
                            }
                        }
                    }

                    // Re-marking turns the rows that just received pages orange, which
                    // buscaGruposNoAsignadosEnProcesoDocProbatorio then relies on.
                    marcaGposDocDigital();

                    String gpos_no_asignados = buscaGruposNoAsignadosEnProcesoDocProbatorio();
                    if (arch_muy_grande != "") arch_muy_grande = "\r\nARCHIVOS MUY GRANDES (MÁS DE 2 MB):\r\n" + arch_muy_grande;
                    if (arch_no_encontrado != "") arch_no_encontrado = "\r\nARCHIVOS NO ENCONTRADOS EN LISTA DE GRUPOS:\r\n" + arch_no_encontrado;
                    if (gpos_no_asignados != "") gpos_no_asignados = "\r\nGRUPOS NO ASIGNADOS:\r\n" + gpos_no_asignados;

                    String bien_realizado = " correctamente.\r\n";
                    if (arch_no_encontrado != "" || arch_muy_grande != "")
                    {
                        try
                        {
                            // '/' and ':' are not allowed in Windows file names, so the date and
                            // time text has them replaced before it becomes part of the report
                            // name.
                            String fecha_hora = System.DateTime.Now.ToString().Replace('/', '-').Replace(':', '.');
                            String path_archivo = @"C:\Users\" + USUARIO + @"\Desktop\DETALLE DE ASIGNACIÓN DE DOCUMENTOS PROBATORIOS " + fecha_hora + ".txt";

                            if (File.Exists(path_archivo))
                            {
                                File.Delete(path_archivo);
                            }
                            using (FileStream fs = File.Create(path_archivo))
                            {
                                // UTF8Encoding(true) only affects GetPreamble; GetBytes returns
                                // the text without a byte order mark.
                                Byte[] info = new UTF8Encoding(true).GetBytes(arch_muy_grande + arch_no_encontrado + gpos_no_asignados);
                                fs.Write(info, 0, info.Length);
                            }
                            // If writing the report fails, the summary only leaves out the Desktop
                            // sentence.
                            bien_realizado = ".\r\nSe ha creado un archivo en el ESCRITORIO dónde se especifica a detalle algunos casos especiales que no se han podido asignar.\r\n";
                        }
                        catch { bien_realizado = ".\r\n"; }
                    }

                    // asig_por_gpo counts inserted page 1 files and is shown as groups assigned;
                    // asignados counts every inserted file; en_carpeta counts files with an
                    // accepted extension.
                    String msj = " El proceso se ha realizado" + bien_realizado + "A continuación se muestra un resumen del proceso.\r\n\r\n Grupos seleccionados del Listado: " + dataGridViewGrupos.SelectedRows.Count.ToString()
                        + "\r\n Grupos asignados: " + asig_por_gpo.ToString() + "\r\n\r\n Imágenes o PDF's en la Carpeta: " + en_carpeta.ToString()
                        + "\r\n Imágenes o PDF's asignados: " + asignados.ToString();

                    MessageBox.Show(msj, "RESUMEN DE CARGAR TODOS LOS DOCUMENTOS PROBATORIOS", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            else
                MessageBox.Show("No se pueden asignar los documetos probatorios porque en los grupos que seleccionaste ya hay asignados (marcados en color anaranjado).\r\n\r\nPodrias revisarlos uno por uno o hacer una selección más específica que sólo incluya grupos sin asignar.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns the selected rows that are still not orange after the transfer, one "group
        /// materia" line each, for the report.
        /// </summary>
        private String buscaGruposNoAsignadosEnProcesoDocProbatorio()
        {
            String grps_no_asignados = "";

            for (int x = 0; x < dataGridViewGrupos.SelectedRows.Count; x++)
            {
                DataGridViewRow row = dataGridViewGrupos.SelectedRows[x];

                if (row.DefaultCellStyle.BackColor != Color.FromArgb(250, 215, 160))
                    grps_no_asignados = grps_no_asignados + row.Cells["dgvGrupo"].Value.ToString() + " " + row.Cells["Materia"].Value.ToString() + "\r\n";

            }

            return grps_no_asignados;
        }

        /// <summary>
        /// Reads a whole file and inserts it as one page of the group at grid row indice, in the
        /// Actasescolar catalog. The page number comes from the file name; the counters rise only
        /// when the INSERT succeeds, and a page 1 also counts a group. A failing INSERT is
        /// swallowed and only leaves the counters as they were.
        /// </summary>
        private void cargarDocumento_Todos(String nombre_archivo, String nombre_simple, String tipo_documento, int indice,
            ref int numero_documentos_cargados, ref int numero_grupos_cargados
            )
        {
            FileStream fs = File.OpenRead(nombre_archivo);
            byte[] documento = new byte[fs.Length];

            fs.Read(documento, 0, (int)fs.Length);
            fs.Close();

            DataGridViewRow row = dataGridViewGrupos.Rows[indice];
            String c_mater = row.Cells["clave_materia"].Value.ToString();
            String c_grupo = row.Cells["clave_grupo"].Value.ToString();
            String t_exame = textBoxTipoExamen.Text.ToString().Split('~')[1];
            String[] arreglo = textBoxPeriodo.Text.ToString().Split('~');

            // The file name decides the page, so a folder holding "12345-001" and "12345-001-2"
            // gives pages 1 and 2.
            int numero_pagina = obtenNumeroDePagina_Todos(nombre_simple);

            String txt_insert =
            " INSERT INTO "
            + "	ListasActas_Calificaciones(clave_materia, clave_grupo, clave_tipo_examen, numero_parcial "
            + "								, documento_probatorio, clave_ciclo_escolar, periodo, tipo_documento, mes, numero_pagina) "
            + "								VALUES(@clave_materia, @clave_grupo, @clave_tipo_examen, 0"
            + ", @documento_probatorio, @clave_ciclo_escolar, @periodo, '" + tipo_documento + "', @mes, " + numero_pagina.ToString() + ") ";
            SqlConnectionStringBuilder connection = new SqlConnectionStringBuilder(CADENA_CONEXION);
            connection.InitialCatalog = "Actasescolar";
            using (SqlConnection CONN = new SqlConnection(connection.ConnectionString))
            {
                CONN.Open();

                using (SqlCommand COMMAND = new SqlCommand(txt_insert, CONN))
                {
                    Boolean insertado = true;
                    try
                    {
                        COMMAND.Parameters.AddRange(parametrosDocumento(c_mater, c_grupo, t_exame, arreglo[1], arreglo[2], textBoxMes.Text.ToString().Split('~')[1]));
                        // The file bytes are sent as an Image parameter; the other keys come from
                        // parametrosDocumento.
                        COMMAND.Parameters.Add("@documento_probatorio", SqlDbType.Image);
                        COMMAND.Parameters["@documento_probatorio"].Value = documento;
                        COMMAND.ExecuteNonQuery();
                    }
                    catch { insertado = false; }

                    if (insertado)
                    {
                        numero_documentos_cargados++;
                        if (numero_pagina == 1) numero_grupos_cargados++;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the page from the third '-' part: "12345-001-3" gives 3, while "12345-001" or
        /// "12345-001-X" give 1.
        /// </summary>
        private int obtenNumeroDePagina_Todos(String nombre_simple)
        {
            String[] parte = nombre_simple.Split('-');
            if (parte.Length > 2)
            {
                try { return Convert.ToInt32(parte[2]); }
                catch { }
            }

            return 1;
        }

        /// <summary>
        /// Returns the first grid row whose visible group, normalised, equals the normalised name,
        /// or -1 when none does.
        /// </summary>
        private int buscaIndiceEnGrid(String dato_buscado)
        {
            int index = -1;
            for (int x = 0; x < dataGridViewGrupos.Rows.Count; x++)
            {
                DataGridViewRow row = dataGridViewGrupos.Rows[x];
                if (formateaClaveMateriaGrupo(row.Cells["dgvGrupo"].Value.ToString()) == formateaClaveMateriaGrupo(dato_buscado))
                {
                    index = x;
                    break;
                }
            }

            return index;
        }

        /// <summary>
        /// Pads subject to five digits and group to three so names written without leading zeros
        /// still match: "123-1" and "00123-001" both give "00123-001", and an extra part such as
        /// "-2" is dropped. A text with no '-' throws on parte[1] and gives "", which no grid value
        /// yields since each holds a '-'.
        /// </summary>
        private String formateaClaveMateriaGrupo(String info)
        {
            try
            {
                String[] parte = info.Split('-');
                info = parte[0].PadLeft(5, '0') + "-" + parte[1].PadLeft(3, '0');
                return info;
            }
            catch { return ""; }
        }

        /// <summary>
        /// Runs any SQL text with parameters against the Actasescolar catalog of the same server,
        /// filling consulta with whatever rows it returns. The adapter opens and closes its own
        /// connection. It also carries the UPDATE and DELETE batches, whose fills leave the table
        /// empty. Exceptions reach the caller.
        /// </summary>
        private void consultaDatosDocumentos(ref DataTable consulta, String txt_consulta, params SqlParameter[] parametros)
        {
            SqlConnectionStringBuilder connection = new SqlConnectionStringBuilder(CADENA_CONEXION);
            connection.InitialCatalog = "Actasescolar";

            SqlDataAdapter Mydata = new SqlDataAdapter(txt_consulta, connection.ConnectionString);
            Mydata.SelectCommand.Parameters.AddRange(parametros);

            Mydata.Fill(consulta);
        }

        /// <summary>
        /// The four arrows send P (first), A (previous), S (next) or U (last) to
        /// mueveNdeMDocumentoProbatorio.
        /// </summary>
        private void pictureBoxDocPrimero_Click(object sender, EventArgs e)
        {
            mueveNdeMDocumentoProbatorio("P");
        }

        private void pictureBoxDocAnte_Click(object sender, EventArgs e)
        {
            mueveNdeMDocumentoProbatorio("A");
        }

        private void pictureBoxDocSig_Click(object sender, EventArgs e)
        {
            mueveNdeMDocumentoProbatorio("S");
        }

        private void pictureBoxDocUltimo_Click(object sender, EventArgs e)
        {

            mueveNdeMDocumentoProbatorio("U");
        }

        private void textBoxDocNdeM_Enter(object sender, EventArgs e)
        {
            labelTitulo.Focus();

        }

        /// <summary>
        /// Moves through the pages by reading and rewriting the "N de M" text. From "3 de 5": P
        /// gives 1, A gives 2, S gives 4, U gives 5; at the first or last page the matching moves
        /// change nothing and no page is reloaded. "0 de 0" disables navigation.
        /// </summary>
        private void mueveNdeMDocumentoProbatorio(String caso)
        {
            if (textBoxDocNdeM.Text != "0 de 0")
            {
                String[] arreglo = textBoxDocNdeM.Text.Split(' ');
                int valor_actual = Convert.ToInt32(arreglo[0]);
                int max_valor = Convert.ToInt32(arreglo[2]);

                int valor_nuevo = valor_actual;

                if (caso == "P")
                {
                    if (valor_actual > 1)
                        valor_nuevo = 1;
                }
                else if (caso == "A")
                {
                    if (valor_actual > 1)
                        valor_nuevo--;
                }
                else if (caso == "U")
                {
                    if (valor_actual < max_valor)
                        valor_nuevo = max_valor;
                }
                else if (caso == "S")
                {
                    if (valor_actual < max_valor)
                        valor_nuevo++;
                }

                if (valor_nuevo != valor_actual)
                {
                    textBoxDocNdeM.Text = valor_nuevo.ToString() + " de " + max_valor.ToString();
                    // Rows count from 0, so page 4 is row 3.
                    mostrarDocumento(valor_nuevo - 1);
                }
            }
        }

        /// <summary>
        /// After a removal the viewer reloads at the page before the removed one.
        /// </summary>
        private void pictureBoxDocQuitar_Click(object sender, EventArgs e)
        {
            int pagina = 0;
            if (quitarDocumentoProbatorio(ref pagina))
                CargaDocumentoProbatorio(pagina - 1);
        }

        /// <summary>
        /// Asks for confirmation, deletes the current page and shifts later pages down.
        /// pagina_anterior receives the page to show next: removing page 3 gives 2, removing page 1
        /// gives 1. Removing the only page leaves no rows, and the reload then shows "0 de 0".
        /// Returns false when there are no pages, the user declines, or a step fails.
        /// </summary>
        private Boolean quitarDocumentoProbatorio(ref int pagina_anterior)
        {
            if (textBoxDocNdeM.Text != "0 de 0")
            {
                DialogResult respuesta = MessageBox.Show("¿Esta seguro de querer quiter el documento actual?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (respuesta == DialogResult.Yes)
                {
                    DataGridViewRow row = dataGridViewGrupos.SelectedRows[0];
                    String c_mater = row.Cells["clave_materia"].Value.ToString();
                    String c_grupo = row.Cells["clave_grupo"].Value.ToString();
                    String t_exame = textBoxTipoExamen.Text.ToString().Split('~')[1];
                    String[] arreglo = textBoxPeriodo.Text.ToString().Split('~');
                    // The current page is the first word of "N de M".
                    int numero_pagina = Convert.ToInt32(textBoxDocNdeM.Text.Split(' ')[0]);
                    pagina_anterior = (numero_pagina > 1) ? numero_pagina - 1 : 1;

                    try
                    {
                        String txt_delete =
                             " DELETE FROM "
                        + "      ListasActas_Calificaciones "
                        + " WHERE "
                        + "(clave_materia = @clave_materia) AND(clave_grupo = @clave_grupo) AND(clave_tipo_examen = @clave_tipo_examen"
                        + ") AND(numero_parcial = 0) AND "
                        + "  (clave_ciclo_escolar = @clave_ciclo_escolar) AND(periodo = @periodo) AND(mes = @mes"
                        + ") AND(numero_pagina = " + numero_pagina.ToString() + ") ";

                        DataTable eliminado = new DataTable();
                        consultaDatosDocumentos(ref eliminado, txt_delete,
                            parametrosDocumento(c_mater, c_grupo, t_exame, arreglo[1], arreglo[2], textBoxMes.Text.ToString().Split('~')[1]));
                    }
                    catch
                    {
                        MessageBox.Show("Ha ocurrido un error y no se ha podido eliminar el documento", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    // Runs only after the delete succeeded; if renumbering fails the page is
                    // already gone, and the next CargaDocumentoProbatorio closes any gap left.
                    try
                    {
                        reAsignaNumerosDeDocumentosProbatorios(c_mater, c_grupo, t_exame, numero_pagina, arreglo[1], arreglo[2], textBoxMes.Text.ToString().Split('~')[1]);
                    }
                    catch
                    {
                        MessageBox.Show("Ha ocurrido un error y no se han podido corregir los números de páginas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else return false;
            }
            else return false;

            return true;
        }

        /// <summary>
        /// Closes the gap a deleted page leaves: pages above the deleted number move down by one,
        /// in ascending order. Deleting page 2 of 5 turns 3, 4, 5 into 2, 3, 4; each UPDATE targets
        /// the number freed by the one before it.
        /// </summary>
        private void reAsignaNumerosDeDocumentosProbatorios(String clave_materia, String clave_grupo, String clave_tipo_examen, int numero_pagina_eliminada, String clave_ciclo_escolar, String periodo, String mes)
        {
            String txt_consulta =
             " SELECT "
            + "    numero_pagina "
            + " FROM "
            + "     ListasActas_Calificaciones "
            + " WHERE "
            + "    (clave_materia = @clave_materia) AND(clave_grupo = @clave_grupo) AND(clave_tipo_examen = @clave_tipo_examen) AND(numero_parcial = 0) AND "
            + "            (clave_ciclo_escolar = @clave_ciclo_escolar) AND(periodo = @periodo) AND(mes = @mes) AND(numero_pagina > " + numero_pagina_eliminada.ToString() + ") "
            + " ORDER BY "
            + " numero_pagina";

            DataTable dt = new DataTable();
            consultaDatosDocumentos(ref dt, txt_consulta,
                parametrosDocumento(clave_materia, clave_grupo, clave_tipo_examen, clave_ciclo_escolar, periodo, mes));
            String txt_actualizar = "";
            for (int x = 0, cont = numero_pagina_eliminada; x < dt.Rows.Count; x++, cont++)
            {
                txt_actualizar = txt_actualizar +
                     " UPDATE "
                + "   ListasActas_Calificaciones "
                + " SET "
                + "   numero_pagina = " + cont.ToString()
                + " WHERE "
                + "    (clave_materia = @clave_materia) AND(clave_grupo = @clave_grupo) AND(clave_tipo_examen = @clave_tipo_examen) AND(numero_parcial = 0) AND "
                + "            (clave_ciclo_escolar = @clave_ciclo_escolar) AND(periodo = @periodo) AND(mes = @mes) AND(numero_pagina = "
                + dt.Rows[x]["numero_pagina"].ToString()
                + "); ";
            }

            if (txt_actualizar != "")
            {
                DataTable actualizado = new DataTable();
                consultaDatosDocumentos(ref actualizado, txt_actualizar,
                    parametrosDocumento(clave_materia, clave_grupo, clave_tipo_examen, clave_ciclo_escolar, periodo, mes));
            }
        }

        /// <summary>
        /// After replacing, the viewer reloads at the same page.
        /// </summary>
        private void pictureBoxDocActualizar_Click(object sender, EventArgs e)
        {
            int pagina = 0;
            if (actualizarDocumentoProbatorio(ref pagina))
                CargaDocumentoProbatorio(pagina - 1);
        }

        /// <summary>
        /// Replaces the bytes of the current page with a file the user picks; the page number is
        /// unchanged. pagina_actual receives the page shown, e.g. 2 from "2 de 4", and the caller
        /// reloads at row 1.
        /// </summary>
        private Boolean actualizarDocumentoProbatorio(ref int pagina_actual)
        {
            if (textBoxDocNdeM.Text != "0 de 0")
            {
                String nombre_archivo = "";
                String extension = "";
                if (obtenArchivo(ref nombre_archivo, ref extension))
                {

                    FileStream fs = File.OpenRead(nombre_archivo);
                    byte[] documento = new byte[fs.Length];
                    fs.Read(documento, 0, (int)fs.Length);
                    fs.Close();

                    DataGridViewRow row = dataGridViewGrupos.SelectedRows[0];
                    String c_mater = row.Cells["clave_materia"].Value.ToString();
                    String c_grupo = row.Cells["clave_grupo"].Value.ToString();
                    String t_exame = textBoxTipoExamen.Text.ToString().Split('~')[1];
                    String[] arreglo = textBoxPeriodo.Text.ToString().Split('~');
                    pagina_actual = Convert.ToInt32(textBoxDocNdeM.Text.Split(' ')[0]);
                    String txt_update =
                         " UPDATE "
                        + "   ListasActas_Calificaciones "
                        + " SET "
                        + "   documento_probatorio = @documento_probatorio "
                        + " WHERE "
                        + "    (clave_materia = @clave_materia) AND(clave_grupo = @clave_grupo) AND(clave_tipo_examen = @clave_tipo_examen) AND(numero_parcial = 0) AND "
                        + "            (clave_ciclo_escolar = @clave_ciclo_escolar) AND(periodo = @periodo) AND(mes = @mes"
                        + ") AND(numero_pagina = "
                        + pagina_actual.ToString()
                        + ") ";
                    SqlConnectionStringBuilder connection = new SqlConnectionStringBuilder(CADENA_CONEXION);
                    connection.InitialCatalog = "Actasescolar";

                    using (SqlConnection CONN = new SqlConnection(connection.ConnectionString))
                    {
                        CONN.Open();

                        using (SqlCommand COMMAND = new SqlCommand(txt_update, CONN))
                        {
                            try
                            {
                                COMMAND.Parameters.AddRange(parametrosDocumento(c_mater, c_grupo, t_exame, arreglo[1], arreglo[2], textBoxMes.Text.ToString().Split('~')[1]));
                                COMMAND.Parameters.Add("@documento_probatorio", SqlDbType.Image);
                                COMMAND.Parameters["@documento_probatorio"].Value = documento;
                                COMMAND.ExecuteNonQuery();
                            }
                            catch
                            {
                                MessageBox.Show("Ha ocurrido un error y no se ha podido actualizar el documento", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                    }
                }
                else return false;
            }
            else return false;

            return true;
        }

        /// <summary>
        /// Lets the user pick a file and checks its extension and size. The checks use the
        /// upper-cased bare name, but on success nombre_archivo becomes the full path and extension
        /// becomes "PDF" or "JPEG". Returns false on cancel or any failed check, after a message
        /// for the failed checks.
        /// </summary>
        private Boolean obtenArchivo(ref String nombre_archivo, ref String extension)
        {
            DialogResult result = openFileDialogBuscaDocumentoProbatorio.ShowDialog();

            if (result == DialogResult.OK)
            {
                nombre_archivo = openFileDialogBuscaDocumentoProbatorio.SafeFileName.ToUpper();
                if (nombre_archivo != "")
                {
                    if (nombre_archivo.Contains(".PDF") || nombre_archivo.Contains(".JPG") || nombre_archivo.Contains(".JPEG"))
                    {
                        extension = nombre_archivo.Substring(nombre_archivo.LastIndexOf('.')).ToUpper();
                        if (extension == ".PDF" || extension == ".JPG" || extension == ".JPEG")
                        {
                            if (extension.Contains(".JP")) extension = "JPEG"; else extension = "PDF";

                            FileInfo archivo = new FileInfo(openFileDialogBuscaDocumentoProbatorio.FileName);
                            if (archivo.Length > (2 * 1024 * 1024))
                            {
                                // Bytes are divided by 1,048,576 and rounded to 2 places:
                                // 3,000,000 bytes show as 2.86 MB.
                                MessageBox.Show("El documento que deseas incorporar es demasiado grande (" + Math.Round(Convert.ToDecimal(archivo.Length) / 1048576, 2).ToString() + " MB).\r\nEl tamaño máximo puede ser de hasta 2 MB.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }

                            nombre_archivo = openFileDialogBuscaDocumentoProbatorio.FileName;
                        }
                        else
                        {
                            MessageBox.Show("El documento que incorpes debe ser PDF o JPEG", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("El documento que incorpes debe ser PDF o JPG", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else return false;
            }
            else return false;

            return true;
        }

        /// <summary>
        /// A new page goes after the last one, and the viewer reloads showing it.
        /// </summary>
        private void pictureBoxDocAgregar_Click(object sender, EventArgs e)
        {
            int pagina = 0;
            if (agregarDocumentoProbatorio(ref pagina))
                CargaDocumentoProbatorio(pagina);
        }

        /// <summary>
        /// Inserts a picked file as the page after the last: numero_pagina receives M from "N de
        /// M", the row is stored as page M + 1, and the caller's reload index M is that new page.
        /// With "0 de 0", M is 0, the file becomes page 1 and row 0 is shown.
        /// </summary>
        private Boolean agregarDocumentoProbatorio(ref int numero_pagina)
        {
            String nombre_archivo = "";
            String extension = "";
            if (obtenArchivo(ref nombre_archivo, ref extension))
            {
                FileStream fs = File.OpenRead(nombre_archivo);
                byte[] documento = new byte[fs.Length];

                fs.Read(documento, 0, (int)fs.Length);
                fs.Close();

                DataGridViewRow row = dataGridViewGrupos.SelectedRows[0];
                String c_mater = row.Cells["clave_materia"].Value.ToString();
                String c_grupo = row.Cells["clave_grupo"].Value.ToString();
                String t_exame = textBoxTipoExamen.Text.ToString().Split('~')[1];
                String[] arreglo = textBoxPeriodo.Text.ToString().Split('~');
                numero_pagina = Convert.ToInt32(textBoxDocNdeM.Text.Split(' ')[2]);
                String txt_insert =
                " INSERT INTO "
                + "	ListasActas_Calificaciones(clave_materia, clave_grupo, clave_tipo_examen, numero_parcial "
                + "								, documento_probatorio, clave_ciclo_escolar, periodo, tipo_documento, mes, numero_pagina) "
                + "								VALUES(@clave_materia, @clave_grupo, @clave_tipo_examen, 0"
                + ", @documento_probatorio, @clave_ciclo_escolar, @periodo, '" + extension + "', @mes, " + (numero_pagina + 1).ToString() + ") ";
                SqlConnectionStringBuilder connection = new SqlConnectionStringBuilder(CADENA_CONEXION);
                connection.InitialCatalog = "Actasescolar";
                using (SqlConnection CONN = new SqlConnection(connection.ConnectionString))
                {
                    CONN.Open();

                    using (SqlCommand COMMAND = new SqlCommand(txt_insert, CONN))
                    {
                        try
                        {
                            COMMAND.Parameters.AddRange(parametrosDocumento(c_mater, c_grupo, t_exame, arreglo[1], arreglo[2], textBoxMes.Text.ToString().Split('~')[1]));
                            COMMAND.Parameters.Add("@documento_probatorio", SqlDbType.Image);
                            COMMAND.Parameters["@documento_probatorio"].Value = documento;
                            COMMAND.ExecuteNonQuery();
                        }
                        catch
                        {
                            MessageBox.Show("Ha ocurrido un error y no se ha podido insertar el documento", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }

                return true;
            }
            else return false;
        }

        /// <summary>
        /// Colours orange every grid row whose group has at least one stored page for the current
        /// type, cycle, period and month. It sends one query: a SELECT per row joined by UNION,
        /// each with its own numbered materia and grupo parameters, and the shared keys added once.
        /// Rows without pages keep their colour, so earlier marks are not cleared here.
        /// </summary>
        private void marcaGposDocDigital()
        {
            String txt_consulta = "";
            List<SqlParameter> parametros = new List<SqlParameter>();
            for (int x = 0; x < dataGridViewGrupos.Rows.Count; x++)
            {
                DataGridViewRow row = dataGridViewGrupos.Rows[x];
                String c_mater = row.Cells["clave_materia"].Value.ToString();
                String c_grupo = row.Cells["clave_grupo"].Value.ToString();
                String t_exame_clave = textBoxTipoExamen.Text.ToString().Split('~')[1];
                String[] arreglo = textBoxPeriodo.Text.ToString().Split('~');
                // Each SELECT ends with '|' as a placeholder; two rows give "SELECT
                // ...@clave_materia0... |SELECT ...@clave_materia1... |", which becomes "... UNION
                // SELECT ..." once the final '|' is trimmed.
                txt_consulta = txt_consulta +
                 " SELECT "
                + "    clave_materia, clave_grupo "
                + " FROM "
                + "     dbo.ListasActas_Calificaciones "
                + " WHERE "
                + "    (clave_materia = @clave_materia" + x.ToString() + ") AND(clave_grupo = @clave_grupo" + x.ToString() + ") AND(clave_tipo_examen = @clave_tipo_examen"
                + ") AND(numero_parcial = 0) AND(clave_ciclo_escolar = @clave_ciclo_escolar) AND(periodo = "
                + "@periodo) AND(mes = @mes"
                + ") "
                + " |";

                parametros.Add(new SqlParameter("@clave_materia" + x.ToString(), c_mater));
                parametros.Add(new SqlParameter("@clave_grupo" + x.ToString(), c_grupo));
                // The shared keys are added only with the first row, since a parameter name can be
                // added once per command while every SELECT refers to it.
                if (x == 0)
                {
                    parametros.Add(new SqlParameter("@clave_tipo_examen", t_exame_clave));
                    parametros.Add(new SqlParameter("@clave_ciclo_escolar", arreglo[1]));
                    parametros.Add(new SqlParameter("@periodo", arreglo[2]));
                    parametros.Add(new SqlParameter("@mes", textBoxMes.Text.ToString().Split('~')[1]));
                }
            }

            DataTable dt = new DataTable();
            // UNION also drops duplicate rows, so each group appears at most once in dt.
            consultaDatosDocumentos(ref dt, txt_consulta.TrimEnd('|').Replace("|", "UNION "), parametros.ToArray());
            if (dt.Rows.Count > 0)
            {
                GPOS_CON_DOCS_MARCADOS = true;
                for (int x = 0; x < dataGridViewGrupos.Rows.Count; x++)
                {
                    DataGridViewRow row = dataGridViewGrupos.Rows[x];
                    String c_mater = row.Cells["clave_materia"].Value.ToString();
                    String c_grupo = row.Cells["clave_grupo"].Value.ToString();

                    // clave_materia is put in the filter without quotes, so it is compared as a
                    // number, while clave_grupo is quoted and compared as text.
                    if (dt.Select("clave_materia = " + c_mater + " AND clave_grupo = '" + c_grupo + "'").Length > 0)
                    {
                        // 250,215,160 is the orange the other document methods test for;
                        // 243,156,18 is its selection colour.
                        row.DefaultCellStyle.BackColor = Color.FromArgb(250, 215, 160);
                        row.DefaultCellStyle.SelectionBackColor = Color.FromArgb(243, 156, 18);
                    }
                }
            }
        }

    }
}
