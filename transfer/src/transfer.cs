/*
 * Acts as a launcher: after a short pause it swaps staged replacement files into place beside its
 * own executable, refreshes a local XML configuration copy from an update server, and then starts
 * Sales.exe with the first two command-line arguments. Main builds every file path from the
 * directory of the executing module. DownXML downloads the configuration, trims it after its
 * closing AutoUpdater tag and saves it. IsProcessStarted checks for a running process by name.
 */
using System;

using System.Diagnostics;

using System.Windows;

using System.IO;

using System.Net;

using System.Threading;



namespace EvroVan

{

    public class transfer : Window

    {

        [STAThread()]

        public static void Main(string[] args)

        {

            // Pauses two seconds before the file replacement below, since Delete or Move throws on
            // a file that is still open.
            Thread.Sleep(new TimeSpan(0, 0, 0, 2));



            // This is the directory of this executable's module; each path below appends a file
            // name to it.
            string salesFile = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);

            salesFile = salesFile + @"\Sales.exe";

            try

            {

                string newVersionFile = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);

                newVersionFile = newVersionFile + @"\Version_1.exe";



                string versionFile = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);

                versionFile = versionFile + @"\Version.exe";



                string newProgressBarFile = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);

                newProgressBarFile = newProgressBarFile + @"\progressBar_1.gif";



                string progressBarFile = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);

                progressBarFile = progressBarFile + @"\progressBar.gif";



                try

                {

                    // A staged Version_1.exe takes the place of Version.exe; the old file is
                    // deleted first because File.Move throws when the destination already exists.
                    if (File.Exists(newVersionFile))

                    {

                        File.Delete(versionFile);

                        File.Move(newVersionFile, versionFile);

                    }



                    // Swaps in the staged progress-bar image the same way.
                    if (File.Exists(newProgressBarFile))

                    {

                        File.Delete(progressBarFile);

                        File.Move(newProgressBarFile, progressBarFile);

                    }

                }

                catch (Exception ex)

                {

                    MessageBox.Show(ex.Message);//替换失败（文件被占用）时照常启动Sales.exe，下次启动再替换

                }



                try

                {

                    DownXML();

                }

                catch

                {

                    ProcessStartInfo transProcessStartInfo = new ProcessStartInfo(salesFile);

                    // Only args[0] and args[1] are forwarded, joined by one space; with fewer than
                    // two arguments the indexing throws, the outer catch shows the message, and
                    // Sales.exe is not started.
                    transProcessStartInfo.Arguments = args[0] + " " + args[1];

                    System.Diagnostics.Process.Start(transProcessStartInfo);

                }



                // DownXML catches its own exceptions, so this launch runs whether or not the
                // download succeeded.
                ProcessStartInfo ProcessStartInfo = new ProcessStartInfo(salesFile);

                ProcessStartInfo.Arguments = args[0] + " " + args[1];

                System.Diagnostics.Process.Start(ProcessStartInfo);

            }

            catch (Exception e)

            {

                MessageBox.Show(e.Message);

            }

        }



        public static void DownXML()

        {

            try

            {

                string sPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly()

                    .GetModules()[0].FullyQualifiedName);

                sPath = sPath + @"\Zalvetro_config.xml";



                string url = "http://203.0.113.10:777/Zalvetro_config.xml";
                // A missing UpdateConfigUrl key gives null, which keeps the built-in address.
                url = System.Configuration.ConfigurationManager.AppSettings["UpdateConfigUrl"] ?? url;//transfer.exe.config 指向的更新服务器

                WebRequest wReq = WebRequest.Create(url);



                WebResponse response = wReq.GetResponse();

                long totalBytes = response.ContentLength;



                Stream st = response.GetResponseStream();

                StreamReader sr = new StreamReader(st);



                MemoryStream received = new MemoryStream();

                byte[] chunk = new byte[4096];

                int startPosition = 0;

                while (true)

                {

                    // Copies up to 4096 bytes per pass until Read returns 0 at the end of the
                    // stream; startPosition ends as the total byte count.
                    int size = st.Read(chunk, 0, chunk.Length);



                    if (size == 0)

                        break;

                    received.Write(chunk, 0, size);

                    startPosition += size;

                }

                byte[] by = received.ToArray();

                received.Close();



                String Content = System.Text.Encoding.Default.GetString(by);

                // The value 14 is the length of "</AutoUpdater>", so the text is cut just after
                // that tag. If the tag is absent, IndexOf gives -1 and only the first 13
                // characters remain.
                Content = Content.Substring(0, Content.IndexOf("</AutoUpdater>") + 14);

                byte[] buffer = System.Text.Encoding.Default.GetBytes(Content);

                // FileMode.Create truncates any existing file at sPath.
                FileStream fsSave = new FileStream(sPath, FileMode.Create, FileAccess.Write);

                fsSave.Write(buffer, 0, buffer.Length);



                st.Close();

                sr.Close();

                fsSave.Close();



                WebClient downfile = new WebClient();

                // This second download writes to a path relative to the current working directory,
                // not to sPath.
                downfile.DownloadFile(url,

                    "Zalvetro_config.xml");

            }

            catch (Exception ex)

            {

                // Any download or save failure is shown and swallowed, so Main goes on to start
                // Sales.exe.
                MessageBox.Show(ex.Message);

            }

        }



        private static bool IsProcessStarted(string processName)

        {

            // Returns true when at least one running process has this name.
            Process[] temp = Process.GetProcessesByName(processName);

            if (temp.Length > 0)

                return true;

            else

                return false;

        }



    }

}
