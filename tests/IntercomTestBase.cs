using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DORTATEC.Integration;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IntercomClient.Tests
{
    /// <summary>
    /// Each test starts as the program does (settings, intercom SDK, configured device) on an empty
    /// database made from Schema.sql, and ends with its windows closed and the SDK disposed.
    /// </summary>
    public abstract class IntercomTestBase : IDisposable
    {
        protected IPInterComLB device;

        protected IntercomTestBase()
        {
            string db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "intercom.db");
            File.Delete(db);
            Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")));
            device = Program.Start();
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            LBDLLImport.DisposeLBSDK();
        }

        protected static void Execute(string sql, params object[] values)
        {
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "intercom.db")))
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Opens the popup for the device and presses 打开对讲; returns the device's intercom window.
        /// </summary>
        protected IPInterComLBForm OpenIntercom()
        {
            LinkageForm popup = new LinkageForm(device);
            popup.Show();
            Raise(Find<Control>(popup, "btnOpen"), "OnClick");
            return (IPInterComLBForm)typeof(IPInterComLB).GetField("m_frmIntercom", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(device);
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Raises a control's event as a user's mouse would, e.g. Raise(picCall, "OnClick").
        /// </summary>
        protected static void Raise(Control control, string onEvent)
        {
            MethodInfo method = typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance);
            EventArgs e = method.GetParameters()[0].ParameterType == typeof(MouseEventArgs)
                ? new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) : EventArgs.Empty;
            control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }
    }
}
