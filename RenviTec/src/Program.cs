/*
 * Makes the local store from schema and seed when it has no tables, then runs Login as the main
 * window, whose closing ends the program.
 */
using System;
using System.Windows.Forms;
using DataLayer;

namespace RenviTec
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            LocalStore.EnsureCreated();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Login());
        }
    }
}
