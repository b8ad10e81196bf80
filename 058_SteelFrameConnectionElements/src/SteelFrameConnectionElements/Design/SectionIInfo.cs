/*
 * Presents an I-section's properties with the top and bottom flanges interpreted according to a
 * built-up flange position. For None and TopFlange the section's top and bottom values pass
 * through unchanged; for BottomFlange each top/bottom pair of tf, bf and k values is swapped.
 * Values that do not depend on flange position are forwarded straight from the section. Any flange
 * position outside the three handled cases makes the position-dependent getters throw
 * ArgumentException.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions.Elements;
using System;
using MathExtensions;

namespace SteelFrameConnectionElements.Design
{
	public struct SectionIInfo
	{
		/// <summary>
		/// Every property reads through this section, so it must be non-null before any property is
		/// accessed.
		/// </summary>
		private readonly Section m_section;
		private readonly BuiltUpIFlangePosition m_flangePosition;

		/// <summary>
		/// Example: a section with tfTop 0.5 and tfBot 0.75 under BottomFlange gives 0.75 here and
		/// 0.5 from GetTfBot, so consumers see the flipped member's geometry.
		/// </summary>
		private double GetTfTop()
		{
			switch (m_flangePosition)
			{
				case BuiltUpIFlangePosition.None:
				case BuiltUpIFlangePosition.TopFlange:
					return m_section.tfTop;
				case BuiltUpIFlangePosition.BottomFlange:
					return m_section.tfBot;
				default:
					throw new ArgumentException("Wrong flange position");
			}
		}

		private double GetTfBot()
		{
			switch (m_flangePosition)
			{
				case BuiltUpIFlangePosition.None:
				case BuiltUpIFlangePosition.TopFlange:
					return m_section.tfBot;
				case BuiltUpIFlangePosition.BottomFlange:
					return m_section.tfTop;
				default:
					throw new ArgumentException("Wrong flange position");
			}
		}

		private double GetBfTop()
		{
			switch (m_flangePosition)
			{
				case BuiltUpIFlangePosition.None:
				case BuiltUpIFlangePosition.TopFlange:
					return m_section.bfTop;
				case BuiltUpIFlangePosition.BottomFlange:
					return m_section.bfBot;
				default:
					throw new ArgumentException("Wrong flange position");
			}
		}

		private double GetBfBot()
		{
			switch (m_flangePosition)
			{
				case BuiltUpIFlangePosition.None:
				case BuiltUpIFlangePosition.TopFlange:
					return m_section.bfBot;
				case BuiltUpIFlangePosition.BottomFlange:
					return m_section.bfTop;
				default:
					throw new ArgumentException("Wrong flange position");
			}
		}

		private double GetKTop()
		{
			switch (m_flangePosition)
			{
				case BuiltUpIFlangePosition.None:
				case BuiltUpIFlangePosition.TopFlange:
					return m_section.kTop;
				case BuiltUpIFlangePosition.BottomFlange:
					return m_section.kBot;
				default:
					throw new ArgumentException("Wrong flange position");
			}
		}

		private double GetKBot()
		{
			switch (m_flangePosition)
			{
				case BuiltUpIFlangePosition.None:
				case BuiltUpIFlangePosition.TopFlange:
					return m_section.kBot;
				case BuiltUpIFlangePosition.BottomFlange:
					return m_section.kTop;
				default:
					throw new ArgumentException("Wrong flange position");
			}
		}

		/// <summary>
		/// Every handled position returns the section's single Sxx, so top and bottom report the
		/// same value; the position only matters in that an unhandled value throws.
		/// </summary>
		private double GetSxxTop()
		{
			switch (m_flangePosition)
			{
				case BuiltUpIFlangePosition.None:
				case BuiltUpIFlangePosition.TopFlange:
					return m_section.Sxx;
				case BuiltUpIFlangePosition.BottomFlange:
					return m_section.Sxx;
				default:
					throw new ArgumentException("Wrong flange position");
			}
		}

		private double GetSxxBot()
		{
			switch (m_flangePosition)
			{
				case BuiltUpIFlangePosition.None:
				case BuiltUpIFlangePosition.TopFlange:
					return m_section.Sxx;
				case BuiltUpIFlangePosition.BottomFlange:
					return m_section.Sxx;
				default:
					throw new ArgumentException("Wrong flange position");
			}
		}

		/// <summary>
		/// Same pattern as the Sxx getters, using the section's single Syy.
		/// </summary>
		private double GetSyyTop()
		{
			switch (m_flangePosition)
			{
				case BuiltUpIFlangePosition.None:
				case BuiltUpIFlangePosition.TopFlange:
					return m_section.Syy;
				case BuiltUpIFlangePosition.BottomFlange:
					return m_section.Syy;
				default:
					throw new ArgumentException("Wrong flange position");
			}
		}

		private double GetSyyBot()
		{
			switch (m_flangePosition)
			{
				case BuiltUpIFlangePosition.None:
				case BuiltUpIFlangePosition.TopFlange:
					return m_section.Syy;
				case BuiltUpIFlangePosition.BottomFlange:
					return m_section.Syy;
				default:
					throw new ArgumentException("Wrong flange position");
			}
		}

		/// <summary>
		/// The flange position is not validated here; an unhandled value is detected only later,
		/// when a position-dependent property is read.
		/// </summary>
		public SectionIInfo(Section section, BuiltUpIFlangePosition flangePosition)
		{
			m_section = section;
			m_flangePosition = flangePosition;
		}

		public string Name
		{
			get { return m_section.Name; }
		}

		public double T
		{
			get { return m_section.T; }
		}

		public double k
		{
			get { return m_section.k; }
		}

		public double r
		{
			get { return m_section.r; }
		}

		public double d
		{
			get { return m_section.d; }
		}

		public SectionShapes Shape
		{
			get { return m_section.Shape; }
		}

		public double tw
		{
			get { return m_section.tw; }
		}

		public double Ixx
		{
			get { return m_section.Ixx; }
		}

		public double Iyy
		{
			get { return m_section.Iyy; }
		}

		public double Zxx
		{
			get { return m_section.Zxx; }
		}

		public double Zyy
		{
			get { return m_section.Zyy; }
		}

		public double k1
		{
			get { return m_section.k1; }
		}

		public double Area
		{
			get { return m_section.Area; }
		}

		public double ThickestElement
		{
			get { return m_section.ThickestElement; }
		}

		//Flange
		public double tfTop //depends on flange position
		{
			// Evaluated on every read through GetTfTop, so the value always follows the stored
			// flange position.
			get { return GetTfTop(); }
		}

		public double tfBot //depends on flange position
		{
			get { return GetTfBot(); }
		}

		public double bfTop //depends on flange position
		{
			get { return GetBfTop(); }
		}

		public double bfBot //depends on flange position
		{
			get { return GetBfBot(); }
		}

		//Fillet
		public double kTop //depends on flange position
		{
			get { return GetKTop(); }
		}

		public double kBot //depends on flange position
		{
			get { return GetKBot(); }
		}

		//Area moment
		public double SxxTop //depends on flange position
		{
			get { return GetSxxTop(); }
		}

		public double SxxBot //depends on flange position
		{
			get { return GetSxxBot(); }
		}

		public double SyyTop //depends on flange position
		{
			get { return GetSyyTop(); }
		}

		public double SyyBot //depends on flange position
		{
			get { return GetSyyBot(); }
		}

		public bool SymmetricFlanges
		{
			// Differences below MathEx.ZERO count as equal, so tiny floating-point gaps do not
			// make flanges unsymmetric; because BottomFlange swaps both pairs together, the result
			// is the same for every handled flange position.
			get { return Math.Abs(this.tfTop - this.tfBot) < MathEx.ZERO && Math.Abs(this.bfTop - this.bfBot) < MathEx.ZERO; }
		}

		public bool IsBuiltUp
		{
			// Decided from the section's r alone against DesignTolerances.Length, independent of
			// the flange position stored here.
			get { return m_section.r < DesignTolerances.Length; }
		}

		public BuiltUpIFlangePosition FlangePosition
		{
			get { return m_flangePosition; }
		}
	}
}
