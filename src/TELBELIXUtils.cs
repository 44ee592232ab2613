using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Security.Permissions;
using System.Text.RegularExpressions;

using System.Diagnostics;
using System.Reflection;
using System.Resources;
using System.Globalization;

namespace ZenreTra
{
    static class TELBELIXUtils
    {
        private static ResourceManager m_ResourceManager = new ResourceManager("ZenreTra.Language_US-EN", Assembly.GetExecutingAssembly());
        public static string Get_Lang_String(string strName)
        {
            string sRet = "";
            try
            {
                sRet = m_ResourceManager.GetString(strName);
            }
            catch
            { }
            return sRet;

        }

        public static Image cropImage(Image img, Rectangle cropArea)
        {
            Bitmap bmpCopy = new Bitmap(img);
            Bitmap bmpImage = TELBELIXUtils.ResizeBitmap(bmpCopy, Program.ScreenWidth, Program.ScreenHeight);
            bmpCopy.Dispose();
            Bitmap bmpCrop = bmpImage.Clone(cropArea, bmpImage.PixelFormat);
            bmpImage.Dispose();
            return bmpCrop;
        }

        public static Bitmap Cascade_Image(Bitmap src, int newWidth, int newHeight)
        {
            Bitmap bmpDest;
            bmpDest = new Bitmap(newWidth, newHeight);
            using (Graphics g = Graphics.FromImage(bmpDest))
            {
                System.Drawing.Brush MyBrush = new TextureBrush(src);
                g.FillRectangle(MyBrush, 0, 0, newWidth, newHeight);
                MyBrush.Dispose();
            }
            return bmpDest;
        } 

        public static Bitmap ResizeBitmap(Bitmap src, int newWidth, int newHeight)
        {
            Bitmap bmpDest;
            bmpDest = new Bitmap(newWidth, newHeight);
            using (Graphics g = Graphics.FromImage(bmpDest))
            {
                g.DrawImage(src, 0, 0, newWidth, newHeight);
            }
            return bmpDest;
        } 

        // --------------------------------------------------------
        public static string readHtmlPage(string url)
        {
            string result;
            WebResponse response;
            WebRequest request = WebRequest.Create(url);
            response = request.GetResponse();

            using (StreamReader sr =
            new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(Convert.ToInt32(Get_Lang_String("Conf_Lan_Code1")))))
            {
                result = sr.ReadToEnd();
                sr.Close();
            }
            return result;
        } 

        // --------------------------------------------------------
        // Util function. Remove HTML tags.
        public static string StripHTML(string htmlString)
        {
            try
            {
                string tmpStr = htmlString.Replace("\r", " ");
                tmpStr = tmpStr.Replace("\n", " ");
                tmpStr = tmpStr.Replace("]]>", " ");
                tmpStr = tmpStr.Replace("<![CDATA[", " ");
                tmpStr = tmpStr.Replace("\t", string.Empty); 

                // remove multiple white spaces
                tmpStr = Regex.Replace(tmpStr, @"( )+", " "); 

                // Replace <td> with a tab, <div> and <tr> with a line break
                tmpStr = Regex.Replace(tmpStr, @"<( )*td([^>])*>", "\t", RegexOptions.IgnoreCase);
                tmpStr = Regex.Replace(tmpStr, @"<( )*div([^>])*>", "\r\n", RegexOptions.IgnoreCase);
                tmpStr = Regex.Replace(tmpStr, @"<( )*tr([^>])*>", "\r\n", RegexOptions.IgnoreCase); 

                // Remove all remaining tags
                tmpStr = Regex.Replace(tmpStr, @"<[^>]*>", string.Empty, RegexOptions.IgnoreCase); 

                // Replace all &nbsp with space
                tmpStr = Regex.Replace(tmpStr, @"&nbsp;", " ", RegexOptions.IgnoreCase);
                return tmpStr;
            }
            catch
            {
                return htmlString;
            } 

        }
        // --------------------------------------------------------    

        public static string SplitToolTip(string strOrig)
        {
            string[] tmpStrArr;
            string tmpStr1 = "";
            string tmpStr2 = "";
            tmpStrArr = strOrig.Split(' ');
            foreach (string tmpStr in tmpStrArr)
            {
                tmpStr1 = tmpStr1 + tmpStr + " ";
                if (tmpStr1.Length > 75)
                {
                    tmpStr2 = tmpStr2 + tmpStr1 + "\r\n";
                    tmpStr1 = "";
                }
            }
            if (tmpStr1.Length < 8 && tmpStr2.Length >= 2)
            {
                tmpStr2 = tmpStr2.Substring(0, tmpStr2.Length - 2);
            }
            return tmpStr2 + tmpStr1;
        }

        public static void SetProxyServer()
        {
            if (Program.UseProxyServer == false)
            {
                IWebProxy wp = WebRequest.DefaultWebProxy;
                Uri proxyURI = new Uri("http://www.proxyprobe.example");
                if (wp.IsBypassed(proxyURI) == false)
                {
                    try
                    {
                        WebProxy myProxy = new WebProxy(wp.GetProxy(proxyURI).ToString());
                        myProxy.Credentials = CredentialCache.DefaultCredentials;
                        WebRequest.DefaultWebProxy = myProxy;
                    }
                    catch
                    { }
                }
            }
            else
            {
                if (Program.oneProxyServer != "")
                {
                    try
                    {
                        WebProxy wp = new WebProxy(Program.oneProxyServer);
                        if (Program.oneUserName != "" && Program.onePassword != "")
                        {
                            wp.Credentials = new NetworkCredential(Program.oneUserName, Program.onePassword);
                        }
                        else
                        {
                            wp.Credentials = CredentialCache.DefaultCredentials;
                        }
                        WebRequest.DefaultWebProxy = wp;
                    }
                    catch
                    { }
                }
            }

        }

        // Function to get byte array from a URL
        public static byte[] GetBytesFromUrl(string url)
        {
            byte[] b = null;
            try
            {
                HttpWebRequest myReq = (HttpWebRequest)WebRequest.Create(url);
                WebResponse myResp = myReq.GetResponse();
                Stream stream = myResp.GetResponseStream();
                using (MemoryStream ms = new MemoryStream())
                {
                    stream.CopyTo(ms);
                    b = ms.ToArray();
                }
                myResp.Close();
            }
            catch { }
            return b;
        }

        public static Image GetImageFromURL(string strURL)
        {
            Image image = null;
            int iPosMain = strURL.LastIndexOf("/");
            string imgUrlName = strURL.Substring(iPosMain + 1, strURL.Length - iPosMain - 1);
            imgUrlName = Program.UserTempAppDataFolder + @"\" + imgUrlName;
            if (File.Exists(imgUrlName))
            {
                FileInfo sourceFile = new FileInfo(imgUrlName);
                TimeSpan span = DateTime.Now - sourceFile.LastAccessTime;
                if (sourceFile.Length > 50000)
                {
                    if (span.TotalHours < 1)
                    {
                        try
                        {
                            image = Image.FromFile(imgUrlName);
                        }
                        catch
                        { }
                        if (image != null)
                        {
                            return image;
                        }
                    }
                }
            }
            try
            {
                HttpWebRequest myReq = (HttpWebRequest)WebRequest.Create(strURL);
                myReq.Timeout = 5000;
                myReq.ReadWriteTimeout = 20000;
                using (HttpWebResponse myResp = (HttpWebResponse)myReq.GetResponse())
                {
                    // The image reads from its stream for as long as it lives, so it gets a copy
                    // in memory that outlasts the response.
                    MemoryStream stream = new MemoryStream();
                    myResp.GetResponseStream().CopyTo(stream);
                    image = Image.FromStream(stream);
                    image.Save(imgUrlName);
                }
            }
            catch (Exception)
            { }
            return image;
        }

        public static string ProcessMemoryUsage()
        {
            using (Process thisPr = Process.GetCurrentProcess())
            using (PerformanceCounter PC = new System.Diagnostics.PerformanceCounter(".NET CLR Memory", "# bytes in all heaps", thisPr.ProcessName))
            {
                return thisPr.ProcessName + ", " + PC.NextValue() + " bytes.";
            }
        }

        public static string GetRandomFile(string inputfile)
        {
            string imagesFolder;
            string retfile;
            imagesFolder = inputfile.Substring(0, inputfile.IndexOf("*") - 1);
            DirectoryInfo oneDir = new DirectoryInfo(imagesFolder);
            retfile = inputfile;
            string tmpStr = PickRandomFile(oneDir);
            if (tmpStr != "")
            {
                retfile = tmpStr;
            }
            else
            {
                tmpStr = PickRandomDirectory(oneDir);
                if (tmpStr != "")
                {
                    DirectoryInfo newDir = new DirectoryInfo(tmpStr);
                    string tmpStr1 = PickRandomFile(newDir);
                    if (tmpStr1 != "")
                    {
                        retfile = tmpStr1;
                    }
                }
            }
            return retfile;
        }

        public static string PickRandomFile(DirectoryInfo oneDir)
        {
            FileInfo[] jpgFiles = oneDir.GetFiles("*.jpg"); 

            string retfile = "";
            if (jpgFiles.Length > 0)
            {
                Random randomFileIndex = new Random();
                int iIndex = randomFileIndex.Next(0, jpgFiles.Length);
                retfile = jpgFiles[iIndex].FullName;
            }

            return retfile;
        }

        public static string PickRandomDirectory(DirectoryInfo oneDir)
        {
            DirectoryInfo[] subDirs = oneDir.GetDirectories(); 

            string retfile = "";
            if (subDirs.Length > 0)
            {
                Random randomFileIndex = new Random();
                int iIndex = randomFileIndex.Next(0, subDirs.Length);
                retfile = subDirs[iIndex].FullName;
            }

            return retfile;
        }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    class Language_US_EN
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Language_US_EN()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager temp = new ResourceManager("ZenreTra.Language_US-EN", typeof(Language_US_EN).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string Conf_About { get { return ResourceManager.GetString("Conf_About", resourceCulture); } }
        internal static string Conf_Add { get { return ResourceManager.GetString("Conf_Add", resourceCulture); } }
        internal static string Conf_Browse_Image { get { return ResourceManager.GetString("Conf_Browse_Image", resourceCulture); } }
        internal static string Conf_chk_BgImage { get { return ResourceManager.GetString("Conf_chk_BgImage", resourceCulture); } }
        internal static string Conf_chk_ExitonMouseMove { get { return ResourceManager.GetString("Conf_chk_ExitonMouseMove", resourceCulture); } }
        internal static string Conf_chk_ExitonMouseMove_false { get { return ResourceManager.GetString("Conf_chk_ExitonMouseMove_false", resourceCulture); } }
        internal static string Conf_Exit { get { return ResourceManager.GetString("Conf_Exit", resourceCulture); } }
        internal static string Conf_Format { get { return ResourceManager.GetString("Conf_Format", resourceCulture); } }
        internal static string Conf_General { get { return ResourceManager.GetString("Conf_General", resourceCulture); } }
        internal static string Conf_gp_Display { get { return ResourceManager.GetString("Conf_gp_Display", resourceCulture); } }
        internal static string Conf_gp_RSS { get { return ResourceManager.GetString("Conf_gp_RSS", resourceCulture); } }
        internal static string Conf_grd_ID { get { return ResourceManager.GetString("Conf_grd_ID", resourceCulture); } }
        internal static string Conf_grd_Link { get { return ResourceManager.GetString("Conf_grd_Link", resourceCulture); } }
        internal static string Conf_grd_Valid { get { return ResourceManager.GetString("Conf_grd_Valid", resourceCulture); } }
        internal static string Conf_Help { get { return ResourceManager.GetString("Conf_Help", resourceCulture); } }
        internal static string Conf_Lan_Code1 { get { return ResourceManager.GetString("Conf_Lan_Code1", resourceCulture); } }
        internal static string Conf_Lan_Code2 { get { return ResourceManager.GetString("Conf_Lan_Code2", resourceCulture); } }
        internal static string Conf_lbl_About { get { return ResourceManager.GetString("Conf_lbl_About", resourceCulture); } }
        internal static string Conf_lbl_BgImageSrc { get { return ResourceManager.GetString("Conf_lbl_BgImageSrc", resourceCulture); } }
        internal static string Conf_lbl_Clock { get { return ResourceManager.GetString("Conf_lbl_Clock", resourceCulture); } }
        internal static string Conf_lbl_Clock_Font { get { return ResourceManager.GetString("Conf_lbl_Clock_Font", resourceCulture); } }
        internal static string Conf_lbl_Clock_n_RSS { get { return ResourceManager.GetString("Conf_lbl_Clock_n_RSS", resourceCulture); } }
        internal static string Conf_lbl_Clock_RSS { get { return ResourceManager.GetString("Conf_lbl_Clock_RSS", resourceCulture); } }
        internal static string Conf_lbl_Form_Color { get { return ResourceManager.GetString("Conf_lbl_Form_Color", resourceCulture); } }
        internal static string Conf_lbl_Frame_FREQ { get { return ResourceManager.GetString("Conf_lbl_Frame_FREQ", resourceCulture); } }
        internal static string Conf_lbl_LineSpace { get { return ResourceManager.GetString("Conf_lbl_LineSpace", resourceCulture); } }
        internal static string Conf_lbl_RSS { get { return ResourceManager.GetString("Conf_lbl_RSS", resourceCulture); } }
        internal static string Conf_lbl_RSS_Font { get { return ResourceManager.GetString("Conf_lbl_RSS_Font", resourceCulture); } }
        internal static string Conf_lbl_RSS_Title_Font { get { return ResourceManager.GetString("Conf_lbl_RSS_Title_Font", resourceCulture); } }
        internal static string Conf_lbl_RSS_Update_FREQ { get { return ResourceManager.GetString("Conf_lbl_RSS_Update_FREQ", resourceCulture); } }
        internal static string Conf_lbl_ScrollBar { get { return ResourceManager.GetString("Conf_lbl_ScrollBar", resourceCulture); } }
        internal static string Conf_MoveDown { get { return ResourceManager.GetString("Conf_MoveDown", resourceCulture); } }
        internal static string Conf_MoveUp { get { return ResourceManager.GetString("Conf_MoveUp", resourceCulture); } }
        internal static string Conf_Msg_1 { get { return ResourceManager.GetString("Conf_Msg_1", resourceCulture); } }
        internal static string Conf_Password { get { return ResourceManager.GetString("Conf_Password", resourceCulture); } }
        internal static string Conf_ProxyServer { get { return ResourceManager.GetString("Conf_ProxyServer", resourceCulture); } }
        internal static string Conf_Q_Remove { get { return ResourceManager.GetString("Conf_Q_Remove", resourceCulture); } }
        internal static string Conf_Q_Remove_Title { get { return ResourceManager.GetString("Conf_Q_Remove_Title", resourceCulture); } }
        internal static string Conf_Q_Replace { get { return ResourceManager.GetString("Conf_Q_Replace", resourceCulture); } }
        internal static string Conf_Q_Replace_Title { get { return ResourceManager.GetString("Conf_Q_Replace_Title", resourceCulture); } }
        internal static string Conf_Q_Reset { get { return ResourceManager.GetString("Conf_Q_Reset", resourceCulture); } }
        internal static string Conf_Q_Reset_Title { get { return ResourceManager.GetString("Conf_Q_Reset_Title", resourceCulture); } }
        internal static string Conf_Remove { get { return ResourceManager.GetString("Conf_Remove", resourceCulture); } }
        internal static string Conf_RSSList { get { return ResourceManager.GetString("Conf_RSSList", resourceCulture); } }
        internal static string Conf_SearchRSS { get { return ResourceManager.GetString("Conf_SearchRSS", resourceCulture); } }
        internal static string Conf_Sel_Pic { get { return ResourceManager.GetString("Conf_Sel_Pic", resourceCulture); } }
        internal static string Conf_Select { get { return ResourceManager.GetString("Conf_Select", resourceCulture); } }
        internal static string Conf_SelectRSS { get { return ResourceManager.GetString("Conf_SelectRSS", resourceCulture); } }
        internal static string Conf_Set_Default { get { return ResourceManager.GetString("Conf_Set_Default", resourceCulture); } }
        internal static string Conf_tbl_No { get { return ResourceManager.GetString("Conf_tbl_No", resourceCulture); } }
        internal static string Conf_tbl_Yes { get { return ResourceManager.GetString("Conf_tbl_Yes", resourceCulture); } }
        internal static string Conf_TestLink { get { return ResourceManager.GetString("Conf_TestLink", resourceCulture); } }
        internal static string Conf_Title { get { return ResourceManager.GetString("Conf_Title", resourceCulture); } }
        internal static string Conf_UserName { get { return ResourceManager.GetString("Conf_UserName", resourceCulture); } }
        internal static string Conf_Website { get { return ResourceManager.GetString("Conf_Website", resourceCulture); } }
        internal static string Conf_Win_CPL { get { return ResourceManager.GetString("Conf_Win_CPL", resourceCulture); } }
        internal static string Main_Configuration { get { return ResourceManager.GetString("Main_Configuration", resourceCulture); } }
        internal static string Main_lbl_LastUp { get { return ResourceManager.GetString("Main_lbl_LastUp", resourceCulture); } }
        internal static string Main_site_na { get { return ResourceManager.GetString("Main_site_na", resourceCulture); } }
        internal static string RSSPanel_lbl_Title { get { return ResourceManager.GetString("RSSPanel_lbl_Title", resourceCulture); } }
        internal static string Web_Alt_Address { get { return ResourceManager.GetString("Web_Alt_Address", resourceCulture); } }
        internal static string Web_Help_Address { get { return ResourceManager.GetString("Web_Help_Address", resourceCulture); } }
        internal static string Web_Site_Address { get { return ResourceManager.GetString("Web_Site_Address", resourceCulture); } }
    }
}
