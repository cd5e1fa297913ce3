/*
 * Runs Form1 on the file named by the first argument, or puzzle.txt in the startup folder.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace zendeRia
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Application.Run(new Form1(args.Length > 0 ? args[0] : Path.Combine(Application.StartupPath, "puzzle.txt")));
        }
    }
}
