/*
 * Enables visual styles and GDI+ text rendering, then runs the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace LibertyTicket_Distro_ROM_Editor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frm_Main());
        }
    }
}
