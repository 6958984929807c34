/*
 * Starts the program, running the main Index window in a single-threaded apartment until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace ColorPicker
{
    static class Program
    {
        /// <summary>
        /// 程序入口，打开主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Index());
        }
    }
}
