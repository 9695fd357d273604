namespace MiniAccessProjet
{
    partial class FrmRelation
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
            this.lblPere = new System.Windows.Forms.Label();
            this.lblFils = new System.Windows.Forms.Label();
            this.cboPere = new System.Windows.Forms.ComboBox();
            this.cboFils = new System.Windows.Forms.ComboBox();
            this.btnCommencer = new System.Windows.Forms.Button();
            this.lstChampPere = new System.Windows.Forms.ListBox();
            this.lstChampFils = new System.Windows.Forms.ListBox();
            this.btnAjouterRel = new System.Windows.Forms.Button();
            this.btnRecommencer = new System.Windows.Forms.Button();
            this.btnMenu = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPere
            // 
            this.lblPere.AutoSize = true;
            this.lblPere.Location = new System.Drawing.Point(39, 46);
            this.lblPere.Name = "lblPere";
            this.lblPere.Size = new System.Drawing.Size(62, 13);
            this.lblPere.TabIndex = 0;
            this.lblPere.Text = "Table Pere:";
            // 
            // lblFils
            // 
            this.lblFils.AutoSize = true;
            this.lblFils.Location = new System.Drawing.Point(258, 46);
            this.lblFils.Name = "lblFils";
            this.lblFils.Size = new System.Drawing.Size(55, 13);
            this.lblFils.TabIndex = 1;
            this.lblFils.Text = "Table Fils:";
            // 
            // cboPere
            // 
            this.cboPere.FormattingEnabled = true;
            this.cboPere.Location = new System.Drawing.Point(42, 74);
            this.cboPere.Name = "cboPere";
            this.cboPere.Size = new System.Drawing.Size(121, 21);
            this.cboPere.TabIndex = 2;
            // 
            // cboFils
            // 
            this.cboFils.FormattingEnabled = true;
            this.cboFils.Location = new System.Drawing.Point(261, 73);
            this.cboFils.Name = "cboFils";
            this.cboFils.Size = new System.Drawing.Size(121, 21);
            this.cboFils.TabIndex = 3;
            // 
            // btnCommencer
            // 
            this.btnCommencer.Location = new System.Drawing.Point(174, 114);
            this.btnCommencer.Name = "btnCommencer";
            this.btnCommencer.Size = new System.Drawing.Size(75, 23);
            this.btnCommencer.TabIndex = 4;
            this.btnCommencer.Text = "Commencer";
            this.btnCommencer.UseVisualStyleBackColor = true;
            this.btnCommencer.Click += new System.EventHandler(this.btnCommencer_Click);
            // 
            // lstChampPere
            // 
            this.lstChampPere.FormattingEnabled = true;
            this.lstChampPere.Location = new System.Drawing.Point(42, 155);
            this.lstChampPere.Name = "lstChampPere";
            this.lstChampPere.Size = new System.Drawing.Size(120, 95);
            this.lstChampPere.TabIndex = 5;
            this.lstChampPere.Visible = false;
            // 
            // lstChampFils
            // 
            this.lstChampFils.FormattingEnabled = true;
            this.lstChampFils.Location = new System.Drawing.Point(261, 155);
            this.lstChampFils.Name = "lstChampFils";
            this.lstChampFils.Size = new System.Drawing.Size(120, 95);
            this.lstChampFils.TabIndex = 6;
            this.lstChampFils.Visible = false;
            // 
            // btnAjouterRel
            // 
            this.btnAjouterRel.Location = new System.Drawing.Point(174, 263);
            this.btnAjouterRel.Name = "btnAjouterRel";
            this.btnAjouterRel.Size = new System.Drawing.Size(75, 35);
            this.btnAjouterRel.TabIndex = 7;
            this.btnAjouterRel.Text = "Ajouter Relation";
            this.btnAjouterRel.UseVisualStyleBackColor = true;
            this.btnAjouterRel.Visible = false;
            this.btnAjouterRel.Click += new System.EventHandler(this.btnAjouterRel_Click);
            // 
            // btnRecommencer
            // 
            this.btnRecommencer.Location = new System.Drawing.Point(42, 351);
            this.btnRecommencer.Name = "btnRecommencer";
            this.btnRecommencer.Size = new System.Drawing.Size(84, 23);
            this.btnRecommencer.TabIndex = 8;
            this.btnRecommencer.Text = "Recommencer";
            this.btnRecommencer.UseVisualStyleBackColor = true;
            this.btnRecommencer.Visible = false;
            this.btnRecommencer.Click += new System.EventHandler(this.btnRecommencer_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.Location = new System.Drawing.Point(307, 351);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(75, 23);
            this.btnMenu.TabIndex = 9;
            this.btnMenu.Text = "Menu";
            this.btnMenu.UseVisualStyleBackColor = true;
            this.btnMenu.Visible = false;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // FrmRelation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(431, 386);
            this.Controls.Add(this.btnMenu);
            this.Controls.Add(this.btnRecommencer);
            this.Controls.Add(this.btnAjouterRel);
            this.Controls.Add(this.lstChampFils);
            this.Controls.Add(this.lstChampPere);
            this.Controls.Add(this.btnCommencer);
            this.Controls.Add(this.cboFils);
            this.Controls.Add(this.cboPere);
            this.Controls.Add(this.lblFils);
            this.Controls.Add(this.lblPere);
            this.Name = "FrmRelation";
            this.Text = "FrmRelation";
            this.Load += new System.EventHandler(this.FrmRelation_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPere;
        private System.Windows.Forms.Label lblFils;
        private System.Windows.Forms.ComboBox cboPere;
        private System.Windows.Forms.ComboBox cboFils;
        private System.Windows.Forms.Button btnCommencer;
        private System.Windows.Forms.ListBox lstChampPere;
        private System.Windows.Forms.ListBox lstChampFils;
        private System.Windows.Forms.Button btnAjouterRel;
        private System.Windows.Forms.Button btnRecommencer;
        private System.Windows.Forms.Button btnMenu;
    }
}
