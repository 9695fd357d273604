using System;
using System.Linq;
using System.Windows.Forms;
using DAO;

namespace MiniAccessProjet
{
    public partial class FrmTable : Form
    {
        DBEngine db = new DBEngine();
        string chemin; // Variable contenant le chemin d'acces
        Database laBase;
        TableDef myTb;
        Field fl;

        public FrmTable() // Constructeur par defaut
        {
            InitializeComponent();
        }

        /// <summary>
        /// chemin is the path of the database opened in FrmTable_Load and closed in
        /// btnMenuPrecedent_Click.
        /// </summary>
        public FrmTable(string chemin) // Constructeur normal
        {
            InitializeComponent();
            this.chemin = chemin;
        }

        private void FrmTable_Load(object sender, EventArgs e)
        {
            laBase = db.OpenDatabase(chemin); // Ouverture de la base
            btnNewField.Visible = false;
            
            // Ajout des differents types de champs
            cboFieldType.Items.Add("Number");
            cboFieldType.Items.Add("Text");
            cboFieldType.Items.Add("Date");
            cboFieldType.Items.Add("Currency");

            btnAddTbBDD.Visible = false;
        }

        private void btnContinuer_Click(object sender, EventArgs e)
        {
            // CreateTableDef only builds the definition in memory; the table is saved when
            // btnAddTbBDD_Click appends it.
            myTb = laBase.CreateTableDef(txtTableName.Text);  // Creation table
            groupCreerChamps.Visible = true;
            btnAddTbBDD.Visible = false;
            btnContinuerAjout.Visible = false; // La nouvelle table n'a pas encore de champ
        }

        private void btnContinuerChamp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Configuration du champ en cours..");
        }

        private void btnNewTable_Click(object sender, EventArgs e)
        {

            // Clears the inputs for the next table; myTb is only replaced when btnContinuer_Click
            // creates a new definition.
            txtTableName.Text = ""; // Reinitialisation des valeurs
            txtNomChamp.Text = "";
            cboFieldType.Text = "";
            groupCreerChamps.Visible = false;
            btnAddTbBDD.Visible = false;
            btnNewTable.Visible = false;

            btnAddFieldTable.Visible = true; // Passage a la configuration des champs au lieu des tables
            btnNewField.Visible = false;
        }

        private void btnNewField_Click(object sender, EventArgs e)
        {
            btnNewField.Visible = false;
            btnAddFieldTable.Visible = true;
            txtNomChamp.Text = "";
            cboFieldType.Text = "";

            btnContinuerAjout.Visible = false;
            txtNomChamp.Focus();
        }

        private void btnAddFieldTable_Click(object sender, EventArgs e)
        {

            // The strings compared here must match the items added in FrmTable_Load exactly;
            // Number is stored as a long integer.
            if (Convert.ToString(cboFieldType.SelectedItem) == "Number") // type de champ selon les distincts
            {
                fl = myTb.CreateField(txtNomChamp.Text, DataTypeEnum.dbLong);
            }
            else if (Convert.ToString(cboFieldType.SelectedItem) == "Text")
            {
                fl = myTb.CreateField(txtNomChamp.Text, DataTypeEnum.dbText);
            }
            else if (Convert.ToString(cboFieldType.SelectedItem) == "Date")
            {
                fl = myTb.CreateField(txtNomChamp.Text, DataTypeEnum.dbDate);
            }
            else if (Convert.ToString(cboFieldType.SelectedItem) == "Currency")
            {
                fl = myTb.CreateField(txtNomChamp.Text, DataTypeEnum.dbCurrency);
            }
            else
            {
                // Without a recognised type no field is created and nothing is appended.
                MessageBox.Show("Veuillez choisir un Type !");
                return;
            }

            // DAO rejects a second field with the same name in one table.
            try
            {
                myTb.Fields.Append(fl);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Impossible d'ajouter le champ : " + ex.Message);
                return;
            }

            btnContinuerAjout.Visible = true;
            btnNewField.Visible = true;
            btnAddFieldTable.Visible = false; // Ajout du champ et configuration des boutons
        }

        private void btnAddTbBDD_Click(object sender, EventArgs e)
        {
            // This writes the table to the database; DAO refuses a TableDef that has no fields, or
            // whose name is already used.
            try
            {
                laBase.TableDefs.Append(myTb); // Ajout de la table a la base !
            }
            catch (Exception ex)
            {
                MessageBox.Show("Impossible d'ajouter la table : " + ex.Message);
                return;
            }
            btnAddTbBDD.Visible = false;
            btnMenuPrecedent.Visible = true;
        }

        private void btnContinuerConfig_Click(object sender, EventArgs e)
        {
            btnNewTable.Visible = true;
            btnAddTbBDD.Visible = true; // Redirection vers les boutons d'ajout de la base
        }
        
        private void btnAddConfig_Click_1(object sender, EventArgs e)
        {
            btnAddFieldTable.Visible = true;
            btnNewField.Visible = true;
        }

        private void btnContinuerAjout_Click(object sender, EventArgs e)
        {
            btnNewTable.Visible = true;
            btnAddTbBDD.Visible = true; // Idem qu'avant
        }
     
        private void btnMenuPrecedent_Click(object sender, EventArgs e)
        {
            // The form is only hidden; the database it opened is closed here.
            this.Hide();
            laBase.Close();
        }

    }
}
