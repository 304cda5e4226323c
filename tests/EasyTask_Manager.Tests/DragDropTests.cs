/*
 * Drops actions from the grid onto nodes of the category tree and checks where they end up. The
 * constructor seeds three projects, two contexts, two actions due in five days and one completed
 * row, opens the form and picks Projects. Most tests call the form's private tvCats_DragDrop
 * handler directly with the action id as drag data. The last test makes a real mouse drag on the
 * display through xdotool. Each result is checked in the actions table and by picking a node and
 * comparing the listed descriptions.
 */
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
            AddAction("sand", "Home", "Phone", DateTime.Today.AddDays(5));
            Sql("INSERT INTO completed (id, description, project, context, impor) VALUES (1, 'filed', 'Home', 'Phone', 1)");
            Open();
            Pick("Projects");
        }

        // The screen point at the middle of these bounds of the control.
        private static Point middle(Control control, Rectangle bounds)
        {
            // Halves width and height: bounds at (10, 40) sized 100 by 16 give the client point
            // (60, 48), which is then turned into screen coordinates on the UI thread.
            return OnUi(() => control.PointToScreen(new Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2)));
        }

        // Drops the action with this id on the node, at the node's screen point, as a drag from the grid does.
        private void drop(int id, String node)
        {
            TreeNode target = Node(node);
            // Node bounds belong to the tree, so they are read on the UI thread before the drop is
            // built.
            drop(id, OnUi(() => target.Bounds));
        }

        private void drop(int id, Rectangle bounds)
        {
            OnUi(() =>
            {
                TreeView tree = Field<TreeView>("tvCats");
                Point point = middle(tree, bounds);
                // The drop point goes in as screen coordinates, and Copy is set both as allowed
                // and as chosen effect, with no key state.
                DragEventArgs args = new DragEventArgs(new DataObject(id.ToString()), 0, point.X, point.Y, DragDropEffects.Copy, DragDropEffects.Copy);
                // The handler is private, so reflection finds it; it is invoked on the UI thread
                // with the tree as sender, as a drop event would arrive.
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
            // Tomorrow moves the start date first. Someday must then leave calDate alone, and
            // Today moves it again, so calDate ends as today and Tomorrow lists nothing.
            drop(1, "Tomorrow");
            Assert.Equal(new[] { "paint" }, Pick("Tomorrow"));

            drop(1, "Someday");
            drop(1, "Today");

            Assert.Equal(DateTime.Today, Convert.ToDateTime(Query("SELECT calDate FROM actions").Rows[0][0]));
            Assert.Equal(new[] { "paint" }, Pick("Today"));
            Assert.Empty(Pick("Tomorrow"));
        }

        [Fact]
        public void DropOnATopNodeOrBelowTheNodesChangesNothing()
        {
            drop(1, "Projects");
            drop(1, "Categories");
            // A zero-height rectangle 40 pixels below the Completed node's bottom edge puts the
            // drop point under every node.
            drop(1, OnUi(() => new Rectangle(0, Node("Completed").Bounds.Bottom + 40, 20, 0)));

            // project, context and calDate still hold the seeded values, so none of the three
            // drops changed the action.
            Assert.Equal(new object[] { "Home", "Phone", DateTime.Today.AddDays(5) }, Query("SELECT project, context, calDate FROM actions").Rows[0].ItemArray);
        }

        // A user's drag on the virtual display: press at a point of the grid, move onto the node, release.
        private void dragWithTheMouse(Point from, String node)
        {
            Point to = middle(Field<TreeView>("tvCats"), Node(node).Bounds);
            // The pointer first stops one pixel below the node's middle and then moves onto it
            // before release, with half-second pauses between the steps.
            Xdotool(String.Format("mousemove {0} {1} mousedown 1 sleep 0.5 mousemove {2} {3} sleep 0.5 mousemove {2} {4} sleep 0.5 mouseup 1",
                from.X, from.Y, to.X, to.Y + 1, to.Y));
        }

        [Fact]
        public void ADragFilesTheRowUnderThePressAndAPressBelowTheRowsOrInCompletedDragsNothing()
        {
            DataGridView grid = Field<DataGridView>("dataGridView1");

            // Row 1 is the second row listed under Projects, sand, so only sand must move to Work.
            dragWithTheMouse(middle(grid, OnUi(() => grid.GetRowDisplayRectangle(1, false))), "Work");
            Assert.Equal(new[] { "sand" }, Pick("Work"));

            Pick("Home");
            // The press is 20 pixels above the grid's bottom edge, below the rows Home lists, so
            // nothing is dragged and Work still lists only sand.
            dragWithTheMouse(middle(grid, new Rectangle(0, grid.Height - 20, grid.Width, 0)), "Work");
            Assert.Equal(new[] { "sand" }, Pick("Work"));

            Pick("Completed");
            // In Completed the row under the press is the completed entry, and dragging it must
            // not add anything to Work.
            dragWithTheMouse(middle(grid, OnUi(() => grid.GetRowDisplayRectangle(0, false))), "Work");
            Assert.Equal(new[] { "sand" }, Pick("Work"));
        }
    }
}
