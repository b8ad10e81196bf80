/*
 * Draws an auxiliary angle connector in 3D through an Id3d matrix stack, with each leg either
 * bolted or welded. Callers construct it with the angle geometry and eccentricities, choose each
 * side with the AddBolts or AddWelds methods, then call Draw; the last call made for a side
 * decides it, and a side never configured is drawn as a weld of size zero. Draw applies the
 * eccentricity offset and orientation once, then draws the angle and both sides, each inside its
 * own push/pop so their transforms stay isolated.
 */
using XYZ = MathExtensions.XYZ;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Drawing;
using MathExtensions;
using SteelFrameConnectionElements.Definitions.Connectors;

namespace SteelFrameConnectionElements.Drawing._3D
{
	public class AuxiliarAngleConnectorDraw3D
	{
		private readonly Id3d m_d3d;
		private readonly AngleBasicGeometryInfo m_angle;
		private readonly bool m_isHorizontalOriented;
		private readonly double m_verticalOffset;
		private readonly double m_horizontalOffset;
		private AngleBoltDrawingInfo m_supportBoltInfo;
		private AngleBoltDrawingInfo m_beamBoltInfo;
		private double m_angleBeamWeldSize;
		private double m_angleSupportWeldSize;
		private bool m_boltedSupportSide;
		private bool m_boltedBeamSide;

		/// <summary>
		/// Always the local origin; bolt groups are positioned entirely by the translations applied
		/// before each draw.
		/// </summary>
		private XYZ.xyz GetAngleBeamBoltInsertionPoint()
		{
			return new XYZ.xyz(0, 0, 0);
		}

		private void DrawAngle()
		{
			m_d3d.PushMatrix();
			m_d3d.DrawAngle(m_angle.LegToSupport, m_angle.LegToBeam, m_angle.Thickness, m_angle.FilletRadius, m_angle.Length, AngleType.Auxiliar);
			m_d3d.PopMatrix();
		}

		private void DrawSupportSide()
		{
			if (m_boltedSupportSide)
			{
				m_d3d.PushMatrix();
				m_d3d.RotateAboutY(90);
				// Offsets the group by LeH from the end of the length-centered angle and by LeV in
				// from the end of the support leg, at z equal to the angle thickness; bolt length
				// spans the angle plus the support thickness.
				m_d3d.Translate(-m_angle.Length / 2 + m_supportBoltInfo.LeH, m_angle.LegToSupport - m_supportBoltInfo.LeV, m_angle.Thickness);
				m_d3d.DrawBoltsGroups(new RBoltsGroup(GetAngleBeamBoltInsertionPoint(), m_supportBoltInfo.Cols, m_supportBoltInfo.Rows, m_supportBoltInfo.Diameter,
					m_supportBoltInfo.ColumnsSpacing, m_supportBoltInfo.RowsSpacing, m_angle.Thickness + m_supportBoltInfo.SupportThickness));
				m_d3d.PopMatrix();
			}
			else // weld
			{
				m_d3d.PushMatrix();
				m_d3d.RotateAboutY(-90);
				m_d3d.Translate(-m_angle.Length / 2, m_angle.LegToSupport, 0);
				m_d3d.DrawWeldFillet(m_angleSupportWeldSize, m_angle.Length, 0, true);
				m_d3d.PopMatrix();
			}
		}

		private void DrawBeamSide()
		{
			if (m_boltedBeamSide)
			{
				//Steel/Bolts
				m_d3d.PushMatrix();
				m_d3d.RotateAboutX(-90);
				m_d3d.RotateAboutZ(90);
				// Centers the columns about the angle's midpoint: with 3 columns at spacing 3, the
				// first bolt sits at x = -(2 × 3) / 2 = -3 and the last at +3.
				m_d3d.Translate(-((m_beamBoltInfo.Cols - 1) * m_beamBoltInfo.ColumnsSpacing) / 2, -(m_angle.LegToBeam - m_beamBoltInfo.LeV), m_angle.Thickness);
				m_d3d.DrawBoltsGroups(new RBoltsGroup(GetAngleBeamBoltInsertionPoint(), m_beamBoltInfo.Cols, m_beamBoltInfo.Rows, m_beamBoltInfo.Diameter, m_beamBoltInfo.ColumnsSpacing,
					m_beamBoltInfo.RowsSpacing, m_angle.Thickness + m_beamBoltInfo.SupportThickness));
				m_d3d.PopMatrix();
			}
			else //Weld
			{
				m_d3d.PushMatrix();
				m_d3d.RotateAboutY(-90);
				m_d3d.Translate(-m_angle.Length / 2, 0, -m_angle.LegToBeam);
				m_d3d.DrawWeldFillet(m_angleBeamWeldSize, m_angle.Length, 0, true);
				m_d3d.PopMatrix();
			}
		}

		public AuxiliarAngleConnectorDraw3D(Id3d d3d, AngleBasicGeometryInfo angle, REccentricity eccentricities, bool isHorizontalOriented)
		{
			m_verticalOffset = eccentricities.Vertical;
			m_horizontalOffset = eccentricities.Horizontal;
			m_d3d = d3d;
			m_angle = angle;
			m_isHorizontalOriented = isHorizontalOriented;
		}

		public void Draw()
		{
			m_d3d.PushMatrix();
			// Vertical eccentricity shifts along y and horizontal along z before any rotation, so
			// both offsets apply in the frame the caller supplies.
			m_d3d.Translate(0, m_verticalOffset, m_horizontalOffset);
			if (!m_isHorizontalOriented)
			{
				m_d3d.RotateAboutX(90);
			}
			DrawAngle();
			DrawSupportSide();
			DrawBeamSide();
			m_d3d.PopMatrix();
		}

		public void AddBoltsOnSupport(AngleBoltDrawingInfo boltsInfo)
		{
			m_boltedSupportSide = true;
			m_supportBoltInfo = boltsInfo;
		}

		public void AddBoltsOnBeam(AngleBoltDrawingInfo boltsInfo)
		{
			m_boltedBeamSide = true;
			m_beamBoltInfo = boltsInfo;
		}

		public void AddWeldsOnBeam(double weldSize)
		{
			m_boltedBeamSide = false;
			m_angleBeamWeldSize = weldSize;
		}

		public void AddWeldsOnSupport(double weldSize)
		{
			m_boltedSupportSide = false;
			m_angleSupportWeldSize = weldSize;
		}
	}
}
