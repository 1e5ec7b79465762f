/*
 * Lets EF Core detect changes inside collection-valued properties by comparing their contents
 * instead of their references.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace VelneTix.Converters
{
    public class CollectionValueComparer<T> : ValueComparer<ICollection<T>>
    {
        /// <summary>
        /// Order matters, so [1,2] and [2,1] differ; the snapshot is a new List, so in-place edits
        /// show up as changes.
        /// </summary>
        public CollectionValueComparer()
            : base(
                (c1, c2) => c1 == null ? c2 == null : c2 != null && c1.SequenceEqual(c2),
                c => c == null ? 0 : c.Aggregate(0, (hash, item) => HashCode.Combine(hash, item)),
                c => c == null ? null : c.ToList())
        {
        }
    }
}
