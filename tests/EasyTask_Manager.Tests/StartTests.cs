/*
 * Checks the tree built at start. Each project row stores its name and its parent joined by '|'
 * and lands under that parent, contexts go under Context, and Categories holds the fixed list in
 * this order. The second test loads 160 projects and expects every one in the tree and in the
 * preview project list.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace EasyTask_Manager.Tests
{
    public class StartTests : AppTestBase
    {
        [Fact]
        public void TreeHoldsProjectsNestedUnderTheirParentContextsAndCategories()
        {
            Sql("INSERT INTO projects (project) VALUES ('Home|Projects'), ('Work|Projects'), ('Garden|Home')");
            Sql("INSERT INTO context (context) VALUES ('Phone'), ('Errands')");

            Open();

            Assert.Equal("Projects", Node("Home").Parent.Text);
            Assert.Equal("Home", Node("Garden").Parent.Text);
            Assert.Equal("Projects", Node("Work").Parent.Text);
            Assert.Equal("Context", Node("Phone").Parent.Text);
            Assert.Equal("Context", Node("Errands").Parent.Text);
            Assert.Equal(new[] { "Inbox", "Next Actions", "Older", "Today", "Tomorrow", "Next 7 Days", "Someday", "Completed" },
                OnUi(() => { TreeNodeCollection nodes = Node("Categories").Nodes; String[] texts = new String[nodes.Count]; for (int i = 0; i < texts.Length; i++) texts[i] = nodes[i].Text; return texts; }));
        }

        [Fact]
        public void TreeAndPreviewProjectListHoldMoreThanSixtyProjects()
        {
            for (int i = 0; i < 160; i++)
            {
                // Names run P0|Projects to P159|Projects, each a direct child of Projects, passed
                // as a parameter.
                Sql("INSERT INTO projects (project) VALUES (@p0)", "P" + i + "|Projects");
            }

            Open();

            Assert.Equal(160, OnUi(() => Node("Projects").Nodes.Count));
            Assert.Equal(160, OnUi(() => Field<ComboBox>("cmbPreviewProject").Items.Count));
        }
    }
}
