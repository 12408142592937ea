/*
 * Walks a list by index from zero: Next returns the current item then advances, while Previous
 * steps back first and returns that item.
 */
using System;
using System.Collections.Generic;

namespace ArgumentMarshalerLib
{
    public class Iterator<T>
    {
        readonly IList<T> list;
        int index;

        public Iterator(IList<T> list)
        {
            if (list == null)
            {
                throw new NullReferenceException();
            }
            this.list = list;
        }

        public T Current => list[index];

        /// <summary>
        /// Current and Next read a valid element only while this holds.
        /// </summary>
        public bool HasNext => index < list.Count;

        public T Next()
        {
            return list[index++];
        }

        public T Previous()
        {
            return list[--index];
        }
    }
}
