using System;
using System.Threading;
using System.Windows.Forms;
namespace AccesoSuprema
{
    static class Program
    {
        static Mutex mutex = new
        System.Threading.Mutex(true, "{4C0E914F-24BE-40F4-9A24-35E02CA1FFAA}");

        [STAThread]
        static void Main(string[] args)
        {
            if (mutex.WaitOne(TimeSpan.Zero, true))
            {
                if (args.Length == 0) { return; }
                if (!(args[0] == "B41639EF-02D0-4EEE-9ECA-7CB97E85E7F1")) { return; }
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new frmMain());
            }
        }
    }
}
