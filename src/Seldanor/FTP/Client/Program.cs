using System;
using System.Windows.Forms;

namespace Seldanor.FTP.Client
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Returns, and the program ends, when this form closes.
            Application.Run(new NewForm());
        }
    }
}
