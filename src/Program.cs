using System;
using System.Windows.Forms;

namespace Koordinatensystem_drehen
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for its dialogs and clipboard.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
