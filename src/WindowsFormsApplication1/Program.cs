using System;
using System.IO;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    static class Program
    {
        /// <summary>
        /// Loads the language tables, takes the data folder from the first argument (else data/
        /// beside the program), checks it and opens the licence screen.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            new language().load_all();
            Util.global_variable.path = args.Length > 0 ? args[0] : Path.Combine(Application.StartupPath, "data");
            new Util().check_folder_exists(Util.global_variable.path, Util.global_variable.path);
            Application.Run(new Form5());
        }
    }
}
