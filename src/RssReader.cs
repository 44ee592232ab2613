using System;
using System.Net;
using System.Xml;

namespace ZenreTra
{
    /// <summary>
    /// Reads an RSS 2.0 feed into an RssFeed. A download or XML failure is not caught here, so the
    /// caller sees it as an exception.
    /// </summary>
    public class RssReader
    {
        /// <summary>
        /// Fetches the feed through WebRequest, so the proxy set by SetProxyServer applies. Items is
        /// always set, and an element the feed leaves out reads as "".
        /// </summary>
        public RssFeed Retrieve(string url)
        {
            RssFeed feed = new RssFeed();
            feed.Items = new RssItems();
            XmlDocument doc = new XmlDocument();

            WebRequest request = WebRequest.Create(url);
            using (WebResponse response = request.GetResponse())
            {
                doc.Load(response.GetResponseStream());
            }

            XmlNode channel = doc.SelectSingleNode("/rss/channel");
            if (channel == null)
            {
                throw new XmlException("No RSS channel in " + url);
            }
            feed.Title = Read_Element(channel, "title");
            feed.Description = Read_Element(channel, "description");
            feed.Link = Read_Element(channel, "link");
            feed.Language = Read_Element(channel, "language");
            feed.Copyright = Read_Element(channel, "copyright");
            feed.Webmaster = Read_Element(channel, "webMaster");
            feed.PubDate = Read_Element(channel, "pubDate");
            feed.LastBuildDate = Read_Element(channel, "lastBuildDate");
            feed.Category = Read_Element(channel, "category");
            feed.Generator = Read_Element(channel, "generator");
            feed.Ttl = Read_Element(channel, "ttl");
            feed.Rating = Read_Element(channel, "rating");
            feed.Skiphours = Read_Element(channel, "skipHours");
            feed.Skipdays = Read_Element(channel, "skipDays");
            feed.ManagingEditor = Read_Element(channel, "managingEditor");
            feed.ErrorMessage = "";

            foreach (XmlNode node in channel.SelectNodes("item"))
            {
                RssItem item = new RssItem();
                item.Title = Read_Element(node, "title");
                item.Description = Read_Element(node, "description");
                item.Link = Read_Element(node, "link");
                item.Author = Read_Element(node, "author");
                item.Comments = Read_Element(node, "comments");
                item.Pubdate = Read_Element(node, "pubDate");
                item.Guid = Read_Element(node, "guid");
                feed.Items.Add(item);
            }
            return feed;
        }

        private static string Read_Element(XmlNode parent, string name)
        {
            XmlNode node = parent.SelectSingleNode(name);
            return node == null ? "" : node.InnerText;
        }
    }
}
