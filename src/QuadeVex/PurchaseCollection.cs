/*
 * Keeps an ordered list of PURCHASE items on top of CollectionBase. Each method passes straight
 * through to the base List view, so CollectionBase's validation and change hooks run on every
 * change.
 */
using System;
using System.Collections;
using System.ComponentModel;


namespace QuadeVex
{
    
    public class PURCHASECollection : CollectionBase
    {
        public PURCHASECollection()
        {
            // empty constructor
        }
        #region template
        [Description("Adds a new PURCHASE to the collection.")]
        public int Add(PURCHASE  item)
        {
            // List.Add returns the zero-based position of the new item, so adding to a collection
            // that already holds three items returns 3.
            int i = (int)List.Add(item);
            return i;
        }
        [Description("Removes a PURCHASE from the collection.")]
        public void Remove(PURCHASE item)
        {
            // Matching uses Equals, and an item that is not present raises ArgumentException
            // rather than being ignored.
            List.Remove(item);
        }
        [Description("Inserts an PURCHASE into the collection at the specified index..")]
        public void Inserts(int index, PURCHASE item)
        {
            List.Insert(index, item);
        }
        [Description("Returns the index value of the BRANCH class in the collection.")]
        public int IndexOf(PURCHASE item)
        {
            // Gives -1 when the item is absent.
            return List.IndexOf(item);
        }
        [Description("Returns true if the PURCHASE class is present in the collection.")]
        public bool Contains(PURCHASE item)
        {
            return List.Contains(item);
        }
        #endregion
    }
}
