/*
 * Checks the typed table adapters against the test database. Update must send added, changed and
 * deleted rows of the actions table. A second Fill must not double the rows. Delete and the rename
 * queries must touch only rows whose stored value matches in full, and deleteAll must empty
 * completed. Each test seeds rows through the base class helpers or through the adapters, then
 * reads the tables back with Query or GetData.
 */
using System;
using System.Data;
using EasyTask_Manager.easyTaskDataSetTableAdapters;
using Xunit;

namespace EasyTask_Manager.Tests
{
    public class DataAdapterTests : AppTestBase
    {
        [Fact]
        public void UpdateInsertsChangesAndDeletesRowsById()
        {
            actionsTableAdapter adapter = new actionsTableAdapter();
            easyTaskDataSet data = new easyTaskDataSet();
            easyTaskDataSet.actionsRow first = (easyTaskDataSet.actionsRow)data.actions.NewRow();
            first.description = "paint";
            first.dueDate = new DateTime(2026, 12, 20);
            first.impor = 2;
            data.actions.Rows.Add(first);
            // Rows.Add fills columns by position, so the null leaves the first column for the
            // database to assign; the row gets an id only once Update has run.
            DataRow second = data.actions.Rows.Add(null, DateTime.Today, "call");

            // One Update inserts both added rows and writes their new ids back into them, so the
            // second row, added later, must get the larger id.
            adapter.Update(data);
            Assert.True(Convert.ToInt32(first["id"]) > 0 && Convert.ToInt32(second["id"]) > Convert.ToInt32(first["id"]));
            first.project = "Home";
            // Updating the single row sends only its project change; the table-wide Update that
            // follows sends the deletion of second, so the table keeps just first.
            adapter.Update(first);
            second.Delete();
            adapter.Update(data.actions);

            DataTable stored = adapter.GetData();
            Assert.Equal(1, stored.Rows.Count);
            // impor is read back as a short, so the expected value is cast to (short)2 for the
            // element-wise comparison to hold.
            Assert.Equal(new object[] { first["id"], "paint", "Home", (short)2, new DateTime(2026, 12, 20) },
                new[] { stored.Rows[0]["id"], stored.Rows[0]["description"], stored.Rows[0]["project"], stored.Rows[0]["impor"], stored.Rows[0]["dueDate"] });
        }

        [Fact]
        public void FillReplacesWhatTheTableHeld()
        {
            AddAction("paint", "Home", "None", DateTime.Today);
            easyTaskDataSet data = new easyTaskDataSet();
            actionsTableAdapter adapter = new actionsTableAdapter();

            adapter.Fill(data.actions);
            // The second Fill must leave a single row, not a second copy; FindByid(1) relies on
            // the first action in a fresh database getting id 1.
            adapter.Fill(data.actions);

            Assert.Equal(1, data.actions.Count);
            Assert.Equal("paint", data.actions.FindByid(1).description);
        }

        [Fact]
        public void DeleteRemovesACategoryOnlyWhenIdAndNameMatch()
        {
            Sql("INSERT INTO projects (project) VALUES ('Home|Projects')");
            Sql("INSERT INTO context (context) VALUES ('Phone')");

            // Delete needs both the id and the whole stored name: "Home" is not the stored
            // 'Home|Projects', and context id 2 does not exist, so both calls report 0 rows.
            Assert.Equal(0, new projectsTableAdapter().Delete(1, "Home"));
            Assert.Equal(1, new projectsTableAdapter().Delete(1, "Home|Projects"));
            Assert.Equal(0, new contextTableAdapter().Delete(2, "Phone"));
            Assert.Equal(1, new contextTableAdapter().Delete(1, "Phone"));

            Assert.Equal(0, Query("SELECT * FROM projects").Rows.Count + Query("SELECT * FROM context").Rows.Count);
        }

        [Fact]
        public void RenamesReachEveryRowThatNamedTheOldValue()
        {
            Sql("INSERT INTO projects (project) VALUES ('Garden|Home'), ('Shed|Home'), ('Home|Projects')");
            AddAction("paint", "Home", "Phone", DateTime.Today);
            AddAction("mow", "Home", "Errands", DateTime.Today);
            AddAction("call", "Work", "Phone", DateTime.Today);

            // The new value comes first and the old one second; paint and mow change project, and
            // paint and call change context, so each reports 2.
            Assert.Equal(2, new actionsTableAdapter().UpdateProjects("House", "Home"));
            Assert.Equal(2, new actionsTableAdapter().UpdateContext("Mobile", "Phone"));
            // The projects rename matches the whole stored string, so 'Shed|Home' and
            // 'Home|Projects' keep their text even though they contain Home.
            Assert.Equal(1, new projectsTableAdapter().UpdateProject("Garden|House", "Garden|Home"));

            Assert.Equal(new object[] { "House", "House", "Work" }, Column(Query("SELECT project FROM actions ORDER BY id")));
            Assert.Equal(new object[] { "Mobile", "Errands", "Mobile" }, Column(Query("SELECT context FROM actions ORDER BY id")));
            Assert.Equal(new object[] { "Garden|House", "Shed|Home", "Home|Projects" }, Column(Query("SELECT project FROM projects ORDER BY id")));
        }

        [Fact]
        public void DeleteAllEmptiesCompleted()
        {
            Sql("INSERT INTO completed (description) VALUES ('a'), ('b')");

            // deleteAll reports the number of rows removed, here the two just inserted.
            Assert.Equal(2, new completedTableAdapter().deleteAll());
            Assert.Equal(0, new completedTableAdapter().GetData().Rows.Count);
        }
    }
}
