using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ColorPicker.Tests
{
    /// <summary>
    /// Starts the program's own Index as Program does, and reaches its controls by name and their
    /// protected event raisers, as a user's input would.
    /// </summary>
    static class Ui
    {
        public static Index Start()
        {
            Index index = new Index();
            index.Show();
            Pump();
            return index;
        }

        public static T Get<T>(Index index, string name) where T : Control
        {
            return (T)index.Controls[name];
        }

        public static void Raise(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
                .Invoke(control, new object[] { args });
        }

        public static MouseEventArgs Mouse(int x, int y)
        {
            return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        }

        /// <summary>
        /// Lets the windows map and paint.
        /// </summary>
        public static void Pump()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(30);
            }
        }
    }
}
