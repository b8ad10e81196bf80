/*
 * Defines small holder types that each pair an Int64 number with a string name, one type per kind
 * of item. Each holder carries DbKeyConverter as its TypeConverter, so conversions made through
 * the System.ComponentModel converter machinery go through that class instead of the default. The
 * constructors store both arguments as given, with no checks. A null name is accepted, and so is
 * any number, zero or negative included. Only loads get an equality comparer, and it matches them
 * by name alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace LBSExReports
{
    #region Appearance

    /// <summary>
    /// The number and name are public settable properties, so they can change after construction,
    /// and nothing keeps them in step.
    /// </summary>
    [TypeConverter(typeof(DbKeyConverter))]
    public class AppearanceObject
    {
        public Int64 AppearanceNo { get; set; }
        public string AppearanceName { get; set; }
        public AppearanceObject(Int64 no, string name)
        {
            this.AppearanceNo = no;
            this.AppearanceName = name;
        }

    }
    #endregion

    #region Group

    [TypeConverter(typeof(DbKeyConverter))]
    public class GroupObject
    {
        public Int64 GroupNo { get; set; }
        public string GroupName { get; set; }
        public GroupObject(Int64 no, string name)
        {
            this.GroupNo = no;
            this.GroupName = name;
        }

    }
    #endregion

    #region Bay
    [TypeConverter(typeof(DbKeyConverter))]
    public class BayObject
    {
        public Int64 BayNo { get; set; }
        public string BayName { get; set; }
        public BayObject(Int64 no, string name)
        {
            this.BayNo = no;
            this.BayName = name;
        }
    }

    #endregion

    #region Member

    [TypeConverter(typeof(DbKeyConverter))]
    public class MemberObject
    {
        public Int64 MemberNo { get; set; }
        public string MemberName { get; set; }

        public MemberObject(Int64 no, string name)
        {
            this.MemberNo = no;
            this.MemberName = name;
        }
    }

    #endregion

    #region Stage
    [TypeConverter(typeof(DbKeyConverter))]
    public class StageObject
    {
        public Int64 StageNo { get; set; }
        public string StageName { get; set; }
        

        public StageObject(Int64 no, string name)
        {
            this.StageNo = no;
            this.StageName = name;
        }
    }

    #endregion

    #region Load
    [TypeConverter(typeof(DbKeyConverter))]
    public class LoadObject
    {
        public Int64 LoadNo { get; set; }
        public string LoadName { get; set; }

        public LoadObject(Int64 no, string name)
        {
            this.LoadNo = no;
            this.LoadName = name;
        }
    }
    /// <summary>
    /// Compares loads by LoadName only and ignores LoadNo. With Distinct(new LoadComparer()), the
    /// pair (1, "A") and (2, "A") collapses to the first one seen, so callers relying on distinct
    /// numbers would lose entries.
    /// </summary>
    public class LoadComparer : IEqualityComparer<LoadObject>
    {
        public bool Equals(LoadObject x, LoadObject y)
        {
            // Covers the same instance and also the case where both are null, which counts as
            // equal.
            if (Object.ReferenceEquals(x, y)) return true;
            // Exactly one null reaches here, because both-null was already handled above.
            if (Object.ReferenceEquals(x, null) || Object.ReferenceEquals(y, null))
                return false;

            // String == is ordinal and case-sensitive, so "A" and "a" differ. Two loads with null
            // names compare equal.
            return x.LoadName == y.LoadName;
        }
        public int GetHashCode(LoadObject item)
        {
            // A null item hashes to 0.
            if (Object.ReferenceEquals(item, null)) return 0;
            // Hashing the name alone keeps hashes consistent with Equals: equal names give equal
            // hashes. A null name maps to 0, matching the rule that two null names are equal.
            int itemRefNo = item.LoadName == null ? 0 : item.LoadName.GetHashCode();
            return itemRefNo;
        }
    }

    #endregion

    #region Combination

    [TypeConverter(typeof(DbKeyConverter))]
    public class CombinationObject
    {
        public Int64 CombinationNo { get; set; }
        public string CombinationName { get; set; }

        public CombinationObject(Int64 no, string name)
        {
            this.CombinationNo = no;
            this.CombinationName = name;
        }
    }

    #endregion

    #region Rating
    [TypeConverter(typeof(DbKeyConverter))]
    public class RatingObject
    {
        public Int64 RatingNo { get; set; }
        public string RatingName { get; set; }
        public RatingObject(Int64 no, string name)
        {
            this.RatingNo = no;
            this.RatingName = name;
        }
    }

    #endregion

    #region RatingType
    [TypeConverter(typeof(DbKeyConverter))]
    public class RatingTypeObject
    {
        public Int64 RatingTypeNo { get; set; }
        public string RatingTypeName { get; set; }
        public RatingTypeObject(Int64 no, string name)
        {
            this.RatingTypeNo = no;
            this.RatingTypeName = name;
        }
    }

    #endregion

    #region CCReport
    [TypeConverter(typeof(DbKeyConverter))]
    public class CCReportObject
    {
        public Int64 CCReportNo { get; set; }
        public string CCReportName { get; set; }
        public CCReportObject(Int64 no, string name)
        {
            this.CCReportNo = no;
            this.CCReportName = name;
        }
    }

    #endregion

    #region PointOfInterest
    /// <summary>
    /// The POI prefix is kept in the property names, so they read POINo and POIName.
    /// </summary>
    [TypeConverter(typeof(DbKeyConverter))]
    public class POIObject
    {
        public Int64 POINo { get; set; }
        public string POIName { get; set; }
        public POIObject(Int64 no, string name)
        {
            this.POINo = no;
            this.POIName = name;
        }
    }

    #endregion

}
