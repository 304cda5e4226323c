/*
 * Gives each test a temporary working directory, direct SQL access to the database file the
 * program uses there, and a way to drive the program's forms on one STA thread that every test
 * shares. Work reaches that thread through a blocking queue, and OnUi waits for each item and
 * rethrows its failure. Modal dialogs are answered from an Application.Idle handler, which feeds
 * each newly shown dialog to the next queued handler. This static state is shared by all tests, so
 * the assembly turns off parallel runs and Dispose clears the queues after each test.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EasyTask_Manager.Tests
{
    // Each test runs in a fresh working directory, where the program makes its database, and
    // drives the main window on the one thread that all the tests' windows live on.
    public abstract class AppTestBase : IDisposable
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static Thread windows;
        /// <summary>
        /// Holds the handlers waiting for the next modal dialogs. It is static because the Idle
        /// handler that takes them is static.
        /// </summary>
        private static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        /// <summary>
        /// Records the dialogs already handed to a handler. Idle fires repeatedly while a dialog
        /// stays open, so without this list one dialog would take several handlers.
        /// </summary>
        private static readonly List<Form> answered = new List<Form>();
        private readonly String previousDirectory = Environment.CurrentDirectory;
        protected readonly String dir = Path.Combine(Path.GetTempPath(), "etm-" + Guid.NewGuid().ToString("N"));
        protected frmEasyTask form;

        static AppTestBase()
        {
            // The loop never ends, and the thread is a background thread so it does not keep the
            // test process alive.
            windows = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
            windows.IsBackground = true;
            // Windows Forms expects its UI thread to be a single-threaded apartment.
            windows.SetApartmentState(ApartmentState.STA);
            windows.Start();
            // The Idle handler is attached from the windows thread itself, since Application.Idle
            // events belong to the thread that adds the handler.
            work.Add(() => Application.Idle += answerOpenDialog);
        }

        protected AppTestBase()
        {
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            // Reading projects through the program's own table adapter makes the program open its
            // database in the new directory before any Sql or Query call does.
            new easyTaskDataSetTableAdapters.projectsTableAdapter().GetData();
        }

        public virtual void Dispose()
        {
            if (form != null)
            {
                OnUi(() => form.Dispose());
            }
            // Clearing both lists keeps unused handlers and old dialogs from reaching the next
            // test.
            answers.Clear();
            answered.Clear();
            // The working directory is moved back first, so the temporary directory is no longer
            // in use when it is deleted.
            Environment.CurrentDirectory = previousDirectory;
            Directory.Delete(dir, true);
        }

        // Runs body on the windows' thread and hands back what it threw.
        protected static void OnUi(Action body)
        {
            // Code already on the windows thread, as in the nested OnUi calls from Pick, runs
            // inline. Queuing it would wait for an item that can only run after the current one,
            // and it would stall until the timeout.
            if (Thread.CurrentThread == windows)
            {
                body();
                return;
            }
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            work.Add(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
                done.Set();
            });
            // A dialog left without a handler keeps the thread busy, and it ends here as a failed
            // assertion after one minute.
            Assert.True(done.WaitOne(60000), "the window thread did not finish in time");
            if (error != null)
            {
                // Wrapping keeps the failure's own stack trace in the inner exception.
                throw new TargetInvocationException(error);
            }
        }

        // Runs xdotool on the virtual display, as a user's mouse and keys, while the windows take its events.
        protected static void Xdotool(String args)
        {
            Process user = Process.Start("xdotool", args);
            OnUi(() =>
            {
                ApplicationContext loop = new ApplicationContext();
                System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer();
                int after = 0;
                watch.Interval = 20;
                // Because of &&, after only counts ticks once xdotool has exited. The nested loop
                // therefore ends 26 ticks, about half a second, later, which lets the windows
                // handle the last events.
                watch.Tick += (sender, e) => { if (user.HasExited && ++after > 25) { watch.Stop(); loop.ExitThread(); } };
                watch.Start();
                // Runs a nested message loop on the windows thread, so its forms take the input
                // while this call waits.
                Application.Run(loop);
            });
        }

        protected static T OnUi<T>(Func<T> body)
        {
            T result = default(T);
            OnUi(() => { result = body(); });
            return result;
        }

        // The next dialogs that open are handed to these, in order, as a user would answer them.
        protected static void Answer(params Action<Form>[] handlers)
        {
            foreach (Action<Form> handler in handlers)
            {
                answers.Enqueue(handler);
            }
        }

        private static void answerOpenDialog(object sender, EventArgs e)
        {
            foreach (Form open in Application.OpenForms)
            {
                if (open.Modal && open.Visible && !answered.Contains(open) && answers.Count > 0)
                {
                    answered.Add(open);
                    // Handles one dialog per Idle event, then returns; any further dialog is found
                    // on a later Idle.
                    answers.Dequeue()(open);
                    return;
                }
            }
        }

        protected static Action<Form> Press(DialogResult result)
        {
            return dialog => dialog.DialogResult = result;
        }

        protected static T Control<T>(Form dialog, String name)
        {
            // Reads a private instance field of the dialog's own type, such as a designer control,
            // by name.
            return (T)dialog.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
        }

        protected static void PressOK(Form dialog)
        {
            Control<Button>(dialog, "btnOK").PerformClick();
        }

        protected void Sql(String sql, params object[] values)
        {
            // Each call opens its own connection to easyTask.db in the test directory. Values bind
            // in order to @p0, @p1 and so on.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(dir, "easyTask.db")))
            {
                connection.Open();
                SqliteCommand command = new SqliteCommand(sql, connection);
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.Add(new SqliteParameter("@p" + i, values[i]));
                }
                command.ExecuteNonQuery();
            }
        }

        protected DataTable Query(String sql)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(dir, "easyTask.db")))
            {
                DataTable table = new DataTable();
                new SqliteDataAdapter(sql, connection).Fill(table);
                return table;
            }
        }

        protected static object[] Column(DataTable table)
        {
            object[] values = new object[table.Rows.Count];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = table.Rows[i][0];
            }
            return values;
        }

        protected void AddAction(String description, String project, String context, DateTime calDate, String status = "None", String repeat = "None")
        {
            // The single date goes into both dueDate and calDate. dateEntered is set an hour back,
            // impor is fixed at 3 and notes are empty.
            Sql("INSERT INTO actions (dueDate, description, dateEntered, notes, project, context, impor, extra1, extra3, calDate) VALUES (@p0, @p1, @p2, '', @p3, @p4, 3, @p5, @p6, @p7)",
                calDate, description, DateTime.Now.AddHours(-1), project, context, repeat, status, calDate);
        }

        protected void Open()
        {
            form = OnUi(() =>
            {
                frmEasyTask opened = new frmEasyTask();
                opened.Show();
                // DoEvents lets messages posted while showing the window be handled before tests
                // use it.
                Application.DoEvents();
                return opened;
            });
        }

        protected object Call(String method, params object[] args)
        {
            // Reflection reaches the form's private methods. A failure comes back wrapped twice,
            // once by Invoke and once by OnUi.
            return OnUi(() => typeof(frmEasyTask).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args));
        }

        // Runs a job that ends by opening the file it wrote on the desktop, which Mono's Process.Start refuses.
        protected void CallOpeningFile(String method, params object[] args)
        {
            try
            {
                // GetBaseException finds the innermost exception through both wrappers, so only a
                // Win32Exception at the bottom is swallowed.
                Call(method, args);
            }
            catch (TargetInvocationException e) when (e.GetBaseException() is System.ComponentModel.Win32Exception)
            {
            }
        }

        protected T Field<T>(String name)
        {
            return (T)typeof(frmEasyTask).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        protected TreeNode Node(String text)
        {
            return OnUi(() => find(Field<TreeView>("tvCats").Nodes, text));
        }

        private static TreeNode find(TreeNodeCollection nodes, String text)
        {
            foreach (TreeNode node in nodes)
            {
                // Searches depth first: a node's children are searched before its later siblings,
                // and the first match in that order wins. It returns null if nothing matches.
                TreeNode found = node.Text == text ? node : find(node.Nodes, text);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        // Picks the node as a user clicks it, and hands back the tasks the grid then shows.
        protected List<String> Pick(String text)
        {
            TreeNode node = Node(text);
            Assert.NotNull(node);
            return OnUi(() =>
            {
                // Setting SelectedNode raises the tree's selection events, and the grid is read
                // right after in the same UI step.
                Field<TreeView>("tvCats").SelectedNode = node;
                return GridTasks();
            });
        }

        protected List<String> GridTasks()
        {
            return OnUi(() =>
            {
                List<String> tasks = new List<String>();
                foreach (DataGridViewRow row in Field<DataGridView>("dataGridView1").Rows)
                {
                    tasks.Add(row.Cells[2].Value.ToString());
                }
                return tasks;
            });
        }
    }
}
