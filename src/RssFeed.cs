/*
 * Declares a ZenreTra EventHandler delegate and two serializable value types that hold an RSS
 * channel and a single entry as raw strings, with no parsing or validation; the channel also
 * carries an Items collection and an ErrorMessage field.
 */
using System;
using System.Web;
using System.Xml.Serialization;
namespace ZenreTra
{
    /// <summary>
    /// Inside ZenreTra an unqualified EventHandler means this delegate, not System.EventHandler.
    /// </summary>
    public delegate void EventHandler(object sender, EventArgs e);
    [Serializable]
    public struct RssFeed
    {
        public string Title;
        public string Description;
        public string Link;
        public string Language;
        public string Copyright;
        public string Webmaster;
        /// <summary>
        /// PubDate and LastBuildDate stay as unparsed text, so callers must convert the dates
        /// themselves.
        /// </summary>
        public string PubDate;
        public string LastBuildDate;
        public string Category;
        public string Generator;
        public string Ttl;
        public string Rating;
        public string Skiphours;
        public string Skipdays;
        public string ManagingEditor;
        public RssItems Items;
        public string ErrorMessage;
    }

    [Serializable]
    public struct RssItem
    {
        public string Title;
        public string Description;
        public string Link;
        public string Author;
        public string Comments;
        public string Pubdate;
        public string Guid;
    }
}
