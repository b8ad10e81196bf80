using System;
using System.Collections;
using System.Collections.Generic;
using Bentley.InRoads.Sdk.Common;
using static Bentley.InRoads.Sdk.NativeMethods;

namespace Bentley.InRoads.Sdk.CrossSection
{
    public partial class CrossSectionSetCollection
    {
        /// <summary>
        /// Asks the engine for the cross section sets, of the filter's alignment when one is set.
        /// </summary>
        private unsafe void RescanCrossSectionSets()
        {
            int count;
            Error.CheckStandard(scadSDK_xsectionSetsScan(HorzAlg == null ? null : HorzAlg.UnmanagedPointer, &count));
            Count = count;
        }
    }

    /// <summary>
    /// Walks the indices of the cross section sets found by the last scan.
    /// </summary>
    public class CrossSectionSetCollectionEnum : IEnumerator
    {
        private readonly int Count;
        private int Index = -1;

        internal CrossSectionSetCollectionEnum(int count)
        {
            Count = count;
        }

        public object Current
        {
            get { return Index; }
        }

        public bool MoveNext()
        {
            return ++Index < Count;
        }

        public void Reset()
        {
            Index = -1;
        }
    }

    public partial class CrossSectionSurfaceCollection
    {
        internal CrossSectionSurfaceCollection(Int32 setIndex, Int32 sectionIndex)
        {
            SetIndex = setIndex;
            SectionIndex = sectionIndex;
            Count = scadSDK_xsectionGetSurfaceCount(setIndex, sectionIndex);
            Reset();
        }
    }

    /// <summary>
    /// A surface of a cross section, by its set, section and surface index.
    /// </summary>
    public class CrossSectionSurface
    {
        private readonly Int32 SetIndex;
        private readonly Int32 SectionIndex;
        private readonly Int32 SurfaceIndex;

        internal CrossSectionSurface(Int32 setIndex, Int32 sectionIndex, Int32 surfaceIndex)
        {
            SetIndex = setIndex;
            SectionIndex = sectionIndex;
            SurfaceIndex = surfaceIndex;
        }
    }
}

namespace Bentley.InRoads.Sdk.Profile
{
    public partial class ProfileSetCollection
    {
        /// <summary>
        /// Asks the engine for the profile sets, of the filter's alignment when one is set.
        /// </summary>
        private unsafe void RescanProfileSets()
        {
            int count;
            Error.CheckStandard(scadSDK_profileSetsScan(HorzAlg == null ? null : HorzAlg.UnmanagedPointer, &count));
            Count = count;
        }
    }

    /// <summary>
    /// Walks the indices of the profile sets found by the last scan.
    /// </summary>
    public class ProfileSetCollectionEnum : Bentley.InRoads.Sdk.CrossSection.CrossSectionSetCollectionEnum
    {
        internal ProfileSetCollectionEnum(int count) : base(count)
        {
        }
    }
}

namespace Bentley.InRoads.Sdk.Ird
{
    public partial class TopCrossSectionPointCollection
    {
        internal unsafe TopCrossSectionPointCollection(double station)
        {
            dStation = station;
            TopPoints = new List<TopCrossSectionPoint>();
            int count = scadSDK_irdCountNumberOfTopPoints(station);
            for (int i = 0; i < count; i++)
                TopPoints.Add(new TopCrossSectionPoint(scadSDK_irdGetTopPoint(station, i)));
        }
    }

    public partial class SuperSectionCollection
    {
        private unsafe void Update()
        {
            SuperSections = new List<SuperSection>();
            int count = scadSDK_irdCountNumberOfSuperSections();
            for (int i = 0; i < count; i++)
                SuperSections.Add(new SuperSection(scadSDK_irdGetSuperSection(i)));
        }
    }
}
