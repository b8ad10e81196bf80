/*
 * Models a double-channel section on the channel data source: it reuses SectionC's loading and
 * getters but draws two channel outlines back to back. The first channel has its back on x = 0 and
 * its toes at x = bf; the second mirrors it across x = 0. k and k1 are fixed at 1.5 tf, T is D
 * minus 2k, and the width is twice bf.
 */
using System;
using MathExtensions.XYZ;
using static System.Math;

namespace ConnectionDesignFramework.Database
{
	public class SectionI2C : SectionC
	{

		protected override xyz[][] GetBorder()
		{
			ValidateData();
			xyz[][] xyzB = new xyz[2][];
			xyzB[0] = new xyz[8];
			xyzB[1] = new xyz[8];
			xyzB[0][0] = new xyz(GetTw(), GetD() / 2.0 - GetTf());
			xyzB[0][1] = new xyz(GetBf(), GetD() / 2.0 - GetTf());
			xyzB[0][2] = new xyz(GetBf(), GetD() / 2.0);
			xyzB[0][3] = new xyz(0, GetD() / 2.0);
			xyzB[0][4] = new xyz(0, -GetD() / 2.0);
			xyzB[0][5] = new xyz(GetBf(), -GetD() / 2.0);
			xyzB[0][6] = new xyz(GetBf(), -GetD() / 2.0 + GetTf());
			xyzB[0][7] = new xyz(GetTw(), -GetD() / 2.0 + GetTf());
			for (int i = 0; i <= 7; i++)
			{
				xyzB[1][i] = new xyz(-xyzB[0][i].x, xyzB[0][i].y);
			}
			return xyzB;
		}
		
		protected override double GetK()
		{
			return 1.5 * GetTf();
		}
		protected override double GetK1()
		{
			return 1.5 * GetTf();
		}
		
		protected override SectionShapes GetShape()
		{
			return SectionShapes.I2C;
		}
		
		protected override double GetT()
		{
			// Example: D = 10 and tf = 0.5 give k = 0.75 and T = 8.5.
			double t = GetD() - 2.0 * GetK();
			return t;
		}
		protected override double GetWidth()
		{
			double width =  2.0 * GetBf();
			return width;
		}

		public SectionI2C(int DataBaseIndex, int TableIndex, int ID, string Name, GetSectionCDataDelegate OnGetSectionCData) : 
			base(DataBaseIndex, TableIndex, ID, Name, OnGetSectionCData)
		{
			
		}
	}
}
