/*
 * Models a chevron-braced joint in which up to two pairs of braces, one above and one below, meet
 * a beam that acts as the supporting member. Each public property picks a ChevronPosition or
 * ConnectorPosition and hands it to a shared getter or setter. GetBraceIndex turns a chevron
 * position into its left and right BracePosition: setters write both braces of the pair, but
 * getters read only the left brace. UpdateData runs the base update, closes each gusset pair at
 * its shared corner unless stiffeners apply, and then pushes the stiffener settings into every
 * brace. Drawing merges each pair's two gusset plates into one V-shaped polygon and draws the beam
 * centred on the horizontal extent of all gusset limits.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Abstract gusset joint whose support is a single beam (m_beam). Braces are grouped in Upper
    /// and Lower pairs, and the beam-side connectors are keyed by UpperBeam and LowerBeam.
    /// </summary>
    public abstract class ChevronGussetJoint : GussetJointDXF
    {
        /// <summary>
        /// Created in the constructor and never reassigned. Its section depth sets the beam limit
        /// for every brace and the vertical position of both connector insertion points.
        /// </summary>
        private readonly SteelFrameConnectionElements.Members.TSupport m_beam;

        /// <summary>
        /// Created once in the constructor and exposed read-only, both through SeismicDesignData
        /// and through GetSeismicDesignData.
        /// </summary>
        private readonly TGussetJointSeismicDesignData m_seismicDesignData;

        /// <summary>
        /// Only half of the stiffener condition: GetStiffersValid also needs
        /// UseBraceSpecialGeometry to be true before any stiffener geometry is used.
        /// </summary>
        private bool m_withStiffeners;

        /// <summary>
        /// While stiffeners are valid, half of this value is returned as the column limit;
        /// otherwise it has no effect on the geometry here.
        /// </summary>
        private double m_gussetStiffenerSeparation;

        /// <summary>
        /// Copied into every existing brace on each UpdateData call, even when stiffeners are not
        /// valid.
        /// </summary>
        private double m_gussetStiffenerThickness;

        /// <summary>
        /// A plain stored flag set from outside. The stiffener logic in this class does not read it
        /// and uses the computed GetStiffersValid instead.
        /// </summary>
        private bool m_stiffenersValid;

        #region Public Properties
        //
        //Chevron
        public bool HasUpperBraces
        {
            // Reports only whether the upper-left brace exists. The setter adds or removes both
            // upper braces together, so the two normally agree.
            get { return GetHasBraces(ChevronPosition.Upper); }
            set { SetHasBraces(ChevronPosition.Upper, value); }
        }

        public bool HasLowerBraces
        {
            // Same left-only read as the upper pair, here for the LowerLeft brace.
            get { return GetHasBraces(ChevronPosition.Lower); }
            set { SetHasBraces(ChevronPosition.Lower, value); }
        }

        /// <summary>
        /// Setting this alone does not enable stiffeners; the change reaches the braces only on the
        /// next UpdateData, and only if UseBraceSpecialGeometry also holds.
        /// </summary>
        public bool WithStiffeners
        {
            get { return m_withStiffeners; }
            set { m_withStiffeners = value; }
        }

        public double GussetStiffenerSeparation
        {
            // Read by GetColumnLimit, which halves it, e.g. 120 gives a column limit of 60 when
            // stiffeners are valid.
            get { return m_gussetStiffenerSeparation; }
            set { m_gussetStiffenerSeparation = value; }
        }
       
        public double GussetStiffenerThickness
        {
            // Stored here and copied to each brace's StiffenerThickness during UpdateData.
            get { return m_gussetStiffenerThickness; }
            set { m_gussetStiffenerThickness = value; }
        }

        // Beam
        public Section BeamSection
        {
            // Passes straight through to m_beam.Section. SetConnectorWeldedToBeam copies this
            // section onto a welded connector's support plate only when that setter runs, not when
            // the section changes later.
            get { return GetBeamSection(); }
            set { SetBeamSection(value); }
        }

        public Material BeamMaterial
        {
            // Beam material lives on m_beam. It is copied to a connector's support plate only at
            // the moment SetConnectorWeldedToBeam runs.
            get { return GetBeamMaterial(); }
            set { SetBeamMaterial(value); }
        }


        public double UpperGussetPlatet
        {
            // Gusset thickness of the upper pair, read from the upper-left brace. Setting it
            // writes both upper braces, so the pair share one thickness.
            get { return GetBracesGussetPlatet(ChevronPosition.Upper); }
            set { SetBracesGussetPlatet(ChevronPosition.Upper, value); }

        }

        public Material UpperGussetPlateMaterial
        {
            // Read from the upper-left gusset plate only; the setter gives both upper gusset
            // plates the same material.
            get { return GetBracesGussetPlateMaterial(ChevronPosition.Upper); }
            set { SetBracesGussetPlateMaterial(ChevronPosition.Upper, value); }
        }

        public double UpperBraceGussetPlateSetBackToBeam
        {
            // Setback to the beam, read from the upper-left brace and written to both upper
            // braces.
            get { return GetBracesGussetPlateSetBackToBeam(ChevronPosition.Upper); }
            set { SetBracesGussetPlateSetBackToBeam(ChevronPosition.Upper, value); }
        }

        public double LowerGussetPlatet
        {
            // Lower-pair counterpart of UpperGussetPlatet, read from LowerLeft and written to both
            // lower braces.
            get { return GetBracesGussetPlatet(ChevronPosition.Lower); }
            set { SetBracesGussetPlatet(ChevronPosition.Lower, value); }
        }

        public Material LowerGussetPlateMaterial
        {
            // Lower-pair gusset material, read from LowerLeft and written to both lower braces.
            get { return GetBracesGussetPlateMaterial(ChevronPosition.Lower); }
            set { SetBracesGussetPlateMaterial(ChevronPosition.Lower, value); }
        }

        public double LowerBraceGussetPlateSetBackToBeam
        {
            // Lower-pair setback to the beam, read from LowerLeft and written to both lower
            // braces.
            get { return GetBracesGussetPlateSetBackToBeam(ChevronPosition.Lower); }
            set { SetBracesGussetPlateSetBackToBeam(ChevronPosition.Lower, value); }
        }

        //
        // Upper connector Beam
        public GussetConnectorType UpperConnectorBeamType
        {
            // Every Upper connector property below passes ConnectorPosition.UpperBeam to a shared
            // accessor; the Lower block further down mirrors it with LowerBeam.
            get { return GetConnectorType(ConnectorPosition.UpperBeam); }
            set { SetConnectorType(ConnectorPosition.UpperBeam, value); }
        }

        public ConnectionDesignFramework.Database.Section UpperConnectorBeamClipAnglesSection
        {
            // Clip-angle section of the upper beam connector, stored per connector position by the
            // shared accessor.
            get { return GetClipAnglesSection(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesSection(ConnectorPosition.UpperBeam, value); }
        }

        public ConnectionDesignFramework.Database.Material UpperConnectorBeamClipAnglesMaterial
        {
            get { return GetClipAnglesMaterial(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesMaterial(ConnectorPosition.UpperBeam, value); }
        }

        public bool UpperConnectorBeamClipAnglesLongSideOnSupport
        {
            get { return GetClipAnglesLongSideOnSupport(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesLongSideOnSupport(ConnectorPosition.UpperBeam, value); }
        }

        public double UpperConnectorBeamClipAnglesEccentricity
        {
            get { return GetClipAnglesEccentricity(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesEccentricity(ConnectorPosition.UpperBeam, value); }
        }

        public ConnectionTypes UpperConnectorBeamConnectorWeldedToSupport
        {
            // Whether the upper connector is welded to the support, kept per connector position.
            get { return GetConnectorWeldedToSupport(ConnectorPosition.UpperBeam); }
            set { SetConnectorWeldedToSupport(ConnectorPosition.UpperBeam, value); }
        }

        public double UpperConnectorBeamClipAnglesGage
        {
            // Clip-angle gage for the upper connector, a per-position value kept by the shared
            // accessor.
            get { return GetClipAnglesGage(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesGage(ConnectorPosition.UpperBeam, value); }
        }

        public int UpperConnectorBeamClipAnglesSupportNrow
        {
            // Bolt rows on the support side of the upper clip angles; the column count and
            // spacings below describe the same bolt group.
            get { return GetClipAnglesSupportNrow(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesSupportNrow(ConnectorPosition.UpperBeam, value); }
        }

        public int UpperConnectorBeamClipAnglesSupportNcol
        {
            get { return GetClipAnglesSupportNcol(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesSupportNcol(ConnectorPosition.UpperBeam, value); }
        }

        public double UpperConnectorBeamClipAnglesSupportSpaH
        {
            get { return GetClipAnglesSupportSpaH(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesSupportSpaH(ConnectorPosition.UpperBeam, value); }
        }

        public double UpperConnectorBeamClipAnglesSupportSpaV
        {
            get { return GetClipAnglesSupportSpaV(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesSupportSpaV(ConnectorPosition.UpperBeam, value); }
        }

        public double UpperConnectorBeamClipAnglesSupportLeH
        {
            get { return GetClipAnglesSupportLeH(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesSupportLeH(ConnectorPosition.UpperBeam, value); }
        }

        public double UpperConnectorBeamClipAnglesSupportLeV
        {
            get { return GetClipAnglesSupportLeV(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesSupportLeV(ConnectorPosition.UpperBeam, value); }
        }

        public ConnectionDesignFramework.Database.Bolt UpperConnectorBeamClipAnglesSupportBolt
        {
            // Bolt used on the support leg of the upper clip angles.
            get { return GetClipAnglesSupportBolt(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesSupportBolt(ConnectorPosition.UpperBeam, value); }
        }

        public HoleTypes UpperConnectorBeamClipAnglesSupportHoleType
        {
            get { return GetClipAnglesSupportHoleType(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesSupportHoleType(ConnectorPosition.UpperBeam, value); }
        }

        public SlotDirection UpperConnectorBeamClipAnglesSupportVertSlot
        {
            get { return GetClipAnglesSupportVertSlot(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesSupportVertSlot(ConnectorPosition.UpperBeam, value); }
        }

        public ConnectionDesignFramework.Database.Weld UpperConnectorBeamClipAnglesSupportWeld
        {
            // Weld used on the support side of the upper clip angles; the WeldD property that
            // follows belongs to the same weld.
            get { return GetClipAnglesSupportWeld(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesSupportWeld(ConnectorPosition.UpperBeam, value); }
        }

        public int UpperConnectorBeamClipAnglesSupportWeldD
        {
            get { return GetClipAnglesSupportWeldD(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesSupportWeldD(ConnectorPosition.UpperBeam, value); }
        }

        public ConnectionTypes UpperConnectorBeamClipAnglesWeldedToBeam
        {
            // Routed to the SetConnectorWeldedToBeam override. Besides storing the value, it
            // copies the upper-left gusset thickness and material onto the connector's beam plate,
            // and the beam material and section onto its support plate.
            get { return GetConnectorWeldedToBeam(ConnectorPosition.UpperBeam); }
            set { SetConnectorWeldedToBeam(ConnectorPosition.UpperBeam, value); }
        }

        public int UpperConnectorBeamClipAnglesBeamNrow
        {
            // Bolt group on the beam side of the upper clip angles, described by rows, columns,
            // spacings and edge distances in the properties that follow.
            get { return GetClipAnglesBeamNrow(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesBeamNrow(ConnectorPosition.UpperBeam, value); }
        }

        public int UpperConnectorBeamClipAnglesBeamNcol
        {
            get { return GetClipAnglesBeamNcol(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesBeamNcol(ConnectorPosition.UpperBeam, value); }
        }

        public double UpperConnectorBeamClipAnglesBeamSpaH
        {
            get { return GetClipAnglesBeamSpaH(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesBeamSpaH(ConnectorPosition.UpperBeam, value); }
        }

        public double UpperConnectorBeamClipAnglesBeamSpaV
        {
            get { return GetClipAnglesBeamSpaV(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesBeamSpaV(ConnectorPosition.UpperBeam, value); }
        }

        public double UpperConnectorBeamClipAnglesBeamLeH
        {
            get { return GetClipAnglesBeamLeH(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesBeamLeH(ConnectorPosition.UpperBeam, value); }
        }

        public double UpperConnectorBeamClipAnglesBeamLeV
        {
            get { return GetClipAnglesBeamLeV(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesBeamLeV(ConnectorPosition.UpperBeam, value); }
        }

        public ConnectionDesignFramework.Database.Bolt UpperConnectorBeamClipAnglesBeamBolt
        {
            get { return GetClipAnglesBeamBolt(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesBeamBolt(ConnectorPosition.UpperBeam, value); }
        }

        public HoleTypes UpperConnectorBeamClipAnglesBeamHoleType
        {
            get { return GetClipAnglesBeamHoleType(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesBeamHoleType(ConnectorPosition.UpperBeam, value); }
        }

        public SlotDirection UpperConnectorBeamClipAnglesBeamVertSlot
        {
            get { return GetClipAnglesBeamVertSlot(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesBeamVertSlot(ConnectorPosition.UpperBeam, value); }
        }

        public ConnectionDesignFramework.Database.Weld UpperConnectorBeamClipAnglesBeamWeld
        {
            get { return GetClipAnglesBeamWeld(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesBeamWeld(ConnectorPosition.UpperBeam, value); }
        }

        public int UpperConnectorBeamClipAnglesBeamWeldD
        {
            get { return GetClipAnglesBeamWeldD(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesBeamWeldD(ConnectorPosition.UpperBeam, value); }
        }

        public double UpperConnectorBeamClipAnglesLength
        {
            // Clip-angle length of the upper connector. UpdateConnectorLengths writes the
            // connector's BeamPlate.L from gusset geometry, which is a separate value from this
            // one.
            get { return GetClipAnglesLength(ConnectorPosition.UpperBeam); }
            set { SetClipAnglesLength(ConnectorPosition.UpperBeam, value); }
        }

        public double UpperConnectorBeamSinglePlatetp
        {
            // Properties for the single-plate form of the upper connector start here, beginning
            // with the plate thickness.
            get { return GetSinglePlatetp(ConnectorPosition.UpperBeam); }
            set { SetSinglePlatetp(ConnectorPosition.UpperBeam, value); }
        }

        public ConnectionDesignFramework.Database.Material UpperConnectorBeamSinglePlateMaterial
        {
            get { return GetSinglePlateMaterial(ConnectorPosition.UpperBeam); }
            set { SetSinglePlateMaterial(ConnectorPosition.UpperBeam, value); }
        }

        public int UpperConnectorBeamSinglePlateBeamNrow
        {
            // Bolt layout of the upper single plate on the beam side, through to the hole type and
            // slot direction below.
            get { return GetSinglePlateBeamNrow(ConnectorPosition.UpperBeam); }
            set { SetSinglePlateBeamNrow(ConnectorPosition.UpperBeam, value); }
        }

        public int UpperConnectorBeamSinglePlateBeamNcol
        {
            get { return GetSinglePlateBeamNcol(ConnectorPosition.UpperBeam); }
            set { SetSinglePlateBeamNcol(ConnectorPosition.UpperBeam, value); }
        }

        public double UpperConnectorBeamSinglePlateBeamSpaH
        {
            get { return GetSinglePlateBeamSpaH(ConnectorPosition.UpperBeam); }
            set { SetSinglePlateBeamSpaH(ConnectorPosition.UpperBeam, value); }
        }

        public double UpperConnectorBeamSinglePlateBeamSpaV
        {
            get { return GetSinglePlateBeamSpaV(ConnectorPosition.UpperBeam); }
            set { SetSinglePlateBeamSpaV(ConnectorPosition.UpperBeam, value); }
        }

        public double UpperConnectorBeamSinglePlateBeamLeV
        {
            get { return GetSinglePlateBeamLeV(ConnectorPosition.UpperBeam); }
            set { SetSinglePlateBeamLeV(ConnectorPosition.UpperBeam, value); }
        }

        public double UpperConnectorBeamSinglePlateBeamLeH
        {
            get { return GetSinglePlateBeamLeH(ConnectorPosition.UpperBeam); }
            set { SetSinglePlateBeamLeH(ConnectorPosition.UpperBeam, value); }
        }

        public double UpperConnectorBeamSinglePlatea
        {
            get { return GetSinglePlatea(ConnectorPosition.UpperBeam); }
            set { SetSinglePlatea(ConnectorPosition.UpperBeam, value); }
        }

        public ConnectionDesignFramework.Database.Bolt UpperConnectorBeamSinglePlateBeamBolt
        {
            get { return GetSinglePlateBeamBolt(ConnectorPosition.UpperBeam); }
            set { SetSinglePlateBeamBolt(ConnectorPosition.UpperBeam, value); }
        }

        public HoleTypes UpperConnectorBeamSinglePlateBeamHoleType
        {
            get { return GetSinglePlateBeamHoleType(ConnectorPosition.UpperBeam); }
            set { SetSinglePlateBeamHoleType(ConnectorPosition.UpperBeam, value); }
        }

        public SlotDirection UpperConnectorBeamSinglePlateBeamVertSlot
        {
            get { return GetSinglePlateBeamVertSlot(ConnectorPosition.UpperBeam); }
            set { SetSinglePlateBeamVertSlot(ConnectorPosition.UpperBeam, value); }
        }

        public ConnectionDesignFramework.Database.Weld UpperConnectorBeamSinglePlateSupportWeld
        {
            // Weld of the upper single plate to the support, with its size in the WeldD property
            // that follows.
            get { return GetSinglePlateSupportWeld(ConnectorPosition.UpperBeam); }
            set { SetSinglePlateSupportWeld(ConnectorPosition.UpperBeam, value); }
        }

        public int UpperConnectorBeamSinglePlateSupportWeldD
        {
            get { return GetSinglePlateSupportWeldD(ConnectorPosition.UpperBeam); }
            set { SetSinglePlateSupportWeldD(ConnectorPosition.UpperBeam, value); }
        }

        public double UpperConnectorBeamSinglePlateEccentricity
        {
            get { return GetSinglePlateEccentricity(ConnectorPosition.UpperBeam); }
            set { SetSinglePlateEccentricity(ConnectorPosition.UpperBeam, value); }
        }

        public ConnectionDesignFramework.Database.Weld UpperConnectorBeamDirectlyWeldedBeamWeld
        {
            // Weld used when the upper connector is welded directly. UpdateConnectorLengths also
            // sets the directly welded length, provided that object exists.
            get { return GetDirectlyWeldedBeamWeld(ConnectorPosition.UpperBeam); }
            set { SetDirectlyWeldedBeamWeld(ConnectorPosition.UpperBeam, value); }
        }

        public int UpperConnectorBeamDirectlyWeldedBeamWeldD
        {
            get { return GetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperBeam); }
            set { SetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperBeam, value); }
        }

        //        
        // Lower connector Beam
        public GussetConnectorType LowerConnectorBeamType
        {
            // Lower beam connector block; each property here matches its Upper counterpart but
            // passes ConnectorPosition.LowerBeam.
            get { return GetConnectorType(ConnectorPosition.LowerBeam); }
            set { SetConnectorType(ConnectorPosition.LowerBeam, value); }
        }

        public ConnectionDesignFramework.Database.Section LowerConnectorBeamClipAnglesSection
        {
            get { return GetClipAnglesSection(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesSection(ConnectorPosition.LowerBeam, value); }
        }

        public ConnectionDesignFramework.Database.Material LowerConnectorBeamClipAnglesMaterial
        {
            get { return GetClipAnglesMaterial(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesMaterial(ConnectorPosition.LowerBeam, value); }
        }

        public bool LowerConnectorBeamClipAnglesLongSideOnSupport
        {
            get { return GetClipAnglesLongSideOnSupport(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesLongSideOnSupport(ConnectorPosition.LowerBeam, value); }
        }

        public double LowerConnectorBeamClipAnglesEccentricity
        {
            get { return GetClipAnglesEccentricity(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesEccentricity(ConnectorPosition.LowerBeam, value); }
        }

        public ConnectionTypes LowerConnectorBeamConnectorWeldedToSupport
        {
            // Whether the lower connector is welded to the support, kept per connector position.
            get { return GetConnectorWeldedToSupport(ConnectorPosition.LowerBeam); }
            set { SetConnectorWeldedToSupport(ConnectorPosition.LowerBeam, value); }
        }

        public double LowerConnectorBeamClipAnglesGage
        {
            get { return GetClipAnglesGage(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesGage(ConnectorPosition.LowerBeam, value); }
        }

        public int LowerConnectorBeamClipAnglesSupportNrow
        {
            get { return GetClipAnglesSupportNrow(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesSupportNrow(ConnectorPosition.LowerBeam, value); }
        }

        public int LowerConnectorBeamClipAnglesSupportNcol
        {
            get { return GetClipAnglesSupportNcol(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesSupportNcol(ConnectorPosition.LowerBeam, value); }
        }

        public double LowerConnectorBeamClipAnglesSupportSpaH
        {
            get { return GetClipAnglesSupportSpaH(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesSupportSpaH(ConnectorPosition.LowerBeam, value); }
        }

        public double LowerConnectorBeamClipAnglesSupportSpaV
        {
            get { return GetClipAnglesSupportSpaV(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesSupportSpaV(ConnectorPosition.LowerBeam, value); }
        }

        public double LowerConnectorBeamClipAnglesSupportLeH
        {
            get { return GetClipAnglesSupportLeH(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesSupportLeH(ConnectorPosition.LowerBeam, value); }
        }

        public double LowerConnectorBeamClipAnglesSupportLeV
        {
            get { return GetClipAnglesSupportLeV(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesSupportLeV(ConnectorPosition.LowerBeam, value); }
        }

        public ConnectionDesignFramework.Database.Bolt LowerConnectorBeamClipAnglesSupportBolt
        {
            get { return GetClipAnglesSupportBolt(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesSupportBolt(ConnectorPosition.LowerBeam, value); }
        }

        public HoleTypes LowerConnectorBeamClipAnglesSupportHoleType
        {
            get { return GetClipAnglesSupportHoleType(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesSupportHoleType(ConnectorPosition.LowerBeam, value); }
        }

        public SlotDirection LowerConnectorBeamClipAnglesSupportVertSlot
        {
            get { return GetClipAnglesSupportVertSlot(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesSupportVertSlot(ConnectorPosition.LowerBeam, value); }
        }

        public ConnectionDesignFramework.Database.Weld LowerConnectorBeamClipAnglesSupportWeld
        {
            get { return GetClipAnglesSupportWeld(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesSupportWeld(ConnectorPosition.LowerBeam, value); }
        }

        public int LowerConnectorBeamClipAnglesSupportWeldD
        {
            get { return GetClipAnglesSupportWeldD(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesSupportWeldD(ConnectorPosition.LowerBeam, value); }
        }

        public ConnectionTypes LowerConnectorBeamClipAnglesWeldedToBeam
        {
            // Goes through the same SetConnectorWeldedToBeam override, so it copies the lower-left
            // gusset thickness and material onto the lower connector's beam plate.
            get { return GetConnectorWeldedToBeam(ConnectorPosition.LowerBeam); }
            set { SetConnectorWeldedToBeam(ConnectorPosition.LowerBeam, value); }
        }

        public int LowerConnectorBeamClipAnglesBeamNrow
        {
            get { return GetClipAnglesBeamNrow(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesBeamNrow(ConnectorPosition.LowerBeam, value); }
        }

        public int LowerConnectorBeamClipAnglesBeamNcol
        {
            get { return GetClipAnglesBeamNcol(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesBeamNcol(ConnectorPosition.LowerBeam, value); }
        }

        public double LowerConnectorBeamClipAnglesBeamSpaH
        {
            get { return GetClipAnglesBeamSpaH(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesBeamSpaH(ConnectorPosition.LowerBeam, value); }
        }

        public double LowerConnectorBeamClipAnglesBeamSpaV
        {
            get { return GetClipAnglesBeamSpaV(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesBeamSpaV(ConnectorPosition.LowerBeam, value); }
        }

        public double LowerConnectorBeamClipAnglesBeamLeH
        {
            get { return GetClipAnglesBeamLeH(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesBeamLeH(ConnectorPosition.LowerBeam, value); }
        }

        public double LowerConnectorBeamClipAnglesBeamLeV
        {
            get { return GetClipAnglesBeamLeV(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesBeamLeV(ConnectorPosition.LowerBeam, value); }
        }

        public ConnectionDesignFramework.Database.Bolt LowerConnectorBeamClipAnglesBeamBolt
        {
            get { return GetClipAnglesBeamBolt(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesBeamBolt(ConnectorPosition.LowerBeam, value); }
        }

        public HoleTypes LowerConnectorBeamClipAnglesBeamHoleType
        {
            get { return GetClipAnglesBeamHoleType(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesBeamHoleType(ConnectorPosition.LowerBeam, value); }
        }

        public SlotDirection LowerConnectorBeamClipAnglesBeamVertSlot
        {
            get { return GetClipAnglesBeamVertSlot(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesBeamVertSlot(ConnectorPosition.LowerBeam, value); }
        }

        public ConnectionDesignFramework.Database.Weld LowerConnectorBeamClipAnglesBeamWeld
        {
            get { return GetClipAnglesBeamWeld(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesBeamWeld(ConnectorPosition.LowerBeam, value); }
        }

        public int LowerConnectorBeamClipAnglesBeamWeldD
        {
            get { return GetClipAnglesBeamWeldD(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesBeamWeldD(ConnectorPosition.LowerBeam, value); }
        }

        public double LowerConnectorBeamClipAnglesLength
        {
            // Clip-angle length of the lower connector, separate from the BeamPlate.L that
            // UpdateConnectorLengths derives.
            get { return GetClipAnglesLength(ConnectorPosition.LowerBeam); }
            set { SetClipAnglesLength(ConnectorPosition.LowerBeam, value); }
        }

        public double LowerConnectorBeamSinglePlatetp
        {
            // Start of the single-plate properties for the lower connector.
            get { return GetSinglePlatetp(ConnectorPosition.LowerBeam); }
            set { SetSinglePlatetp(ConnectorPosition.LowerBeam, value); }
        }

        public ConnectionDesignFramework.Database.Material LowerConnectorBeamSinglePlateMaterial
        {
            get { return GetSinglePlateMaterial(ConnectorPosition.LowerBeam); }
            set { SetSinglePlateMaterial(ConnectorPosition.LowerBeam, value); }
        }

        public int LowerConnectorBeamSinglePlateBeamNrow
        {
            get { return GetSinglePlateBeamNrow(ConnectorPosition.LowerBeam); }
            set { SetSinglePlateBeamNrow(ConnectorPosition.LowerBeam, value); }
        }

        public int LowerConnectorBeamSinglePlateBeamNcol
        {
            get { return GetSinglePlateBeamNcol(ConnectorPosition.LowerBeam); }
            set { SetSinglePlateBeamNcol(ConnectorPosition.LowerBeam, value); }
        }

        public double LowerConnectorBeamSinglePlateBeamSpaH
        {
            get { return GetSinglePlateBeamSpaH(ConnectorPosition.LowerBeam); }
            set { SetSinglePlateBeamSpaH(ConnectorPosition.LowerBeam, value); }
        }

        public double LowerConnectorBeamSinglePlateBeamSpaV
        {
            get { return GetSinglePlateBeamSpaV(ConnectorPosition.LowerBeam); }
            set { SetSinglePlateBeamSpaV(ConnectorPosition.LowerBeam, value); }
        }

        public double LowerConnectorBeamSinglePlateBeamLeV
        {
            get { return GetSinglePlateBeamLeV(ConnectorPosition.LowerBeam); }
            set { SetSinglePlateBeamLeV(ConnectorPosition.LowerBeam, value); }
        }

        public double LowerConnectorBeamSinglePlateBeamLeH
        {
            get { return GetSinglePlateBeamLeH(ConnectorPosition.LowerBeam); }
            set { SetSinglePlateBeamLeH(ConnectorPosition.LowerBeam, value); }
        }

        public double LowerConnectorBeamSinglePlatea
        {
            get { return GetSinglePlatea(ConnectorPosition.LowerBeam); }
            set { SetSinglePlatea(ConnectorPosition.LowerBeam, value); }
        }

        public ConnectionDesignFramework.Database.Bolt LowerConnectorBeamSinglePlateBeamBolt
        {
            get { return GetSinglePlateBeamBolt(ConnectorPosition.LowerBeam); }
            set { SetSinglePlateBeamBolt(ConnectorPosition.LowerBeam, value); }
        }

        public HoleTypes LowerConnectorBeamSinglePlateBeamHoleType
        {
            get { return GetSinglePlateBeamHoleType(ConnectorPosition.LowerBeam); }
            set { SetSinglePlateBeamHoleType(ConnectorPosition.LowerBeam, value); }
        }

        public SlotDirection LowerConnectorBeamSinglePlateBeamVertSlot
        {
            get { return GetSinglePlateBeamVertSlot(ConnectorPosition.LowerBeam); }
            set { SetSinglePlateBeamVertSlot(ConnectorPosition.LowerBeam, value); }
        }

        public ConnectionDesignFramework.Database.Weld LowerConnectorBeamSinglePlateSupportWeld
        {
            get { return GetSinglePlateSupportWeld(ConnectorPosition.LowerBeam); }
            set { SetSinglePlateSupportWeld(ConnectorPosition.LowerBeam, value); }
        }

        public int LowerConnectorBeamSinglePlateSupportWeldD
        {
            get { return GetSinglePlateSupportWeldD(ConnectorPosition.LowerBeam); }
            set { SetSinglePlateSupportWeldD(ConnectorPosition.LowerBeam, value); }
        }

        public double LowerConnectorBeamSinglePlateEccentricity
        {
            get { return GetSinglePlateEccentricity(ConnectorPosition.LowerBeam); }
            set { SetSinglePlateEccentricity(ConnectorPosition.LowerBeam, value); }
        }

        public ConnectionDesignFramework.Database.Weld LowerConnectorBeamDirectlyWeldedBeamWeld
        {
            // Directly welded weld for the lower connector; UpdateConnectorLengths sets its length
            // when it exists.
            get { return GetDirectlyWeldedBeamWeld(ConnectorPosition.LowerBeam); }
            set { SetDirectlyWeldedBeamWeld(ConnectorPosition.LowerBeam, value); }
        }

        public int LowerConnectorBeamDirectlyWeldedBeamWeldD
        {
            get { return GetDirectlyWeldedBeamWeldD(ConnectorPosition.LowerBeam); }
            set { SetDirectlyWeldedBeamWeldD(ConnectorPosition.LowerBeam, value); }
        }

        public SteelFrameConnectionElements.TGussetJointSeismicDesignData SeismicDesignData
        {
            // No setter: the instance created in the constructor stays for the life of the joint
            // and is changed only through its own members.
            get { return m_seismicDesignData; }
        }

        public bool StiffenersValid
        {
            // Independent of WithStiffeners and UseBraceSpecialGeometry; writing it does not
            // change GetStiffersValid.
            get { return m_stiffenersValid; }
            set { m_stiffenersValid = value; }
        }

        /// <summary>
        /// Stored on the beam member and passed into the beam's drawing data by GetBeamDataToDraw.
        /// </summary>
        public override BuiltUpIFlangePosition SupportingMemberFlangePosition
        {
            get { return m_beam.SupportFlangePosition; }
            set { m_beam.SupportFlangePosition = value; }
        }
        #endregion Public Properties


        /// <summary>
        /// The beam is typed BeamToGirder here, and that PositionType is later passed to
        /// TSupport3DDrawing when the beam is drawn.
        /// </summary>
        public ChevronGussetJoint()
        {
            m_beam = new SteelFrameConnectionElements.Members.TSupport();
            m_beam.PositionType = JointType.BeamToGirder;
            m_seismicDesignData = new TGussetJointSeismicDesignData();
        }

        #region Custom: specialization   

        /// <summary>
        /// Draws one merged plate per chevron pair. The thickness comes from the left brace's
        /// gusset plate, whatever the right plate is set to.
        /// </summary>
        private void DrawVGusset(Id3d d3d, ChevronPosition Position)
        {
            BracePosition LeftIndex, RightIndex;
            GetBraceIndex(Position, out LeftIndex, out RightIndex);
            d3d.DrawGussetPlate(GetVGussetVertexes(Position), GetBrace(LeftIndex).GussetPlate.tp); //use tp for width
        }

        /// <summary>
        /// Full section depth. Half of it is the beam limit for every brace and the vertical offset
        /// of each connector insertion point.
        /// </summary>
        private double GetBeamDepth()
        {
            return m_beam.SectionDepth;
        }

        /// <summary>
        /// Returns the midpoint of the horizontal range covered by all brace gusset limits. Both
        /// bounds start at zero, so the range always includes the origin. Example: limits reaching
        /// x = -300 and x = 500 give (500 + -300) / 2 = 100; if every x lies between 200 and 500,
        /// the minimum stays 0 and the result is 250.
        /// </summary>
        private double GetBeamDifference()
        {
            double maximumBeamCoordinate = 0.0;
            double minimumBeamCoordinate = 0.0;
            // Loops over every BracePosition value and calls GetBraceGussetLimits for each, with
            // no check that the brace exists.
            foreach (BracePosition Index in Enum.GetValues(typeof(BracePosition)))
            {
                xyz a, b;
                GetBraceGussetLimits(Index, out a, out b);
                maximumBeamCoordinate = Math.Max(maximumBeamCoordinate, Math.Max(a.x,b.x));
                minimumBeamCoordinate = Math.Min(minimumBeamCoordinate, Math.Min(a.x,b.x));
            }
            return (maximumBeamCoordinate + minimumBeamCoordinate) / 2.0;
        }

        /// <summary>
        /// Horizontal span of all gusset limits, measured from the same zero-seeded bounds as
        /// GetBeamDifference, plus one section depth at each end. Example: span -300 to 500 with
        /// depth 400 gives 800 + 2 * 400 = 1600.
        /// </summary>
        private double GetBeamLength()
        {
            double maximumBeamCoordinate = 0.0;
            double minimumBeamCoordinate = 0.0;
            foreach (BracePosition Index in Enum.GetValues(typeof (BracePosition)))
            {
                xyz a, b;
                GetBraceGussetLimits(Index, out a, out b);
                maximumBeamCoordinate = Math.Max(maximumBeamCoordinate, Math.Max(a.x, b.x));
                minimumBeamCoordinate = Math.Min(minimumBeamCoordinate, Math.Min(a.x, b.x));
            }
            // The extra 2 * depth makes the beam reach past the outermost gusset limits on both
            // sides.
            return (maximumBeamCoordinate - minimumBeamCoordinate) + 2.0 * m_beam.SectionDepth;
        }

        private Material GetBeamMaterial()
        {
            return m_beam.Material;
        }

        private Section GetBeamSection()
        {
            return m_beam.Section;
        }

        private double GetBeamWidth()
        {
            return m_beam.SectionWidth;
        }

        /// <summary>
        /// Reads the material from the left brace of the pair only; the matching setter keeps both
        /// plates the same.
        /// </summary>
        private Material GetBracesGussetPlateMaterial(ChevronPosition Index)
        {
            BracePosition LeftIndex, RightIndex;
            GetBraceIndex(Index, out LeftIndex, out RightIndex);
            Material mat = GetBrace(LeftIndex).GussetPlate.Material;
            return mat;
        }

        /// <summary>
        /// Setback read from the left brace only; SetBracesGussetPlateSetBackToBeam writes both
        /// braces.
        /// </summary>
        private double GetBracesGussetPlateSetBackToBeam(ChevronPosition Index)
        {
            BracePosition LeftIndex, RightIndex;
            GetBraceIndex(Index, out LeftIndex, out RightIndex);
            return GetGussetPlateSetBackToBeam(LeftIndex);
        }

        /// <summary>
        /// Gusset thickness taken from the left brace of the pair.
        /// </summary>
        private double GetBracesGussetPlatet(ChevronPosition Index)
        {
            BracePosition LeftIndex, RightIndex;
            GetBraceIndex(Index, out LeftIndex, out RightIndex);
            return GetBraceGussetPlatet(LeftIndex);
        }

        /// <summary>
        /// Maps a connector position to the chevron pair it serves. Any other value falls back to
        /// Upper.
        /// </summary>
        private ChevronPosition GetChevronIndex(ConnectorPosition ConnectorIndex)
        {
            switch (ConnectorIndex)
            {
                case ConnectorPosition.UpperBeam:
                    return ChevronPosition.Upper;
                case ConnectorPosition.LowerBeam:
                    return ChevronPosition.Lower;
                default:
                    return ChevronPosition.Upper;
            }
        }

        private void SetBeamMaterial(Material Value)
        {
            m_beam.Material = Value;
        }

        private void SetBeamSection(Section Value)
        {
            m_beam.Section = Value;
        }

        /// <summary>
        /// Writes both braces of the pair so that the left-only getter still reflects the pair.
        /// </summary>
        private void SetBracesGussetPlateMaterial(ChevronPosition Index, Material Value)
        {
            BracePosition LeftIndex, RightIndex;
            GetBraceIndex(Index, out LeftIndex, out RightIndex);
            SetBraceGussetPlateMaterial(LeftIndex, Value);
            SetBraceGussetPlateMaterial(RightIndex, Value);
        }

        /// <summary>
        /// Gives both braces of the pair the same setback to the beam.
        /// </summary>
        private void SetBracesGussetPlateSetBackToBeam(ChevronPosition Index, double Value)
        {
            BracePosition LeftIndex, RightIndex;
            GetBraceIndex(Index, out LeftIndex, out RightIndex);
            SetGussetPlateSetBackToBeam(LeftIndex, Value);
            SetGussetPlateSetBackToBeam(RightIndex, Value);
        }

        /// <summary>
        /// Gives both gusset plates of the pair the same thickness.
        /// </summary>
        private void SetBracesGussetPlatet(ChevronPosition Index, double Value)
        {
            BracePosition LeftIndex, RightIndex;
            GetBraceIndex(Index, out LeftIndex, out RightIndex);
            SetBraceGussetPlatet(LeftIndex, Value);
            SetBraceGussetPlatet(RightIndex, Value);
        }

        /// <summary>
        /// Adds or removes both braces of a pair together, which keeps GetHasBraces, which reads
        /// the left brace only, consistent.
        /// </summary>
        private void SetHasBraces(ChevronPosition Index, bool Value)
        {
            BracePosition LeftIndex, RightIndex;
            GetBraceIndex(Index, out LeftIndex, out RightIndex);
            SetHasBrace(LeftIndex, Value);
            SetHasBrace(RightIndex, Value);
        }

        /// <summary>
        /// Gives the Location code that UpdateConnectorData writes to a connector: 19 for the upper
        /// beam connector, 20 for the lower, and 0 for any other position.
        /// </summary>
        private int UpdateConnectorData_GetLocation(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.UpperBeam:
                    return 19;
                case ConnectorPosition.LowerBeam:
                    return 20;
                default:
                    return 0;
            }
        }
        #endregion Custom: specialization

        #region DrawingProperties

        /// <summary>
        /// Midpoint in x of vertex 1 of the two gusset plates of a pair. Example: vertex 1 at x =
        /// 120 and x = -80 gives 20. UpdateConnectorLengths measures the connector length between
        /// the same two vertices.
        /// </summary>
        private double GetConnectorInsertionPoint_GetCenterX(BracePosition LeftBraceIndex, BracePosition RightBraceIndex)
        {
            return (GetBrace(LeftBraceIndex).GussetPlate.Vertexes[1].x +
                    GetBrace(RightBraceIndex).GussetPlate.Vertexes[1].x) / 2.0;
        }

        /// <summary>
        /// Collects the beam's three eccentricities, drawing length, setback and flange position
        /// into the record used by TSupport3DDrawing. DrawingLength is current only after
        /// UpdateMembersData has run.
        /// </summary>
        protected RDrawingSupportData GetBeamDataToDraw()
        {

            var eccentricity = new REccentricity(m_beam.HorizontalEccentricity, m_beam.VerticalEccentricity, m_beam.LateralEccentricity);

            // The fixed 0 and PlateDirection.NotConsidered are passed for every beam drawn by this
            // joint.
            return new RDrawingSupportData(m_beam.Section, eccentricity, m_beam.DrawingLength, m_beam.Setback, 0, PlateDirection.NotConsidered, SupportingMemberFlangePosition);
        }

        /// <summary>
        /// Draws a V gusset only for pairs whose left brace exists, because GetHasBraces reads only
        /// that brace.
        /// </summary>
        protected override void DrawGussets(Id3d d3d)
        {
            foreach (ChevronPosition Index in Enum.GetValues(typeof (ChevronPosition)))
            {
                if (GetHasBraces(Index))
                {
                    DrawVGusset(d3d, Index);
                }
            }
        }

        /// <summary>
        /// Builds the outline of a pair's merged gusset: vertices 4, 3, 2, 1 of the first plate in
        /// that order, then vertices 1, 2, 3, 4 of the second plate, stopping at the first one
        /// already in the list. That gives at most 8 points, and vertex 0 of either plate is never
        /// used.
        /// </summary>
        protected xyz[] GetVGussetVertexes(ChevronPosition Position)
        {
            BracePosition LeftIndex, RightIndex;
            GetBraceIndex(Position, out LeftIndex, out RightIndex);
            // For the lower pair the right brace's plate supplies the first four points, which
            // reverses the order in which the two plates are walked compared with the upper pair.
            if (Position == ChevronPosition.Lower)
            {
                Utilities.Swap(ref LeftIndex, ref RightIndex);
            }
            xyz[] leftVertexes = GetBrace(LeftIndex).GussetPlate.Vertexes;
            xyz[] rightVertexes = GetBrace(RightIndex).GussetPlate.Vertexes;

            var vertexesList = new List<xyz>(8);

            for (int i = 0; i <= 3; i++)
            {
                vertexesList.Add(leftVertexes[4 - i]);
            }

            // The Contains check stops at a corner the plates share. If the second plate's vertex
            // 1 is already listed, none of its points are added.
            for (int i = 0; i <= 3; i++)
            {
                if (vertexesList.Contains(rightVertexes[i + 1]))
                {
                    break;
                }
                vertexesList.Add( rightVertexes[i + 1]);
            }
            return vertexesList.ToArray();
        }
        

        /// <summary>
        /// Every brace, upper or lower, is limited at half the beam depth, on the beam face above
        /// or below the centre line.
        /// </summary>
        protected override double GetBeamLimit(BracePosition Index)
        {
            return GetBeamDepth() / 2.0;
        }

        /// <summary>
        /// Gap between this gusset's vertex 4 and the opposite gusset's vertex 4. It is 0 unless
        /// stiffeners are valid and the brace exists. In the stiffened case
        /// ModifyGussetPlateVertexes leaves vertex 4 untouched, so the gap is the one the base
        /// geometry produced.
        /// </summary>
        protected override double GetCenteredFreeEdgeDistance(BracePosition Index)
        {
            if (!GetStiffersValid())
            {
                return 0;
            }
            if (GetBrace(Index) == null)
            {
                return 0;
            }
            
            return GetBrace(Index).GussetPlate.Vertexes[4].DistanceToPoint(
                GetBrace(GetOppositeGussetPlateIndex(Index)).GussetPlate.Vertexes[4]);
        }

        /// <summary>
        /// The beam is the support handed to the base class and used for connector insertion
        /// points.
        /// </summary>
        protected override SteelFrameConnectionElements.Members.TSupport GetSupport()
        {
            return m_beam;
        }

        /// <summary>
        /// Splits a chevron position into its left and right braces. Any unexpected value falls
        /// back to the upper pair.
        /// </summary>
        protected void GetBraceIndex(ChevronPosition ChevronIndex, out BracePosition LeftIndex, out BracePosition RightIndex)
        {
            switch (ChevronIndex)
            {
                case ChevronPosition.Upper:
                    LeftIndex = BracePosition.UpperLeft;
                    RightIndex = BracePosition.UpperRight;
                    break;
                case ChevronPosition.Lower:
                    LeftIndex = BracePosition.LowerLeft;
                    RightIndex = BracePosition.LowerRight;
                    break;
                default:
                    LeftIndex = BracePosition.UpperLeft;
                    RightIndex = BracePosition.UpperRight;
                    break;
            }
        }

        /// <summary>
        /// The base setter runs first and the null check comes after it, so the plate data is
        /// copied only when a connector exists once the base has run.
        /// </summary>
        protected override void SetConnectorWeldedToBeam(ConnectorPosition Index, ConnectionTypes Value)
        {
            base.SetConnectorWeldedToBeam(Index, Value);
            if (GetConnector(Index) == null)
            {
                return;
            }
            BracePosition LeftIndex, RightIndex;
            GetBraceIndex(GetChevronIndex(Index), out LeftIndex, out RightIndex);

            // The beam plate takes the left gusset's thickness and material, while the support
            // plate takes the beam's material and section.
            GetBeamPlate(Index).tp = GetBrace(LeftIndex).GussetPlate.tp;
            GetBeamPlate(Index).Material = GetBrace(LeftIndex).GussetPlate.Material;
            GetSupportPlate(Index).Material = m_beam.Material;
            GetSupportPlate(Index).Section = m_beam.Section;
        }

        /// <summary>
        /// Half the stiffener separation when stiffeners are valid, e.g. 100 gives 50; otherwise 0.
        /// </summary>
        protected override double GetColumnLimit()
        {
            if (GetStiffersValid())
            {
                return m_gussetStiffenerSeparation / 2.0;
            }
            return 0.0;
        }

        /// <summary>
        /// A pair counts as present when its left brace is present, matching how SetHasBraces
        /// writes both braces together.
        /// </summary>
        protected bool GetHasBraces(ChevronPosition Index)
        {
            BracePosition LeftIndex, RightIndex;
            GetBraceIndex(Index, out LeftIndex, out RightIndex);
            return GetHasBrace(LeftIndex);
        }

        /// <summary>
        /// Must run before GetBeamDataToDraw, which reads the DrawingLength set here.
        /// </summary>
        protected void UpdateMembersData()
        {
            
            m_beam.DrawingLength = GetBeamLength();
        }

        /// <summary>
        /// Stamps the connector for this beam position with its location code, marks it as a double
        /// connector with a ChevronBraces support type, and hands it to both braces of the matching
        /// pair as their ConnectorToBeam. Does nothing when the position has no connector.
        /// </summary>
        protected override void UpdateConnectorData(ConnectorPosition Index)
        {
            if (GetConnector(Index) == null)
            {
                return;
            }
            GetConnector(Index).Location = UpdateConnectorData_GetLocation(Index);
            GetConnector(Index).DoubleConnector = true;
            BracePosition LeftIndex, RightIndex;
            GetBraceIndex(GetChevronIndex(Index),out LeftIndex,out RightIndex);
            
            GetConnector(Index).SupportPositionType = JointType.ChevronBraces;
            GetBrace(LeftIndex).ConnectorToBeam = GetConnector(Index);
            GetBrace(RightIndex).ConnectorToBeam = GetConnector(Index);
        }

        /// <summary>
        /// The beam-side length is the straight distance between vertex 1 of the left and right
        /// gusset plates. Example: (-150, 200) and (150, 200) give 300, and it is written to
        /// BeamPlate.L and, if present, to the directly welded length.
        /// </summary>
        protected override void UpdateConnectorLengths(ConnectorPosition Index)
        {
            if (GetConnector(Index) == null)
            {
                return;
            }
            BracePosition LeftIndex, RightIndex;
            GetBraceIndex(GetChevronIndex(Index), out LeftIndex, out RightIndex);
            double exactLength = GetBrace(LeftIndex).GussetPlate.Vertexes[1].DistanceToPoint(GetBrace(RightIndex).GussetPlate.Vertexes[1]);
           
            if (GetDirectlyWelded(Index) != null)
            {
                GetDirectlyWelded(Index).Length = exactLength;
            }
            GetConnector(Index).BeamPlate.L = exactLength;
        }


        /// <summary>
        /// Returns the same object as the SeismicDesignData property.
        /// </summary>
        protected override TGussetJointSeismicDesignData GetSeismicDesignData()
        {
            return  m_seismicDesignData;
        }

        /// <summary>
        /// Stiffeners apply only when both the WithStiffeners flag and the inherited
        /// UseBraceSpecialGeometry are true; each stiffener branch in this class checks this
        /// method.
        /// </summary>
        protected bool GetStiffersValid()
        {
            return m_withStiffeners && UseBraceSpecialGeometry;
        }

        /// <summary>
        /// Without valid stiffeners, each gusset's vertex 4 is set to the opposite gusset's vertex
        /// 3, so the two plates meet at a common corner. Only vertex 4 is written and only vertex 3
        /// is read, so the results do not depend on the loop order.
        /// </summary>
        protected void ModifyGussetPlateVertexes()
        {
            if (GetStiffersValid())
            {
                return;
            }
            foreach (BracePosition Index in Enum.GetValues(typeof(BracePosition)))
            {
                if (GetBrace(Index) != null)
                {
                    GetBrace(Index).GussetPlate.Vertexes[4] = GetBrace(GetOppositeGussetPlateIndex(Index)).GussetPlate.Vertexes[3];
                }
            }
        }
        /// <summary>
        /// x is the midpoint of vertex 1 of the pair's two gussets, and y is half the beam depth,
        /// up for the upper connector and down for the lower one. Any other position returns the
        /// origin.
        /// </summary>
        public override xyz GetConnectorInsertionPoint(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.UpperBeam:
                    return new xyz(GetConnectorInsertionPoint_GetCenterX(BracePosition.UpperLeft, BracePosition.UpperRight), GetSupport().SectionDepth / 2.0);
                case ConnectorPosition.LowerBeam:
                    return new xyz(GetConnectorInsertionPoint_GetCenterX(BracePosition.LowerLeft, BracePosition.LowerRight), -GetSupport().SectionDepth / 2.0);
                default:
                    return xyz.ZERO;
            }
        }
        #endregion DrawingProperties

        /// <summary>
        /// Pairs each brace with the one on the other side at the same level. Any other value maps
        /// to itself.
        /// </summary>
        protected BracePosition GetOppositeGussetPlateIndex(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperRight:
                    return BracePosition.UpperLeft;
                case BracePosition.LowerRight:
                    return BracePosition.LowerLeft;
                case BracePosition.UpperLeft:
                    return BracePosition.UpperRight;
                case BracePosition.LowerLeft:
                    return BracePosition.LowerRight;
                default:
                    return BraceIndex;
            }
        }

        /// <summary>
        /// Widens the base bounding box so it contains the beam. In x the beam runs half its length
        /// either side of GetBeamDifference, in y it spans ±depth/2 and in z ±width/2. Example:
        /// length 1600 and difference 100 give x from -700 to 900.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // If the base reports no limits, the beam extent is not added and false is passed on.
            if (!base.Drawing3DLimits(out Aminx, out Aminy, out Aminz,  out Amaxx,  out Amaxy,  out Amaxz))
            {
                return false;
            }
            Amaxx = Math.Max(Amaxx, GetBeamLength() / 2.0 + GetBeamDifference());
            Aminx = Math.Min(Aminx, - GetBeamLength() / 2.0 + GetBeamDifference());
            Amaxy = Math.Max(Amaxy, GetBeamDepth() / 2.0);
            Aminy = Math.Min(Aminy, -GetBeamDepth() / 2.0);
            Amaxz = Math.Max(Amaxz, GetBeamWidth() / 2.0);
            Aminz = Math.Min(Aminz, -GetBeamWidth() / 2.0);
            return true;
        }

        /// <summary>
        /// Draws the connectors, gussets and braces first, then refreshes the beam's drawing length
        /// before its drawing data is built.
        /// </summary>
        protected void DrawMembersAndConnector(Id3d d3d)
        {
            DrawInterfaceConnectorsGussestsAndMembers(d3d);
            UpdateMembersData();
            // The push and pop keep the rotation and shift local to the beam drawing. The shift
            // along the rotated axis by GetBeamDifference centres the beam on the same midpoint
            // that Drawing3DLimits uses.
            d3d.PushMatrix();
            d3d.RotateAboutY(90.0);
            d3d.Translate(m_beam.Section.tw / 2.0, 0.0, GetBeamDifference());
            new TSupport3DDrawing(d3d, GetBeamDataToDraw(), m_beam.PositionType).Draw();
            d3d.PopMatrix();
        }

        /// <summary>
        /// The base update runs first, so ModifyGussetPlateVertexes acts on the plate vertices the
        /// base has just produced. The stiffener flag and thickness are then copied into each
        /// existing brace.
        /// </summary>
        public override void UpdateData()
        {
            base.UpdateData();
            ModifyGussetPlateVertexes();

            foreach (BracePosition Index in Enum.GetValues(typeof (BracePosition)))
            {
                if (GetBrace(Index) != null)
                {
                    // Each brace receives the combined condition from GetStiffersValid, not the
                    // raw WithStiffeners flag.
                    GetBrace(Index).WithStiffener = GetStiffersValid();
                    GetBrace(Index).StiffenerThickness = m_gussetStiffenerThickness;
                }
            }
        }
    }
    
}
