/*
 * Reads a web page's text from Program.MyWebSite, falling back to Program.MyAltWebSite. It cuts
 * the text into pieces at "<IMG" and "</DIV>" and takes a relative src path from each piece. Paths
 * ending in .gif or .png are downloaded, decoded into bitmaps, scaled for narrow panels and added
 * to the caller's bitmap list. Paths ending in .htm are added as full URLs to the string list.
 * Both lists are cleared first and filled only by this call. Entries added before an early false
 * return stay in the lists.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ZenreTra
{
    class Commercial
    {
        public Commercial()
        {
        }

        public bool LoadCommercial(List<System.Drawing.Bitmap> lBitmap, List<string> lSWFList, int adv_panel_Width)
        {
            string strPage = "";

            lBitmap.Clear();
            lSWFList.Clear();

            try
            {
                strPage = TELBELIXUtils.readHtmlPage(Program.MyWebSite);
            }
            catch
            {
                try
                {
                    // Storing the fallback in the shared static means the image URLs built below,
                    // Just_Register and any later call all use the alternate site for the rest of
                    // the process.
                    Program.MyWebSite = Program.MyAltWebSite;
                    strPage = TELBELIXUtils.readHtmlPage(Program.MyWebSite);
                }
                catch
                {
                    return false;   //Web page not available.
                }
            }

            string[] stringSeparators1 = new string[] { @"<IMG", "</DIV>" };
            string[] results1;

            // The separators are matched case-sensitively. Each piece after an "<IMG" starts with
            // that tag's attributes, so its src= and extension are searched within that piece
            // only.
            results1 = strPage.Split(stringSeparators1, StringSplitOptions.None);

            foreach (string item1 in results1)
            {
                if (item1.Contains("src="))
                {
                    //get the src path
                    int srcIndex = item1.IndexOf("src=", 0);
                    int extIndex = 0;
                    string srcPath = "";
                    bool swfFlag = false;
                    try
                    {
                        if (item1.Contains(".gif"))
                        {
                            extIndex = item1.IndexOf(".gif", 0);
                        }
                        // A piece holding both extensions takes the .png position, since it is
                        // checked last. With neither, extIndex stays 0 and Substring throws,
                        // leading to the .htm branch.
                        if (item1.Contains(".png"))
                        {
                            extIndex = item1.IndexOf(".png", 0);
                        }
                        // For 'src="a.gif"', srcIndex=0 and extIndex=6, giving Substring(5, 5) =
                        // "a.gif": +5 skips src= and the quote, and the length keeps the
                        // four-character extension.
                        srcPath = item1.Substring(srcIndex + 5, extIndex - srcIndex - 1);
                    }
                    catch
                    {
                        // This also runs when an image extension sits before src=, because the
                        // negative Substring length throws.
                        if (item1.Contains(".htm"))
                        {
                            extIndex = item1.IndexOf(".htm", 0);
                            srcPath = item1.Substring(srcIndex + 5, extIndex - srcIndex - 1);
                            swfFlag = true;
                        }
                        else
                        {
                            // One piece with src= but no recognised extension ends the whole load
                            // with false.
                            return false;
                        }
                    }

                    try
                    {
                        if (!swfFlag)
                        {
                            string imageUrl = Program.MyWebSite + srcPath;
                            
                            byte[] bytes1 = TELBELIXUtils.GetBytesFromUrl(imageUrl);
                            
                            // A null download skips only this piece; the remaining pieces are
                            // still processed.
                            if(bytes1 == null)
                            {
                                continue;
                            }
                            
                            // The stream is not disposed because a GDI+ Bitmap built from a stream
                            // needs that stream for the bitmap's lifetime.
                            MemoryStream memoryStream = new MemoryStream(bytes1);

                            System.Drawing.Bitmap bitmap1 = new System.Drawing.Bitmap(memoryStream);

                            System.Drawing.Bitmap bitmap2 = null;
                            // Both sides scale by panel/880 with multiplication before the integer
                            // division. For example, a 440 panel and an 880x200 image give
                            // 440x100.
                            if (adv_panel_Width < 880)
                            {
                                try
                                {
                                    int width1 = adv_panel_Width * bitmap1.Width / 880;
                                    int height1 = adv_panel_Width * bitmap1.Height / 880;

                                    bitmap2 = TELBELIXUtils.ResizeBitmap(bitmap1, width1, height1);
                                    // The original is released only after a successful resize. If
                                    // resizing throws, bitmap2 stays null and the unscaled bitmap1
                                    // is added instead.
                                    bitmap1.Dispose();
                                }
                                catch(Exception ex)
                                {
                                    Program.WriteLog(ex.Message+"; "+ adv_panel_Width);
                                }
                            }
                            if (bitmap2 != null)
                            {
                                lBitmap.Add(bitmap2);
                            }
                            else
                            {
                                lBitmap.Add(bitmap1);
                            }
                        }
                        else
                        {
                            lSWFList.Add(Program.MyWebSite + srcPath);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Requests the current site's page, discarding both the returned text and any exception.
        /// </summary>
        public void Just_Register()
        {
            try
            {
                TELBELIXUtils.readHtmlPage(Program.MyWebSite);
            }
            catch
            {
            }
        }
    }
}
