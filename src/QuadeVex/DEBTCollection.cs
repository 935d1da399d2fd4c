/*
 * Keeps DEBT items in a typed list built on CollectionBase. Each method forwards to the base List
 * view, which runs the base validation hooks before changing the inner list; lookups match items
 * by Equals.
 */
using System;
using System.Collections.Generic;
using DEBT = Perfect.Sale.Core.PAYMENT.DEBT;

namespace QuadeVex
{
    public class DEBTCollection : System.Collections.CollectionBase
    {

        public DEBTCollection()
        {
        }

        [System.ComponentModel.Description("Adds a new DEBT to the collection.")]
        public Int32 Add(DEBT item)
        {
            // The returned position is the old Count, and a null item is rejected by the base
            // class's default validation.
            Int32 retunIndex = base.List.Add(item);
            return retunIndex;
        }

        [System.ComponentModel.Description("Removes a DEBT from the collection.")]
        public void Remove(DEBT item)
        {
            // Throws if the item is not present, rather than ignoring it.
            base.List.Remove(item);
        }

        [System.ComponentModel.Description("Inserts an DEBT into the collection at the specified index..")]
        public void Inserts(Int32 index, DEBT item)
        {
            // The index may equal Count to append; larger or negative values throw.
            base.List.Insert(index, item);
        }

        [System.ComponentModel.Description("Returns the index value of the BRANCH class in the collection.")]
        public Int32 IndexOf(DEBT item)
        {
            Int32 value = base.List.IndexOf(item);
            return value;
        }

        [System.ComponentModel.Description("Returns true if the DEBT class is present in the collection.")]
        public Boolean Contains(DEBT item)
        {
            return base.List.Contains(item);
        }
    }
}
