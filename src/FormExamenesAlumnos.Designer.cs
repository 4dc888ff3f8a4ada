namespace ExamenesAlumnos
{
    partial class FormExamenesAlumnos
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExamenesAlumnos));
            this.comboBoxPeriodo = new System.Windows.Forms.ComboBox();
            this.textBoxPeriodo = new System.Windows.Forms.TextBox();
            this.textBoxTipoExamen = new System.Windows.Forms.TextBox();
            this.comboBoxTipoExamen = new System.Windows.Forms.ComboBox();
            this.textBoxMes = new System.Windows.Forms.TextBox();
            this.comboBoxMes = new System.Windows.Forms.ComboBox();
            this.dataGridViewGrupos = new System.Windows.Forms.DataGridView();
            this.Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Profesor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Materia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Carrera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.No_Alumnos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha_Aplicacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Salon_Aplicacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.No_Orden_Pago_Profesor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.No_Folio_Acta_Final = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fecha_acta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rpe_profesor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_materia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_carrera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_plan_estudios = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_grupo_inscripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBoxOperacion = new System.Windows.Forms.TextBox();
            this.comboBoxOperacion = new System.Windows.Forms.ComboBox();
            this.buttonSeleccionados = new System.Windows.Forms.Button();
            this.buttonTodos = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.timerOperacion = new System.Windows.Forms.Timer(this.components);
            this.buttonProgramacion = new System.Windows.Forms.Button();
            this.timerInicia = new System.Windows.Forms.Timer(this.components);
            this.timerProgramacion = new System.Windows.Forms.Timer(this.components);
            this.labelTitulo = new System.Windows.Forms.Label();
            this.pictureBoxAyudaDigital = new System.Windows.Forms.PictureBox();
            this.buttonMarcaGposDocDigital = new System.Windows.Forms.Label();
            this.timermarcaGposDocDigital = new System.Windows.Forms.Timer(this.components);
            this.escolarDataSet = new ExamenesAlumnos.escolarDataSet();
            this.gruposBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gruposTableAdapter = new ExamenesAlumnos.escolarDataSetTableAdapters.GruposTableAdapter();
            this.ciclosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ciclosTableAdapter = new ExamenesAlumnos.escolarDataSetTableAdapters.CiclosTableAdapter();
            this.tiposExamenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tiposExamenTableAdapter = new ExamenesAlumnos.escolarDataSetTableAdapters.TiposExamenTableAdapter();
            this.mesesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mesesTableAdapter = new ExamenesAlumnos.escolarDataSetTableAdapters.MesesTableAdapter();
            this.fechaActaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fechaActaTableAdapter = new ExamenesAlumnos.escolarDataSetTableAdapters.FechaActaTableAdapter();
            this.regusYDerPasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.regusYDerPasTableAdapter = new ExamenesAlumnos.escolarDataSetTableAdapters.RegusYDerPasTableAdapter();
            this.buscaCambiosSinodalTitulosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buscaCambiosSinodalTitulosTableAdapter = new ExamenesAlumnos.escolarDataSetTableAdapters.BuscaCambiosSinodalTitulosTableAdapter();
            this.materiasxPlanEstudioBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.materiasxPlanEstudioTableAdapter = new ExamenesAlumnos.escolarDataSetTableAdapters.MateriasxPlanEstudioTableAdapter();
            this.escolarDataSet1 = new ExamenesAlumnos.escolarDataSet();
            this.facultadBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.facultadTableAdapter = new ExamenesAlumnos.escolarDataSetTableAdapters.FacultadTableAdapter();
            this.panelPictureDocumento = new System.Windows.Forms.Panel();
            this.pictureBoxDocumento = new System.Windows.Forms.PictureBox();
            this.panelDocumento = new System.Windows.Forms.Panel();
            this.panelDocControles = new System.Windows.Forms.Panel();
            this.pictureBoxDocQuitar = new System.Windows.Forms.PictureBox();
            this.pictureBoxDocAgregar = new System.Windows.Forms.PictureBox();
            this.pictureBoxDocActualizar = new System.Windows.Forms.PictureBox();
            this.textBoxDocGrupo = new System.Windows.Forms.TextBox();
            this.textBoxDocNdeM = new System.Windows.Forms.TextBox();
            this.pictureBoxDocUltimo = new System.Windows.Forms.PictureBox();
            this.pictureBoxDocSig = new System.Windows.Forms.PictureBox();
            this.pictureBoxDocAnte = new System.Windows.Forms.PictureBox();
            this.pictureBoxDocPrimero = new System.Windows.Forms.PictureBox();
            this.axAcroPDFDocumento = new AxAcroPDFLib.AxAcroPDF();
            this.panelControles = new System.Windows.Forms.Panel();
            this.buttonRegresar = new System.Windows.Forms.Button();
            this.pictureBoxEspera = new System.Windows.Forms.PictureBox();
            this.toolTipDocGpoDesc = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialogBuscaDocumentoProbatorio = new System.Windows.Forms.OpenFileDialog();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAyudaDigital)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.escolarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciclosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tiposExamenBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mesesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fechaActaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regusYDerPasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buscaCambiosSinodalTitulosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materiasxPlanEstudioBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.escolarDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facultadBindingSource)).BeginInit();
            this.panelPictureDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDocumento)).BeginInit();
            this.panelDocumento.SuspendLayout();
            this.panelDocControles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDocQuitar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDocAgregar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDocActualizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDocUltimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDocSig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDocAnte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDocPrimero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDFDocumento)).BeginInit();
            this.panelControles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEspera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxPeriodo
            // 
            this.comboBoxPeriodo.BackColor = System.Drawing.Color.White;
            this.comboBoxPeriodo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxPeriodo.ForeColor = System.Drawing.Color.Black;
            this.comboBoxPeriodo.FormattingEnabled = true;
            this.comboBoxPeriodo.Location = new System.Drawing.Point(171, 26);
            this.comboBoxPeriodo.Name = "comboBoxPeriodo";
            this.comboBoxPeriodo.Size = new System.Drawing.Size(218, 24);
            this.comboBoxPeriodo.TabIndex = 0;
            this.comboBoxPeriodo.TabStop = false;
            this.comboBoxPeriodo.SelectedIndexChanged += new System.EventHandler(this.comboBoxPeriodo_SelectedIndexChanged);
            // 
            // textBoxPeriodo
            // 
            this.textBoxPeriodo.BackColor = System.Drawing.Color.White;
            this.textBoxPeriodo.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxPeriodo.Enabled = false;
            this.textBoxPeriodo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPeriodo.ForeColor = System.Drawing.Color.Black;
            this.textBoxPeriodo.Location = new System.Drawing.Point(171, 26);
            this.textBoxPeriodo.Multiline = true;
            this.textBoxPeriodo.Name = "textBoxPeriodo";
            this.textBoxPeriodo.Size = new System.Drawing.Size(201, 24);
            this.textBoxPeriodo.TabIndex = 1;
            this.textBoxPeriodo.TabStop = false;
            this.textBoxPeriodo.Enter += new System.EventHandler(this.textBoxPeriodo_Enter);
            // 
            // textBoxTipoExamen
            // 
            this.textBoxTipoExamen.BackColor = System.Drawing.Color.White;
            this.textBoxTipoExamen.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxTipoExamen.Enabled = false;
            this.textBoxTipoExamen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTipoExamen.ForeColor = System.Drawing.Color.Black;
            this.textBoxTipoExamen.Location = new System.Drawing.Point(4, 26);
            this.textBoxTipoExamen.Multiline = true;
            this.textBoxTipoExamen.Name = "textBoxTipoExamen";
            this.textBoxTipoExamen.Size = new System.Drawing.Size(144, 24);
            this.textBoxTipoExamen.TabIndex = 3;
            this.textBoxTipoExamen.TabStop = false;
            this.textBoxTipoExamen.Enter += new System.EventHandler(this.textBoxTipoExamen_Enter);
            // 
            // comboBoxTipoExamen
            // 
            this.comboBoxTipoExamen.BackColor = System.Drawing.Color.White;
            this.comboBoxTipoExamen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxTipoExamen.ForeColor = System.Drawing.Color.Black;
            this.comboBoxTipoExamen.FormattingEnabled = true;
            this.comboBoxTipoExamen.Location = new System.Drawing.Point(4, 26);
            this.comboBoxTipoExamen.Name = "comboBoxTipoExamen";
            this.comboBoxTipoExamen.Size = new System.Drawing.Size(161, 24);
            this.comboBoxTipoExamen.TabIndex = 2;
            this.comboBoxTipoExamen.TabStop = false;
            this.comboBoxTipoExamen.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoExamen_SelectedIndexChanged);
            // 
            // textBoxMes
            // 
            this.textBoxMes.BackColor = System.Drawing.Color.White;
            this.textBoxMes.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxMes.Enabled = false;
            this.textBoxMes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMes.ForeColor = System.Drawing.Color.Black;
            this.textBoxMes.Location = new System.Drawing.Point(395, 27);
            this.textBoxMes.Multiline = true;
            this.textBoxMes.Name = "textBoxMes";
            this.textBoxMes.Size = new System.Drawing.Size(97, 24);
            this.textBoxMes.TabIndex = 5;
            this.textBoxMes.TabStop = false;
            this.textBoxMes.Enter += new System.EventHandler(this.textBoxMes_Enter);
            // 
            // comboBoxMes
            // 
            this.comboBoxMes.BackColor = System.Drawing.Color.White;
            this.comboBoxMes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxMes.ForeColor = System.Drawing.Color.Black;
            this.comboBoxMes.FormattingEnabled = true;
            this.comboBoxMes.Location = new System.Drawing.Point(395, 27);
            this.comboBoxMes.Name = "comboBoxMes";
            this.comboBoxMes.Size = new System.Drawing.Size(114, 24);
            this.comboBoxMes.TabIndex = 4;
            this.comboBoxMes.TabStop = false;
            this.comboBoxMes.SelectedIndexChanged += new System.EventHandler(this.comboBoxMes_SelectedIndexChanged);
            // 
            // dataGridViewGrupos
            // 
            this.dataGridViewGrupos.AllowUserToAddRows = false;
            this.dataGridViewGrupos.AllowUserToDeleteRows = false;
            this.dataGridViewGrupos.AllowUserToResizeColumns = false;
            this.dataGridViewGrupos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 12F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewGrupos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewGrupos.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewGrupos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewGrupos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewGrupos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Num,
            this.dgvGrupo,
            this.Profesor,
            this.Materia,
            this.Carrera,
            this.No_Alumnos,
            this.Fecha_Aplicacion,
            this.Salon_Aplicacion,
            this.No_Orden_Pago_Profesor,
            this.No_Folio_Acta_Final,
            this.fecha_acta,
            this.rpe_profesor,
            this.clave_materia,
            this.clave_grupo,
            this.clave_carrera,
            this.nivel,
            this.clave_plan_estudios,
            this.clave_grupo_inscripcion});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 12F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewGrupos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewGrupos.GridColor = System.Drawing.Color.White;
            this.dataGridViewGrupos.Location = new System.Drawing.Point(8, 108);
            this.dataGridViewGrupos.Name = "dataGridViewGrupos";
            this.dataGridViewGrupos.ReadOnly = true;
            this.dataGridViewGrupos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewGrupos.Size = new System.Drawing.Size(1318, 744);
            this.dataGridViewGrupos.TabIndex = 7;
            this.dataGridViewGrupos.TabStop = false;
            this.dataGridViewGrupos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewGrupos_CellDoubleClick);
            // 
            // Num
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Num.DefaultCellStyle = dataGridViewCellStyle4;
            this.Num.HeaderText = "No.";
            this.Num.Name = "Num";
            this.Num.ReadOnly = true;
            this.Num.Width = 36;
            // 
            // dgvGrupo
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvGrupo.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvGrupo.HeaderText = "Grupo";
            this.dgvGrupo.Name = "dgvGrupo";
            this.dgvGrupo.ReadOnly = true;
            this.dgvGrupo.Width = 118;
            // 
            // Profesor
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Profesor.DefaultCellStyle = dataGridViewCellStyle6;
            this.Profesor.HeaderText = "Profesor";
            this.Profesor.Name = "Profesor";
            this.Profesor.ReadOnly = true;
            this.Profesor.Width = 250;
            // 
            // Materia
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Materia.DefaultCellStyle = dataGridViewCellStyle7;
            this.Materia.HeaderText = "Materia";
            this.Materia.Name = "Materia";
            this.Materia.ReadOnly = true;
            this.Materia.Width = 250;
            // 
            // Carrera
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Carrera.DefaultCellStyle = dataGridViewCellStyle8;
            this.Carrera.HeaderText = "Carrera";
            this.Carrera.Name = "Carrera";
            this.Carrera.ReadOnly = true;
            this.Carrera.Width = 75;
            // 
            // No_Alumnos
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.No_Alumnos.DefaultCellStyle = dataGridViewCellStyle9;
            this.No_Alumnos.HeaderText = "No. Alum.";
            this.No_Alumnos.Name = "No_Alumnos";
            this.No_Alumnos.ReadOnly = true;
            this.No_Alumnos.Width = 50;
            // 
            // Fecha_Aplicacion
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Fecha_Aplicacion.DefaultCellStyle = dataGridViewCellStyle10;
            this.Fecha_Aplicacion.HeaderText = "Fecha Aplicación";
            this.Fecha_Aplicacion.Name = "Fecha_Aplicacion";
            this.Fecha_Aplicacion.ReadOnly = true;
            // 
            // Salon_Aplicacion
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Salon_Aplicacion.DefaultCellStyle = dataGridViewCellStyle11;
            this.Salon_Aplicacion.HeaderText = "Salón Aplicación";
            this.Salon_Aplicacion.Name = "Salon_Aplicacion";
            this.Salon_Aplicacion.ReadOnly = true;
            this.Salon_Aplicacion.Width = 75;
            // 
            // No_Orden_Pago_Profesor
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.No_Orden_Pago_Profesor.DefaultCellStyle = dataGridViewCellStyle12;
            this.No_Orden_Pago_Profesor.HeaderText = "No. Orden Pago Profesor";
            this.No_Orden_Pago_Profesor.Name = "No_Orden_Pago_Profesor";
            this.No_Orden_Pago_Profesor.ReadOnly = true;
            // 
            // No_Folio_Acta_Final
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.No_Folio_Acta_Final.DefaultCellStyle = dataGridViewCellStyle13;
            this.No_Folio_Acta_Final.HeaderText = "No. Folio Acta Final";
            this.No_Folio_Acta_Final.Name = "No_Folio_Acta_Final";
            this.No_Folio_Acta_Final.ReadOnly = true;
            // 
            // fecha_acta
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.fecha_acta.DefaultCellStyle = dataGridViewCellStyle14;
            this.fecha_acta.HeaderText = "Fecha Acta Final";
            this.fecha_acta.Name = "fecha_acta";
            this.fecha_acta.ReadOnly = true;
            // 
            // rpe_profesor
            // 
            this.rpe_profesor.HeaderText = "rpe_profesor";
            this.rpe_profesor.Name = "rpe_profesor";
            this.rpe_profesor.ReadOnly = true;
            this.rpe_profesor.Visible = false;
            // 
            // clave_materia
            // 
            this.clave_materia.HeaderText = "clave_materia";
            this.clave_materia.Name = "clave_materia";
            this.clave_materia.ReadOnly = true;
            this.clave_materia.Visible = false;
            // 
            // clave_grupo
            // 
            this.clave_grupo.HeaderText = "clave_grupo";
            this.clave_grupo.Name = "clave_grupo";
            this.clave_grupo.ReadOnly = true;
            this.clave_grupo.Visible = false;
            // 
            // clave_carrera
            // 
            this.clave_carrera.HeaderText = "clave_carrera";
            this.clave_carrera.Name = "clave_carrera";
            this.clave_carrera.ReadOnly = true;
            this.clave_carrera.Visible = false;
            // 
            // nivel
            // 
            this.nivel.HeaderText = "nivel";
            this.nivel.Name = "nivel";
            this.nivel.ReadOnly = true;
            this.nivel.Visible = false;
            // 
            // clave_plan_estudios
            // 
            this.clave_plan_estudios.HeaderText = "clave_plan_estudios";
            this.clave_plan_estudios.Name = "clave_plan_estudios";
            this.clave_plan_estudios.ReadOnly = true;
            this.clave_plan_estudios.Visible = false;
            // 
            // clave_grupo_inscripcion
            // 
            this.clave_grupo_inscripcion.HeaderText = "clave_grupo_inscripcion";
            this.clave_grupo_inscripcion.Name = "clave_grupo_inscripcion";
            this.clave_grupo_inscripcion.ReadOnly = true;
            this.clave_grupo_inscripcion.Visible = false;
            // 
            // textBoxOperacion
            // 
            this.textBoxOperacion.BackColor = System.Drawing.Color.White;
            this.textBoxOperacion.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxOperacion.Enabled = false;
            this.textBoxOperacion.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOperacion.ForeColor = System.Drawing.Color.Black;
            this.textBoxOperacion.Location = new System.Drawing.Point(515, 27);
            this.textBoxOperacion.Multiline = true;
            this.textBoxOperacion.Name = "textBoxOperacion";
            this.textBoxOperacion.Size = new System.Drawing.Size(251, 24);
            this.textBoxOperacion.TabIndex = 9;
            this.textBoxOperacion.TabStop = false;
            this.textBoxOperacion.Enter += new System.EventHandler(this.textBoxOperacion_Enter);
            // 
            // comboBoxOperacion
            // 
            this.comboBoxOperacion.BackColor = System.Drawing.Color.White;
            this.comboBoxOperacion.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxOperacion.ForeColor = System.Drawing.Color.Black;
            this.comboBoxOperacion.FormattingEnabled = true;
            this.comboBoxOperacion.Items.AddRange(new object[] {
            "Revisar calificaciones",
            "Imprimir Lista de Calificaciones",
            "Documentos Probatorios",
            "_______________________________________________",
            "Imprimir Orden de Pago a Profesor",
            "Asignar No. Orden de Pago a Profesor",
            "_______________________________________________",
            "Imprimir Actas Finales",
            "_______________________________________________",
            "Imprimir Relación para Revisar",
            "Impresión de Índice para Libro de Actas",
            "_______________________________________________",
            "Captura Calificaciones"});
            this.comboBoxOperacion.Location = new System.Drawing.Point(515, 27);
            this.comboBoxOperacion.Name = "comboBoxOperacion";
            this.comboBoxOperacion.Size = new System.Drawing.Size(268, 24);
            this.comboBoxOperacion.TabIndex = 8;
            this.comboBoxOperacion.TabStop = false;
            this.comboBoxOperacion.SelectedIndexChanged += new System.EventHandler(this.comboBoxOperacion_SelectedIndexChanged);
            // 
            // buttonSeleccionados
            // 
            this.buttonSeleccionados.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSeleccionados.Location = new System.Drawing.Point(790, 26);
            this.buttonSeleccionados.Name = "buttonSeleccionados";
            this.buttonSeleccionados.Size = new System.Drawing.Size(123, 25);
            this.buttonSeleccionados.TabIndex = 10;
            this.buttonSeleccionados.TabStop = false;
            this.buttonSeleccionados.Text = "Seleccionados";
            this.buttonSeleccionados.UseVisualStyleBackColor = true;
            this.buttonSeleccionados.Click += new System.EventHandler(this.buttonSeleccionados_Click);
            // 
            // buttonTodos
            // 
            this.buttonTodos.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTodos.Location = new System.Drawing.Point(919, 26);
            this.buttonTodos.Name = "buttonTodos";
            this.buttonTodos.Size = new System.Drawing.Size(74, 25);
            this.buttonTodos.TabIndex = 11;
            this.buttonTodos.TabStop = false;
            this.buttonTodos.Text = "Todos";
            this.buttonTodos.UseVisualStyleBackColor = true;
            this.buttonTodos.Click += new System.EventHandler(this.buttonTodos_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(175, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = "Ciclo escolar";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(7, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 13;
            this.label2.Text = "Tipo de examen";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(398, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 16);
            this.label3.TabIndex = 14;
            this.label3.Text = "Mes";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(518, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 16);
            this.label4.TabIndex = 15;
            this.label4.Text = "Operación";
            // 
            // timerOperacion
            // 
            this.timerOperacion.Interval = 20;
            this.timerOperacion.Tick += new System.EventHandler(this.timerOperacion_Tick);
            // 
            // buttonProgramacion
            // 
            this.buttonProgramacion.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonProgramacion.Location = new System.Drawing.Point(1101, 26);
            this.buttonProgramacion.Name = "buttonProgramacion";
            this.buttonProgramacion.Size = new System.Drawing.Size(213, 25);
            this.buttonProgramacion.TabIndex = 17;
            this.buttonProgramacion.TabStop = false;
            this.buttonProgramacion.Text = "Programación de Exámenes";
            this.buttonProgramacion.UseVisualStyleBackColor = true;
            this.buttonProgramacion.Visible = false;
            this.buttonProgramacion.Click += new System.EventHandler(this.buttonProgramacion_Click);
            // 
            // timerInicia
            // 
            this.timerInicia.Tick += new System.EventHandler(this.timerInicia_Tick);
            // 
            // timerProgramacion
            // 
            this.timerProgramacion.Tick += new System.EventHandler(this.timerProgramacion_Tick);
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitulo.Location = new System.Drawing.Point(461, 13);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(412, 32);
            this.labelTitulo.TabIndex = 18;
            this.labelTitulo.Text = "EXÁMENES DE LOS ALUMNOS";
            // 
            // pictureBoxAyudaDigital
            // 
            this.pictureBoxAyudaDigital.Image = global::ExamenesAlumnos.Properties.Resources.ayuda;
            this.pictureBoxAyudaDigital.Location = new System.Drawing.Point(919, 10);
            this.pictureBoxAyudaDigital.Name = "pictureBoxAyudaDigital";
            this.pictureBoxAyudaDigital.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxAyudaDigital.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAyudaDigital.TabIndex = 85;
            this.pictureBoxAyudaDigital.TabStop = false;
            this.pictureBoxAyudaDigital.Visible = false;
            this.pictureBoxAyudaDigital.Click += new System.EventHandler(this.pictureBoxAyudaDigital_Click);
            // 
            // buttonMarcaGposDocDigital
            // 
            this.buttonMarcaGposDocDigital.AutoSize = true;
            this.buttonMarcaGposDocDigital.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(202)))));
            this.buttonMarcaGposDocDigital.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMarcaGposDocDigital.ForeColor = System.Drawing.Color.Black;
            this.buttonMarcaGposDocDigital.Location = new System.Drawing.Point(1014, 30);
            this.buttonMarcaGposDocDigital.Name = "buttonMarcaGposDocDigital";
            this.buttonMarcaGposDocDigital.Size = new System.Drawing.Size(300, 16);
            this.buttonMarcaGposDocDigital.TabIndex = 90;
            this.buttonMarcaGposDocDigital.Text = "MARCAR GRUPOS CON LISTAS DIGITALIZADAS";
            this.buttonMarcaGposDocDigital.Visible = false;
            this.buttonMarcaGposDocDigital.Click += new System.EventHandler(this.buttonMarcaGposDocDigital_Click);
            // 
            // timermarcaGposDocDigital
            // 
            this.timermarcaGposDocDigital.Interval = 15;
            this.timermarcaGposDocDigital.Tick += new System.EventHandler(this.timermarcaGposDocDigital_Tick);
            // 
            // escolarDataSet
            // 
            this.escolarDataSet.DataSetName = "escolarDataSet";
            this.escolarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gruposBindingSource
            // 
            this.gruposBindingSource.DataMember = "Grupos";
            this.gruposBindingSource.DataSource = this.escolarDataSet;
            // 
            // gruposTableAdapter
            // 
            this.gruposTableAdapter.ClearBeforeFill = true;
            // 
            // ciclosBindingSource
            // 
            this.ciclosBindingSource.DataMember = "Ciclos";
            this.ciclosBindingSource.DataSource = this.escolarDataSet;
            // 
            // ciclosTableAdapter
            // 
            this.ciclosTableAdapter.ClearBeforeFill = true;
            // 
            // tiposExamenBindingSource
            // 
            this.tiposExamenBindingSource.DataMember = "TiposExamen";
            this.tiposExamenBindingSource.DataSource = this.escolarDataSet;
            // 
            // tiposExamenTableAdapter
            // 
            this.tiposExamenTableAdapter.ClearBeforeFill = true;
            // 
            // mesesBindingSource
            // 
            this.mesesBindingSource.DataMember = "Meses";
            this.mesesBindingSource.DataSource = this.escolarDataSet;
            // 
            // mesesTableAdapter
            // 
            this.mesesTableAdapter.ClearBeforeFill = true;
            // 
            // fechaActaBindingSource
            // 
            this.fechaActaBindingSource.DataMember = "FechaActa";
            this.fechaActaBindingSource.DataSource = this.escolarDataSet;
            // 
            // fechaActaTableAdapter
            // 
            this.fechaActaTableAdapter.ClearBeforeFill = true;
            // 
            // regusYDerPasBindingSource
            // 
            this.regusYDerPasBindingSource.DataMember = "RegusYDerPas";
            this.regusYDerPasBindingSource.DataSource = this.escolarDataSet;
            // 
            // regusYDerPasTableAdapter
            // 
            this.regusYDerPasTableAdapter.ClearBeforeFill = true;
            // 
            // buscaCambiosSinodalTitulosBindingSource
            // 
            this.buscaCambiosSinodalTitulosBindingSource.DataMember = "BuscaCambiosSinodalTitulos";
            this.buscaCambiosSinodalTitulosBindingSource.DataSource = this.escolarDataSet;
            // 
            // buscaCambiosSinodalTitulosTableAdapter
            // 
            this.buscaCambiosSinodalTitulosTableAdapter.ClearBeforeFill = true;
            // 
            // materiasxPlanEstudioBindingSource
            // 
            this.materiasxPlanEstudioBindingSource.DataMember = "MateriasxPlanEstudio";
            this.materiasxPlanEstudioBindingSource.DataSource = this.escolarDataSet;
            // 
            // materiasxPlanEstudioTableAdapter
            // 
            this.materiasxPlanEstudioTableAdapter.ClearBeforeFill = true;
            // 
            // escolarDataSet1
            // 
            this.escolarDataSet1.DataSetName = "escolarDataSet";
            this.escolarDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // facultadBindingSource
            // 
            this.facultadBindingSource.DataMember = "Facultad";
            this.facultadBindingSource.DataSource = this.escolarDataSet1;
            // 
            // facultadTableAdapter
            // 
            this.facultadTableAdapter.ClearBeforeFill = true;
            // 
            // panelPictureDocumento
            // 
            this.panelPictureDocumento.AutoScroll = true;
            this.panelPictureDocumento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(233)))), ((int)(((byte)(240)))));
            this.panelPictureDocumento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPictureDocumento.Controls.Add(this.pictureBoxDocumento);
            this.panelPictureDocumento.Location = new System.Drawing.Point(55, 215);
            this.panelPictureDocumento.Name = "panelPictureDocumento";
            this.panelPictureDocumento.Size = new System.Drawing.Size(152, 80);
            this.panelPictureDocumento.TabIndex = 91;
            this.panelPictureDocumento.Visible = false;
            // 
            // pictureBoxDocumento
            // 
            this.pictureBoxDocumento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(233)))), ((int)(((byte)(240)))));
            this.pictureBoxDocumento.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxDocumento.Name = "pictureBoxDocumento";
            this.pictureBoxDocumento.Size = new System.Drawing.Size(50, 50);
            this.pictureBoxDocumento.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxDocumento.TabIndex = 86;
            this.pictureBoxDocumento.TabStop = false;
            // 
            // panelDocumento
            // 
            this.panelDocumento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(233)))), ((int)(((byte)(240)))));
            this.panelDocumento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDocumento.Controls.Add(this.panelDocControles);
            this.panelDocumento.Controls.Add(this.textBoxDocGrupo);
            this.panelDocumento.Controls.Add(this.textBoxDocNdeM);
            this.panelDocumento.Controls.Add(this.pictureBoxDocUltimo);
            this.panelDocumento.Controls.Add(this.pictureBoxDocSig);
            this.panelDocumento.Controls.Add(this.pictureBoxDocAnte);
            this.panelDocumento.Controls.Add(this.pictureBoxDocPrimero);
            this.panelDocumento.Location = new System.Drawing.Point(8, 129);
            this.panelDocumento.Name = "panelDocumento";
            this.panelDocumento.Size = new System.Drawing.Size(1318, 40);
            this.panelDocumento.TabIndex = 92;
            this.panelDocumento.Visible = false;
            // 
            // panelDocControles
            // 
            this.panelDocControles.Controls.Add(this.pictureBoxDocQuitar);
            this.panelDocControles.Controls.Add(this.pictureBoxDocAgregar);
            this.panelDocControles.Controls.Add(this.pictureBoxDocActualizar);
            this.panelDocControles.Location = new System.Drawing.Point(1193, 1);
            this.panelDocControles.Name = "panelDocControles";
            this.panelDocControles.Size = new System.Drawing.Size(112, 35);
            this.panelDocControles.TabIndex = 9;
            this.panelDocControles.Visible = false;
            // 
            // pictureBoxDocQuitar
            // 
            this.pictureBoxDocQuitar.Image = global::ExamenesAlumnos.Properties.Resources.quirar;
            this.pictureBoxDocQuitar.Location = new System.Drawing.Point(2, 3);
            this.pictureBoxDocQuitar.Name = "pictureBoxDocQuitar";
            this.pictureBoxDocQuitar.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxDocQuitar.TabIndex = 7;
            this.pictureBoxDocQuitar.TabStop = false;
            this.pictureBoxDocQuitar.Click += new System.EventHandler(this.pictureBoxDocQuitar_Click);
            // 
            // pictureBoxDocAgregar
            // 
            this.pictureBoxDocAgregar.Image = global::ExamenesAlumnos.Properties.Resources.agregar;
            this.pictureBoxDocAgregar.Location = new System.Drawing.Point(81, 3);
            this.pictureBoxDocAgregar.Name = "pictureBoxDocAgregar";
            this.pictureBoxDocAgregar.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxDocAgregar.TabIndex = 5;
            this.pictureBoxDocAgregar.TabStop = false;
            this.pictureBoxDocAgregar.Click += new System.EventHandler(this.pictureBoxDocAgregar_Click);
            // 
            // pictureBoxDocActualizar
            // 
            this.pictureBoxDocActualizar.Image = global::ExamenesAlumnos.Properties.Resources.actualizar;
            this.pictureBoxDocActualizar.Location = new System.Drawing.Point(42, 3);
            this.pictureBoxDocActualizar.Name = "pictureBoxDocActualizar";
            this.pictureBoxDocActualizar.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxDocActualizar.TabIndex = 6;
            this.pictureBoxDocActualizar.TabStop = false;
            this.pictureBoxDocActualizar.Click += new System.EventHandler(this.pictureBoxDocActualizar_Click);
            // 
            // textBoxDocGrupo
            // 
            this.textBoxDocGrupo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(233)))), ((int)(((byte)(240)))));
            this.textBoxDocGrupo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxDocGrupo.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxDocGrupo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDocGrupo.ForeColor = System.Drawing.Color.Black;
            this.textBoxDocGrupo.Location = new System.Drawing.Point(228, 8);
            this.textBoxDocGrupo.Name = "textBoxDocGrupo";
            this.textBoxDocGrupo.Size = new System.Drawing.Size(959, 22);
            this.textBoxDocGrupo.TabIndex = 8;
            this.textBoxDocGrupo.TabStop = false;
            this.textBoxDocGrupo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxDocNdeM
            // 
            this.textBoxDocNdeM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(233)))), ((int)(((byte)(240)))));
            this.textBoxDocNdeM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxDocNdeM.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxDocNdeM.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDocNdeM.ForeColor = System.Drawing.Color.Black;
            this.textBoxDocNdeM.Location = new System.Drawing.Point(78, 8);
            this.textBoxDocNdeM.Name = "textBoxDocNdeM";
            this.textBoxDocNdeM.Size = new System.Drawing.Size(77, 22);
            this.textBoxDocNdeM.TabIndex = 4;
            this.textBoxDocNdeM.Text = "0 de 0";
            this.textBoxDocNdeM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxDocNdeM.Enter += new System.EventHandler(this.textBoxDocNdeM_Enter);
            // 
            // pictureBoxDocUltimo
            // 
            this.pictureBoxDocUltimo.Image = global::ExamenesAlumnos.Properties.Resources.ultimo;
            this.pictureBoxDocUltimo.Location = new System.Drawing.Point(192, 4);
            this.pictureBoxDocUltimo.Name = "pictureBoxDocUltimo";
            this.pictureBoxDocUltimo.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxDocUltimo.TabIndex = 3;
            this.pictureBoxDocUltimo.TabStop = false;
            this.pictureBoxDocUltimo.Click += new System.EventHandler(this.pictureBoxDocUltimo_Click);
            // 
            // pictureBoxDocSig
            // 
            this.pictureBoxDocSig.Image = global::ExamenesAlumnos.Properties.Resources.siguiente;
            this.pictureBoxDocSig.Location = new System.Drawing.Point(158, 4);
            this.pictureBoxDocSig.Name = "pictureBoxDocSig";
            this.pictureBoxDocSig.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxDocSig.TabIndex = 2;
            this.pictureBoxDocSig.TabStop = false;
            this.pictureBoxDocSig.Click += new System.EventHandler(this.pictureBoxDocSig_Click);
            // 
            // pictureBoxDocAnte
            // 
            this.pictureBoxDocAnte.Image = global::ExamenesAlumnos.Properties.Resources.anterior;
            this.pictureBoxDocAnte.Location = new System.Drawing.Point(45, 4);
            this.pictureBoxDocAnte.Name = "pictureBoxDocAnte";
            this.pictureBoxDocAnte.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxDocAnte.TabIndex = 1;
            this.pictureBoxDocAnte.TabStop = false;
            this.pictureBoxDocAnte.Click += new System.EventHandler(this.pictureBoxDocAnte_Click);
            // 
            // pictureBoxDocPrimero
            // 
            this.pictureBoxDocPrimero.Image = global::ExamenesAlumnos.Properties.Resources.primero;
            this.pictureBoxDocPrimero.Location = new System.Drawing.Point(11, 4);
            this.pictureBoxDocPrimero.Name = "pictureBoxDocPrimero";
            this.pictureBoxDocPrimero.Size = new System.Drawing.Size(30, 30);
            this.pictureBoxDocPrimero.TabIndex = 0;
            this.pictureBoxDocPrimero.TabStop = false;
            this.pictureBoxDocPrimero.Click += new System.EventHandler(this.pictureBoxDocPrimero_Click);
            // 
            // axAcroPDFDocumento
            // 
            this.axAcroPDFDocumento.Enabled = true;
            this.axAcroPDFDocumento.Location = new System.Drawing.Point(1004, 198);
            this.axAcroPDFDocumento.Name = "axAcroPDFDocumento";
            this.axAcroPDFDocumento.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axAcroPDFDocumento.OcxState")));
            this.axAcroPDFDocumento.Size = new System.Drawing.Size(192, 192);
            this.axAcroPDFDocumento.TabIndex = 93;
            this.axAcroPDFDocumento.Visible = false;
            // 
            // panelControles
            // 
            this.panelControles.Controls.Add(this.label2);
            this.panelControles.Controls.Add(this.textBoxTipoExamen);
            this.panelControles.Controls.Add(this.buttonMarcaGposDocDigital);
            this.panelControles.Controls.Add(this.pictureBoxAyudaDigital);
            this.panelControles.Controls.Add(this.textBoxMes);
            this.panelControles.Controls.Add(this.textBoxPeriodo);
            this.panelControles.Controls.Add(this.buttonProgramacion);
            this.panelControles.Controls.Add(this.buttonTodos);
            this.panelControles.Controls.Add(this.label4);
            this.panelControles.Controls.Add(this.textBoxOperacion);
            this.panelControles.Controls.Add(this.label3);
            this.panelControles.Controls.Add(this.buttonSeleccionados);
            this.panelControles.Controls.Add(this.label1);
            this.panelControles.Controls.Add(this.comboBoxTipoExamen);
            this.panelControles.Controls.Add(this.comboBoxPeriodo);
            this.panelControles.Controls.Add(this.comboBoxMes);
            this.panelControles.Controls.Add(this.comboBoxOperacion);
            this.panelControles.Location = new System.Drawing.Point(5, 50);
            this.panelControles.Name = "panelControles";
            this.panelControles.Size = new System.Drawing.Size(1321, 56);
            this.panelControles.TabIndex = 94;
            this.panelControles.VisibleChanged += new System.EventHandler(this.panelControles_VisibleChanged);
            // 
            // buttonRegresar
            // 
            this.buttonRegresar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRegresar.Location = new System.Drawing.Point(610, 812);
            this.buttonRegresar.Name = "buttonRegresar";
            this.buttonRegresar.Size = new System.Drawing.Size(115, 34);
            this.buttonRegresar.TabIndex = 95;
            this.buttonRegresar.Text = "REGRESAR";
            this.buttonRegresar.UseVisualStyleBackColor = true;
            this.buttonRegresar.Visible = false;
            this.buttonRegresar.Click += new System.EventHandler(this.buttonRegresar_Click);
            // 
            // pictureBoxEspera
            // 
            this.pictureBoxEspera.Image = global::ExamenesAlumnos.Properties.Resources.RELOJ;
            this.pictureBoxEspera.Location = new System.Drawing.Point(533, 354);
            this.pictureBoxEspera.Name = "pictureBoxEspera";
            this.pictureBoxEspera.Size = new System.Drawing.Size(269, 149);
            this.pictureBoxEspera.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxEspera.TabIndex = 96;
            this.pictureBoxEspera.TabStop = false;
            this.pictureBoxEspera.Visible = false;
            // 
            // openFileDialogBuscaDocumentoProbatorio
            // 
            this.openFileDialogBuscaDocumentoProbatorio.Filter = "Documentos PDF|*.pdf|Imágenes JPEG|*.jpg;*.jpeg";
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            // 
            // FormExamenesAlumnos
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
            this.ClientSize = new System.Drawing.Size(1334, 856);
            this.Controls.Add(this.pictureBoxEspera);
            this.Controls.Add(this.buttonRegresar);
            this.Controls.Add(this.panelControles);
            this.Controls.Add(this.axAcroPDFDocumento);
            this.Controls.Add(this.panelDocumento);
            this.Controls.Add(this.panelPictureDocumento);
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.dataGridViewGrupos);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormExamenesAlumnos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Load += new System.EventHandler(this.FormExamenesAlumnos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAyudaDigital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.escolarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gruposBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciclosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tiposExamenBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mesesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fechaActaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regusYDerPasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buscaCambiosSinodalTitulosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materiasxPlanEstudioBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.escolarDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facultadBindingSource)).EndInit();
            this.panelPictureDocumento.ResumeLayout(false);
            this.panelPictureDocumento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDocumento)).EndInit();
            this.panelDocumento.ResumeLayout(false);
            this.panelDocumento.PerformLayout();
            this.panelDocControles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDocQuitar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDocAgregar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDocActualizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDocUltimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDocSig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDocAnte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDocPrimero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDFDocumento)).EndInit();
            this.panelControles.ResumeLayout(false);
            this.panelControles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEspera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxPeriodo;
        private System.Windows.Forms.TextBox textBoxPeriodo;
        private System.Windows.Forms.TextBox textBoxTipoExamen;
        private System.Windows.Forms.ComboBox comboBoxTipoExamen;
        private System.Windows.Forms.TextBox textBoxMes;
        private System.Windows.Forms.ComboBox comboBoxMes;
        private System.Windows.Forms.BindingSource ciclosBindingSource;
        private escolarDataSet escolarDataSet;
        private System.Windows.Forms.BindingSource gruposBindingSource;
        private ExamenesAlumnos.escolarDataSetTableAdapters.GruposTableAdapter gruposTableAdapter;
        private ExamenesAlumnos.escolarDataSetTableAdapters.CiclosTableAdapter ciclosTableAdapter;
        private System.Windows.Forms.BindingSource tiposExamenBindingSource;
        private ExamenesAlumnos.escolarDataSetTableAdapters.TiposExamenTableAdapter tiposExamenTableAdapter;
        private System.Windows.Forms.BindingSource mesesBindingSource;
        private ExamenesAlumnos.escolarDataSetTableAdapters.MesesTableAdapter mesesTableAdapter;
        private System.Windows.Forms.DataGridView dataGridViewGrupos;
        private System.Windows.Forms.TextBox textBoxOperacion;
        private System.Windows.Forms.ComboBox comboBoxOperacion;
        private System.Windows.Forms.Button buttonSeleccionados;
        private System.Windows.Forms.Button buttonTodos;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timerOperacion;
        private System.Windows.Forms.BindingSource fechaActaBindingSource;
        private ExamenesAlumnos.escolarDataSetTableAdapters.FechaActaTableAdapter fechaActaTableAdapter;
        private System.Windows.Forms.BindingSource regusYDerPasBindingSource;
        private ExamenesAlumnos.escolarDataSetTableAdapters.RegusYDerPasTableAdapter regusYDerPasTableAdapter;
        private System.Windows.Forms.Button buttonProgramacion;
        private System.Windows.Forms.Timer timerInicia;
        private System.Windows.Forms.BindingSource buscaCambiosSinodalTitulosBindingSource;
        private ExamenesAlumnos.escolarDataSetTableAdapters.BuscaCambiosSinodalTitulosTableAdapter buscaCambiosSinodalTitulosTableAdapter;
        private System.Windows.Forms.Timer timerProgramacion;
        private System.Windows.Forms.BindingSource materiasxPlanEstudioBindingSource;
        private ExamenesAlumnos.escolarDataSetTableAdapters.MateriasxPlanEstudioTableAdapter materiasxPlanEstudioTableAdapter;
        private escolarDataSet escolarDataSet1;
        private System.Windows.Forms.BindingSource facultadBindingSource;
        private ExamenesAlumnos.escolarDataSetTableAdapters.FacultadTableAdapter facultadTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn Num;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profesor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Materia;
        private System.Windows.Forms.DataGridViewTextBoxColumn Carrera;
        private System.Windows.Forms.DataGridViewTextBoxColumn No_Alumnos;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fecha_Aplicacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Salon_Aplicacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn No_Orden_Pago_Profesor;
        private System.Windows.Forms.DataGridViewTextBoxColumn No_Folio_Acta_Final;
        private System.Windows.Forms.DataGridViewTextBoxColumn fecha_acta;
        private System.Windows.Forms.DataGridViewTextBoxColumn rpe_profesor;
        private System.Windows.Forms.DataGridViewTextBoxColumn clave_materia;
        private System.Windows.Forms.DataGridViewTextBoxColumn clave_grupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clave_carrera;
        private System.Windows.Forms.DataGridViewTextBoxColumn nivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn clave_plan_estudios;
        private System.Windows.Forms.DataGridViewTextBoxColumn clave_grupo_inscripcion;
        private System.Windows.Forms.Label labelTitulo;
        private System.Windows.Forms.PictureBox pictureBoxAyudaDigital;
        private System.Windows.Forms.Label buttonMarcaGposDocDigital;
        private System.Windows.Forms.Timer timermarcaGposDocDigital;
        private System.Windows.Forms.Panel panelPictureDocumento;
        private System.Windows.Forms.PictureBox pictureBoxDocumento;
        private System.Windows.Forms.Panel panelDocumento;
        private System.Windows.Forms.Panel panelDocControles;
        private System.Windows.Forms.PictureBox pictureBoxDocQuitar;
        private System.Windows.Forms.PictureBox pictureBoxDocAgregar;
        private System.Windows.Forms.PictureBox pictureBoxDocActualizar;
        private System.Windows.Forms.TextBox textBoxDocGrupo;
        private System.Windows.Forms.TextBox textBoxDocNdeM;
        private System.Windows.Forms.PictureBox pictureBoxDocUltimo;
        private System.Windows.Forms.PictureBox pictureBoxDocSig;
        private System.Windows.Forms.PictureBox pictureBoxDocAnte;
        private System.Windows.Forms.PictureBox pictureBoxDocPrimero;
        private AxAcroPDFLib.AxAcroPDF axAcroPDFDocumento;
        private System.Windows.Forms.Panel panelControles;
        private System.Windows.Forms.Button buttonRegresar;
        private System.Windows.Forms.PictureBox pictureBoxEspera;
        private System.Windows.Forms.ToolTip toolTipDocGpoDesc;
        private System.Windows.Forms.OpenFileDialog openFileDialogBuscaDocumentoProbatorio;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
    }
}
