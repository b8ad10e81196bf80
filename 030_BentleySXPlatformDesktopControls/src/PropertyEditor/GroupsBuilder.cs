/*
 * Turns the PropertyGroupAttribute heading groups declared on a type into an ordered list of
 * column ranges with no holes. Attributes are read and sorted by column position, and each range
 * is checked. Untitled filler groups are inserted before the first group and between groups that
 * leave columns uncovered. Misconfigured ranges raise ArgumentOutOfRangeException instead of
 * producing a list.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Bentley.SXPlatform.DesktopControls.PropertyEditor
{
    internal class GroupsBuilder
    {
        private void ValidateConsecutiveHeadingsGroups(PropertyGroupData PreviousData, PropertyGroupData CurrentData)
        {
            if (CurrentData.Start <= PreviousData.End)
                throw new ArgumentOutOfRangeException("Headings group attribute", string.Format("Range error between Headings groups index columns: {0}  y {1}", PreviousData.ToString(), CurrentData.ToString()));
        }

        private void ValidateRangeColumns(PropertyGroupData Data)
        {
            if (Data.Start > Data.End)
                throw new ArgumentOutOfRangeException("Headings group attribute", string.Format("Range error columns index configuration: {0}", Data.ToString()));
        }

        private PropertyGroupData[] GetOrderedHeadingGroups(Type ItemType)
        {
            List<PropertyGroupData> headingsGroups = new List<PropertyGroupData>();
            foreach (PropertyGroupAttribute attribute in ItemType.GetCustomAttributes<PropertyGroupAttribute>())
                headingsGroups.Add(new PropertyGroupData(attribute.Title, attribute.StartColumnIndex, attribute.EndColumnIndex));
            headingsGroups.Sort(POnCompareHeadingGroups);

            return headingsGroups.ToArray();
        }

        /// <summary>
        /// Puts Group1 first only when it ends before Group2 starts; every other pair, overlapping
        /// ones included, returns 1.
        /// </summary>
        private int POnCompareHeadingGroups(PropertyGroupData Group1, PropertyGroupData Group2)
        {
            if (Group1.End < Group2.Start )
                return -1;

            return 1;
        }

        public PropertyGroupData[] Build(Type ItemType)
        {
            PropertyGroupData[] OrderedGroups = GetOrderedHeadingGroups(ItemType);

            // A type with no group attributes yields null rather than an empty array.
            if (OrderedGroups.Length == 0)
                return null;

            List<PropertyGroupData> Resultado = new List<PropertyGroupData>();
            PropertyGroupData previousGroup = null;

            foreach(PropertyGroupData Group in OrderedGroups)
            {
                ValidateRangeColumns(Group);

                // Example: groups 2..3 and 6..8 give filler 0..1 here and filler 4..5 below, so
                // the result is 0..1, 2..3, 4..5, 6..8.
                if (previousGroup == null && Group.Start > 0)
                    Resultado.Add(new PropertyGroupData(string.Empty, 0, Group.Start - 1));

                if (previousGroup != null)
                {
                    // A group starting at or before the previous group's end overlaps it and
                    // throws.
                    ValidateConsecutiveHeadingsGroups(previousGroup, Group);

                    if (previousGroup.End + 1 < Group.Start)
                        Resultado.Add(new PropertyGroupData(string.Empty, previousGroup.End + 1, Group.Start - 1));
                }

                Resultado.Add(Group);
                previousGroup = Group;
            }
            return Resultado.ToArray();
        }  
    }
}
