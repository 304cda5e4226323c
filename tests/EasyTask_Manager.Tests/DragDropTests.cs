using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace EasyTask_Manager.Tests
{
    public class DragDropTests : AppTestBase
    {
        public DragDropTests()
        {
            Sql("INSERT INTO projects (project) VALUES ('Home|Projects'), ('Work|Projects'), ('Garden|Home')");
            Sql("INSERT INTO context (context) VALUES ('Phone'), ('Errands')");
            AddAction("paint", "Home", "Phone", DateTime.Today.AddDays(5));
            Open();
            Pick("Projects");
        }

        // Drops the action with this id on the node, at the node's screen point, as a drag from the grid does.
        private void drop(int id, String node)
        {
            TreeNode target = Node(node);
            OnUi(() =>
            {
                TreeView tree = Field<TreeView>("tvCats");
                Rectangle bounds = target.Bounds;
                Point point = tree.PointToScreen(new Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2));
                DragEventArgs args = new DragEventArgs(new DataObject(id.ToString()), 0, point.X, point.Y, DragDropEffects.Copy, DragDropEffects.Copy);
                typeof(frmEasyTask).GetMethod("tvCats_DragDrop", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { tree, args });
            });
        }

        [Fact]
        public void DropOnANestedProjectFilesTheActionThere()
        {
            drop(1, "Garden");

            Assert.Equal("Garden", Query("SELECT project FROM actions").Rows[0][0]);
            Assert.Equal(new[] { "paint" }, Pick("Garden"));
        }

        [Fact]
        public void DropOnAContextFilesTheActionThere()
        {
            drop(1, "Errands");

            Assert.Equal("Errands", Query("SELECT context FROM actions").Rows[0][0]);
            Assert.Equal(new[] { "paint" }, Pick("Errands"));
        }

        [Fact]
        public void DropOnTodayOrTomorrowSetsTheStartDateAndOtherCategoriesLeaveIt()
        {
            drop(1, "Tomorrow");
            Assert.Equal(new[] { "paint" }, Pick("Tomorrow"));

            drop(1, "Someday");
            drop(1, "Today");

            Assert.Equal(DateTime.Today, Convert.ToDateTime(Query("SELECT calDate FROM actions").Rows[0][0]));
            Assert.Equal(new[] { "paint" }, Pick("Today"));
            Assert.Empty(Pick("Tomorrow"));
        }
    }
}
