/*
 * Tests each form by calling its private click handlers and reading its private controls through
 * reflection, then checking the database file that the clicks wrote. Get and Click reach the
 * private members. Shown records every dialog or message box that an action opens and answers it,
 * so that a modal call returns. AddField, NewTable, ClientsAndOrders, Start and AddRelation build
 * the usual setups on top of these. Each test gets its own database path, which Dispose deletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DAO;
using Xunit;

namespace MiniAccessProjet.Tests
{
    // Drives the forms as the program joins them: private handlers and controls are reached by
    // reflection, and the database is read back with DBEngine.OpenDatabase.
    public class FormsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test writes its own file and tests
        /// never share a database.
        /// </summary>
        readonly string chemin = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bdd");

        /// <summary>
        /// File.Delete does not throw when the file is absent, so tests that never create the
        /// database still dispose cleanly.
        /// </summary>
        public void Dispose() => File.Delete(chemin);

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt control name fails with a
        /// NullReferenceException rather than a clear message.
        /// </summary>
        static T Get<T>(Form form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        static void Click(Form form, string handler)
        {
            try
            {
                // The sender is null, so a handler that reads its sender cannot be driven this
                // way.
                form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception with its stack trace, so a test sees the
                // real failure and not the reflection wrapper.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        // Runs the action and answers every form that it opens, by default by closing it: a message
        // box gives its text, any other form its name.
        static List<string> Shown(Action action, Action<Form> answer = null)
        {
            // Forms that were open before the action are not answered. Only forms the action opens
            // are seen.
            var before = Application.OpenForms.Cast<Form>().ToList();
            var shown = new List<string>();
            // A Windows Forms timer ticks only while a message loop runs. A modal dialog or
            // message box opened by the action runs one, so the ticks happen inside it. If the
            // action opens nothing modal, no tick fires and the list stays empty.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Except(before).ToList())
                    {
                        var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        // A form of a type that has a private msgbox_text field is recorded by
                        // that field's value. Any other form is recorded by its Name.
                        shown.Add(text != null ? (string)text.GetValue(form) : form.Name);
                        (answer ?? (f => f.Close()))(form);
                    }
                };
                timer.Start();
                // The action blocks until the answer closes its dialog. Disposing the timer then
                // stops further ticks.
                action();
            }
            return shown;
        }

        static void AddField(FrmTable form, string name, string type)
        {
            Get<TextBox>(form, "txtNomChamp").Text = name;
            Get<ComboBox>(form, "cboFieldType").SelectedItem = type;
            // Each field takes these two clicks in this order. The second click readies the form
            // for the next field.
            Click(form, "btnAddFieldTable_Click");
            Click(form, "btnNewField_Click");
        }

        FrmTable NewTable(string name)
        {
            // CreateDatabase fails where the file already exists, so a test can call NewTable, or
            // ClientsAndOrders, only once.
            new DBEngine().CreateDatabase(chemin, LanguageConstants.dbLangGeneral).Close();
            var form = new FrmTable(chemin);
            // Show does not block, unlike ShowDialog, so the test keeps driving the form.
            form.Show();
            Get<TextBox>(form, "txtTableName").Text = name;
            Click(form, "btnContinuer_Click");
            return form;
        }

        // Client(Id Number, Nom Text) and Commande(Numero Number, IdClient Number).
        FrmRelation ClientsAndOrders()
        {
            var client = NewTable("Client");
            AddField(client, "Id", "Number");
            AddField(client, "Nom", "Text");
            // Client is appended before Commande, which is why both combo boxes list Client first.
            Click(client, "btnAddTbBDD_Click");
            var laBase = new DBEngine().OpenDatabase(chemin);
            var commande = laBase.CreateTableDef("Commande");
            commande.Fields.Append(commande.CreateField("Numero", DataTypeEnum.dbLong));
            commande.Fields.Append(commande.CreateField("IdClient", DataTypeEnum.dbLong));
            // Commande is written directly through the database objects rather than through the
            // form.
            laBase.TableDefs.Append(commande);
            var form = new FrmRelation(chemin);
            form.Show();
            return form;
        }

        static void Start(FrmRelation form, string parent, string child)
        {
            Get<ComboBox>(form, "cboPere").SelectedItem = parent;
            Get<ComboBox>(form, "cboFils").SelectedItem = child;
            Click(form, "btnCommencer_Click");
        }

        static void AddRelation(FrmRelation form, string parentField, string childField)
        {
            Get<ListBox>(form, "lstChampPere").SelectedItem = parentField;
            Get<ListBox>(form, "lstChampFils").SelectedItem = childField;
            // A successful add is expected to show exactly one message.
            Assert.Equal(new[] { "Relation ajoutee avec succes !" }, Shown(() => Click(form, "btnAjouterRel_Click")));
        }

        [Fact]
        public void NouvelleBaseCreatesAnEmptyDatabase()
        {
            var menu = new FrmDemarrage();
            Get<TextBox>(menu, "txtChemin").Text = chemin;
            Click(menu, "btnNouvelleBase_Click");
            // A new database holds no tables, so the count read back is 0.
            Assert.Equal(0, new DBEngine().OpenDatabase(chemin).TableDefs.Count);
        }

        [Fact]
        public void TablesWithNoPathShowsAMessageAndOpensNoForm()
        {
            var menu = new FrmDemarrage();
            // The message box is the only window recorded: no table form follows it.
            Assert.Equal(new[] { "Veuillez choisir un chemin !" }, Shown(() => Click(menu, "btnTables_Click")));
        }

        [Fact]
        public void MenuPrecedentBringsTheMenuBack()
        {
            new DBEngine().CreateDatabase(chemin, LanguageConstants.dbLangGeneral).Close();
            var menu = new FrmDemarrage();
            menu.Show();
            Get<TextBox>(menu, "txtChemin").Text = chemin;
            // A dialog that is still open at the next tick is seen twice, and closed.
            var clicked = false;
            var shown = Shown(() => Click(menu, "btnTables_Click"), form =>
            {
                // The first tick calls btnMenuPrecedent_Click, which hides the form. The menu's
                // VisibleChanged handler then closes it. A later tick closes the form only if it
                // is still open, and it is then recorded a second time.
                if (clicked) form.Close(); else Click(form, "btnMenuPrecedent_Click");
                clicked = true;
            });
            // The form is recorded only once, so it was already gone by the next tick.
            Assert.Equal(new[] { "FrmTable" }, shown);
            // After the dialog is closed, the menu is enabled again.
            Assert.True(menu.Enabled);
        }

        [Fact]
        public void AddedTableKeepsItsFieldsInOrder()
        {
            var form = NewTable("Client");
            AddField(form, "Id", "Number");
            AddField(form, "Nom", "Text");
            AddField(form, "Naissance", "Date");
            AddField(form, "Solde", "Currency");
            Click(form, "btnContinuerAjout_Click");
            Click(form, "btnAddTbBDD_Click");
            var fields = new DBEngine().OpenDatabase(chemin).TableDefs["Client"].Fields;
            // Fields are read back by index, 0 to Count-1, so this checks their stored order as
            // well as their names.
            Assert.Equal(new[] { "Id", "Nom", "Naissance", "Solde" }, Enumerable.Range(0, fields.Count).Select(i => fields[i].Name));
        }

        [Fact]
        public void FieldsWithoutTypeOrTwiceNamedAndEmptyTablesAreRefused()
        {
            var form = NewTable("Client");
            Get<TextBox>(form, "txtNomChamp").Text = "Id";
            Assert.Equal(new[] { "Veuillez choisir un Type !" }, Shown(() => Click(form, "btnAddFieldTable_Click")));
            Assert.False(Get<Button>(form, "btnContinuerAjout").Visible);
            // TableDefs.Append refuses a table with no fields, and the form shows that exception's
            // message after its own prefix.
            Assert.Equal(new[] { "Impossible d'ajouter la table : La table Client n'a aucun champ." }, Shown(() => Click(form, "btnAddTbBDD_Click")));
            AddField(form, "Id", "Number");
            // The table's columns refuse a second column named Id, whatever its type.
            Assert.StartsWith("Impossible d'ajouter le champ : ", Shown(() => AddField(form, "Id", "Text")).Single());
        }

        [Fact]
        public void RelationIsWrittenFromParentToChild()
        {
            var form = ClientsAndOrders();
            Assert.Equal(new[] { "Client", "Commande" }, Get<ComboBox>(form, "cboPere").Items.Cast<string>());
            Assert.Equal(new[] { "Client", "Commande" }, Get<ComboBox>(form, "cboFils").Items.Cast<string>());
            Start(form, "Client", "Commande");
            Assert.Equal(new[] { "Id", "Nom" }, Get<ListBox>(form, "lstChampPere").Items.Cast<string>());
            Assert.Equal(new[] { "Numero", "IdClient" }, Get<ListBox>(form, "lstChampFils").Items.Cast<string>());
            AddRelation(form, "Id", "IdClient");

            // The stand-in's database file is a DataSet's XML schema.
            var data = new DataSet();
            data.ReadXmlSchema(chemin);
            // The relation is looked up by the name the form gave it.
            var relation = data.Relations["RelIdClientId"];
            Assert.Equal("Client.Id", relation.ParentTable.TableName + "." + relation.ParentColumns.Single().ColumnName);
            Assert.Equal("Commande.IdClient", relation.ChildTable.TableName + "." + relation.ChildColumns.Single().ColumnName);
        }

        [Fact]
        public void CommencerWithoutTablesShowsAMessageAndListsNoField()
        {
            var form = ClientsAndOrders();
            // Neither combo box has a selection, so no table can be opened.
            Assert.Equal(new[] { "Impossible d'acceder a la table" }, Shown(() => Click(form, "btnCommencer_Click")));
            Assert.True(Get<Button>(form, "btnCommencer").Visible);
            Assert.False(Get<Button>(form, "btnAjouterRel").Visible);
            Assert.Empty(Get<ListBox>(form, "lstChampPere").Items);
            Assert.Empty(Get<ListBox>(form, "lstChampFils").Items);
        }

        [Fact]
        public void RelationsWithoutFieldsTwiceNamedOrBetweenTypesAreRefused()
        {
            var form = ClientsAndOrders();
            Start(form, "Client", "Commande");
            Assert.Equal(new[] { "Veuillez choisir un champ dans chaque liste !" }, Shown(() => Click(form, "btnAjouterRel_Click")));
            AddRelation(form, "Id", "IdClient");
            // The same pair of fields again reuses the relation name, which is refused.
            Assert.StartsWith("Impossible d'ajouter la relation : ", Shown(() => Click(form, "btnAjouterRel_Click")).Single());
            Get<ListBox>(form, "lstChampPere").SelectedItem = "Nom";
            // Nom is text and IdClient is a number, so the columns' types differ and the relation
            // is refused.
            Assert.StartsWith("Impossible d'ajouter la relation : ", Shown(() => Click(form, "btnAjouterRel_Click")).Single());
        }
    }
}
