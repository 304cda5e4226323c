/*
 * Seeds three actions with different projects, contexts, categories and start dates, plus one
 * completed row. It then opens the form, picks each tree node and compares the descriptions
 * listed. The expectations show how each node filters: a context lists actions from any project,
 * Today and Tomorrow go by start date, an action five days old lands in Older, and Completed lists
 * only the completed table.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace EasyTask_Manager.Tests
{
    public class FilterTests : AppTestBase
    {
        [Fact]
        public void PickingANodeShowsOnlyItsActions()
        {
            Sql("INSERT INTO projects (project) VALUES ('Home|Projects'), ('Work|Projects'), ('Garden|Home')");
            Sql("INSERT INTO context (context) VALUES ('Phone'), ('Errands')");
            AddAction("mow", "Garden", "Errands", DateTime.Today, "Next Action");
            AddAction("call", "Work", "Phone", DateTime.Today.AddDays(1), "Someday");
            AddAction("paint", "Home", "Errands", DateTime.Today.AddDays(-5));
            // The single parameter @p0 supplies today's date to all three date columns.
            Sql("INSERT INTO completed (dueDate, description, project, context, impor, calDate, completed) VALUES (@p0, 'filed', 'Work', 'Phone', 1, @p0, @p0)", DateTime.Today);
            Open();

            Assert.Equal(new[] { "mow" }, Pick("Garden"));
            Assert.Equal(new[] { "paint" }, Pick("Home"));
            Assert.Equal(new[] { "mow", "paint" }, Pick("Errands"));
            Assert.Equal(new[] { "mow" }, Pick("Today"));
            Assert.Equal(new[] { "call" }, Pick("Tomorrow"));
            Assert.Equal(new[] { "mow" }, Pick("Next Actions"));
            Assert.Equal(new[] { "call" }, Pick("Someday"));
            Assert.Equal(new[] { "paint" }, Pick("Older"));
            Assert.Equal(new[] { "filed" }, Pick("Completed"));
            // Projects lists every open action, and the status label shows the same count of 3.
            Assert.Equal(3, Pick("Projects").Count);
            Assert.Equal("Total Actions:3", OnUi(() => Field<System.Windows.Forms.ToolStripStatusLabel>("lblStatus").Text));
        }
    }
}
