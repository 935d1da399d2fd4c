/*
 * Two typed lists are built on CollectionBase, one for AGREEMENT_DETAIL items and one for
 * AGREEMENT items. Each method forwards to the base class's List, so order, index limits, equality
 * and validation come from that list.
 */
using System;

namespace ERP.DraraNo
{
	public class AGREEMENT_DETAILCollection : System.Collections.CollectionBase
    {
        public AGREEMENT_DETAILCollection()
        {

        }

        
        [System.ComponentModel.Description("Adds a new AGREEMENT_DETAIL to the collection.")]	
		public int Add(AGREEMENT_DETAIL item) 
		{
			// The returned index is the item's new position, so the first item added gets 0. A
			// null item is rejected by the base validation with ArgumentNullException.
			int i = List.Add(item);
			return i;	
		}

		[System.ComponentModel.Description("Removes a AGREEMENT_DETAIL from the collection.")]		
		public void Remove(AGREEMENT_DETAIL item)
		{
			// Removing an item that is not present throws ArgumentException instead of doing
			// nothing.
			List.Remove(item);
		}

		[System.ComponentModel.Description("Inserts an AGREEMENT_DETAIL into the collection at the specified index..")]		
		public void Inserts(int index, AGREEMENT_DETAIL item)
		{
			// The index may run from 0 to Count inclusive, and Count appends the item at the end.
			List.Insert(index, item);
		}

		[System.ComponentModel.Description("Returns the index value of the BRANCH class in the collection.")]		
		public int IndexOf(AGREEMENT_DETAIL item) 
		{
			// This returns -1 when no element is equal to the item by Equals.
			return List.IndexOf(item);
		}

		[System.ComponentModel.Description("Returns true if the AGREEMENT_DETAIL class is present in the collection.")]
		public bool Contains(AGREEMENT_DETAIL item) 
		{
			return List.Contains(item);
		}
    }

    public class AGREEMENTCollection : System.Collections.CollectionBase
    {
        public AGREEMENTCollection()
        {

        }

        
        [System.ComponentModel.Description("Adds a new AGREEMENT to the collection.")]	
		public int Add(AGREEMENT item) 
		{
			int i = List.Add(item);
			return i;	
		}

		[System.ComponentModel.Description("Removes a AGREEMENT from the collection.")]		
		public void Remove(AGREEMENT item)
		{
			// As in the detail list, removing an absent item throws ArgumentException.
			List.Remove(item);
		}

		[System.ComponentModel.Description("Inserts an AGREEMENT into the collection at the specified index..")]		
		public void Inserts(int index, AGREEMENT item)
		{
			// The valid indexes here are also 0 through Count.
			List.Insert(index, item);
		}

		[System.ComponentModel.Description("Returns the index value of the BRANCH class in the collection.")]		
		public int IndexOf(AGREEMENT item) 
		{
			return List.IndexOf(item);
		}

		[System.ComponentModel.Description("Returns true if the AGREEMENT class is present in the collection.")]
		public bool Contains(AGREEMENT item) 
		{
			// Matching uses Equals, so a type that does not override it is found only by
			// reference.
			return List.Contains(item);
		}
    }
}
