/*
 * Reads the command line as a class name, a function name and then parameters, and dispatches on
 * them. Only class Export with function Xml is handled: it converts the file named by the first
 * parameter into the file named by the second. An unknown name, too few arguments or any thrown
 * exception shows a message box, and the application exits with code 1 instead of 0.
 */
using System;
using System.Windows;

namespace Ipos_Ext
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            bool ret = true;

            try
            {
                if (e.Args.Length > 1)
                {
                    // Everything after the first two arguments becomes a parameter, e.g. Export
                    // Xml a.txt b.txt gives pars 2 and arr {a.txt, b.txt}.
                    int pars = e.Args.Length - 2;
                    string cls = e.Args[0];
                    string fun = e.Args[1];
                    string[] arr = new string[pars];

                    for (int i = 0; i < pars; i++)
                    {
                        arr[i] = e.Args[i + 2];
                    }

                    if (cls == "Export")
                    {
                        ret = ExecuteExport(cls, fun, arr);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("The class '" + cls + "' is not defined!");
                        ret = false;
                    }
                }
                else
                {
                    System.Windows.MessageBox.Show("Class and function are necessary!");
                    ret = false;
                }
            }
            catch (Exception ex)
            {
                // Also reached when Xml gets fewer than two parameters, since indexing past the
                // array throws, and when reading or writing the files fails.
                System.Windows.MessageBox.Show(ex.Message);
                ret = false;
            }
            // シャットダウン
            this.Shutdown(ret ? 0 : 1);
        }

        private bool ExecuteExport(string cls, string func, string[] pars)
        {

            bool ret = true;
            if (func == "Xml")
            {
                ExtUtility.TransCoding(pars[0], pars[1]);
            }
            else
            {
                System.Windows.MessageBox.Show("The Function '" + func + "' for the class '" + cls + "' is not defined!");
                ret = false;
            }
            return ret;
        }
    }
}
