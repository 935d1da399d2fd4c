using System;
using System.Collections;
using System.ComponentModel;


namespace QuadeVex
{
    //**********************************************************************************
    public class PROVIDER_DEBTCollection : System.Collections.CollectionBase
    {
        public PROVIDER_DEBTCollection()
        {
        }

        //**********************************************************************************
        //Adds an item to the collection.

        [Description("Adds a new PROVIDER_DEBT to the collection.")]
        public int Add(PROVIDER_DEBT item)
        {
            // Duplicates are accepted, and the returned value is the new item's zero-based
            // position.
            int i = this.List.Add(item);
            return i;
        }

        //**********************************************************************************
        //Removes and item from the collection.

        [Description("Removes a PROVIDER_DEBT from the collection.")]
        public void Remove(PROVIDER_DEBT item)
        {
            // The collection's validation rejects a null item with ArgumentNullException, and
            // removing an item that is not in the list throws ArgumentException.
            this.List.Remove(item);
        }

        //**********************************************************************************
        //Inserts an item to a collection at the supplied index.

        [Description("Inserts an PROVIDER_DEBT into the collection at the specified index..")]
        public void Inserts(int index, PROVIDER_DEBT item)
        {
            // An index equal to Count appends the item, and any index outside 0 to Count throws
            // ArgumentOutOfRangeException.
            this.List.Insert(index, item);
        }
        //**********************************************************************************
        //Returns the index of a particular item in the collection.

        [Description("Returns the index value of the BRANCH class in the collection.")]
        public int IndexOf(PROVIDER_DEBT item)
        {
            // Equality uses the item's Equals, and an absent item gives -1.
            return this.List.IndexOf(item);
        }

        //**********************************************************************************
        //Determines whether the collection contains a particular Item

        [Description("Returns true if the PROVIDER_DEBT class is present in the collection.")]
        public bool Contains(PROVIDER_DEBT item)
        {
            return this.List.Contains(item);
        }
    }
    //**********************************************************************************
}
