namespace Comercial
{
    partial class frmLista
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dg_lista = new System.Windows.Forms.DataGridView();
            this.btnSeleccionar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dg_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_lista
            // 
            this.dg_lista.AllowUserToAddRows = false;
            this.dg_lista.AllowUserToDeleteRows = false;
            this.dg_lista.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_lista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_lista.Location = new System.Drawing.Point(0, 0);
            this.dg_lista.MultiSelect = false;
            this.dg_lista.Name = "dg_lista";
            this.dg_lista.ReadOnly = true;
            this.dg_lista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_lista.Size = new System.Drawing.Size(520, 320);
            this.dg_lista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_lista_CellDoubleClick);
            // 
            // btnSeleccionar
            // 
            this.btnSeleccionar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSeleccionar.Location = new System.Drawing.Point(0, 320);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(520, 30);
            this.btnSeleccionar.Text = "Seleccionar";
            this.btnSeleccionar.UseVisualStyleBackColor = true;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // frmLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 350);
            this.Controls.Add(this.dg_lista);
            this.Controls.Add(this.btnSeleccionar);
            this.Name = "frmLista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista";
            ((System.ComponentModel.ISupportInitialize)(this.dg_lista)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.DataGridView dg_lista;
        private System.Windows.Forms.Button btnSeleccionar;
    }
}
