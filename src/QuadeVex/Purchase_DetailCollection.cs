/*
 * Keeps an ordered list of PURCHASE_DETAIL items. Each method delegates to CollectionBase's List
 * view, so null items are rejected by CollectionBase's default validation.
 */
using System;
using System.Collections;
using System.ComponentModel;


namespace QuadeVex
{
    
    public class PURCHASE_DETAILCollection : CollectionBase
    {
        public PURCHASE_DETAILCollection()
        {
            // empty constructor
        }
        #region template
        [Description("Adds a new PURCHASE_DETAIL to the collection.")]
        public int Add(PURCHASE_DETAIL  item)
        {
            // The returned value is the item's zero-based position, which equals the previous
            // Count.
            int i = (int)List.Add(item);
            return i;
        }
        [Description("Removes a PURCHASE_DETAIL from the collection.")]
        public void Remove(PURCHASE_DETAIL item)
        {
            List.Remove(item);
        }
        [Description("Inserts an PURCHASE_DETAIL into the collection at the specified index..")]
        public void Inserts(int index, PURCHASE_DETAIL item)
        {
            // Valid indexes run from 0 to Count. Inserting at Count appends, and any other index
            // raises ArgumentOutOfRangeException.
            List.Insert(index, item);
        }
        [Description("Returns the index value of the BRANCH class in the collection.")]
        public int IndexOf(PURCHASE_DETAIL item)
        {
            // Returns -1 when the item is absent, comparing with Equals.
            return List.IndexOf(item);
        }
        [Description("Returns true if the PURCHASE_DETAIL class is present in the collection.")]
        public bool Contains(PURCHASE_DETAIL item)
        {
            return List.Contains(item);
        }
        #endregion
    }
}
