using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace Perfect.Sale.Core.PAYMENT
{
    /// <summary>
    /// Collection of DEBT objects.
    /// </summary>
    public class DEBTCollection : System.Collections.CollectionBase
    {
        #region " Constructors"
		
        /// <summary>
        /// Default class constructor.
        /// </summary>
        public DEBTCollection()
        {
        }
        #endregion
        #region " Public methods"
        #region " Implementation of the CollectionBase methods"

        /// <summary>
        /// Add a new DEBT object to the collection.
        /// </summary>
        [Description("Adds a new DEBT to the collection.")]
        public int Add(DEBT item)
        {
            int rtn;
            // Duplicates and null are accepted; the returned value is the new item's position, for
            // example 3 when the list already held three records.
            rtn = List.Add(item);
            return rtn;
        }

        /// <summary>
        /// Remove a DEBT from an existing collection.
        /// </summary>
        [Description("Removes a DEBT from the collection.")]
        public void Remove(DEBT item)
        {
            // CollectionBase's List.Remove throws ArgumentException when the item is not found, so
            // removing a DEBT that was never added fails rather than doing nothing. Only the first
            // matching entry is removed.
            List.Remove(item);
        }

        /// <summary>
        /// Adds an DEBT into the collection at the specified index location.
        /// </summary>
        [Description("Inserts an DEBT into the collection at the specified index..")]
        public void Inserts(int index, DEBT item)
        {
            // Index may equal Count to append at the end; anything below zero or above Count
            // throws ArgumentOutOfRangeException.
            List.Insert(index, item);
        }

        #endregion
        #region " Implementation of the IndexOf method"

        /// <summary>
        /// Return the index of the DEBT class in the collection.
        /// </summary>
        [Description("Returns the index value of the BRANCH class in the collection.")]
        public int IndexOf(DEBT item)
        {
            // Gives -1 when the item is absent, and the first position when it occurs more than
            // once.
            return List.IndexOf(item);
        }

        #endregion
        #region " Implementation of the Contains method"

        /// <summary>
        /// Return true if DEBT class is present in the collection.
        /// </summary>
        [Description("Returns true if the DEBT class is present in the collection.")]
        public bool Contains(DEBT item)
        {
            return List.Contains(item);
        }

        #endregion
        #endregion
    }
}
