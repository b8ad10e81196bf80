/*
 * Stores one design log per pair of connector position and load index. The logs are kept in a
 * sorted list whose ordering comes from RConnectorLoad.CompareTo. Lookups for a missing pair
 * return an empty log rather than failing.
 */
using SteelFrameConnectionElements.Definitions.Connectors;
using ConnectionDesignFramework.Design;
using System;
using System.Collections.Generic;

namespace SteelFrameConnectionElements
{
    public struct RConnectorLoad : IComparable
    {
        LoadsEquationPosition FConnectorIndex;
        int FLoadIndex;

        public RConnectorLoad(LoadsEquationPosition ConnectorIndex, int LoadIndex)
        {
            FConnectorIndex = ConnectorIndex;
            FLoadIndex = LoadIndex;
        }

        /// <summary>
        /// Orders by ConnectorIndex first and LoadIndex second, so entries for one connector sit
        /// together, sorted by load. Passing anything other than an RConnectorLoad throws during
        /// the cast.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (ConnectorIndex > ((RConnectorLoad)obj).ConnectorIndex)
                return 1;
            else if (ConnectorIndex < ((RConnectorLoad)obj).ConnectorIndex)
                return -1;
            else if (LoadIndex > ((RConnectorLoad)obj).LoadIndex)
                return 1;
            else if (LoadIndex < ((RConnectorLoad)obj).LoadIndex)
                return -1;
            else return 0;
        }

        public LoadsEquationPosition ConnectorIndex { get { return FConnectorIndex; } }
        public int LoadIndex { get { return FLoadIndex; } }

    }

    /// <summary>
    /// SortedList's default comparer falls back to the IComparable implementation above.
    /// </summary>
    public class TSortedListByConnectorLoad : SortedList<RConnectorLoad, RDesignLog>
    { 
        
    }

    public class TConnectorLoadEquations
    {
        TSortedListByConnectorLoad FList = new TSortedListByConnectorLoad();

        public TConnectorLoadEquations()
        {
        }

        /// <summary>
        /// A pair with no entry gives a new log built from an empty string.
        /// </summary>
        public RDesignLog DesignLog(LoadsEquationPosition ConnectorIndex, int LoadIndex)
        {
            int i = FList.IndexOfKey(new RConnectorLoad(ConnectorIndex, LoadIndex));

            if (i == -1)
                return new RDesignLog(string.Empty);
            else
                return FList.Values[i];
        }

        /// <summary>
        /// SortedList.Add throws ArgumentException if the same pair is added twice.
        /// </summary>
        public void Add(LoadsEquationPosition ConnectorIndex, int LoadIndex, RDesignLog DesignLog)
        {
            FList.Add(new RConnectorLoad(ConnectorIndex, LoadIndex), DesignLog);
        }

        public void Clear() { FList.Clear(); }
    }
}
