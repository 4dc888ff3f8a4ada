namespace AsignarNoFolioActaFinal_ExamenesAlumnos
{
    partial class FormAsignarNoFolioActaFinal_ExamenesAlumnos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelTitulo = new System.Windows.Forms.Label();
            this.dataGridViewGrupos = new System.Windows.Forms.DataGridView();
            this.labelPrimerFolio = new System.Windows.Forms.Label();
            this.textBoxPrimerFolio = new System.Windows.Forms.TextBox();
            this.labelFecha = new System.Windows.Forms.Label();
            this.dateTimePickerFecha = new System.Windows.Forms.DateTimePicker();
            this.buttonGuardar = new System.Windows.Forms.Button();
            this.buttonCerrar = new System.Windows.Forms.Button();
            this.clave_materia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Materia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Profesor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.No_Folio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha_Acta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGrupos)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitulo
            // 
            this.labelTitulo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitulo.Location = new System.Drawing.Point(12, 9);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(676, 25);
            this.labelTitulo.TabIndex = 0;
            this.labelTitulo.Text = "ASIGNAR No. FOLIO DE ACTAS FINALES";
            // 
            // dataGridViewGrupos
            // 
            this.dataGridViewGrupos.AllowUserToAddRows = false;
            this.dataGridViewGrupos.AllowUserToDeleteRows = false;
            this.dataGridViewGrupos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clave_materia,
            this.clave_grupo,
            this.Grupo,
            this.Materia,
            this.Profesor,
            this.No_Folio,
            this.Fecha_Acta});
            this.dataGridViewGrupos.ReadOnly = true;
            this.dataGridViewGrupos.RowHeadersVisible = false;
            this.dataGridViewGrupos.Location = new System.Drawing.Point(12, 40);
            this.dataGridViewGrupos.Name = "dataGridViewGrupos";
            this.dataGridViewGrupos.Size = new System.Drawing.Size(676, 400);
            this.dataGridViewGrupos.TabIndex = 1;
            // 
            // labelPrimerFolio
            // 
            this.labelPrimerFolio.Location = new System.Drawing.Point(12, 453);
            this.labelPrimerFolio.Name = "labelPrimerFolio";
            this.labelPrimerFolio.Size = new System.Drawing.Size(120, 20);
            this.labelPrimerFolio.TabIndex = 2;
            this.labelPrimerFolio.Text = "Primer No. de Folio:";
            // 
            // textBoxPrimerFolio
            // 
            this.textBoxPrimerFolio.Location = new System.Drawing.Point(138, 450);
            this.textBoxPrimerFolio.Name = "textBoxPrimerFolio";
            this.textBoxPrimerFolio.Size = new System.Drawing.Size(100, 20);
            this.textBoxPrimerFolio.TabIndex = 3;
            // 
            // labelFecha
            // 
            this.labelFecha.Location = new System.Drawing.Point(260, 453);
            this.labelFecha.Name = "labelFecha";
            this.labelFecha.Size = new System.Drawing.Size(110, 20);
            this.labelFecha.TabIndex = 4;
            this.labelFecha.Text = "Fecha del Acta:";
            // 
            // dateTimePickerFecha
            // 
            this.dateTimePickerFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerFecha.Location = new System.Drawing.Point(376, 450);
            this.dateTimePickerFecha.Name = "dateTimePickerFecha";
            this.dateTimePickerFecha.Size = new System.Drawing.Size(120, 20);
            this.dateTimePickerFecha.TabIndex = 5;
            // 
            // buttonGuardar
            // 
            this.buttonGuardar.Location = new System.Drawing.Point(482, 482);
            this.buttonGuardar.Name = "buttonGuardar";
            this.buttonGuardar.Size = new System.Drawing.Size(100, 28);
            this.buttonGuardar.TabIndex = 6;
            this.buttonGuardar.Text = "GUARDAR";
            this.buttonGuardar.UseVisualStyleBackColor = true;
            this.buttonGuardar.Click += new System.EventHandler(this.buttonGuardar_Click);
            // 
            // buttonCerrar
            // 
            this.buttonCerrar.Location = new System.Drawing.Point(588, 482);
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.Size = new System.Drawing.Size(100, 28);
            this.buttonCerrar.TabIndex = 7;
            this.buttonCerrar.Text = "CERRAR";
            this.buttonCerrar.UseVisualStyleBackColor = true;
            this.buttonCerrar.Click += new System.EventHandler(this.buttonCerrar_Click);
            // 
            // clave_materia
            // 
            this.clave_materia.HeaderText = "clave_materia";
            this.clave_materia.Name = "clave_materia";
            this.clave_materia.ReadOnly = true;
            this.clave_materia.Visible = false;
            this.clave_materia.Width = 50;
            // 
            // clave_grupo
            // 
            this.clave_grupo.HeaderText = "clave_grupo";
            this.clave_grupo.Name = "clave_grupo";
            this.clave_grupo.ReadOnly = true;
            this.clave_grupo.Visible = false;
            this.clave_grupo.Width = 50;
            // 
            // Grupo
            // 
            this.Grupo.HeaderText = "Grupo";
            this.Grupo.Name = "Grupo";
            this.Grupo.ReadOnly = true;
            this.Grupo.Width = 90;
            // 
            // Materia
            // 
            this.Materia.HeaderText = "Materia";
            this.Materia.Name = "Materia";
            this.Materia.ReadOnly = true;
            this.Materia.Width = 200;
            // 
            // Profesor
            // 
            this.Profesor.HeaderText = "Profesor";
            this.Profesor.Name = "Profesor";
            this.Profesor.ReadOnly = true;
            this.Profesor.Width = 200;
            // 
            // No_Folio
            // 
            this.No_Folio.HeaderText = "No. Folio";
            this.No_Folio.Name = "No_Folio";
            this.No_Folio.ReadOnly = true;
            this.No_Folio.Width = 80;
            // 
            // Fecha_Acta
            // 
            this.Fecha_Acta.HeaderText = "Fecha Acta";
            this.Fecha_Acta.Name = "Fecha_Acta";
            this.Fecha_Acta.ReadOnly = true;
            this.Fecha_Acta.Width = 90;
            // 
            // FormAsignarNoFolioActaFinal_ExamenesAlumnos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 520);
            this.Controls.Add(this.buttonCerrar);
            this.Controls.Add(this.buttonGuardar);
            this.Controls.Add(this.dateTimePickerFecha);
            this.Controls.Add(this.labelFecha);
            this.Controls.Add(this.textBoxPrimerFolio);
            this.Controls.Add(this.labelPrimerFolio);
            this.Controls.Add(this.dataGridViewGrupos);
            this.Controls.Add(this.labelTitulo);
            this.Name = "FormAsignarNoFolioActaFinal_ExamenesAlumnos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Asignar No. Folio de Actas Finales";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGrupos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTitulo;
        private System.Windows.Forms.DataGridView dataGridViewGrupos;
        private System.Windows.Forms.Label labelPrimerFolio;
        private System.Windows.Forms.TextBox textBoxPrimerFolio;
        private System.Windows.Forms.Label labelFecha;
        private System.Windows.Forms.DateTimePicker dateTimePickerFecha;
        private System.Windows.Forms.Button buttonGuardar;
        private System.Windows.Forms.Button buttonCerrar;
        private System.Windows.Forms.DataGridViewTextBoxColumn clave_materia;
        private System.Windows.Forms.DataGridViewTextBoxColumn clave_grupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Grupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Materia;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profesor;
        private System.Windows.Forms.DataGridViewTextBoxColumn No_Folio;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fecha_Acta;
    }
}
