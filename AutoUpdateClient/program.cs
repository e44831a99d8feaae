/*
 * Passes only the first command-line argument to App and runs the WPF message loop on an STA
 * thread.
 */
using System;
using System.Linq;
using System.Windows;

namespace AutoUpdateClient
{
    public class program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            string param = null;
            if (args != null && args.Count()>0)
            {
                param = args[0];
            }
            var app=new App(param);
            app.InitializeComponent();
            app.Run();
        }
    }
}
