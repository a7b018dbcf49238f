using System;
using System.Windows.Forms;

namespace Beat_Saber_Maker
{
    static class Program
    {
        /// <summary>
        /// Opens the editor for one song: its name, its author and its folder.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new Form1(args[0], args[1], args[2]));
        }
    }
}
