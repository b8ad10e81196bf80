/*
 * Abstract base for directly attached connectors. It stores brace length, extra separation and the
 * inverted flag as plain fields with no checks. Subclasses must report length on gusset and width,
 * and the overhang length defaults to zero.
 */
using MathExtensions;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
	public abstract class TDirectlyConnector:TConnectorDXF
	{
        double FExtraSeparation;
		double FBraceLength;
		bool FInverted;

		public TDirectlyConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate):base(BeamPlate,SupportPlate)
		{
		}

		public double BraceLength
		{
            get { return FBraceLength; }
			set{FBraceLength=value;}
		}

		/// <summary>
		/// The bolted subclass adds this gap to the beam plate thickness in its bolt length and
		/// bolt offset.
		/// </summary>
		public double ExtraSeparation
		{
			get{return FExtraSeparation;}
			set{FExtraSeparation=value;}
		}
		public bool Inverted
		{
			get{return FInverted;}
			set{FInverted=value;}
		}
		public abstract double GetLengthOnGusset();
		public virtual double GetOverhangLength()
		{
			return 0;
		}
		public abstract double GetWidth();
	}
}
