namespace Comercial
{
    partial class frm_Red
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
            this.lbl_red = new System.Windows.Forms.Label();
            this.btnInternet = new System.Windows.Forms.Button();
            this.btnRedLocal = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_red
            // 
            this.lbl_red.AutoSize = true;
            this.lbl_red.Location = new System.Drawing.Point(12, 15);
            this.lbl_red.Name = "lbl_red";
            this.lbl_red.Text = "Seleccione la red de conexión";
            // 
            // btnInternet
            // 
            this.btnInternet.Location = new System.Drawing.Point(12, 45);
            this.btnInternet.Name = "btnInternet";
            this.btnInternet.Size = new System.Drawing.Size(100, 30);
            this.btnInternet.Text = "Internet";
            this.btnInternet.UseVisualStyleBackColor = true;
            this.btnInternet.Click += new System.EventHandler(this.btnInternet_Click);
            // 
            // btnRedLocal
            // 
            this.btnRedLocal.Location = new System.Drawing.Point(118, 45);
            this.btnRedLocal.Name = "btnRedLocal";
            this.btnRedLocal.Size = new System.Drawing.Size(100, 30);
            this.btnRedLocal.Text = "Red local";
            this.btnRedLocal.UseVisualStyleBackColor = true;
            this.btnRedLocal.Click += new System.EventHandler(this.btnRedLocal_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(224, 45);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(100, 30);
            this.btnSalir.Text = "Salir";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // frm_Red
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 87);
            this.Controls.Add(this.lbl_red);
            this.Controls.Add(this.btnInternet);
            this.Controls.Add(this.btnRedLocal);
            this.Controls.Add(this.btnSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Red";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Red";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_red;
        private System.Windows.Forms.Button btnInternet;
        private System.Windows.Forms.Button btnRedLocal;
        private System.Windows.Forms.Button btnSalir;
    }
}
