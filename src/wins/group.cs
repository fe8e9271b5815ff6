/*
 * Shows the service's groups in a read-only grid and adds a new group typed into the two text
 * boxes. Loading the form and each successful add both go through loadGroups. It clears the grid
 * and refills it from a fresh request, so after an add the grid shows the server's list again
 * instead of being patched locally.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Code.api;

namespace wins
{
    /// <summary>
    /// Lists the web groups with their contact counts and adds new ones.
    /// </summary>
    public partial class group : Form
    {
        private Code.Language languageCnt;

        public group()
        {
            this.InitializeComponent();
            languageCnt = new Code.Language(this);

            Code.style.changer.button(button1);
            Code.style.changer.dataGridView(dataGridView1);

            Code.style.changer.labelchanger(this);
        }

        private void group_Load(object sender, EventArgs e)
        {
            loadGroups();
        }

        void loadGroups()
        {
            // A nonzero Response.code means failure. The old rows then stay in the grid, because
            // Rows.Clear only runs after this check.
            ResponseGroup result = new Worker().getGroups(true);
            if (result.Response.code != 0)
            {
                MessageBox.Show(languageCnt.getError(result.Response));
                return;
            }
            dataGridView1.Rows.Clear();
            foreach (Group g in result.Groups)
            {
                // Values are added in the designer's column order: name, description, count.
                dataGridView1.Rows.Add(g.name, g.description, g.count);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The name is trimmed first, so a name made only of spaces is refused too.
            if (String.IsNullOrEmpty(_groupName.Text.Trim()))
            {
                MessageBox.Show(languageCnt.getValue("Grup adı boş olamaz."));
                return;
            }
            Group newGroup = new Group();
            newGroup.name = _groupName.Text.Trim();
            newGroup.description = _groupDescription.Text.Trim();
            GroupHelper grouphelper = new GroupHelper();
            // The add request takes a list wrapped in GroupHelper, here holding just the one new
            // group.
            grouphelper.Groups = new List<Group>();
            grouphelper.Groups.Add(newGroup);
            ResponseGroup result = new Worker().addGroups(grouphelper);
            if (result.Response.code != 0)
            {
                MessageBox.Show(languageCnt.getError(result.Response));
                return;
            }
            // The inputs are cleared only on success, so a failed add keeps what the user typed
            // for another try.
            _groupName.Text = "";
            _groupDescription.Text = "";
            loadGroups();
        }
    }
}
