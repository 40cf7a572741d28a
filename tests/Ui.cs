/*
 * Gives the UI tests a running main window and helpers that drive it the way a user would. The
 * constructor resets the shared statics, shows FrmMain, and takes its grid form and grid by
 * reflection. Type feeds keys through the editor's handlers, and WithDialog acts on a modal dialog
 * from inside that dialog's own message loop.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Ku.util;

namespace Radio.Tests
{
    /// <summary>
    /// Each test starts the program's main window on a blank image in English, as Main does.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        protected readonly FrmMain main;
        protected readonly FrmChannel channel;
        protected readonly DataGridView grid;

        protected UiTest()
        {
            // Statics outlive each test, so the language and the band are set back before the
            // window is built.
            Config.lang = "ENG";
            Common.freqRange = Common.freqRanges[0];
            this.main = new FrmMain();
            this.main.Show();
            this.channel = Get<FrmChannel>(this.main, "frmChannel");
            this.grid = Get<DataGridView>(this.channel, "gridData");
        }

        public void Dispose()
        {
            this.main.Close();
            this.main.Dispose();
        }

        protected static T Get<T>(object obj, string field)
        {
            // Finds only non-public instance fields declared on the object's own type; any other
            // name yields null, and GetValue then throws a NullReferenceException.
            return (T)obj.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        protected static void Call(object obj, string method, params object[] args)
        {
            obj.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, args);
        }

        protected string Cell(int col, int row)
        {
            // The text the cell shows, as a user would read it.
            return this.grid[col, row].FormattedValue.ToString();
        }

        /// <summary>
        /// Clicks a cell, types text key by key into the editor that opens, and leaves it.
        /// </summary>
        protected void Type(int col, int row, string text)
        {
            this.grid.CurrentCell = this.grid[col, row];
            Call(this.channel, "EditGrid");
            TextBox txt = Get<TextBox>(this.channel, "txtInput");
            // EditGrid shows one of two editors for the column, and the visible one decides which
            // handlers are called.
            Control editor = txt.Visible ? (Control)txt : Get<ComboBox>(this.channel, "cboInput");
            string name = txt.Visible ? "TxtInput" : "CboInput";
            string typed = "";
            foreach (char c in text)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                Call(this.channel, name + "_KeyPress", editor, e);
                // A key that the handler marks Handled is dropped, the way a real text box would
                // drop it.
                if (!e.Handled)
                {
                    typed += e.KeyChar;
                }
            }
            // The text is set once after all keys, and then Leave runs as it would when focus
            // moves on.
            editor.Text = typed;
            Call(this.channel, name + "_Leave", editor, EventArgs.Empty);
        }

        /// <summary>
        /// Clicks a menu item of the main window and runs act on the modal dialog it opens.
        /// </summary>
        protected void WithDialog<T>(string menuItem, Action<T> act) where T : Form
        {
            Exception error = null;
            EventHandler idle = null;
            // ShowDialog blocks the test inside the dialog's message loop, and Idle fires in that
            // loop until the dialog is visible.
            idle = (s, e) =>
            {
                T dlg = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dlg == null || !dlg.Visible)
                {
                    return;
                }
                // Removed before act runs, so act runs only once even though Idle keeps firing.
                Application.Idle -= idle;
                try
                {
                    act(dlg);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // Closes the dialog if act left it open, which ends ShowDialog and returns control
                // to the test.
                if (!dlg.IsDisposed && dlg.Visible)
                {
                    dlg.Close();
                }
            };
            Application.Idle += idle;
            Get<ToolStripMenuItem>(this.main, menuItem).PerformClick();
            // Removed again in case the dialog never became visible.
            Application.Idle -= idle;
            if (error != null)
            {
                // Rethrows act's failure on the test's own thread with its original stack trace.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        protected static void Click(Form dlg, string button)
        {
            Get<Button>(dlg, button).PerformClick();
        }
    }
}
