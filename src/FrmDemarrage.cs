using System;
using System.Windows.Forms;
using DAO;

namespace MiniAccessProjet
{
    public partial class FrmDemarrage : Form
    {
        DBEngine db = new DBEngine();

        public FrmDemarrage() // Constructeur par defaut
        {
            InitializeComponent();
        }

        private bool CheminChoisi() // Message si aucun chemin n'est saisi
        {
            if (txtChemin.Text == "")
            {
                MessageBox.Show("Veuillez choisir un chemin !");
                return false;
            }
            return true;
        }

        private void btnNouvelleBase_Click(object sender, EventArgs e)
        {
            if (CheminChoisi())
            {
                db.CreateDatabase(txtChemin.Text, LanguageConstants.dbLangGeneral).Close(); // Creation d'une base vide
            }
        }

        private void btnTables_Click(object sender, EventArgs e)
        {
            if (CheminChoisi())
            {
                // "Menu Precedent" cache la fenetre ; sous Mono, une fenetre modale cachee laisse le
                // menu desactive : on la ferme donc pour rendre la main au menu
                FrmTable frmTable = new FrmTable(txtChemin.Text);
                frmTable.VisibleChanged += (s, ev) => { if (!frmTable.Visible) frmTable.Close(); };
                frmTable.ShowDialog();
            }
        }

        private void btnRelations_Click(object sender, EventArgs e)
        {
            if (CheminChoisi())
            {
                new FrmRelation(txtChemin.Text).ShowDialog(); // "Menu" ferme la fenetre
            }
        }
    }
}
