/*
 * Bundles what is needed to draw a flange splice: an outside plate, an optional inside plate,
 * optional uniform and staggered bolt groups, and a flag for flipping the staggered pattern. Every
 * value is set in the constructor and read back through getters only. The two Has properties
 * report whether each nullable bolt group was supplied.
 */
using SteelFrameConnectionElements.Definitions.Elements;
using MathExtensions;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
	public struct FlangeSplicePlateDrawingInfo
	{
		private readonly PlateDrawingInfo m_outsidePlateInfo;
		/// <summary>
		/// Null when the splice has no inside plate; there is no Has property for it, so callers
		/// must check HasValue themselves before reading it.
		/// </summary>
		private readonly PlateDrawingInfo? m_insidePlateInfo;
		private readonly BoltGroupInfo? m_uniformBoltsInfo;
		private readonly BoltGroupInfo? m_staggeredBoltsInfo;
		private bool m_flipStaggered;

		public FlangeSplicePlateDrawingInfo(PlateDrawingInfo outsidePlateInfo, PlateDrawingInfo? insidePlateInfo,
			BoltGroupInfo? uniformBoltsInfo, BoltGroupInfo? staggeredBoltsInfo,
			bool flipStaggered)
		{
			m_outsidePlateInfo = outsidePlateInfo;
			m_insidePlateInfo = insidePlateInfo;
			m_uniformBoltsInfo = uniformBoltsInfo;
			m_staggeredBoltsInfo = staggeredBoltsInfo;
			m_flipStaggered = flipStaggered;
		}

		public PlateDrawingInfo OutsidePlateInfo
		{
			get { return m_outsidePlateInfo; }
		}

		public PlateDrawingInfo? InsidePlateInfo
		{
			get { return m_insidePlateInfo; }
		}		

		public BoltGroupInfo? UniformBoltsInfo
		{
			get { return m_uniformBoltsInfo; }
		}

		public BoltGroupInfo? StaggeredBoltsInfo
		{
			get { return m_staggeredBoltsInfo; }
		}

		public bool HasUniformBolts
		{
			get { return m_uniformBoltsInfo.HasValue; }
		}
		
		public bool HasStaggeredBolts
		{
			get { return m_staggeredBoltsInfo.HasValue; }
		}

		public bool FlipStaggered
		{
			get { return m_flipStaggered; }
		}
	}
}
