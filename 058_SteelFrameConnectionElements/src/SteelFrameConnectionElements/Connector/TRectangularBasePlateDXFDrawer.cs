/*
 * Draws a rectangular column base plate into an IDxf target for one view: the plate outline, its
 * dimensions, an anchor leader, weld dimension leaders around the column section, and the anchors.
 * The constructor copies plate sizes, the column section and the weld offsets from the data
 * record. An anchors group is optional; it is attached through the AnchorsGroup property before
 * Draw is called. Until it is set, the anchor leader and the anchors are skipped. Each drawing
 * step wraps its work in PushAttrib/PopAttrib or PushMatrix/PopMatrix, so colour, style and
 * translation changes stay inside that step.
 */
using System;
using System.Collections;


using MathExtensions;
using MathExtensions.XYZ;

using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Definitions.Graphics;

using SteelFrameConnectionElements.Drawing.Plate;
using SteelFrameConnectionElements.Drawing._3D;

using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
	public class TRectangularBasePlateDXFDrawer
	{
		private readonly IDxf mDxf;
		private readonly double FLength, FWidth, FThickness;
		private readonly ViewType FView;
		private readonly ConnectionDesignFramework.Framework.TOnDxfVariable FOnDXFVariable;
		private readonly TDxfDrawVariables FDxfVar;
		private RSectionDXFData FColumnSection;
		private RAnchorsGroupDXFData FAnchorsGroup;
		/// <summary>
		/// Starts false in the constructor and becomes true only through SetAnchorsGroup; Draw and
		/// DXFAnchorsGroup check it before reading FAnchorsGroup.
		/// </summary>
		private bool FHasAnchorsGroup;
		private readonly double FWeldTransversalOffset, FWeldLongitudinalOffset;
		private readonly int FLocation;
		private readonly bool mExternalFlangeFaceWeldOnly;
		#region Methods

		private xyz[] AdditionalLeaders(bool ExternalFlangeFaceWeldOnly)
		{
			xyz[] Result = new xyz[2], ResultTemp = new xyz[1];

			switch (FColumnSection.Shape) {
				
				case ConnectionDesignFramework.Database.SectionShapes.I: 
					{
						if (mExternalFlangeFaceWeldOnly)
						{
							ResultTemp[0] = new xyz(0d, -FColumnSection.Depth / 2d);
						}
						else
						{
							Result[0] = new xyz(FColumnSection.Tw / 2d, 0);
							Result[1] = new xyz(FColumnSection.Bf / 4d, - FColumnSection.Depth / 2d + FColumnSection.Tf);
						}
						break;
					}
				
				case ConnectionDesignFramework.Database.SectionShapes.I2C: 
					{
						if (mExternalFlangeFaceWeldOnly)
						{
							ResultTemp[0] = new xyz(FColumnSection.Bf / 2d, - FColumnSection.Depth / 2d);
						}
						else
						{
							Result[0] = new xyz(FColumnSection.Tw, 0);
							Result[1] = new xyz(FColumnSection.Bf / 2d, - FColumnSection.Depth / 2d + FColumnSection.Tf);	
						}
						break;
					}
			}
			if (mExternalFlangeFaceWeldOnly)
			{
				return ResultTemp;
			}
			else
			{
				return Result;
			}
			
		}
		private xyz[] OriginLeaders()
		{
			
			xyz[] Result = new xyz[2];
			Result[0] = new xyz(0,  FColumnSection.Depth / 2d);
			switch (FColumnSection.Shape) {
				
				case ConnectionDesignFramework.Database.SectionShapes.I: 
				case ConnectionDesignFramework.Database.SectionShapes.I2C: 
					{
						Result[1] = new xyz(Math.Max(1.2 * FColumnSection.Bf, FWidth / 2d), FColumnSection.Depth / 2d + 0.5 * FColumnSection.Bf);
						break;
					} 
				
				case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT: 
				case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC: 
					{
						Result[1] = new xyz(Math.Max(1.2 * FColumnSection.Depth / 2d, FWidth / 2d), FColumnSection.Depth);
						break;
					} 
			}
			return Result;
		}
		private void DXFAnchorsGroup()
		{
			if (!FHasAnchorsGroup) { return; }
			TAnchorsGroupDxf Anchors = new TAnchorsGroupDxf(mDxf, FAnchorsGroup, -FLength);
			Anchors.DrawAnchor(FView);
			
		}
		private void DXFPlate()
		{
			mDxf.PushAttrib();
		    mDxf.ConnectorGeometry();

			TRectangularBasePlateDXF Plate = new TRectangularBasePlateDXF(mDxf, FThickness, FWidth, FLength);
			Plate.Draw(FView);
			mDxf.PopAttrib();
		}
		private void DXFPlateDims()
		{
			mDxf.PushAttrib();
			mDxf.ConnectorDimension();
			TRectangularPlateDimDXF PlateDims = new TRectangularPlateDimDXF(mDxf, FOnDXFVariable, FLocation, FThickness, FLength, FWidth, FDxfVar);
			PlateDims.Draw(FView);
		    mDxf.PopAttrib();
			
		}
		private void DXFBoltDims()
		{
			
			
			xyz BoltPos3;
			int sign;

			// Only the front view gets this leader. The first anchor is moved by the same
			// half-width and negative half-length shift that DXFWeldDims applies.
			if (FView == ViewType.Front)
			{
				BoltPos3 = new xyz(FAnchorsGroup.AsArrayOfRxyz[0].x + (FWidth / 2), FAnchorsGroup.AsArrayOfRxyz[0].y - (FLength / 2));
				// Worked case: FWidth 400, anchor x -150 gives BoltPos3.x 50, sign 1, and a leader
				// start at x -50; an anchor at x 150 gives BoltPos3.x 350, sign -1, and a start at
				// 450.
				if (FAnchorsGroup.AsArrayOfRxyz[0].x < MathEx.ZERO) { sign = 1; } else {sign = -1; }
				mDxf.PushAttrib();
				mDxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			    mDxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);

                mDxf.cdxfLeaderHyphen(221, new[]{new xyz(BoltPos3.x - sign * FWidth / 4d, BoltPos3.y), BoltPos3}, FOnDXFVariable, new[] {0}, new[] {1009});
				mDxf.PopAttrib();
			}
		}
		private void DXFWeldDims()
		{
			if (FView != ViewType.Front) {return;}
			mDxf.PushMatrix();
			// The first translation shifts the origin by half the width and minus half the length;
			// the second backs it off by the weld offsets. Leader points from OriginLeaders and
			// AdditionalLeaders are measured from this origin, and PopMatrix restores it.
			mDxf.Translate(FWidth / 2d, -FLength / 2d);
			mDxf.Translate(-FWeldTransversalOffset, - FWeldLongitudinalOffset);

			TWeldsGroupDimBaseDXF WeldDims = new TWeldsGroupDimBaseDXF(mDxf, FOnDXFVariable, OriginLeaders(), 3, 0, 37);
			ArrayList Conditions = new ArrayList{ConnectionDesignFramework.Database.SectionShapes.I, ConnectionDesignFramework.Database.SectionShapes.I2C};
			if (Conditions.Contains(FColumnSection.Shape))
			{
				WeldDims.AddAdittionalLeaders(AdditionalLeaders(mExternalFlangeFaceWeldOnly));
			}
			WeldDims.Draw();
			mDxf.PopMatrix();
			
		}
		/// <summary>
		/// Storing the value also raises the flag, so assigning the property is what enables anchor
		/// output.
		/// </summary>
		private void SetAnchorsGroup(RAnchorsGroupDXFData Value)
		{
			FAnchorsGroup = Value;
			FHasAnchorsGroup = true;
		}

		public TRectangularBasePlateDXFDrawer(IDxf Dxf, RRectangularBasePlateDXFDrawerData Data, ViewType View, ConnectionDesignFramework.Framework.TOnDxfVariable OnDXFVariable, int Location, bool ExternalFlangeFaceWeldOnly)
		{
			mDxf = Dxf;
			FView = View;
			FOnDXFVariable = OnDXFVariable;
			FLength = Data.PlateDimensions.Depth;
			FWidth = Data.PlateDimensions.Width;
			FThickness = Data.PlateDimensions.Thickness;
			FDxfVar = new TDxfDrawVariables(DrawVariablesConstructors.CreateAsConnectorTopXTopYLateralY);
			FColumnSection = Data.ColumnSection;
			FWeldTransversalOffset = Data.WeldTransversalOffset;
			FWeldLongitudinalOffset = Data.WeldLongitudinalOffset;
			FHasAnchorsGroup = false;
			FLocation = Location;
			mExternalFlangeFaceWeldOnly = ExternalFlangeFaceWeldOnly;

		}
		/// <summary>
		/// Fixed order: plate, plate dimensions, anchor leader (only when anchors are set), weld
		/// dimensions, then anchors.
		/// </summary>
		public void Draw()
		{
			DXFPlate();
			DXFPlateDims();
			if (FHasAnchorsGroup) { DXFBoltDims();}
			DXFWeldDims();
			DXFAnchorsGroup();

		}
		public RAnchorsGroupDXFData AnchorsGroup
		{
			set { SetAnchorsGroup(value); }
			get { return FAnchorsGroup; }
		}
		public bool ExternalFlangeFaceWeldOnly => mExternalFlangeFaceWeldOnly;

		#endregion
	}
}
