/*
 * Builds the 2D outline of a panel web extension and of the two thin plates bordering it, and
 * returns them together as one coordinate record. The panel is a quadrilateral whose first corner
 * is at the origin, with a bottom edge of length FPanelLengthToColumn along x. Its two upper
 * corners depend on FBoltedPlateLocation, the beam slope and whether there is an opposite
 * connection. The lateral plate is offset from the panel's left edge by the column flange
 * thickness, and the top plate is offset from the panel's top edge by the beam flange thickness.
 * Nothing is cached: every read of VerticesCoordinates recomputes all outlines from the readonly
 * fields set in the constructor.
 */
using System;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing;

namespace SteelFrameConnectionElements
{
    public class TPanelWebExtension
    {
        // Fields
        //
        private readonly double FPanelLengthToColumn;                // Longitud de panel sobre ala de la columna
        private readonly double FPanelLengthToBeam;                  // Longitud de panel sobre ala de la viga
        private readonly double FColumnFlangeThickness;
        private readonly double FBeamFlangeThickness;                // Espesor del ala de la viga
        private readonly double FBeamSlopeAngle;                     // ángulo de la virga
        private readonly PlateDirection FBoltedPlateLocation;        // ubicación de las placas atornilladas
        private readonly bool FHasOppositeConnection;                // considerar si o no conexión opuesta, para tipologia de conexión viga-viga diferente contraflecha
        
        private RDrawingPanelWebExtensionCoordinates GetVerticesCoordinates()
        {
            return new RDrawingPanelWebExtensionCoordinates(GetPanelCoordinates(), GetLateralPlateCoordinates(), GetTopPlateCoordinates());
        }

        private xyz[] GetPanelCoordinates()
        {
            return new[]
            {
                GetPanelCoordinatesOriginVertex(),
                GetPanelCoordinatesSecondVertex(),
                GetPanelCoordinatesThirdVertex(),
                GetPanelCoordinatesFourthVertex()
            };
        }

        /// <summary>
        /// Builds a strip between x = -t and the panel edge running from corner 0 to corner 3,
        /// where t is the column flange thickness. With an opposite connection t is 0, so the strip
        /// has no width.
        /// </summary>
        private xyz[] GetLateralPlateCoordinates()
        {
            var vertices = new xyz[4];
            var panelVertices = GetPanelCoordinates();
            vertices[0] = new xyz(panelVertices[0].x - GetColumnFlangeThickness(), panelVertices[0].y);
            vertices[1] = new xyz(panelVertices[0].x, panelVertices[0].y);
            vertices[2] = new xyz(panelVertices[3].x, panelVertices[3].y);
            vertices[3] = new xyz(panelVertices[0].x - GetColumnFlangeThickness(), panelVertices[3].y);

            return vertices;
        }

        /// <summary>
        /// The bottom edge is panel edge 3 to 2, and the upper corners are shifted by subtracting
        /// the X offsets and adding the Y offsets. Without an opposite connection, the left shift
        /// (-tf·sinθ, tf·cosθ) is tf measured square to an edge of slope tanθ; for example tf 10
        /// and θ 30° give (-5, 8.66).
        /// </summary>
        private xyz[] GetTopPlateCoordinates()
        {
            var vertices = new xyz[4];
            var panelVertices = GetPanelCoordinates();
            vertices[0] = new xyz(panelVertices[3].x, panelVertices[3].y);
            vertices[1] = new xyz(panelVertices[2].x, panelVertices[2].y);
            vertices[2] = new xyz(panelVertices[2].x - GetTopPlateCoordinatesTopRigthXOffset(), panelVertices[2].y +
                                                                    GetTopPlateCoordinatesTopRigthYOffset());
            vertices[3] = new xyz(panelVertices[3].x - GetTopPlateCoordinatesTopLeftXOffset(), panelVertices[3].y +
                                                                   GetTopPlateCoordinatesTopLeftYOffset());
            return vertices;
        }

        private double GetColumnFlangeThickness()
        {
            return FHasOppositeConnection ? 0.0 : FColumnFlangeThickness;
        }

        private xyz GetPanelCoordinatesOriginVertex()
        {
            return new xyz(0, 0);
        }

        private xyz GetPanelCoordinatesSecondVertex()
        {
            return new xyz(FPanelLengthToColumn, 0);
        }

        /// <summary>
        /// Vertical and Horizontal put this corner straight above corner 1, while BeamAligned tilts
        /// the side by the slope angle, which is taken in degrees. Example: Lc 200, Lb 100 and 30°
        /// give (150, 86.6). Any other PlateDirection gives the origin.
        /// </summary>
        private xyz GetPanelCoordinatesThirdVertex()
        {
            switch (FBoltedPlateLocation)
            {
                case PlateDirection.Vertical:
                case PlateDirection.Horizontal:
                    {
                        return new xyz(FPanelLengthToColumn, FPanelLengthToBeam);
                    }
                case PlateDirection.BeamAligned:
                    {
                        return new xyz(
                            FPanelLengthToColumn - FPanelLengthToBeam * Math.Sin(FBeamSlopeAngle * MathEx.DEGTORAD),
                            FPanelLengthToBeam * Math.Cos(FBeamSlopeAngle * MathEx.DEGTORAD));
                    }
            }
            return xyz.ZERO;
        }

        /// <summary>
        /// Without an opposite connection, the top edge running from the third corner back to x = 0
        /// rises tanθ per unit x. Example for Horizontal: Lc 200, Lb 150 and 10° give (0, 150 -
        /// 200·0.1763) = (0, 114.7). Horizontal ignores the opposite flag. With an opposite
        /// connection, Vertical gives a level top at Lb and BeamAligned mirrors the third corner,
        /// making a symmetric trapezoid.
        /// </summary>
        private xyz GetPanelCoordinatesFourthVertex()
        {
            switch (FBoltedPlateLocation)
            {
                case PlateDirection.Horizontal:
                    {
                        return new xyz(0, FPanelLengthToBeam - FPanelLengthToColumn *
                            Math.Tan(FBeamSlopeAngle * MathEx.DEGTORAD));
                    }
                case PlateDirection.Vertical:
                    {
                        return FHasOppositeConnection
                            ? new xyz(0, FPanelLengthToBeam)
                            : new xyz(0, FPanelLengthToBeam - FPanelLengthToColumn *
                                Math.Tan(FBeamSlopeAngle * MathEx.DEGTORAD));
                    }
                case PlateDirection.BeamAligned:
                    {
                        return FHasOppositeConnection
                            ? new xyz(FPanelLengthToBeam * Math.Sin(FBeamSlopeAngle * MathEx.DEGTORAD),
                                FPanelLengthToBeam * Math.Cos(FBeamSlopeAngle * MathEx.DEGTORAD))
                            : new xyz(0, FPanelLengthToBeam * Math.Cos(FBeamSlopeAngle * MathEx.DEGTORAD) -
                                (FPanelLengthToColumn - FPanelLengthToBeam *
                                Math.Sin(FBeamSlopeAngle * MathEx.DEGTORAD)) *
                                Math.Tan(FBeamSlopeAngle * MathEx.DEGTORAD));
                    }
            }

            return xyz.ZERO;
        }

        /// <summary>
        /// For BeamAligned with an opposite connection, the shift tf·tanθ continues the panel's
        /// slanted side upward by tf. Other BeamAligned cases shift by tf·sinθ, and Vertical or
        /// Horizontal keep the corner on x = Lc.
        /// </summary>
        private double GetTopPlateCoordinatesTopRigthXOffset()
        {
            if (FHasOppositeConnection && FBoltedPlateLocation == PlateDirection.BeamAligned)
            {
                return FBeamFlangeThickness *
                       (MathEx.SinDeg(FBeamSlopeAngle) / MathEx.CosDeg(FBeamSlopeAngle));
            }

            return FBoltedPlateLocation == PlateDirection.BeamAligned
                ? FBeamFlangeThickness * MathEx.SinDeg(FBeamSlopeAngle)
                : 0.0;
        }

        /// <summary>
        /// With an opposite connection the left corner mirrors the right shift, so for BeamAligned
        /// the plate narrows by tf·tanθ on both sides.
        /// </summary>
        private double GetTopPlateCoordinatesTopLeftXOffset()
        {
            if (FHasOppositeConnection)
            {
                return -GetTopPlateCoordinatesTopRigthXOffset();
            }
            return FBeamFlangeThickness * MathEx.SinDeg(FBeamSlopeAngle);
        }

        /// <summary>
        /// Without an opposite connection, Vertical and Horizontal use tf / cosθ, so the corner
        /// stays on x = Lc yet lies tf square from the sloped edge; for example tf 10 and 30° give
        /// 11.55. With an opposite connection both Y offsets are tf.
        /// </summary>
        private double GetTopPlateCoordinatesTopRigthYOffset()
        {
            if (FHasOppositeConnection)
            {
                return FBeamFlangeThickness;
            }

            return FBoltedPlateLocation == PlateDirection.BeamAligned
                ? FBeamFlangeThickness * MathEx.CosDeg(FBeamSlopeAngle)
                : FBeamFlangeThickness / MathEx.CosDeg(FBeamSlopeAngle);
        }

        private double GetTopPlateCoordinatesTopLeftYOffset()
        {
            if (FHasOppositeConnection)
            {
                return FBeamFlangeThickness;
            }
            return FBeamFlangeThickness * MathEx.CosDeg(FBeamSlopeAngle);
        }

        // Constructor
        public TPanelWebExtension(RPanelWebExtensionGeometry PanelGeometry)
        {
            FPanelLengthToColumn = PanelGeometry.PanelLengthToColumn;
            FPanelLengthToBeam = PanelGeometry.PanelLengthToBeam;
            FColumnFlangeThickness = PanelGeometry.ColumnFlangeThickness;
            FBeamFlangeThickness = PanelGeometry.BeamFlangeThickness;
            FBeamSlopeAngle = PanelGeometry.BeamSlopeAngle;
            FBoltedPlateLocation = PanelGeometry.BoltedPlateLocation;
            FHasOppositeConnection = PanelGeometry.HasOppositeConnection;
        }

        // Property
        //
        public RDrawingPanelWebExtensionCoordinates VerticesCoordinates => GetVerticesCoordinates();
    }
}
