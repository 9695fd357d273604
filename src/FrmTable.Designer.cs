namespace MiniAccessProjet
{
    partial class FrmTable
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
            this.grpCreerTab = new System.Windows.Forms.GroupBox();
            this.btnMenuPrecedent = new System.Windows.Forms.Button();
            this.btnAddTbBDD = new System.Windows.Forms.Button();
            this.btnContinuerTab = new System.Windows.Forms.Button();
            this.btnNewTable = new System.Windows.Forms.Button();
            this.groupCreerChamps = new System.Windows.Forms.GroupBox();
            this.btnContinuerAjout = new System.Windows.Forms.Button();
            this.btnNewField = new System.Windows.Forms.Button();
            this.btnAddFieldTable = new System.Windows.Forms.Button();
            this.cboFieldType = new System.Windows.Forms.ComboBox();
            this.lblTypeField = new System.Windows.Forms.Label();
            this.txtNomChamp = new System.Windows.Forms.TextBox();
            this.lblFieldName = new System.Windows.Forms.Label();
            this.txtTableName = new System.Windows.Forms.TextBox();
            this.lblNomT = new System.Windows.Forms.Label();
            this.grpCreerTab.SuspendLayout();
            this.groupCreerChamps.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCreerTab
            // 
            this.grpCreerTab.Controls.Add(this.btnMenuPrecedent);
            this.grpCreerTab.Controls.Add(this.btnAddTbBDD);
            this.grpCreerTab.Controls.Add(this.btnContinuerTab);
            this.grpCreerTab.Controls.Add(this.btnNewTable);
            this.grpCreerTab.Controls.Add(this.groupCreerChamps);
            this.grpCreerTab.Controls.Add(this.txtTableName);
            this.grpCreerTab.Controls.Add(this.lblNomT);
            this.grpCreerTab.Location = new System.Drawing.Point(12, 39);
            this.grpCreerTab.Name = "grpCreerTab";
            this.grpCreerTab.Size = new System.Drawing.Size(365, 312);
            this.grpCreerTab.TabIndex = 0;
            this.grpCreerTab.TabStop = false;
            this.grpCreerTab.Text = " ";
            // 
            // btnMenuPrecedent
            // 
            this.btnMenuPrecedent.Location = new System.Drawing.Point(242, 249);
            this.btnMenuPrecedent.Name = "btnMenuPrecedent";
            this.btnMenuPrecedent.Size = new System.Drawing.Size(75, 36);
            this.btnMenuPrecedent.TabIndex = 6;
            this.btnMenuPrecedent.Text = "Menu Precedent";
            this.btnMenuPrecedent.UseVisualStyleBackColor = true;
            this.btnMenuPrecedent.Visible = false;
            this.btnMenuPrecedent.Click += new System.EventHandler(this.btnMenuPrecedent_Click);
            // 
            // btnAddTbBDD
            // 
            this.btnAddTbBDD.Location = new System.Drawing.Point(136, 249);
            this.btnAddTbBDD.Name = "btnAddTbBDD";
            this.btnAddTbBDD.Size = new System.Drawing.Size(75, 36);
            this.btnAddTbBDD.TabIndex = 5;
            this.btnAddTbBDD.Text = "Ajouter a la BDD";
            this.btnAddTbBDD.UseVisualStyleBackColor = true;
            this.btnAddTbBDD.Visible = false;
            this.btnAddTbBDD.Click += new System.EventHandler(this.btnAddTbBDD_Click);
            // 
            // btnContinuerTab
            // 
            this.btnContinuerTab.Location = new System.Drawing.Point(265, 27);
            this.btnContinuerTab.Name = "btnContinuerTab";
            this.btnContinuerTab.Size = new System.Drawing.Size(75, 23);
            this.btnContinuerTab.TabIndex = 4;
            this.btnContinuerTab.Text = "Continuer";
            this.btnContinuerTab.UseVisualStyleBackColor = true;
            this.btnContinuerTab.Click += new System.EventHandler(this.btnContinuer_Click);
            // 
            // btnNewTable
            // 
            this.btnNewTable.Location = new System.Drawing.Point(25, 249);
            this.btnNewTable.Name = "btnNewTable";
            this.btnNewTable.Size = new System.Drawing.Size(75, 36);
            this.btnNewTable.TabIndex = 2;
            this.btnNewTable.Text = "Nouvelle Table";
            this.btnNewTable.UseVisualStyleBackColor = true;
            this.btnNewTable.Visible = false;
            this.btnNewTable.Click += new System.EventHandler(this.btnNewTable_Click);
            // 
            // groupCreerChamps
            // 
            this.groupCreerChamps.Controls.Add(this.btnContinuerAjout);
            this.groupCreerChamps.Controls.Add(this.btnNewField);
            this.groupCreerChamps.Controls.Add(this.btnAddFieldTable);
            this.groupCreerChamps.Controls.Add(this.cboFieldType);
            this.groupCreerChamps.Controls.Add(this.lblTypeField);
            this.groupCreerChamps.Controls.Add(this.txtNomChamp);
            this.groupCreerChamps.Controls.Add(this.lblFieldName);
            this.groupCreerChamps.Location = new System.Drawing.Point(6, 82);
            this.groupCreerChamps.Name = "groupCreerChamps";
            this.groupCreerChamps.Size = new System.Drawing.Size(353, 143);
            this.groupCreerChamps.TabIndex = 3;
            this.groupCreerChamps.TabStop = false;
            this.groupCreerChamps.Text = "Creation des champs";
            this.groupCreerChamps.Visible = false;
            // 
            // btnContinuerAjout
            // 
            this.btnContinuerAjout.Location = new System.Drawing.Point(130, 105);
            this.btnContinuerAjout.Name = "btnContinuerAjout";
            this.btnContinuerAjout.Size = new System.Drawing.Size(75, 23);
            this.btnContinuerAjout.TabIndex = 18;
            this.btnContinuerAjout.Text = "Continuer";
            this.btnContinuerAjout.UseVisualStyleBackColor = true;
            this.btnContinuerAjout.Visible = false;
            this.btnContinuerAjout.Click += new System.EventHandler(this.btnContinuerAjout_Click);
            // 
            // btnNewField
            // 
            this.btnNewField.Location = new System.Drawing.Point(259, 60);
            this.btnNewField.Name = "btnNewField";
            this.btnNewField.Size = new System.Drawing.Size(75, 36);
            this.btnNewField.TabIndex = 17;
            this.btnNewField.Text = "Nouveau champ";
            this.btnNewField.UseVisualStyleBackColor = true;
            this.btnNewField.Click += new System.EventHandler(this.btnNewField_Click);
            // 
            // btnAddFieldTable
            // 
            this.btnAddFieldTable.Location = new System.Drawing.Point(259, 19);
            this.btnAddFieldTable.Name = "btnAddFieldTable";
            this.btnAddFieldTable.Size = new System.Drawing.Size(75, 35);
            this.btnAddFieldTable.TabIndex = 16;
            this.btnAddFieldTable.Text = "Ajouter a la table";
            this.btnAddFieldTable.UseVisualStyleBackColor = true;
            this.btnAddFieldTable.Click += new System.EventHandler(this.btnAddFieldTable_Click);
            // 
            // cboFieldType
            // 
            this.cboFieldType.FormattingEnabled = true;
            this.cboFieldType.Location = new System.Drawing.Point(104, 51);
            this.cboFieldType.Name = "cboFieldType";
            this.cboFieldType.Size = new System.Drawing.Size(124, 21);
            this.cboFieldType.TabIndex = 14;
            // 
            // lblTypeField
            // 
            this.lblTypeField.AutoSize = true;
            this.lblTypeField.Location = new System.Drawing.Point(45, 58);
            this.lblTypeField.Name = "lblTypeField";
            this.lblTypeField.Size = new System.Drawing.Size(34, 13);
            this.lblTypeField.TabIndex = 9;
            this.lblTypeField.Text = "Type:";
            // 
            // txtNomChamp
            // 
            this.txtNomChamp.Location = new System.Drawing.Point(104, 25);
            this.txtNomChamp.Name = "txtNomChamp";
            this.txtNomChamp.Size = new System.Drawing.Size(124, 20);
            this.txtNomChamp.TabIndex = 7;
            // 
            // lblFieldName
            // 
            this.lblFieldName.AutoSize = true;
            this.lblFieldName.Location = new System.Drawing.Point(45, 28);
            this.lblFieldName.Name = "lblFieldName";
            this.lblFieldName.Size = new System.Drawing.Size(32, 13);
            this.lblFieldName.TabIndex = 5;
            this.lblFieldName.Text = "Nom:";
            // 
            // txtTableName
            // 
            this.txtTableName.Location = new System.Drawing.Point(116, 27);
            this.txtTableName.Name = "txtTableName";
            this.txtTableName.Size = new System.Drawing.Size(123, 20);
            this.txtTableName.TabIndex = 2;
            // 
            // lblNomT
            // 
            this.lblNomT.AutoSize = true;
            this.lblNomT.Location = new System.Drawing.Point(68, 34);
            this.lblNomT.Name = "lblNomT";
            this.lblNomT.Size = new System.Drawing.Size(32, 13);
            this.lblNomT.TabIndex = 0;
            this.lblNomT.Text = "Nom:";
            // 
            // FrmTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(402, 357);
            this.Controls.Add(this.grpCreerTab);
            this.Name = "FrmTable";
            this.Text = "Ajouter des Tables";
            this.Load += new System.EventHandler(this.FrmTable_Load);
            this.grpCreerTab.ResumeLayout(false);
            this.grpCreerTab.PerformLayout();
            this.groupCreerChamps.ResumeLayout(false);
            this.groupCreerChamps.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCreerTab;
        private System.Windows.Forms.TextBox txtTableName;
        private System.Windows.Forms.Label lblNomT;
        private System.Windows.Forms.Button btnNewTable;
        private System.Windows.Forms.GroupBox groupCreerChamps;
        private System.Windows.Forms.Label lblTypeField;
        private System.Windows.Forms.TextBox txtNomChamp;
        private System.Windows.Forms.Label lblFieldName;
        private System.Windows.Forms.Button btnContinuerTab;
        private System.Windows.Forms.ComboBox cboFieldType;
        private System.Windows.Forms.Button btnNewField;
        private System.Windows.Forms.Button btnAddFieldTable;
        private System.Windows.Forms.Button btnAddTbBDD;
        private System.Windows.Forms.Button btnContinuerAjout;
        private System.Windows.Forms.Button btnMenuPrecedent;
    }
}
