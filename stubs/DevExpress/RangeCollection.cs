// Stand-in helper (not a suite type): the Collection<T> with AddRange that the designers call on the suite's collections.
using System.Collections.ObjectModel;

namespace DevExpress
{
    public class RangeCollection<T> : Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }
    }
}
