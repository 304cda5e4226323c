/*
 * Drives the main window's private action methods through the base class, then checks both the
 * database rows and what the grid shows. Each dialog a method opens is answered by a handler
 * queued with Answer before the Call that opens it, so Answer must come before Call. The tests
 * cover adding, editing, completing and removing tasks, the fifteen-task limit, the next due date
 * for each kind of repeat code, and translating repeat codes for the sync service.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace EasyTask_Manager.Tests
{
    public class ActionTests : AppTestBase
    {
        [Fact]
        public void AddActionStoresTheTaskUnderItsProject()
        {
            // Projects are stored as name and parent joined by a bar, so this row puts Home under
            // the Projects node.
            Sql("INSERT INTO projects (project) VALUES ('Home|Projects')");
            Sql("INSERT INTO context (context) VALUES ('Phone')");
            Open();
            // Selecting Home first makes the add dialog start with Home as its project, as the
            // first check inside the handler asserts.
            Pick("Home");

            Answer(dialog =>
            {
                Assert.Equal("Home", Control<ComboBox>(dialog, "cmbProject").Text);
                Control<TextBox>(dialog, "txtAction").Text = "buy paint";
                Control<ComboBox>(dialog, "cmbContext").SelectedIndex = 0;
                Control<DateTimePicker>(dialog, "dtpCalDate").Value = DateTime.Today;
                Control<ComboBox>(dialog, "cmbImportance").Text = "4";
                PressOK(dialog);
            });
            Call("addAction");

            DataRow row = Query("SELECT * FROM actions").Rows[0];
            Assert.Equal("buy paint", row["description"]);
            Assert.Equal("Phone", row["context"]);
            // impor may come back from SQLite as a different integer type, so both sides are
            // compared as 64-bit values.
            Assert.Equal(4L, Convert.ToInt64(row["impor"]));
            Assert.Equal(new[] { "buy paint" }, Pick("Home"));
            // A calendar date of today is expected to make the task show under Today as well as
            // under its project.
            Assert.Equal(new[] { "buy paint" }, Pick("Today"));
        }

        [Fact]
        public void AddActionWithoutTextAddsNothing()
        {
            Open();
            // The dialog is confirmed with its text box left empty.
            Answer(PressOK);
            Call("addAction");
            Assert.Equal(0, Query("SELECT * FROM actions").Rows.Count);
        }

        [Fact]
        public void AtFifteenActionsTheDemoRefusesAndOffersTheFullVersion()
        {
            for (int i = 0; i < 15; i++)
            {
                AddAction("task " + i, "Home", "None", DateTime.Today);
            }
            Open();
            String[] seen = new String[2];

            // Two dialogs open in turn. The first is a message box, whose text is read from its
            // private msgbox_text field. The second is expected to be a frmBuy form, which is
            // cancelled.
            Answer(dialog => { seen[0] = Control<String>(dialog, "msgbox_text"); dialog.DialogResult = DialogResult.OK; },
                   dialog => { seen[1] = dialog.GetType().Name; dialog.DialogResult = DialogResult.Cancel; });
            Call("addAction");

            Assert.Contains("maximun number of 15 Tasks", seen[0]);
            Assert.Equal("frmBuy", seen[1]);
            // Cancelling the offer leaves the count at fifteen.
            Assert.Equal(15, Query("SELECT * FROM actions").Rows.Count);
        }
    

        [Fact]
        public void EditActionChangesTheRow()
        {
            Sql("INSERT INTO projects (project) VALUES ('Home|Projects'), ('Work|Projects')");
            AddAction("paint", "Home", "None", DateTime.Today);
            Open();
            Pick("Home");
            DateTime monday = new DateTime(2027, 1, 4);

            Answer(dialog =>
            {
                Assert.Equal("Edit Action", dialog.Text);
                Assert.Equal("paint", Control<TextBox>(dialog, "txtAction").Text);
                Control<ComboBox>(dialog, "cmbProject").Text = "Work";
                Control<DateTimePicker>(dialog, "dtpDueDate").Value = monday;
                Control<DateTimePicker>(dialog, "dtpCalDate").Value = monday.AddDays(-1);
                Control<ComboBox>(dialog, "cmbImportance").Text = "5";
                Control<ComboBox>(dialog, "cmbStatus").Text = "Next Action";
                // The fourth entry of the repeat list, together with the due date above, is
                // expected to be saved as the code W1TFFFFFF asserted below.
                Control<ComboBox>(dialog, "cmbRepeat").SelectedIndex = 3;
                PressOK(dialog);
            });
            Call("editAction");

            DataRow row = Query("SELECT * FROM actions").Rows[0];
            Assert.Equal("Work", row["project"]);
            Assert.Equal(monday, Convert.ToDateTime(row["dueDate"]));
            Assert.Equal(monday.AddDays(-1), Convert.ToDateTime(row["calDate"]));
            Assert.Equal(5L, Convert.ToInt64(row["impor"]));
            Assert.Equal("Next Action", row["extra3"]);
            Assert.Equal("W1TFFFFFF", row["extra1"]);
            // A status of Next Action is expected to list the task under the Next Actions node.
            Assert.Equal(new[] { "paint" }, Pick("Next Actions"));
        }

        [Fact]
        public void EditActionKeepsARepeatCodeTheDialogDoesNotOffer()
        {
            // M22Tue1 is a code the edit dialog has no choice for, and confirming without changes
            // must leave it as it was.
            AddAction("report", "Work", "None", DateTime.Today, "None", "M22Tue1");
            Open();
            Pick("Projects");

            Answer(PressOK);
            Call("editAction");

            Assert.Equal("M22Tue1", Query("SELECT extra1 FROM actions").Rows[0][0]);
        }

        [Fact]
        public void CompletedActionsCannotBeEdited()
        {
            // @p0 is bound once and fills dueDate, calDate and completed with today's date.
            Sql("INSERT INTO completed (dueDate, description, project, context, impor, calDate, completed) VALUES (@p0, 'filed', 'Work', 'Phone', 1, @p0, @p0)", DateTime.Today);
            Open();
            Pick("Completed");
            String message = null;

            Answer(dialog => { message = Control<String>(dialog, "msgbox_text"); dialog.DialogResult = DialogResult.OK; });
            Call("editAction");

            Assert.Equal("Sorry. You can not edit tasks that have been completed", message);
        }

        [Fact]
        public void InCompletedCompleteChangesNothingAndDeleteRemovesThePickedCompletedRow()
        {
            Sql("INSERT INTO completed (dueDate, description, project, context, impor, calDate, completed) VALUES (@p0, 'filed', 'Work', 'Phone', 1, @p0, @p0), (@p0, 'old task', 'Work', 'Phone', 1, @p0, @p0)", DateTime.Today);
            AddAction("call plumber", "Home", "None", DateTime.Today);
            Open();
            Pick("Completed");
            // Row 1, column 2 is the description cell of the second completed row, old task. That
            // row becomes the current row the following calls act on.
            OnUi(() => Field<DataGridView>("dataGridView1").CurrentCell = Field<DataGridView>("dataGridView1")[2, 1]);

            // In the Completed view, completing is expected to leave both tables as they were,
            // with no dialog to answer.
            Call("completeAction");
            Assert.Equal(1, Query("SELECT * FROM actions").Rows.Count);
            Assert.Equal(2, Query("SELECT * FROM completed").Rows.Count);

            Answer(Press(DialogResult.Yes));
            // Only the current completed row is deleted, and the row in the actions table is
            // untouched.
            Call("removeAction");
            Assert.Equal(new object[] { "call plumber" }, Column(Query("SELECT description FROM actions")));
            Assert.Equal(new object[] { "filed" }, Column(Query("SELECT description FROM completed")));
        }

        [Fact]
        public void RemoveActionDeletesTheRowAndLogsIt()
        {
            AddAction("paint", "Home", "None", DateTime.Today);
            Open();
            Pick("Projects");

            Answer(Press(DialogResult.Yes));
            Call("removeAction");

            Assert.Equal(0, Query("SELECT * FROM actions").Rows.Count);
            // DelComp.txt in the working directory gets one line per removal, with each field
            // ending in the <:> separator and the line starting with D.
            Assert.Equal(new[] { "D<:>paint<:>Home<:>" }, File.ReadAllLines(Path.Combine(dir, "DelComp.txt")));
        }

        [Fact]
        public void CompletingMovesAPlainActionToCompleted()
        {
            AddAction("paint", "Home", "None", DateTime.Today);
            Open();
            Pick("Projects");

            Call("completeAction");

            Assert.Equal(0, Query("SELECT * FROM actions").Rows.Count);
            Assert.Equal("paint", Query("SELECT description FROM completed").Rows[0][0]);
            // Completing writes the same kind of line as removing, with C in place of D.
            Assert.Equal(new[] { "C<:>paint<:>Home<:>" }, File.ReadAllLines(Path.Combine(dir, "DelComp.txt")));
            Assert.Equal(new[] { "paint" }, Pick("Completed"));
        }

        // In a time zone away from UTC, as a user's machine may be.
        [Fact]
        public void CompletingARepeatingActionMovesItsDatesOn()
        {
            // TZ is saved so the finally block can put the process's zone back. ClearCachedData
            // makes TimeZoneInfo read the changed variable instead of a cached local zone.
            String zone = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", "Asia/Tokyo");
            TimeZoneInfo.ClearCachedData();
            try
            {
                // The task is due three days ago with code D2. Stepping two days at a time gives
                // one day ago, which is still past, then tomorrow, the first date after now, and
                // both dates are expected to land there.
                AddAction("water plants", "Home", "None", DateTime.Today.AddDays(-3), "None", "D2");
                Open();
                Pick("Projects");

                Call("completeAction");

                DataRow row = Query("SELECT * FROM actions").Rows[0];
                Assert.Equal(DateTime.Today.AddDays(1), Convert.ToDateTime(row["dueDate"]));
                Assert.Equal(DateTime.Today.AddDays(1), Convert.ToDateTime(row["calDate"]));
                // A repeating task stays in actions with new dates instead of moving to completed.
                Assert.Equal(0, Query("SELECT * FROM completed").Rows.Count);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", zone);
                TimeZoneInfo.ClearCachedData();
            }
        }

        /// <summary>
        /// The due date is passed as a string in the current culture's format, and the result is
        /// parsed back with Convert.ToDateTime, so both sides use the same culture.
        /// </summary>
        private DateTime next(String code, DateTime due)
        {
            return Convert.ToDateTime(Call("getNextDueDate", code, due.ToString()));
        }

        [Fact]
        public void NextDueDateFollowsEachKindOfRepeatCode()
        {
            Open();
            // Starting twenty days back means every code has to step forward several times before
            // landing after now.
            DateTime past = DateTime.Today.AddDays(-20);
            DateTime now = DateTime.Now;

            DateTime days = next("D3", past);
            Assert.InRange(days, now, now.AddDays(3));
            // The whole days between the old and new dates must be a multiple of three, which
            // shows the date was reached in steps of three days.
            Assert.Equal(0, (days.Date - past.Date).Days % 3);

            DateTime weekday = next("DA", past);
            Assert.InRange(weekday, now, now.AddDays(3));
            Assert.NotEqual(DayOfWeek.Saturday, weekday.DayOfWeek);
            Assert.NotEqual(DayOfWeek.Sunday, weekday.DayOfWeek);

            Assert.Equal(DayOfWeek.Wednesday, next("W1FFTFFFF", past).DayOfWeek);

            DateTime monthly = next("M1151", past);
            Assert.Equal(15, monthly.Day);
            Assert.InRange(monthly, now, now.AddMonths(1));

            // Days 8 to 14 are where the second of any weekday in a month falls, so this checks
            // for a second Tuesday.
            DateTime secondTuesday = next("M22Tue1", past);
            Assert.Equal(DayOfWeek.Tuesday, secondTuesday.DayOfWeek);
            Assert.InRange(secondTuesday.Day, 8, 14);
            Assert.InRange(secondTuesday, now, now.AddMonths(2));

            DateTime future = DateTime.Today.AddDays(30);
            // A due date already in the future is returned unchanged.
            Assert.Equal(future, next("D1", future));
        }

        [Fact]
        public void RepeatCodesTranslateForTheSyncServiceAndBack()
        {
            Open();
            // Each pair holds the program's code and the expected sync-service form, and each is
            // checked in both directions.
            String[,] codes = { { "D3", "D:3" }, { "DA", "E" }, { "W2TFTFFFT", "W:2:0:1:8:3:8:8:8" }, { "M1151", "M:15:1" }, { "M22Tue1", "N:2:1:Tuesday" } };

            for (int i = 0; i < codes.GetLength(0); i++)
            {
                Assert.Equal(codes[i, 1], Call("translateRecCodeToMac", codes[i, 0]));
                Assert.Equal(codes[i, 0], Call("translateRecCodeToWin", codes[i, 1]));
            }
            // An empty code translates to None, and None comes back from the sync form unchanged.
            Assert.Equal("None", Call("translateRecCodeToMac", ""));
            Assert.Equal("None", Call("translateRecCodeToWin", "None"));
        }
    }
}
