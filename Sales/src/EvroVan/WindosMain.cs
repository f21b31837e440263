/*
 * Starts the WPF app only when exactly two arguments arrive, storing them as user id and password
 * in shared settings before opening the main window; any other count exits silently.
 */
using System;
using System.Windows;

using System.Windows.Controls;
using System.Windows.Documents;

using EvroVan;
using System.Windows.Threading;
using System.Net.NetworkInformation;

using CyroNix;
using System.Reflection;


namespace EvroVan
{
    public class WindosMain:Window
    {

        static log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// WPF needs its UI thread to run as a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main(string[] agrs)
        {

            try
            {

                if (agrs.Length==2)
                {
                    EvroVan.ZalvetroSettings.UserId = agrs[0];
                    EvroVan.ZalvetroSettings.BgPassWord = agrs[1];

                    App app = new App();
                    app.Run(new Main());
                }
              
            }
            catch (Exception ex)
            {
                
               // Exceptions from startup or from the running app are logged rather than rethrown,
               // so the process still exits normally.
               log.Info("登录出现异常,"+ex.Message);
            }
          

        }
       
    }
}
