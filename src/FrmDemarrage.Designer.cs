namespace MiniAccessProjet
{
    partial class FrmDemarrage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.lblChemin = new System.Windows.Forms.Label();
            this.txtChemin = new System.Windows.Forms.TextBox();
            this.btnNouvelleBase = new System.Windows.Forms.Button();
            this.btnTables = new System.Windows.Forms.Button();
            this.btnRelations = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblChemin
            // 
            this.lblChemin.AutoSize = true;
            this.lblChemin.Location = new System.Drawing.Point(24, 30);
            this.lblChemin.Name = "lblChemin";
            this.lblChemin.Size = new System.Drawing.Size(100, 13);
            this.lblChemin.TabIndex = 0;
            this.lblChemin.Text = "Chemin de la base :";
            // 
            // txtChemin
            // 
            this.txtChemin.Location = new System.Drawing.Point(130, 27);
            this.txtChemin.Name = "txtChemin";
            this.txtChemin.Size = new System.Drawing.Size(240, 20);
            this.txtChemin.TabIndex = 1;
            // 
            // btnNouvelleBase
            // 
            this.btnNouvelleBase.Location = new System.Drawing.Point(27, 70);
            this.btnNouvelleBase.Name = "btnNouvelleBase";
            this.btnNouvelleBase.Size = new System.Drawing.Size(100, 36);
            this.btnNouvelleBase.TabIndex = 2;
            this.btnNouvelleBase.Text = "Nouvelle base";
            this.btnNouvelleBase.UseVisualStyleBackColor = true;
            this.btnNouvelleBase.Click += new System.EventHandler(this.btnNouvelleBase_Click);
            // 
            // btnTables
            // 
            this.btnTables.Location = new System.Drawing.Point(148, 70);
            this.btnTables.Name = "btnTables";
            this.btnTables.Size = new System.Drawing.Size(100, 36);
            this.btnTables.TabIndex = 3;
            this.btnTables.Text = "Tables";
            this.btnTables.UseVisualStyleBackColor = true;
            this.btnTables.Click += new System.EventHandler(this.btnTables_Click);
            // 
            // btnRelations
            // 
            this.btnRelations.Location = new System.Drawing.Point(270, 70);
            this.btnRelations.Name = "btnRelations";
            this.btnRelations.Size = new System.Drawing.Size(100, 36);
            this.btnRelations.TabIndex = 4;
            this.btnRelations.Text = "Relations";
            this.btnRelations.UseVisualStyleBackColor = true;
            this.btnRelations.Click += new System.EventHandler(this.btnRelations_Click);
            // 
            // FrmDemarrage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(402, 130);
            this.Controls.Add(this.btnRelations);
            this.Controls.Add(this.btnTables);
            this.Controls.Add(this.btnNouvelleBase);
            this.Controls.Add(this.txtChemin);
            this.Controls.Add(this.lblChemin);
            this.Name = "FrmDemarrage";
            this.Text = "Mini Access";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblChemin;
        private System.Windows.Forms.TextBox txtChemin;
        private System.Windows.Forms.Button btnNouvelleBase;
        private System.Windows.Forms.Button btnTables;
        private System.Windows.Forms.Button btnRelations;
    }
}
