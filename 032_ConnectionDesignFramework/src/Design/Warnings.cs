/*
 * Keeps design and geometry warnings in two sets of Warning(Owner, ID) pairs and ignores repeats.
 * It returns the IDs raised by one owner for either kind, and Total counts both sets together.
 */
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Design
{
    public class Warnings
    {
        private readonly HashSet<Warning> mDesign = new HashSet<Warning>();
        private readonly HashSet<Warning> mGeometry = new HashSet<Warning>();

        private int[] GetArray(HashSet<Warning> Warnings, object Owner)
        {
            List<int> vList = new List<int>(Warnings.Count);
            foreach (var vWarning in Warnings)
            {
                // == on object is reference equality, so only the same owner instance matches.
                if (vWarning.Owner == Owner)
                {
                    vList.Add(vWarning.ID);
                }
            }
            // Order follows HashSet enumeration, which is not guaranteed to match insertion order.
            return vList.ToArray();
        }

        public void Add(HashSet<Warning> List, object Owner, int ID)
        {
            Warning vWarning = new Warning(Owner, ID);
            // Whether a repeat is found depends on Warning's own equality; a match returns without
            // adding.
            if (List.Contains(vWarning))
            {
                return;
            }
            List.Add(vWarning);
        }

        public void Add(object Owner, int ID, WarningTypes WarningType)
        {
            // A warning type other than Geometry or Design is dropped without notice.
            switch (WarningType)
            {
                case WarningTypes.Geometry:
                    Add(mGeometry, Owner, ID);
                    break;
                case WarningTypes.Design:
                    Add(mDesign, Owner, ID);
                    break;
            }
        }

        public int Total
        {
            get { return mDesign.Count + mGeometry.Count; }
        }

        public int[] ToArray(WarningTypes WarningType, object Owner)
        {
            switch (WarningType)
            {
                case WarningTypes.Geometry:
                    return GetArray(mGeometry, Owner);
                case WarningTypes.Design:
                    return GetArray(mDesign, Owner);
                // Unknown types return null rather than an empty array.
                default:
                    return null;
            }
        }

    }
}
