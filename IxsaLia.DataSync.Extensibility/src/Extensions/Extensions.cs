/*
 * Adds LINQ-style helpers: one drops null items, and one splits a sequence into consecutive
 * fixed-size chunks that all read from a single shared enumerator.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IxsaLia.DataSync.Extensibility.Extensions
{
    public static class Extensions
    {
        public static IEnumerable<TResult> WhereNotNull<TResult>(this IEnumerable<TResult> list) where TResult : class
        {
            return list.Where(i => i != null);
        }

        public static IEnumerable<IEnumerable<T>> Chunks<T>(this IEnumerable<T> enumerable, int chunkSize)
        {
            // Because this is an iterator, the check runs on first enumeration, not at call time.
            if(chunkSize < 1) throw new ArgumentException("chunkSize must be positive");

            using (var e = enumerable.GetEnumerator())
            while (e.MoveNext())
            {
                var remaining = chunkSize;
                // Each chunk yields its first item, then at most chunkSize - 1 more; for size 3
                // over 1..7 the chunks are [1,2,3], [4,5,6], [7].
                bool innerMoveNext() => --remaining > 0 && e.MoveNext();
                yield return GetChunk(e, innerMoveNext);
                // Skips whatever the caller did not read, so the next chunk starts at the right
                // item; read each chunk before asking for the next.
                while (innerMoveNext()) { }
            }
        }

        static IEnumerable<T> GetChunk<T>(this IEnumerator<T> e, Func<bool> innerMoveNext)
        {
            do yield return e.Current; while (innerMoveNext());
        }
    }
}
