using System;
using System.Windows.Forms;

namespace BradeDor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Zephyr_Advanced());
        }
    }
}
