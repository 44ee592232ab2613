/*
 * Starts a Windows screen saver and holds the static settings, fonts, colours, proxy fields and
 * banner lists shared by the rest of the program. Main loads both web addresses through a
 * language-string lookup and makes sure the per-user folder, INI copy and temp folder exist. It
 * then opens the configuration form or the full-screen form depending on the command-line
 * argument. INI values are read and written through kernel32 private-profile calls, with reads
 * falling back to the install folder's copy. WriteLog appends timestamped entries to a per-user
 * log file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;
using System.Drawing;

namespace ZenreTra
{
    static class Program
    {
        private static int DisplayFlag = 1;

        public static Font RssFont = new Font("Microsoft Sans Serif", 14, 
            System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        public static Font RssTitleFont = new Font("Microsoft Sans Serif", 14, 
            System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        public static Font ClockFont = new Font("Microsoft Sans Serif", 14, 
            System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        public static Color RssColor = Color.Black;
        public static Color ClockFontColor = Color.Blue;
        public static Color RssTitleColor = Color.DarkRed;
        public static Color FormBackColor = SystemColors.Control;
        public static int UpdateTime = 1;
        public static int DisplayTime = 15;
        public static int LineSpace = 1;

        public static string InstallFolder = System.Windows.Forms.Application.StartupPath;

        public static string UserAppDataFolder = 
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ZenreTra";

        public static string UserTempAppDataFolder =
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ZenreTra\temp";

        public static int ChangeFlag = 0;

        /// <summary>
        /// Both address defaults are replaced in Main before any form is created.
        /// </summary>
        public static string MyWebSite = "http://www.screensaver-vendor.example/updates/north_america/";
        public static string MyAltWebSite = "http://members.isp.example/vendor/";
        public static ImageList BannerList = new System.Windows.Forms.ImageList();
        public static List<System.Drawing.Bitmap> bitMapList = new List<System.Drawing.Bitmap>();
        public static List<string> SWFList = new List<string>();
        public static int ShowCommercialFlag = 1;

        public static bool Scrollbar = false;
        public static int backgrdImage = 0;
        public static string BGImageFile = "";
        public static Image BGImage = null;
        public static Image BGScreenSize = null;
        public static int ScreenWidth = 0;
        public static int ScreenHeight = 0;
        public static bool ExitOnMouseMove = true;
        public static int AppMode = 0;
        public static string oneProxyServer = null;
        public static string oneUserName = null;
        public static string onePassword = null;
        public static bool UseProxyServer = false;

        /// <summary>
        /// The value is copied into lpReturnedString and cut to fit nSize characters. If the key or
        /// file section is missing, lpDefault is copied instead.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int GetPrivateProfileString(
            string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName
            );

        [DllImport("kernel32.dll")]
        public static extern bool WritePrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpString,
            string lpFileName);

        /// <summary>
        /// Passing -1 for both sizes asks Windows to trim the process working set as far as it can.
        /// CleanCache relies on this.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool SetProcessWorkingSetSize(
            IntPtr pProcess,
            IntPtr dwMinimumWorkingSetSize,
            IntPtr dwMaximumWorkingSetSize
            );

        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern IntPtr GetCurrentProcess();


        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // These lookups must run before Commercial uses MyWebSite or MyAltWebSite.
            MyWebSite = TELBELIXUtils.Get_Lang_String("Web_Site_Address");
            MyAltWebSite = TELBELIXUtils.Get_Lang_String("Web_Alt_Address");

            // This must run before any WriteINI, which refuses to write unless the per-user INI
            // already exists.
            Preset_Folders();

            Set_Show_Commercial();

            if (args.Length > 0)
            {
                // Only the lowercased first two characters count, so "/C:1234" and "/c" both
                // choose configuration mode.
                string command = args[0].ToLower().Trim().Substring(0, 2);
                switch (command)
                {
                    case "/c":
                        // Configuration mode
                        ShowOptions();
                        break;
                    // With "/p" or an unknown switch, no form is run, so Main returns and the
                    // process ends.
                    case "/p":
                        // Preview mode -- not implemented
                        break;
                    case "/s":
                        // Full screen mode
                        ShowScreenSaver();
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // No arguments -- be the screen saver
                ShowScreenSaver();
            }
        }

        /// <summary>
        /// Shows the configuration form
        /// </summary>
        static void ShowOptions()
        {
            Configuration aConfigForm = new Configuration();
            Application.Run(aConfigForm);
        }

        /// <summary>
        /// Shows the Screen Saver form (normal, not preview)
        /// </summary>
        static void ShowScreenSaver()
        {
            try
            {
                FormTELBELIX aFormTELBELIX = new FormTELBELIX();
                Application.Run(aFormTELBELIX);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                string strMessage = "A problem has occurred in this application.\r\n"+
                    ex.Message +
                    "\r\nIt may be related to some processes runnning on this machine." +
                    "For example, Logitec driver is known to cause this problem.";
                Program.WriteLog(strMessage);
                Application.Exit();
            }
        }

        /// <summary>
        /// DisplayFlag is private, so other code reads and changes it only through this pair.
        /// </summary>
        public static int GetDisplayFlag()
        {
            return DisplayFlag;
        }
        public static void SetDisplayFlag(int i)
        {
            DisplayFlag = i;
        }

        private static void Preset_Folders()
        {
            try
            {
                //To make sure the folder and file exist.
                if (!System.IO.Directory.Exists(UserAppDataFolder))
                {
                    System.IO.Directory.CreateDirectory(UserAppDataFolder);
                }
                string iniFile = UserAppDataFolder + "\\ZenreTra.ini";
                // The install copy is used only when no per-user file exists, so an edited
                // per-user INI is never overwritten.
                if (!System.IO.File.Exists(iniFile))
                {
                    System.IO.File.Copy(InstallFolder + "\\ZenreTra.ini", iniFile);
                }
                if (!System.IO.Directory.Exists(UserTempAppDataFolder))
                {
                    System.IO.Directory.CreateDirectory(UserTempAppDataFolder);
                }
            }
            catch
            {
                // One exception skips the remaining steps. If the folder itself could not be
                // created, WriteLog cannot write this entry either, and the failure is lost
                // silently.
                Program.WriteLog("Preset_Folders function failed.");
            }
        }

        public static void Set_Show_Commercial()
        {
            ShowCommercialFlag = 1;
        }

        /// <summary>
        /// Reads the per-user INI, falling back to the install copy. strDefault applies to a missing
        /// key, to neither file existing and to a thrown call.
        /// </summary>
        public static string ReadINI(string strSection, string strKey, string strDefault)
        {
            string returnVal = "";
            int sizeBuffer = 1024;
            // Values longer than 1023 characters are truncated by the API to fit this buffer.
            StringBuilder buffer = new StringBuilder(sizeBuffer);
            string ini_file1 = UserAppDataFolder + "\\" + "ZenreTra.ini";
            string ini_file2 = InstallFolder + "\\" + "ZenreTra.ini";

            try
            {
                if (System.IO.File.Exists(ini_file1))
                {
                    GetPrivateProfileString(strSection, strKey, strDefault, buffer, sizeBuffer, ini_file1);
                }
                else if (System.IO.File.Exists(ini_file2))
                {
                    GetPrivateProfileString(strSection, strKey, strDefault, buffer, sizeBuffer, ini_file2);
                }
                else
                    buffer.Append(strDefault);
                // When neither file exists, the buffer holds exactly strDefault, which was
                // appended above.
                returnVal = buffer.ToString();
            }
            catch
            {
                returnVal = strDefault;
            }
            return returnVal;
        }

        public static bool WriteINI(string strSection, string strKey, string strValue)
        {
            bool returnVal = false;
            string iniFile = UserAppDataFolder + "\\" + "ZenreTra.ini";
            try
            {
                // The file is never created here. A true result means only that the file existed
                // and the call did not throw; the API's own bool result is ignored.
                if (System.IO.File.Exists(iniFile))
                {
                    WritePrivateProfileString(strSection, strKey, strValue, iniFile);
                    returnVal = true;
                }
                else
                {
                    Program.WriteLog("WriteINI fail.");
                }
            }
            catch
            {
                Program.WriteLog("WriteINI fail.");
            }
            return returnVal;
        }

        public static void CleanCache()
        {
            IntPtr Handle = GetCurrentProcess();
            // Called through CleanCache, the working-set trim pages out memory the process is not
            // actively using.
            SetProcessWorkingSetSize(Handle, (IntPtr)(-1), (IntPtr)(-1));
        }

        public static void WriteLog(string logtext)
        {
            try
            {
                System.IO.StreamWriter SW;
                string strPathName = UserAppDataFolder + "\\" + "ScreenSaver.log";

                if (!System.IO.File.Exists(strPathName))
                {
                    SW = new System.IO.StreamWriter(strPathName);
                }
                else
                {
                    System.IO.FileInfo f1 = new System.IO.FileInfo(strPathName);
                    // Once the file passes 150,000 bytes, the next entry deletes it and starts a
                    // new file. The log therefore stays near that size plus one entry.
                    if (f1.Length > 150000)
                    {
                        System.IO.File.Delete(strPathName);
                        SW = new System.IO.StreamWriter(strPathName);
                    }
                    else
                    {
                        SW = System.IO.File.AppendText(strPathName);
                    }
                }

                // Each entry is three lines: the local timestamp, the text, and a blank separator
                // line.
                SW.WriteLine(System.DateTime.Now);
                SW.WriteLine(logtext);
                SW.WriteLine();

                SW.Close();
            }
            catch
            {
                // A failure to write the log is ignored, so the application goes on.
            }
        }
    }
}
