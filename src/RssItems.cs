using System;
using System.Collections.Generic;
using System.Collections;

namespace ZenreTra
{
    /// <summary>
    /// This object holds a collection of RssItem objects
    /// </summary>
    [Serializable]
    public class RssItems : CollectionBase
    {
        /// <summary>
        /// Enumerator for the collection
        /// </summary>
        public RssItem this[int item]
        {
            // Reads the list directly, so an index out of range throws here, whereas Remove
            // returns false for it.
            get { return this.getItem(item); }
        }

        /// <summary>
        /// Adds a rssitem object to the collection
        /// </summary>
        /// <param name="rssItem"></param>
        public void Add(RssItem rssItem)
        {
            // No null or duplicate check, so the same item can be added more than once.
            List.Add(rssItem);
        }

        /// <summary>
        /// Removes an item at a specific location in the collection.
        /// </summary>
        /// <param name="index"></param>
        /// <returns>boolean value whether the remove was successful</returns>
        public bool Remove(int index)
        {
            // Check to see if there is an item at the supplied index.
            if (index > Count - 1 || index < 0)
                // If no item exists return false
                return false;
            else
            {
                // Remove the item and 
                // return true.
                List.RemoveAt(index);
                return true;
            }
        }

        /// <summary>
        /// Returns item from the internal collection
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        private RssItem getItem(int Index)
        {
            // The cast holds because Add is the only public way to put items in, and it accepts
            // only RssItem.
            return (RssItem)List[Index];
        }
    }
}
