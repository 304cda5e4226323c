/*
 * Adds, renames and removes projects and contexts through the main window's category methods. Each
 * test checks the tree, the preview combo boxes, the projects and context tables and the
 * DelComp.txt log. Projects are stored as their name and parent joined by a bar, so renaming one
 * also has to update its children's rows.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace EasyTask_Manager.Tests
{
    public class CategoryTests : AppTestBase
    {
        /// <summary>
        /// Picks the node the new category goes under and expects the dialog's parent box to start
        /// on that node.
        /// </summary>
        private void addCategory(String node, String name, String expectedParent)
        {
            Pick(node);
            Answer(dialog =>
            {
                Assert.Equal(expectedParent, Control<ComboBox>(dialog, "cmbParent").Text);
                Control<TextBox>(dialog, "txtName").Text = name;
                PressOK(dialog);
            });
            Call("addCat");
        }

        [Fact]
        public void AddCategoryFilesProjectsNestedProjectsAndContexts()
        {
            Open();

            addCategory("Projects", "Home", "Projects");
            // Picking Home before adding Garden nests Garden under Home rather than under
            // Projects.
            addCategory("Home", "Garden", "Home");
            addCategory("Context", "Phone", "Context");

            Assert.Equal("Projects", Node("Home").Parent.Text);
            Assert.Equal("Home", Node("Garden").Parent.Text);
            Assert.Equal("Context", Node("Phone").Parent.Text);
            // Nested projects are listed in the preview project box alongside top-level ones, in
            // the order they were added.
            Assert.Equal(new object[] { "Home", "Garden" }, OnUi(() => { ComboBox.ObjectCollection items = Field<ComboBox>("cmbPreviewProject").Items; object[] all = new object[items.Count]; items.CopyTo(all, 0); return all; }));
            Assert.Equal("Phone", OnUi(() => Field<ComboBox>("cmbPreviewContext").Items[0]));
            Assert.Equal("Garden|Home", Query("SELECT project FROM projects WHERE project LIKE 'Garden%'").Rows[0][0]);
        }

        [Fact]
        public void EditCategoryRenamesAProjectItsActionsAndSubProjects()
        {
            Sql("INSERT INTO projects (project) VALUES ('Home|Projects'), ('Garden|Home')");
            AddAction("paint", "Home", "None", DateTime.Today);
            Open();
            Pick("Home");

            Answer(dialog =>
            {
                // When editing, the parent box is disabled, so only the name can change.
                Assert.False(Control<ComboBox>(dialog, "cmbParent").Enabled);
                Control<TextBox>(dialog, "txtName").Text = "House";
                PressOK(dialog);
            });
            Call("editCat");

            // The rename reaches both Home's own row and the parent part of Garden's row, and
            // ordering by id keeps the rows in insertion order.
            Assert.Equal(new object[] { "House|Projects", "Garden|House" }, Column(Query("SELECT project FROM projects ORDER BY id")));
            Assert.Equal("House", Query("SELECT project FROM actions").Rows[0][0]);
            Assert.Equal("House", Node("Garden").Parent.Text);
            // A rename is logged on one line as X, then the new name and parent, then the old name
            // and parent.
            Assert.Equal(new[] { "X<:>House<:>Projects<:>Home<:>Projects<:>" }, File.ReadAllLines(Path.Combine(dir, "DelComp.txt")));
        }

        [Fact]
        public void EditCategoryRenamesAContextAndItsActions()
        {
            Sql("INSERT INTO context (context) VALUES ('Phone')");
            AddAction("call", "Work", "Phone", DateTime.Today);
            Open();
            Pick("Phone");

            Answer(dialog => { Control<TextBox>(dialog, "txtName").Text = "Mobile"; PressOK(dialog); });
            Call("editCat");

            Assert.Equal("Mobile", Query("SELECT context FROM context").Rows[0][0]);
            Assert.Equal("Mobile", Query("SELECT context FROM actions").Rows[0][0]);
            // Picking the renamed node lists the action, which shows the tree and the actions
            // table agree.
            Assert.Equal(new[] { "call" }, Pick("Mobile"));
        }

        [Fact]
        public void RemoveCategoryDeletesItAndLogsIt()
        {
            Sql("INSERT INTO projects (project) VALUES ('Home|Projects'), ('Work|Projects')");
            Sql("INSERT INTO context (context) VALUES ('Phone')");
            Open();

            Pick("Home");
            // Each removal asks for confirmation, which is answered Yes before the call.
            Answer(Press(DialogResult.Yes));
            Call("removeCat");
            Pick("Phone");
            Answer(Press(DialogResult.Yes));
            Call("removeCat");

            Assert.Null(Node("Home"));
            Assert.Null(Node("Phone"));
            Assert.Equal(new object[] { "Work|Projects" }, Column(Query("SELECT project FROM projects")));
            Assert.Equal(0, Query("SELECT * FROM context").Rows.Count);
            // Each removal logs one line: I, then the name and its parent node.
            Assert.Equal(new[] { "I<:>Home<:>Projects<:>", "I<:>Phone<:>Context<:>" }, File.ReadAllLines(Path.Combine(dir, "DelComp.txt")));
        }
    }
}
