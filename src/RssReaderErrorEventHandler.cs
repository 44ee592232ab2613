/*
 * Declares the delegate signature for handlers of RSS reader error events.
 */
namespace ZenreTra
{
    public delegate void RssReaderErrorEventHandler(object sender, RssReaderErrorEventArgs e);
}
