/*
 * Wraps a list of Macchina with zero-based indexing and enumeration in insertion order, exposing
 * only add, lookup and removal. Removing by machine throws when the machine is absent; otherwise
 * it converts the position to the one-based index overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AutoLab
{
    public class MacchineList : System.Collections.IEnumerable
    {
        protected List<Macchina> M;

        public MacchineList()
        {
            M = new List<Macchina>();
        }

        public int Count
        {
            get { return M.Count; }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            for (int i = 0; i < M.Count; i++)
            {
                yield return M[i];
            }
        }

        public Macchina this[int mindex]
        {
            get
            {
                return M[mindex];
            }
        }

        public int IndexOf(Macchina m)
        {
            return M.IndexOf(m);
        }

        public void Add(Macchina m)
        {
            M.Add(m);
        }

        public bool Remove(Macchina m)
        {
            int i = (M.IndexOf(m));
            if (i < 0) throw new System.IndexOutOfRangeException("La macchina che si cerca di eliminare non esiste.");
            return Remove(i+1);
        }

        /// <summary>
        /// Takes a one-based position: index 1 removes M[0], while 0 or anything above Count
        /// returns false and leaves the list unchanged.
        /// </summary>
        public bool Remove(int mindex)
        {
            if (mindex > 0 && mindex <= M.Count)
            {
                M.RemoveAt(mindex-1);
                return true;
            }
            return false;
        }

    }
}
