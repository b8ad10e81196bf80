/*
 * Static, process-wide set of warning codes kept in ascending order by a SortedList whose byte
 * values are unused; codes build up across every Add until Clear is called.
 */
namespace SteelDesignLibrary
{

    internal static class WarningList
    {

        private static System.Collections.Generic.SortedList<int,byte> mList = new System.Collections.Generic.SortedList<int,byte>();
        
        public static void Add(int Warning)
        {

            // SortedList.Add throws on an existing key, so a repeated code is skipped here
            // instead.
            if(mList.ContainsKey(Warning))
            {
                return;
            }
            mList.Add(Warning,0);

        }

        public static void Clear()
        {

            mList.Clear();

        }

        /// <summary>
        /// Replaces Target's contents with the stored codes in ascending order; for example, adding
        /// 7, 3 and then 7 again yields 3, 7.
        /// </summary>
        public static void CopyUniqueWarningsTo(System.Collections.Generic.IList<int> Target)
        {

            Target.Clear();

            System.Collections.Generic.IList<int> items=mList.Keys;
            for(int i=0;i<items.Count;i++)
            {
                Target.Add(items[i]);
            }

        }

    }

}
