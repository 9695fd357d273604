using System;
using System.Linq;
using System.Windows.Forms;
using DAO;

namespace MiniAccessProjet
{
    public partial class FrmRelation : Form
    {
        DBEngine dbe = new DBEngine();
        string chemin; // Variable contenant le chemin d'acces

        Database laBase; // Objet Base
        Relation myRel; // Objet Relation
        Field myFl; // Objet Field

        public FrmRelation() // Constructeur par defaut
        {
            InitializeComponent();
        }

        /// <summary>
        /// chemin is the path of the database file opened when the form loads.
        /// </summary>
        public FrmRelation(string chemin)
        {
            InitializeComponent();
            this.chemin = chemin; // Constructeur normal / surcharge
        }

        private void FrmRelation_Load(object sender, EventArgs e)
        {
            laBase = dbe.OpenDatabase(chemin); // Ouverture de la base

            for (int i = 0; i < laBase.TableDefs.Count; i++)
            {
                // Only tables whose Attributes is zero are listed, here and in the child list;
                // system and linked tables carry flag bits and are left out.
                if (laBase.TableDefs[i].Attributes == 0)
                {
                    cboPere.Items.Add(laBase.TableDefs[i].Name); // Ajout des tables contenant des donnees disponibles
                }
            }

            for (int i = 0; i < laBase.TableDefs.Count; i++)
            {
                if (laBase.TableDefs[i].Attributes == 0)
                {
                    cboFils.Items.Add(laBase.TableDefs[i].Name); // Ajout des tables contenant des donnees disponibles
                }
            }
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            laBase.Close(); // Fermeture de la base
            this.Close();
        }

        private void btnRecommencer_Click(object sender, EventArgs e)
        {
            cboFils.Text = ""; // Remise a l'etat initial
            cboPere.Text = "";
            lstChampFils.Items.Clear();
            lstChampPere.Items.Clear();

            lstChampFils.Visible = false;
            lstChampPere.Visible = false;
            btnAjouterRel.Visible = false;

            btnRecommencer.Visible = false;
            btnCommencer.Visible = true;
            btnMenu.Visible = false;
        }

        private void btnCommencer_Click(object sender, EventArgs e)
        {
            // Both a parent and a child table must be chosen before their fields are listed.
            if (cboFils.SelectedIndex >= 0 && cboPere.SelectedIndex >= 0) // Si les tables sont selectionnees
            {
                btnCommencer.Visible = false;
                lstChampFils.Visible = true;
                lstChampPere.Visible = true;
                btnAjouterRel.Visible = true; // Apparition des champs

                laBase.OpenTable(cboFils.SelectedItem.ToString()); // Ouverture des tables selectionnees
                lstChampFils.Visible = true;
                laBase.OpenTable(cboPere.SelectedItem.ToString());
                lstChampPere.Visible = true; 

                // Field names are read from the table definitions, not from the recordsets opened
                // above.
                for (int i = 0; i < laBase.TableDefs[cboFils.SelectedItem.ToString()].Fields.Count; i++)
                {
                    lstChampFils.Items.Add(laBase.TableDefs[cboFils.SelectedItem.ToString()].Fields[i].Name); // Ajout des noms de champs pour la msie en relation
                }

                for (int i = 0; i < laBase.TableDefs[cboPere.SelectedItem.ToString()].Fields.Count; i++)
                {
                    lstChampPere.Items.Add(laBase.TableDefs[cboPere.SelectedItem.ToString()].Fields[i].Name);
                }
            }
            else
            {
                MessageBox.Show("Impossible d'acceder a la table"); // Erreur
            }
        }

        private void btnAjouterRel_Click(object sender, EventArgs e)
        {
            btnRecommencer.Visible = true;
            btnMenu.Visible = true;
            if (lstChampFils.SelectedIndex < 0 || lstChampPere.SelectedIndex < 0) // Un champ doit etre choisi dans chaque liste
            {
                MessageBox.Show("Veuillez choisir un champ dans chaque liste !");
                return;
            }
            // The name is "Rel" + child field + parent field: IdClient and Id give "RelIdClientId".
            myRel = laBase.CreateRelation("Rel" + lstChampFils.SelectedItem.ToString() + lstChampPere.SelectedItem.ToString(), cboPere.SelectedItem.ToString(), cboFils.SelectedItem.ToString()); // Creation de la relation
            // The relation field is the parent field; ForeignName names the matching child field.
            myFl = myRel.CreateField(lstChampPere.SelectedItem.ToString());
            myFl.ForeignName = lstChampFils.SelectedItem.ToString();
            myRel.Fields.Append(myFl); // Ajout des champs 
            // Nothing reaches the database before this Append, which rejects a relation name
            // already used; its refusal is shown in a message.
            try
            {
                laBase.Relations.Append(myRel); // Ajout a la base
                MessageBox.Show("Relation ajoutee avec succes !");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Impossible d'ajouter la relation : " + ex.Message);
            }

        }
    }
}
