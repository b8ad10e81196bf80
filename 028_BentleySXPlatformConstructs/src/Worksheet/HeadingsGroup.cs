/*
 * Turns the ColumnGroupHeadingAttribute declarations on an item type into a gap-free run of
 * heading groups covering columns 0 to ColumnsCount-1. The declared groups are sorted by position.
 * Each is checked for a valid range and for not overlapping the one before it. Untitled filler
 * groups are inserted before, between and after them. The type's PersistentAttribute name is
 * returned alongside as the source name.
 */
using Bentley.SXPlatform.Constructs.Annotations;
using Bentley.SXPlatform.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Bxp = Bentley.SXPlatform.Constructs;

namespace Bentley.SXPlatform.Constructs.Worksheet
{
    /// <summary>
    /// Inclusive column range; for example (2, 4) covers three columns.
    /// </summary>
    public class HeadingGroupData
    {
        public string Title { get; private set; }
        public int Start { get; private set; }
        public int End { get; private set; }

        public HeadingGroupData(string title, int start, int end)
        {
            Title = title;
            Start = start;
            End = end;
        }

        public override string ToString()
        {
            return string.Format("{0}({1}, {2})", Title, Start, End);
        }
    }

    internal class HeadingsGroupBuilder
    {
        private string ReadSourceName(Type ItemType)
        {
            PersistentAttribute attribute = ItemType.GetCustomAttribute<PersistentAttribute>();
            if (attribute != null)
                return attribute.Name;

            return null;
        }

        private void ValidateConsecutiveHeadingsGroups(HeadingGroupData PreviousData, HeadingGroupData CurrentData)
        {
            // Ranges are inclusive, so sharing an end column counts as overlap: (0,3) followed by
            // (3,5) throws.
            if (CurrentData.Start <= PreviousData.End)
                throw new ArgumentOutOfRangeException("Headings group attribute", string.Format("Range error between Headings groups index columns: {0}  y {1}", PreviousData.ToString(), CurrentData.ToString()));
        }

        private void ValidateRangeColumns(HeadingGroupData Data)
        {
            if (Data.Start > Data.End)
                throw new ArgumentOutOfRangeException("Headings group attribute", string.Format("Range error columns index configuration: {0}", Data.ToString()));
        }

        private HeadingGroupData[] GetOrderedHeadingGroups(Type ItemType)
        {
            var headingGroups = ItemType.GetCustomAttributes<ColumnGroupHeadingAttribute>();
            List<HeadingGroupData> orderedList = new List<HeadingGroupData>();

            foreach (var currentItem in headingGroups)
            {
                orderedList.Add(new HeadingGroupData(currentItem.Title, currentItem.StartColumnIndex, currentItem.EndColumnIndex));
            }

            // Sorting happens before validation, so overlapping groups are only detected afterward
            // by the consecutive check.
            orderedList.Sort((HeadingGroupData Group1, HeadingGroupData Group2) => POnCompareHeadingGroups(Group1, Group2));
            return orderedList.ToArray();
        }

        /// <summary>
        /// Group1 sorts first only when it ends before Group2 starts; all other cases return 1, and
        /// 0 is never returned.
        /// </summary>
        private Int32 POnCompareHeadingGroups(HeadingGroupData Group1, HeadingGroupData Group2)
        {
            return Group1.End < Group2.Start ? -1 : 1;
        }

        public HeadingGroupData[] Build(Type ItemType, int ColumnsCount, out string sourceName)
        {
            sourceName = ReadSourceName(ItemType);
            var orderedGroups = GetOrderedHeadingGroups(ItemType);

            // With no heading attributes the result is null, not an empty array;
            // WorksheetStructure.HasHeadings treats both the same way.
            if (orderedGroups.Length == 0)
                return null;

            List<HeadingGroupData> groups = new List<HeadingGroupData>();
            HeadingGroupData currentData = null;

            foreach (var item in orderedGroups)
            {
                ValidateRangeColumns(item);

                // Leading filler: if the first group starts at 2, an untitled (0, 1) is added
                // ahead of it.
                if (currentData == null && item.Start > 0)
                    groups.Add(new HeadingGroupData(string.Empty, 0, item.Start - 1));

                if (currentData != null)
                {
                    ValidateConsecutiveHeadingsGroups(currentData, item);

                    // Filler only where there is a gap: after (0,1), a group starting at 4 adds
                    // (2,3), while one starting at 2 adds nothing.
                    if (currentData.End + 1 < item.Start)
                        groups.Add(new HeadingGroupData(string.Empty, currentData.End + 1, item.Start - 1));
                }

                groups.Add(item);
                currentData = item;
            }

            // Trailing filler. With 6 columns and groups (1,2) and (4,4), the result is ("",0,0),
            // (1,2), ("",3,3), (4,4), ("",5,5).
            if ((currentData != null) && (currentData.End < ColumnsCount - 1))
                groups.Add(new HeadingGroupData(string.Empty, currentData.End + 1, ColumnsCount - 1));

            return groups.ToArray();
        }
    }
}
