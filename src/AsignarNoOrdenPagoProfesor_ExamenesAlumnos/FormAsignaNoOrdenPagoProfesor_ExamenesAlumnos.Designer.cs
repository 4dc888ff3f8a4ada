namespace AsignarNoOrdenPagoProfesor_ExamenesAlumnos
{
    partial class FormAsignaNoOrdenPagoProfesor_ExamenesAlumnos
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
            this.labelPrimerNumero = new System.Windows.Forms.Label();
            this.textBoxPrimerNumero = new System.Windows.Forms.TextBox();
            this.buttonGuardar = new System.Windows.Forms.Button();
            this.buttonCerrar = new System.Windows.Forms.Button();
            this.clave_materia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Materia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rpe_profesor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Profesor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.No_Orden_Pago = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.labelTitulo.Text = "ASIGNAR No. ORDEN DE PAGO A PROFESOR";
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
            this.rpe_profesor,
            this.Profesor,
            this.No_Orden_Pago});
            this.dataGridViewGrupos.ReadOnly = true;
            this.dataGridViewGrupos.RowHeadersVisible = false;
            this.dataGridViewGrupos.Location = new System.Drawing.Point(12, 40);
            this.dataGridViewGrupos.Name = "dataGridViewGrupos";
            this.dataGridViewGrupos.Size = new System.Drawing.Size(676, 400);
            this.dataGridViewGrupos.TabIndex = 1;
            // 
            // labelPrimerNumero
            // 
            this.labelPrimerNumero.Location = new System.Drawing.Point(12, 453);
            this.labelPrimerNumero.Name = "labelPrimerNumero";
            this.labelPrimerNumero.Size = new System.Drawing.Size(200, 20);
            this.labelPrimerNumero.TabIndex = 2;
            this.labelPrimerNumero.Text = "Primer No. de Orden de Pago:";
            // 
            // textBoxPrimerNumero
            // 
            this.textBoxPrimerNumero.Location = new System.Drawing.Point(218, 450);
            this.textBoxPrimerNumero.Name = "textBoxPrimerNumero";
            this.textBoxPrimerNumero.Size = new System.Drawing.Size(100, 20);
            this.textBoxPrimerNumero.TabIndex = 3;
            // 
            // buttonGuardar
            // 
            this.buttonGuardar.Location = new System.Drawing.Point(482, 482);
            this.buttonGuardar.Name = "buttonGuardar";
            this.buttonGuardar.Size = new System.Drawing.Size(100, 28);
            this.buttonGuardar.TabIndex = 4;
            this.buttonGuardar.Text = "GUARDAR";
            this.buttonGuardar.UseVisualStyleBackColor = true;
            this.buttonGuardar.Click += new System.EventHandler(this.buttonGuardar_Click);
            // 
            // buttonCerrar
            // 
            this.buttonCerrar.Location = new System.Drawing.Point(588, 482);
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.Size = new System.Drawing.Size(100, 28);
            this.buttonCerrar.TabIndex = 5;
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
            // rpe_profesor
            // 
            this.rpe_profesor.HeaderText = "RPE";
            this.rpe_profesor.Name = "rpe_profesor";
            this.rpe_profesor.ReadOnly = true;
            this.rpe_profesor.Width = 60;
            // 
            // Profesor
            // 
            this.Profesor.HeaderText = "Profesor";
            this.Profesor.Name = "Profesor";
            this.Profesor.ReadOnly = true;
            this.Profesor.Width = 200;
            // 
            // No_Orden_Pago
            // 
            this.No_Orden_Pago.HeaderText = "No. Orden Pago";
            this.No_Orden_Pago.Name = "No_Orden_Pago";
            this.No_Orden_Pago.ReadOnly = true;
            this.No_Orden_Pago.Width = 100;
            // 
            // FormAsignaNoOrdenPagoProfesor_ExamenesAlumnos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 520);
            this.Controls.Add(this.buttonCerrar);
            this.Controls.Add(this.buttonGuardar);
            this.Controls.Add(this.textBoxPrimerNumero);
            this.Controls.Add(this.labelPrimerNumero);
            this.Controls.Add(this.dataGridViewGrupos);
            this.Controls.Add(this.labelTitulo);
            this.Name = "FormAsignaNoOrdenPagoProfesor_ExamenesAlumnos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Asignar No. Orden de Pago a Profesor";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGrupos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTitulo;
        private System.Windows.Forms.DataGridView dataGridViewGrupos;
        private System.Windows.Forms.Label labelPrimerNumero;
        private System.Windows.Forms.TextBox textBoxPrimerNumero;
        private System.Windows.Forms.Button buttonGuardar;
        private System.Windows.Forms.Button buttonCerrar;
        private System.Windows.Forms.DataGridViewTextBoxColumn clave_materia;
        private System.Windows.Forms.DataGridViewTextBoxColumn clave_grupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Grupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Materia;
        private System.Windows.Forms.DataGridViewTextBoxColumn rpe_profesor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profesor;
        private System.Windows.Forms.DataGridViewTextBoxColumn No_Orden_Pago;
    }
}
