using System;
using System.Linq;
using System.Windows.Forms;

namespace InstallTools
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // "/select" shows the part-selection panel; without it every embedded part is installed.
            Frm_VRPark.isShowSelectProject = args.Contains("/select");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Frm_VRPark());
        }
    }
}
