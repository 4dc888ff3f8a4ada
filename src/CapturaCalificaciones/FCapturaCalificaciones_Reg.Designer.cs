namespace CapturaCalificaciones
{
    partial class FCapturaCalificaciones_Reg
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
            this.labelTipoExamen = new System.Windows.Forms.Label();
            this.labelMateria = new System.Windows.Forms.Label();
            this.labelProfesor = new System.Windows.Forms.Label();
            this.labelFechaSalon = new System.Windows.Forms.Label();
            this.dataGridViewAlumnos = new System.Windows.Forms.DataGridView();
            this.Clave_Alumno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Alumno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Calificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonGuardar = new System.Windows.Forms.Button();
            this.buttonCerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlumnos)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTipoExamen
            // 
            this.labelTipoExamen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipoExamen.Location = new System.Drawing.Point(12, 9);
            this.labelTipoExamen.Name = "labelTipoExamen";
            this.labelTipoExamen.Size = new System.Drawing.Size(560, 20);
            this.labelTipoExamen.TabIndex = 0;
            this.labelTipoExamen.Text = "";
            // 
            // labelMateria
            // 
            this.labelMateria.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMateria.Location = new System.Drawing.Point(12, 32);
            this.labelMateria.Name = "labelMateria";
            this.labelMateria.Size = new System.Drawing.Size(560, 20);
            this.labelMateria.TabIndex = 1;
            this.labelMateria.Text = "";
            // 
            // labelProfesor
            // 
            this.labelProfesor.Location = new System.Drawing.Point(12, 55);
            this.labelProfesor.Name = "labelProfesor";
            this.labelProfesor.Size = new System.Drawing.Size(560, 20);
            this.labelProfesor.TabIndex = 2;
            this.labelProfesor.Text = "";
            // 
            // labelFechaSalon
            // 
            this.labelFechaSalon.Location = new System.Drawing.Point(12, 78);
            this.labelFechaSalon.Name = "labelFechaSalon";
            this.labelFechaSalon.Size = new System.Drawing.Size(560, 34);
            this.labelFechaSalon.TabIndex = 3;
            // 
            // dataGridViewAlumnos
            // 
            this.dataGridViewAlumnos.AllowUserToAddRows = false;
            this.dataGridViewAlumnos.AllowUserToDeleteRows = false;
            this.dataGridViewAlumnos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clave_Alumno,
            this.Alumno,
            this.Calificacion});
            this.dataGridViewAlumnos.Location = new System.Drawing.Point(12, 118);
            this.dataGridViewAlumnos.Name = "dataGridViewAlumnos";
            this.dataGridViewAlumnos.RowHeadersVisible = false;
            this.dataGridViewAlumnos.Size = new System.Drawing.Size(560, 400);
            this.dataGridViewAlumnos.TabIndex = 4;
            // 
            // Clave_Alumno
            // 
            this.Clave_Alumno.HeaderText = "Clave Alumno";
            this.Clave_Alumno.Name = "Clave_Alumno";
            this.Clave_Alumno.ReadOnly = true;
            // 
            // Alumno
            // 
            this.Alumno.HeaderText = "Alumno";
            this.Alumno.Name = "Alumno";
            this.Alumno.ReadOnly = true;
            this.Alumno.Width = 330;
            // 
            // Calificacion
            // 
            this.Calificacion.HeaderText = "Calificación";
            this.Calificacion.Name = "Calificacion";
            // 
            // buttonGuardar
            // 
            this.buttonGuardar.Location = new System.Drawing.Point(366, 528);
            this.buttonGuardar.Name = "buttonGuardar";
            this.buttonGuardar.Size = new System.Drawing.Size(100, 28);
            this.buttonGuardar.TabIndex = 5;
            this.buttonGuardar.Text = "GUARDAR";
            this.buttonGuardar.UseVisualStyleBackColor = true;
            this.buttonGuardar.Click += new System.EventHandler(this.buttonGuardar_Click);
            // 
            // buttonCerrar
            // 
            this.buttonCerrar.Location = new System.Drawing.Point(472, 528);
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.Size = new System.Drawing.Size(100, 28);
            this.buttonCerrar.TabIndex = 6;
            this.buttonCerrar.Text = "CERRAR";
            this.buttonCerrar.UseVisualStyleBackColor = true;
            this.buttonCerrar.Click += new System.EventHandler(this.buttonCerrar_Click);
            // 
            // FCapturaCalificaciones_Reg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 568);
            this.Controls.Add(this.buttonCerrar);
            this.Controls.Add(this.buttonGuardar);
            this.Controls.Add(this.dataGridViewAlumnos);
            this.Controls.Add(this.labelFechaSalon);
            this.Controls.Add(this.labelProfesor);
            this.Controls.Add(this.labelMateria);
            this.Controls.Add(this.labelTipoExamen);
            this.Name = "FCapturaCalificaciones_Reg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Captura de calificaciones";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlumnos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelTipoExamen;
        private System.Windows.Forms.Label labelMateria;
        private System.Windows.Forms.Label labelProfesor;
        private System.Windows.Forms.Label labelFechaSalon;
        private System.Windows.Forms.DataGridView dataGridViewAlumnos;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clave_Alumno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Alumno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Calificacion;
        private System.Windows.Forms.Button buttonGuardar;
        private System.Windows.Forms.Button buttonCerrar;
    }
}
