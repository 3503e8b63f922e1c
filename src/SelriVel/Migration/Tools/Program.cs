/*
 * Entry point that enables visual styles and then runs formMain. If Util.checkPrevInstance reports
 * another running instance, it shows an error alert and exits without opening any form.
 */
using System;
using System.Windows.Forms;
using PrinoVex.Gadgets;

namespace SelriVel.Migration.Tools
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
            if (Util.checkPrevInstance())
            {
                Util.ShowAlert(Message.StrCompanyName, Message.StrAppName, "Another instance of the same Application is running, please Close one and try again.", Choice.OK, IconType.ERROR);
                return;
            }
            Application.Run(new formMain());
        }
    }
}
