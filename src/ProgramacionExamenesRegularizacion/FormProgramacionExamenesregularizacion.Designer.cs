namespace ProgramacionExamenesRegularizacion
{
    partial class FormProgramacionExamenesregularizacion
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
            this.dataGridViewExamenes = new System.Windows.Forms.DataGridView();
            this.buttonGuardar = new System.Windows.Forms.Button();
            this.buttonCerrar = new System.Windows.Forms.Button();
            this.existente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_materia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rpe_profesor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_carrera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fecha_examen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_salon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExamenes)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitulo
            // 
            this.labelTitulo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitulo.Location = new System.Drawing.Point(12, 9);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(676, 25);
            this.labelTitulo.TabIndex = 0;
            this.labelTitulo.Text = "PROGRAMACIÓN DE EXÁMENES";
            // 
            // dataGridViewExamenes
            // 
            this.dataGridViewExamenes.AllowUserToDeleteRows = false;
            this.dataGridViewExamenes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.existente,
            this.clave_materia,
            this.clave_grupo,
            this.rpe_profesor,
            this.clave_carrera,
            this.fecha_examen,
            this.clave_salon});
            this.dataGridViewExamenes.RowHeadersVisible = false;
            this.dataGridViewExamenes.Location = new System.Drawing.Point(12, 40);
            this.dataGridViewExamenes.Name = "dataGridViewExamenes";
            this.dataGridViewExamenes.Size = new System.Drawing.Size(676, 430);
            this.dataGridViewExamenes.TabIndex = 1;
            // 
            // buttonGuardar
            // 
            this.buttonGuardar.Location = new System.Drawing.Point(482, 482);
            this.buttonGuardar.Name = "buttonGuardar";
            this.buttonGuardar.Size = new System.Drawing.Size(100, 28);
            this.buttonGuardar.TabIndex = 2;
            this.buttonGuardar.Text = "GUARDAR";
            this.buttonGuardar.UseVisualStyleBackColor = true;
            this.buttonGuardar.Click += new System.EventHandler(this.buttonGuardar_Click);
            // 
            // buttonCerrar
            // 
            this.buttonCerrar.Location = new System.Drawing.Point(588, 482);
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.Size = new System.Drawing.Size(100, 28);
            this.buttonCerrar.TabIndex = 3;
            this.buttonCerrar.Text = "CERRAR";
            this.buttonCerrar.UseVisualStyleBackColor = true;
            this.buttonCerrar.Click += new System.EventHandler(this.buttonCerrar_Click);
            // 
            // existente
            // 
            this.existente.HeaderText = "existente";
            this.existente.Name = "existente";
            this.existente.ReadOnly = true;
            this.existente.Visible = false;
            this.existente.Width = 40;
            // 
            // clave_materia
            // 
            this.clave_materia.HeaderText = "Clave Materia";
            this.clave_materia.Name = "clave_materia";
            this.clave_materia.Width = 90;
            // 
            // clave_grupo
            // 
            this.clave_grupo.HeaderText = "Grupo";
            this.clave_grupo.Name = "clave_grupo";
            this.clave_grupo.Width = 70;
            // 
            // rpe_profesor
            // 
            this.rpe_profesor.HeaderText = "RPE Profesor";
            this.rpe_profesor.Name = "rpe_profesor";
            this.rpe_profesor.Width = 90;
            // 
            // clave_carrera
            // 
            this.clave_carrera.HeaderText = "Carrera";
            this.clave_carrera.Name = "clave_carrera";
            this.clave_carrera.Width = 70;
            // 
            // fecha_examen
            // 
            this.fecha_examen.HeaderText = "Fecha y hora";
            this.fecha_examen.Name = "fecha_examen";
            this.fecha_examen.Width = 140;
            // 
            // clave_salon
            // 
            this.clave_salon.HeaderText = "Salón";
            this.clave_salon.Name = "clave_salon";
            this.clave_salon.Width = 80;
            // 
            // FormProgramacionExamenesregularizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 520);
            this.Controls.Add(this.buttonCerrar);
            this.Controls.Add(this.buttonGuardar);
            this.Controls.Add(this.dataGridViewExamenes);
            this.Controls.Add(this.labelTitulo);
            this.Name = "FormProgramacionExamenesregularizacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Programación de exámenes";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExamenes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTitulo;
        private System.Windows.Forms.DataGridView dataGridViewExamenes;
        private System.Windows.Forms.Button buttonGuardar;
        private System.Windows.Forms.Button buttonCerrar;
        private System.Windows.Forms.DataGridViewTextBoxColumn existente;
        private System.Windows.Forms.DataGridViewTextBoxColumn clave_materia;
        private System.Windows.Forms.DataGridViewTextBoxColumn clave_grupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn rpe_profesor;
        private System.Windows.Forms.DataGridViewTextBoxColumn clave_carrera;
        private System.Windows.Forms.DataGridViewTextBoxColumn fecha_examen;
        private System.Windows.Forms.DataGridViewTextBoxColumn clave_salon;
    }
}
