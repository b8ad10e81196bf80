/*
 * Models stationing over a native region list that is created for a total length and addressed
 * either by region index or by region name. Region holds an absolute station with start and end
 * stations, and StationRegion pairs a station with a region index for the base lookups. The index
 * and name subclasses translate their own public pair types to and from StationRegion, mapping
 * names to indices through base lookups. The nested enumerator walks items 1 through Count.
 */
using System;
using System.Collections;

namespace Bentley.Civil.Geometry.Linear
{	
	/// <summary>
	/// Class defining a stationing region.
	/// </summary>
	public class Region
	{
		double m_absoluteStation;
		double m_startStation;
		double m_endStation;

        public Region(double absoluteStation, double startStation, double endStation)
        {
			m_absoluteStation=absoluteStation;
			m_endStation = endStation;
			m_startStation = startStation;
        }

		public double AbsoluteStation
		{
			get { return m_absoluteStation; }
		}

		public double StartStation
		{
			get { return m_startStation; }
		}

        public double EndStation
		{
			get { return m_endStation; }
		}
	};

	public partial class Stationing : IEnumerable
	{
		unsafe private IBcRegionList * m_regionList;

		/// <summary>
		/// The byName flag is passed to the native call as 1 or 0, along with a fixed last argument
		/// of 0.001.
		/// </summary>
		protected unsafe Stationing(double totalLength, bool byName)
		{
			m_regionList = Module1.CreateRegionList(totalLength, byName ? 1 : 0, .001);	
		}

		/// <summary>
		/// Same native list without a byName flag.
		/// </summary>
		protected unsafe Stationing (double totalLength) 
		{
            m_regionList = Module1.CreateRegionList(totalLength, .001);	
		}

		
		// IEnumerable implementation
		virtual public IEnumerator GetEnumerator()
		{
			// Each call returns a new enumerator that starts before the first item.
			return new StationingEnumerator(this);
		}

		/// <summary>
		/// Internal pair of a station and a region index, the form the base lookups take and
		/// return.
		/// </summary>
		public class StationRegion
		{
			double m_Station;
			int m_Region;

			public StationRegion (double station, int regionIndex) 
			{
				m_Station = station;
                m_Region = regionIndex;
			}

			public double Station
			{
				get { return m_Station; }
			}

			public int Region
			{
				get { return m_Region; }
			}
		};

		// IEnumerator implementation for stationing
		private class StationingEnumerator : IEnumerator
		{
			
			Stationing theStationing;
			/// <summary>
			/// Zero means before the first item; items are addressed from 1.
			/// </summary>
			Int32 location;

			public StationingEnumerator ( Stationing theRegion )
			{
				theStationing = theRegion;
				location = 0;
			}
			
			virtual public bool MoveNext ()
			{
				// Increments before comparing, so with Count 3 the calls give 1, 2 and 3 as true,
				// then 4 as false; Count is read again on every call.
				return ( ++location <= theStationing.Count) ? true : false;
			}

			
			virtual public Object Current
			{
				get {
					// Only locations 1 through Count are valid, so reading before the first
					// MoveNext or after it returns false throws.
					if (location > 0 && location <= theStationing.Count) 
						return theStationing.Item (location);
					else
						throw new System.InvalidOperationException("The enumerator is either before the first element or after the last element");
				}
			}
			virtual public void Reset () 
			{
				// Returns to the state before the first item.
				location = 0;
			}
		}
	};

	public class StationRegionByIndex
	{
		double m_Station;
		int m_Region;

		public StationRegionByIndex (double station, int regionIndex) 
		{
			m_Station = station;
			m_Region = regionIndex;
		}

		public double Station
		{
			get { return m_Station; }
		}

		public int RegionIndex
		{
			get { return m_Region; }
		}
	};


	public class StationRegionByName
	{
		double m_Station;
		string m_Region;

		public StationRegionByName (double station, string regionName) 
		{
			m_Station = station;
			m_Region = regionName;
		}

		public double Station
		{
			get { return m_Station; }
		}

		public string RegionName
		{
			get { return m_Region; }
		}
	};

	/// <summary>
	/// Stationing by region indices
	/// </summary>
	public class StationingByIndex : Stationing
	{
		/// <summary>
		/// Passes false so the regions are keyed by index only.
		/// </summary>
		public StationingByIndex(double totalLength)
			: base(totalLength, false)
		{
		}

		public void Add (double absoluteStation, double equivalentStation)
		{
			base.Add ( absoluteStation, equivalentStation);
		}

		public StationRegionByIndex GetStationRegionFromAbsStation(double absoluteStation, double epsilon)
		{
			Stationing.StationRegion sr = base.GetStationRegionFromAbsStation(absoluteStation, epsilon);

			// Repackages the base result into the public index-based pair.
			return new StationRegionByIndex(sr.Station, sr.Region);
		}


		public StationRegionByIndex GetStationRegionFromAbsStation(double absoluteStation)
		{
			Stationing.StationRegion sr = base.GetStationRegionFromAbsStation(absoluteStation);

			return new StationRegionByIndex(sr.Station, sr.Region);
		}


		public double GetAbsStationFromStationRegion(StationRegionByIndex stationRegion)
		{
			// Converts to the internal pair and uses the base conversion.
			StationRegion sr = new StationRegion(stationRegion.Station, stationRegion.RegionIndex);

			return this.GetAbsStationFromStationRegion(sr);
		}

		public double GetAbsStationFromStationRegionAllowNoRegion(StationRegionByIndex stationRegion)
		{
			StationRegion sr = new StationRegion(stationRegion.Station, stationRegion.RegionIndex);

			// The AllowNoRegion variant goes through GetAbsStationFromStationRegionFixRegion
			// instead of the strict conversion.
			return this.GetAbsStationFromStationRegionFixRegion(sr);
		}

		public int[] GetRegionsContainingStation(double station)
		{
			return base.GetRegionsContainingStation(station);
		}
	};

	/// <summary>
	/// Stationing by region names.
	/// </summary>
	public class StationingByName : Stationing
	{
		/// <summary>
		/// Passes true so the regions carry names.
		/// </summary>
		public StationingByName(double totalLength)
			: base(totalLength, true)
		{
		}
		public void Add (double absoluteStation, double equivalentStation, string name)
		{
			base.Add ( absoluteStation, equivalentStation, name);
		}

		public StationRegionByName GetStationRegionFromAbsStation(double absoluteStation, double epsilon)
		{
			Stationing.StationRegion sr = base.GetStationRegionFromAbsStation(absoluteStation, epsilon);

			// The region index from the base lookup is turned into a name before it is returned.
			return new StationRegionByName(sr.Station, base.GetRegionNameFromIndex(sr.Region));
		}


		public StationRegionByName GetStationRegionFromAbsStation(double absoluteStation)
		{
			Stationing.StationRegion sr = base.GetStationRegionFromAbsStation(absoluteStation);

			return new StationRegionByName(sr.Station, base.GetRegionNameFromIndex(sr.Region));
		}


		public double GetAbsStationFromStationRegion(StationRegionByName stationRegion)
		{
			// The region name is mapped to an index before the base conversion runs.
			StationRegion sr = new StationRegion(stationRegion.Station, this.GetRegionIndexFromName(stationRegion.RegionName));

			return this.GetAbsStationFromStationRegion(sr);
		}

		public double GetAbsStationFromStationRegionAllowNoRegion(StationRegionByName stationRegion)
		{
			StationRegion sr = new StationRegion(stationRegion.Station, this.GetRegionIndexFromName(stationRegion.RegionName));

			return this.GetAbsStationFromStationRegionFixRegion(sr);
		}


		/// <summary>
		/// Makes the base index-to-name lookup public.
		/// </summary>
		public string GetRegionNameFromIndex(int index)
		{
			return base.GetRegionNameFromIndex (index);
		}
	}
}
