/*
 * Keeps an ordered list of CUSTOMER_DEBT items on top of CollectionBase, whose List property does
 * the storing. Each method hands its item straight to List, so ordering, equality and index checks
 * come from the base class, and the empty constructor leaves the list empty.
 */
using System;

namespace QuadeVex
{
	/// <summary>
	/// CUSTOMER_DEBT collection definition
	/// </summary>
	/// 
	public class CUSTOMER_DEBTCollection : System.Collections.CollectionBase
	{
        #region Constructor
        /// <summary>
        /// Returns a collection of CUSTOMER_DEBT items
        /// </summary>
        public CUSTOMER_DEBTCollection()
		{
		}
        #endregion
        #region Add
        [System.ComponentModel.Description("Adds a new CUSTOMER_DEBT to the collection.")]
        public int Add(CUSTOMER_DEBT item)
		{
			int InterfaceExists;

            // List.Add returns the zero-based slot the item landed in, so the first item added
            // gives 0, and that value is returned unchanged.
            InterfaceExists = List.Add(item);
			return InterfaceExists;
		}
        #endregion
        #region Remove
        [System.ComponentModel.Description("Removes a CUSTOMER_DEBT from the collection.")]
        public void Remove(CUSTOMER_DEBT item)
		{
			// When the item is not in the list, this call throws ArgumentException.
			List.Remove(item);
		}
        #endregion
        #region Insert
        [System.ComponentModel.Description("Inserts an CUSTOMER_DEBT into the collection at the specified index..")]
        public void Inserts(int index, CUSTOMER_DEBT item)
		{
			// An index equal to Count appends the item, while a negative index or one past Count
			// throws ArgumentOutOfRangeException.
			List.Insert(index,item);
		}
        #endregion

        #region IndexOf
        [System.ComponentModel.Description("Returns the index value of the BRANCH class in the collection.")]
        public int IndexOf(CUSTOMER_DEBT item)
		{
			// Gives -1 when no element equals the item.
			return List.IndexOf(item);
		}
        #endregion

        #region Contains
        [System.ComponentModel.Description("Returns true if the CUSTOMER_DEBT class is present in the collection.")]
        public bool Contains(CUSTOMER_DEBT item)
		{
			return List.Contains(item);
		}
        #endregion
    }

}
