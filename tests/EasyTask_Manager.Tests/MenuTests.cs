/*
 * Exercises the main form's menu commands and its preview panel. It covers printing, CSV and text
 * export, clearing completed actions, the print and sync preference dialogs, About, Exit, and
 * editing in the preview boxes. The constructor seeds two projects, two contexts and three actions
 * due on consecutive days, and copies printTemplate.htm into dir for the print code. Modal dialogs
 * are handled by registering an Answer before the call that opens them. Dispose resets
 * Settings.Default because several tests change it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EasyTask_Manager.Properties;
using Xunit;

namespace EasyTask_Manager.Tests
{
    public class MenuTests : AppTestBase
    {
        public MenuTests()
        {
            Sql("INSERT INTO projects (project) VALUES ('Home|Projects'), ('Work|Projects')");
            Sql("INSERT INTO context (context) VALUES ('Phone'), ('Errands')");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printTemplate.htm"), Path.Combine(dir, "printTemplate.htm"));
            AddAction("paint", "Home", "Phone", new DateTime(2026, 12, 20));
            AddAction("call", "Work", "Errands", new DateTime(2026, 12, 18));
            AddAction("mow", "Home", "Errands", new DateTime(2026, 12, 19));
            Open();
        }

        public override void Dispose()
        {
            // Reset returns the settings to their defaults, so a printer or sync choice made here
            // does not carry into the next test.
            Settings.Default.Reset();
            base.Dispose();
        }

        /// <summary>
        /// Sets the sort the print code reads, runs the form's print method and returns the lines
        /// of the tempPrint.htm it writes into dir.
        /// </summary>
        private String[] printed(String printer)
        {
            Settings.Default.printer = printer;
            CallOpeningFile("print");
            return File.ReadAllLines(Path.Combine(dir, "tempPrint.htm"));
        }

        [Fact]
        public void PrintWritesTheTasksIntoTheTemplateSortedAsThePreferencesSay()
        {
            String[] byDue = printed("No Sort");
            String[] byProject = printed("Projects");

            Assert.DoesNotContain("here", byDue);
            // With "No Sort" the three tasks sit in one table ordered by due date: call, then mow,
            // then paint.
            Assert.Equal("<table width=\"100%\">", byDue[5]);
            Assert.EndsWith(">call<br>", byDue[6]);
            Assert.EndsWith(">mow<br>", byDue[7]);
            Assert.EndsWith(">paint<br>", byDue[8]);
            Assert.Equal("</table>", byDue[9]);

            // With "Projects" each project gets its own heading line, Home before Work, and call
            // follows the Work heading.
            Assert.Equal("<br><br>Home<br><hr>", byProject[6]);
            Assert.Equal("<br><br>Work<br><hr>", byProject[9]);
            Assert.EndsWith(">call<br>", byProject[10]);
        }

        [Fact]
        public void ExportWritesOneLinePerAction()
        {
            // Both exports write into dir, export.csv and export.txt.
            CallOpeningFile("exportToCSVToolStripMenuItem_Click", null, EventArgs.Empty);
            CallOpeningFile("exportInPlainTToolStripMenuItem_Click", null, EventArgs.Empty);

            String[] csv = File.ReadAllLines(Path.Combine(dir, "export.csv"));
            // One CSV line per action, the first for paint; field 1 is the description, fields 5
            // and 6 project and context. The text export has a header line and five lines in all
            // for three actions.
            Assert.Equal(3, csv.Length);
            Assert.Equal(new[] { "paint", "Home", "Phone" }, new[] { csv[0].Split(',')[1], csv[0].Split(',')[5], csv[0].Split(',')[6] });
            String[] text = File.ReadAllLines(Path.Combine(dir, "export.txt"));
            Assert.StartsWith("DueDate  Task", text[0]);
            Assert.Equal(5, text.Length);
            Assert.Contains(" call ", text[3]);
        }

        [Fact]
        public void ClearCompletedEmptiesTheCompletedTable()
        {
            Pick("Home");
            // Completing paint, the first action under Home, puts a row into completed, so the
            // clear has something to remove.
            Call("completeAction");
            Pick("Completed");

            // The Yes answer is registered first because the clear command shows a modal
            // confirmation.
            Answer(Press(DialogResult.Yes));
            Call("clearCompletedToolStripMenuItem_Click", null, EventArgs.Empty);

            Assert.Equal(0, Query("SELECT * FROM completed").Rows.Count);
        }

        [Fact]
        public void PreferencesAreSavedForTheNextStart()
        {
            Answer(dialog => { Control<ComboBox>(dialog, "cmbPrinter").Text = "Context"; PressOK(dialog); });
            Call("printPreferencesToolStripMenuItem_Click_1", null, EventArgs.Empty);
            Answer(dialog =>
            {
                Control<TextBox>(dialog, "txtSyncID").Text = "me@example.org";
                Control<TextBox>(dialog, "txtSyncPWD").Text = "secret";
                Control<CheckBox>(dialog, "chkSyncEnabled").Checked = true;
                PressOK(dialog);
            });
            Call("syncPreferencesToolStripMenuItem_Click", null, EventArgs.Empty);

            // A fresh Settings instance reads the saved values, so this proves the dialogs saved
            // them. syncEnableOutlook was never touched and stays unchecked.
            Settings next = new Settings();
            Assert.Equal("Context", next.printer);
            Assert.Equal("me@example.org", next.syncID);
            Assert.Equal("secret", next.syncPWD);
            Assert.Equal(CheckState.Checked, next.syncEnabled);
            Assert.Equal(CheckState.Unchecked, next.syncEnableOutlook);
        }

        [Fact]
        public void AboutOpensAndClosesAndExitClosesTheWindow()
        {
            Type shown = null;
            // Records which dialog was shown and closes it with OK.
            Answer(dialog => { shown = dialog.GetType(); dialog.DialogResult = DialogResult.OK; });
            Call("aboutEasyTaskToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(typeof(frmAbout), shown);

            Call("exitToolStripMenuItem_Click", null, EventArgs.Empty);
            // Exit may either dispose the form or only hide it, so both count.
            Assert.True(OnUi(() => form.IsDisposed || !form.Visible));
        }

        [Fact]
        public void ThePreviewPanelShowsThePickedActionAndSavesAChange()
        {
            Pick("Work");
            Assert.Equal("call", OnUi(() => Field<TextBox>("txtPreviewAction").Text));
            Assert.Equal("Errands", OnUi(() => Field<ComboBox>("cmbPreviewContext").Text));

            // Focus leaves the notes box for the tree before the next pick, and the stored notes
            // of call are then checked in the database.
            OnUi(() =>
            {
                TextBox notes = Field<TextBox>("txtPreviewNotes");
                notes.Focus();
                notes.Text = "ask about Friday";
                Field<TreeView>("tvCats").Focus();
            });
            Pick("Home");

            Assert.Equal("ask about Friday", Query("SELECT notes FROM actions WHERE description = 'call'").Rows[0][0]);
        }

        [Fact]
        public void DeleteAndCopyKeysInAPreviewTextBoxEditItsTextAndLeaveTheActions()
        {
            Pick("Work");
            TextBox task = Field<TextBox>("txtPreviewAction");
            System.Drawing.Point at = OnUi(() => task.PointToScreen(new System.Drawing.Point(5, task.Height / 2)));

            Answer(Press(DialogResult.Yes));
            // Clicks into the task box, selects all its text and copies it, then presses Delete at
            // its start. The Yes answer covers any confirmation, but the asserts show only the
            // first letter was removed. All three actions stay and nothing is completed.
            Xdotool(String.Format("mousemove {0} {1} click 1 sleep 0.3 key Home shift+End ctrl+c Home Delete", at.X, at.Y));

            Assert.Equal("all", OnUi(() => task.Text));
            Assert.Equal("call", OnUi(() => Clipboard.GetText()));
            Assert.Equal(3, Query("SELECT * FROM actions").Rows.Count);
            Assert.Equal(0, Query("SELECT * FROM completed").Rows.Count);
        }
    }
}
