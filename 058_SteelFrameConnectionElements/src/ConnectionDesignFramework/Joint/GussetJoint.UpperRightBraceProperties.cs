using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetJoint : JointDxf
    {
        #region GussetPlate
        /// <summary>
        ///get or set upper left brace gusset plate l2
        /// </summary>
        public double UpperLeftBraceGussetPlateL2
        {
            // This property has no field of its own. It forwards to the per-position methods, so
            // setting it is the same as calling SetBraceGussetPlateL2 with
            // BracePosition.UpperLeft. Both routes read and write one entry.
            set
            {
               // The position key is the only thing that separates this property from its lower
               // left and lower right twins. A wrong BracePosition here would silently write
               // another brace's plate.
               SetBraceGussetPlateL2(BracePosition.UpperLeft, value); 
            }

            // This reads the same upper left entry the setter writes. Nothing is cached in the
            // property, so a change made through the per-position method shows on the next read.
            get
            {
               return GetBraceGussetPlateL2(BracePosition.UpperLeft); 
            }
        }

        /// <summary>
        ///get or set upper left brace gusset plate hor length
        /// </summary>
        public double UpperLeftBraceGussetPlateHorLength
        {
            set
            {
               SetBraceGussetPlateHorLength(BracePosition.UpperLeft, value); 
            }

            get
            {
               return GetBraceGussetPlateHorLength(BracePosition.UpperLeft); 
            }
        }
        /// <summary>
        ///get or set upper left brace gusset plate ver length
        /// </summary>
        public double UpperLeftBraceGussetPlateVerLength
        {
            set
            {
               SetBraceGussetPlateVerLength(BracePosition.UpperLeft, value); 
            }

            get
            {
               return GetBraceGussetPlateVerLength(BracePosition.UpperLeft); 
            }
        }
        /// <summary>
        ///get or set upper left brace gusset plate set back to beam
        /// </summary>
        public double UpperLeftBraceGussetPlateSetBackToBeam
        {
            // Unlike the other gusset plate values, this goes through SetGussetPlateSetBackToBeam,
            // whose name has no Brace prefix. A search for the SetBraceGussetPlate methods will
            // not find it.
            set
            {
               SetGussetPlateSetBackToBeam(BracePosition.UpperLeft, value); 
            }

            // This gusset plate set back is a separate value from UpperRightBraceSetBack,
            // DirectlyWeldedSetBack and the end plate brace setback. Each has its own per-position
            // method.
            get
            {
               return GetGussetPlateSetBackToBeam(BracePosition.UpperLeft); 
            }
        }
        /// <summary>
        ///get or set LowerLeft brace gusset plate Le
        /// </summary>
        public double LowerLeftBraceGussetPlateLe
        {
            // This property passes the value straight to SetBraceGussetPlateLe with no check of
            // its own. Zero, negative or NaN values reach the per-position method unchanged.
            set
            {
               SetBraceGussetPlateLe(BracePosition.LowerLeft, value); 
            }

            get
            {
               return GetBraceGussetPlateLe(BracePosition.LowerLeft); 
            }
        }
        /// <summary>
        ///get or set LowerLeft brace gusset plate L1
        /// </summary>
        public double LowerLeftBraceGussetPlateL1
        {
            set
            {
               SetBraceGussetPlateL1(BracePosition.LowerLeft, value); 
            }

            get
            {
               return GetBraceGussetPlateL1(BracePosition.LowerLeft); 
            }
        }

        /// <summary>
        ///get or set LowerLeft brace gusset plate L2
        /// </summary>
        public double LowerLeftBraceGussetPlateL2
        {
            set
            {
               SetBraceGussetPlateL2(BracePosition.LowerLeft, value); 
            }

            get
            {
               return GetBraceGussetPlateL2(BracePosition.LowerLeft); 
            }
        }

        /// <summary>
        ///get or set LowerLeft brace gusset plate hor length
        /// </summary>
        public double LowerLeftBraceGussetPlateHorLength
        {
            set
            {
               SetBraceGussetPlateHorLength(BracePosition.LowerLeft, value); 
            }

            get
            {
               return GetBraceGussetPlateHorLength(BracePosition.LowerLeft); 
            }
        }
        /// <summary>
        ///get or set LowerLeft brace gusset plate ver length
        /// </summary>
        public double LowerLeftBraceGussetPlateVerLength
        {
            set
            {
               SetBraceGussetPlateVerLength(BracePosition.LowerLeft, value); 
            }

            get
            {
               return GetBraceGussetPlateVerLength(BracePosition.LowerLeft); 
            }
        }
        /// <summary>
        ///get or set LowerLeft brace gusset plate set back to beam
        /// </summary>
        public double LowerLeftBraceGussetPlateSetBackToBeam
        {
            // The lower left and lower right set backs use the same SetGussetPlateSetBackToBeam
            // method as upper left. Only the BracePosition argument differs.
            set
            {
               SetGussetPlateSetBackToBeam(BracePosition.LowerLeft, value); 
            }

            get
            {
               return GetGussetPlateSetBackToBeam(BracePosition.LowerLeft); 
            }
        }
        /// <summary>
        ///get or set LowerRight brace gusset plate Le
        /// </summary>
        public double LowerRightBraceGussetPlateLe
        {
            set
            {
               SetBraceGussetPlateLe(BracePosition.LowerRight, value); 
            }

            get
            {
               return GetBraceGussetPlateLe(BracePosition.LowerRight); 
            }
        }

        /// <summary>
        ///get or set LowerRight brace gusset plate L1
        /// </summary>
        public double LowerRightBraceGussetPlateL1
        {
            set
            {
               SetBraceGussetPlateL1(BracePosition.LowerRight, value); 
            }

            get
            {
               return GetBraceGussetPlateL1(BracePosition.LowerRight); 
            }
        }
        /// <summary>
        ///get or set LowerRight brace gusset plate L2
        /// </summary>
        public double LowerRightBraceGussetPlateL2
        {
            set
            {
               SetBraceGussetPlateL2(BracePosition.LowerRight, value); 
            }

            get
            {
               return GetBraceGussetPlateL2(BracePosition.LowerRight); 
            }
        }

        /// <summary>
        ///get or set LowerRight brace gusset plate hor length
        /// </summary>
        public double LowerRightBraceGussetPlateHorLength
        {
            set
            {
               SetBraceGussetPlateHorLength(BracePosition.LowerRight, value); 
            }

            get
            {
               return GetBraceGussetPlateHorLength(BracePosition.LowerRight); 
            }
        }
        /// <summary>
        ///get or set LowerRight brace gusset plate ver length
        /// </summary>
        public double LowerRightBraceGussetPlateVerLength
        {
            set
            {
               SetBraceGussetPlateVerLength(BracePosition.LowerRight, value); 
            }

            get
            {
               return GetBraceGussetPlateVerLength(BracePosition.LowerRight); 
            }
        }
        /// <summary>
        ///get or set LowerRight brace gusset plate set back to beam
        /// </summary>
        public double LowerRightBraceGussetPlateSetBackToBeam
        {
            set
            {
               SetGussetPlateSetBackToBeam(BracePosition.LowerRight, value); 
            }

            get
            {
               return GetGussetPlateSetBackToBeam(BracePosition.LowerRight); 
            }
        }

        #endregion GussetPlate

        #region UpperRightbrace
        /// <summary>
        /// This is the length of the upper right brace, held per position like the other brace
        /// values. It does no range check, so any double, zero or negative included, goes to
        /// SetBraceLength.
        /// </summary>
        public double UpperRightBraceLength
        {
            set
            {
                SetBraceLength(BracePosition.UpperRight, value);
            }

            get
            {
                return GetBraceLength(BracePosition.UpperRight);
            }
        }
        /// <summary>
        ///get or set upper right brace section
        /// </summary>
        public Section UpperRightBraceSection
        {
            // The section is handed to SetBraceSection as given. This property does no null check
            // and makes no copy of its own.
            set
            {
                SetBraceSection(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceSection(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set right upper brace material
        /// </summary>
        public Material UpperRightBraceMaterial
        {
            set
            {
                SetBraceMaterial(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceMaterial(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set right upper brace skew angle
        /// </summary>
        public double UpperRightBraceSkewAngle
        {
            set
            {
                SetBraceSkewAngle(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceSkewAngle(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set right upper brace slope angle
        /// </summary>
        public double UpperRightBraceSlopeAngle
        {
            set
            {
                SetBraceSlopeAngle(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceSlopeAngle(BracePosition.UpperRight);
            }
        }
        /// <summary>
        ///get or set right upper brace rotation angle
        /// </summary>
        public BraceRotationAngle UpperRightBraceRotationAngle
        {
            // The rotation is a BraceRotationAngle value, not a double like the skew and slope
            // angles. Callers pass an enum member, not degrees.
            set
            {
                SetBraceRotationAngle(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceRotationAngle(BracePosition.UpperRight);
            }
        }
        /// <summary>
        ///get or set right upper brace double section
        /// </summary>
        public bool UpperRightBraceDouble
        {
            // This flag is stored separately from UpperRightBracedV. Setting it here does not read
            // or change dV.
            set
            {
                SetBraceDoubleSection(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceDoubleSection(BracePosition.UpperRight);
            }
        }
  
        /// <summary>
        ///get or set right upper brace OSLonBeamSide
        /// </summary>
        public bool UpperRightBraceOSLonBeamSide
        {
            set
            {
                SetBraceOSLonBeamSide(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceOSLonBeamSide(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set right upper brace long side over gusset
        /// </summary>
        public bool UpperRightBraceLongSideOverGusset
        {
            set
            {
                SetBraceLongSideOverGusset(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceLongSideOverGusset(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set right upper brace invert
        /// </summary>
        public bool UpperRightBraceInvert
        {
            set
            {
                SetBraceInvert(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceInvert(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set right upper brace v for double angles
        /// </summary>
        public double UpperRightBracedV
        {
            // This setter does not consult UpperRightBraceDouble. It stores dV whether or not the
            // brace is set as a double section.
            set
            {
                SetBracedV(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBracedV(BracePosition.UpperRight);
            }
        }

        /// <summary>
        /// gets or sets the X offset of the wp from the brace end
        /// </summary>
        public double UpperRightBraceWpX
        {
            // WpX and WpY are stored as two separate entries. Moving the work point means setting
            // both properties.
            set
            {
                SetBraceWpX(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceWpX(BracePosition.UpperRight);
            }
        }

        /// <summary>
        /// gets or sets the Y offset of the wp from the brace end
        /// </summary>
        public double UpperRightBraceWpY
        {
            set
            {
                SetBraceWpY(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceWpY(BracePosition.UpperRight);
            }
        }

        #region BraceReinforcingPlate
        /// <summary>
        ///get or set upper right brace with reinforcement area
        /// </summary>
        public bool UpperRightBraceWithReinforcementArea
        {
            // This passes only the flag. Thickness, height, length and weld below each have their
            // own setter, so turning the flag off through this property sends nothing for them.
            set
            {
                SetBraceWithReinforcementArea(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceWithReinforcementArea(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace reinforcement thickness
        /// </summary>
        public double UpperRightBraceReinforcementThickness
        {
            set
            {
                SetBraceReinforcementThickness(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceReinforcementThickness(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace reinforcement height
        /// </summary>
        public double UpperRightBraceReinforcementHeight
        {
            set
            {
                SetBraceReinforcementHeight(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceReinforcementHeight(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace reinforcement length
        /// </summary>
        public double UpperRightBraceReinforcementLength
        {
            set
            {
                SetBraceReinforcementLength(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceReinforcementLength(BracePosition.UpperRight);
            }
        }
        /// <summary>
        ///get or set upper right brace reinforcement weld
        /// </summary>
        public Weld UpperRightBraceReinforcementWeld
        {
            set
            {
                SetBraceReinforcementWeld(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceReinforcementWeld(BracePosition.UpperRight);
            }
        }
        /// <summary>
        ///get or set upper right brace reinforcement weld D
        /// </summary>
        public int UpperRightBraceReinforcementWeldD
        {
            // The reinforcement weld D is an int, while the plate sizes are doubles. A fractional
            // value needs an explicit conversion before it can be assigned.
            set
            {
                SetBraceReinforcementWeldD(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceReinforcementWeldD(BracePosition.UpperRight);
            }
        }
        #endregion BraceReinforcingPlate

        /// <summary>
        ///get or set upper right brace set back
        /// </summary>
        public double UpperRightBraceSetBack
        {
            // This brace set back is a separate entry from UpperRightDirectlyWeldedSetBack and
            // from the end plate brace setback. Changing one does not change the others through
            // this code.
            set
            {
                SetBraceSetBack(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceSetBack(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace with angles
        /// </summary>
        public bool UpperRightBraceWithAngles
        {
            // WithAngles and WithPlates are set through separate methods. Nothing in these
            // properties stops both from being true at once.
            set
            {
                SetBraceWithAngles(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceWithAngles(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace with plates
        /// </summary>
        public bool UpperRightBraceWithPlates
        {
            set
            {
                SetBraceWithPlates(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceWithPlates(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace direct welded
        /// </summary>
        public ConnectionTypes UpperRightBraceDirectlyWelded
        {
            // Despite the name, this holds a ConnectionTypes value, not a bool like WithAngles and
            // WithPlates. Compare it against ConnectionTypes members.
            set
            {
                SetBraceDirectlyWelded(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceDirectlyWelded(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace direct bolted bolt
        /// </summary>
        public Bolt UpperRightBraceDirectlyBoltedBolt
        {
            set
            {
                SetBraceDirectlyBoltedBolt(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceDirectlyBoltedBolt(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace direct bolted HT
        /// </summary>
        public HoleTypes UpperRightBraceDirectlyBoltedHT
        {
            set
            {
                SetBraceDirectlyBoltedHT(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceDirectlyBoltedHT(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace direct bolted vert slot
        /// </summary>
        public SlotDirection UpperRightBraceDirectlyBoltedVertSlot
        {
            // Despite the name, this is a SlotDirection value, not a bool. The direction is picked
            // from that enum.
            set
            {
                SetBraceDirectlyBoltedVertSlot(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceDirectlyBoltedVertSlot(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace direct bolted ncol
        /// </summary>
        public int UpperRightBraceDirectlyBoltedNcol
        {
            // Ncol and Nrow are ints passed on with no check here. Zero or negative counts reach
            // SetBraceDirectlyBoltedNcol and SetBraceDirectlyBoltedNrow unchanged.
            set
            {
                SetBraceDirectlyBoltedNcol(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceDirectlyBoltedNcol(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace direct bolted nrow
        /// </summary>
        public int UpperRightBraceDirectlyBoltedNrow
        {
            set
            {
                SetBraceDirectlyBoltedNrow(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceDirectlyBoltedNrow(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace direct bolted spaH
        /// </summary>
        public double UpperRightBraceDirectlyBoltedSpaH
        {
            // SpaH and SpaV are separate entries, as are LeH and LeV below. A change in one
            // direction leaves the other as it was.
            set
            {
                SetBraceDirectlyBoltedSpaH(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceDirectlyBoltedSpaH(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace direct bolted spaV
        /// </summary>
        public double UpperRightBraceDirectlyBoltedSpaV
        {
            set
            {
                SetBraceDirectlyBoltedSpaV(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceDirectlyBoltedSpaV(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace direct bolted LeH
        /// </summary>
        public double UpperRightBraceDirectlyBoltedLeH
        {
            set
            {
                SetBraceDirectlyBoltedLeH(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceDirectlyBoltedLeH(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace direct bolted LeV
        /// </summary>
        public double UpperRightBraceDirectlyBoltedLeV
        {
            set
            {
                SetBraceDirectlyBoltedLeV(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceDirectlyBoltedLeV(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace direct welded toe length
        /// </summary>
        public double UpperRightBraceDirectlyWeldedToeL
        {
            // The toe and heel lengths are stored independently. Neither setter adjusts the other.
            set
            {
                SetBraceDirectlyWeldedToeL(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceDirectlyWeldedToeL(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace direct welded heel length
        /// </summary>
        public double UpperRightBraceDirectlyWeldedHeelL
        {
            set
            {
                SetBraceDirectlyWeldedHeelL(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceDirectlyWeldedHeelL(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace direct welded weld
        /// </summary>
        public Weld UpperRightBraceDirectlyWeldedWeld
        {
            set
            {
                SetBraceDirectlyWeldedWeld(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceDirectlyWeldedWeld(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace direct welded weld D
        /// </summary>
        public int UpperRightBraceDirectlyWeldedD
        {
            // The directly welded weld D is an int, while the toe and heel lengths are doubles.
            set
            {
                SetBraceDirectlyWeldedD(BracePosition.UpperRight, value);
            }
            get
            {
                return GetBraceDirectlyWeldedD(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///directly welded set back
        /// </summary>
        public double UpperRightDirectlyWeldedSetBack
        {
            // This property name has no Brace in it, but it is still keyed to the upper right
            // brace through BracePosition.UpperRight. It is distinct from UpperRightBraceSetBack.
            set
            {
                SetDirectlyWeldedSetBack(BracePosition.UpperRight, value);
            }
            get
            {
                return GetDirectlyWeldedSetBack(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace directly bolted end connection type
        /// </summary>
        public HollowSectionEndConnectionType UpperRightBraceDirectlyBoltedEndConnectionType
        {
            // The end connection type is stored on its own. The tee and end plate values below
            // keep their entries whatever type is set here, as far as these properties go.
            set
            {
                SetDirectlyBoltedEndConnectionType(BracePosition.UpperRight, value);
            }
            get
            {
                return GetDirectlyBoltedEndConnectionType(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace directly bolted end tee connector type
        /// </summary>
        public EndTeeConnectorType UpperRightBraceDirectlyBoltedEndTeeConnectorType
        {
            // The tee connector type, tee section and tee plate thicknesses are four independent
            // entries for the same brace. Each one must be set by its own property.
            set
            {
                SetDirectlyBoltedTeeConnectorType(BracePosition.UpperRight, value);
            }
            get
            {
                return GetDirectlyBoltedTeeConnectorType(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace directly bolted end tee section
        /// </summary>
        public Section UpperRightBraceDirectlyBoltedEndTeeSection
        {
            set
            {
                SetDirectlyBoltedTeeSection(BracePosition.UpperRight, value);
            }
            get
            {
                return GetDirectlyBoltedTeeSection(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace directly bolted end tee plate thickness
        /// </summary>
        public double UpperRightBraceDirectlyBoltedEndTeePlateThickness
        {
            set
            {
                SetDirectlyBoltedTeePlateThickness(BracePosition.UpperRight, value);
            }
            get
            {
                return GetDirectlyBoltedTeePlateThickness(BracePosition.UpperRight);
            }
        }
        
        /// <summary>
        ///get or set upper right brace directly bolted end tee flange plate thickness
        /// </summary>
        public double UpperRightBraceDirectlyBoltedEndTeeFlangePlateThickness
        {
            set
            {
                SetDirectlyBoltedTeeFlangePlateThickness(BracePosition.UpperRight, value);
            }
            get
            {
                return GetDirectlyBoltedTeeFlangePlateThickness(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace directly bolted end plate brace weld clearance
        /// </summary>
        public double UpperRightBraceDirectlyBoltedEndPlateBraceWeldClearance
        {
            set
            {
                SetDirectlyBoltedEndPlateBraceWeldClearance(BracePosition.UpperRight, value);
            }
            get
            {
                return GetDirectlyBoltedEndPlateBraceWeldClearance(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace directly bolted end weld
        /// </summary>
        public Weld UpperRightBraceDirectlyBoltedEndWeld
        {
            set
            {
                SetDirectlyBoltedEndWeld(BracePosition.UpperRight, value);
            }
            get
            {
                return GetDirectlyBoltedEndWeld(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace directly bolted end weld size
        /// </summary>
        public double UpperRightBraceDirectlyBoltedEndWeldSize
        {
            // The end weld size is a double and the end weld D is an int. The two are different
            // values held under different methods.
            set
            {
                SetDirectlyBoltedEndWeldSize(BracePosition.UpperRight, value);
            }
            get
            {
                return GetDirectlyBoltedEndWeldSize(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///TeeStemFlangeWeldSize
        /// </summary>
        public double UpperRightBraceDirectlyBoltedTeeStemFlangeWeldSize
        {
            // The tee stem to flange weld size is stored apart from the end weld size. Setting one
            // leaves the other unchanged.
            set
            {
                SetDirectlyBoltedTeeStemFlangeWeldSize(BracePosition.UpperRight, value);
            }
            get
            {
                return GetDirectlyBoltedTeeStemFlangeWeldSize(BracePosition.UpperRight);
            }
        }
        /// <summary>
        ///get or set upper right brace directly bolted end weld D
        /// </summary>
        public int UpperRightBraceDirectlyBoltedEndWeldD
        {
            set
            {
                SetDirectlyBoltedEndWeldD(BracePosition.UpperRight, value);
            }
            get
            {
                return GetDirectlyBoltedEndWeldD(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace directly bolted end plate brace setback 
        /// </summary>
        public double UpperRightBraceDirectlyBoltedEndPlateBraceSetback
        {
            // This setback belongs to the end plate connection. It is not the same entry as
            // UpperRightBraceSetBack or UpperRightDirectlyWeldedSetBack.
            set
            {
                SetDirectlyBoltedEndPlateBraceSetback(BracePosition.UpperRight, value);
            }
            get
            {
                return GetDirectlyBoltedEndPlateBraceSetback(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace directly bolted end plate slotted weld length 
        /// </summary>
        public double UpperRightBraceDirectlyBoltedEndPlateSlottedWeldLength
        {
            set
            {
                SetDirectlyBoltedEndPlateSlottedWeldLength(BracePosition.UpperRight, value);
            }
            get
            {
                return GetDirectlyBoltedEndPlateSlottedWeldLength(BracePosition.UpperRight);
            }
        }

        /// <summary>
        ///get or set upper right brace directly bolted end plate thickness
        /// </summary>
        public double UpperRightBraceDirectlyBoltedEndPlateThickness
        {
            set
            {
                SetDirectlyBoltedEndPlateThickness(BracePosition.UpperRight, value);
            }
            get
            {
                return GetDirectlyBoltedEndPlateThickness(BracePosition.UpperRight);
            }
        }
        #endregion UpperRightbrace
        #region UpperLeftbrace
        /// <summary>
        ///upperleft brace directly bolted end connection type
        /// </summary>
        public HollowSectionEndConnectionType UpperLeftBraceDirectlyBoltedEndConnectionType
        {
            // The upper left, lower right and lower left end connection properties call the same
            // per-position methods as the upper right ones. Only the BracePosition argument
            // differs, so a copied line with the wrong key writes another brace's value without
            // any error.
            set
            {
                // Upper left key. Both this setter and the getter below must use the same
                // position, or a set value would not read back through this property.
                SetDirectlyBoltedEndConnectionType(BracePosition.UpperLeft, value);
            }
            get
            {
                return GetDirectlyBoltedEndConnectionType(BracePosition.UpperLeft);
            }
        }

        /// <summary>
        /// upperleft brace directly bolted end tee connector type
        /// </summary>
        public EndTeeConnectorType UpperLeftBraceDirectlyBoltedEndTeeConnectorType
        {
            set
            {
                SetDirectlyBoltedTeeConnectorType(BracePosition.UpperLeft, value);
            }
            get
            {
                return GetDirectlyBoltedTeeConnectorType(BracePosition.UpperLeft);
            }
        }

        /// <summary>
        ///get or set upperleft brace directly bolted end tee section
        /// </summary>
        public Section UpperLeftBraceDirectlyBoltedEndTeeSection
        {
            // The upper left tee section goes through SetDirectlyBoltedTeeSection unchanged. This
            // property does no null check.
            set
            {
                SetDirectlyBoltedTeeSection(BracePosition.UpperLeft, value);
            }
            get
            {
                return GetDirectlyBoltedTeeSection(BracePosition.UpperLeft);
            }
        }

        /// <summary>
        ///get or set upper left brace directly bolted end plate brace weld clearance
        /// </summary>
        public double UpperLeftBraceDirectlyBoltedEndPlateBraceWeldClearance
        {
            set
            {
                SetDirectlyBoltedEndPlateBraceWeldClearance(BracePosition.UpperLeft, value);
            }
            get
            {
                return GetDirectlyBoltedEndPlateBraceWeldClearance(BracePosition.UpperLeft);
            }
        }

        /// <summary>
        ///get or set upper left brace directly bolted end tee flange plate thickness
        /// </summary>
        public double UpperLeftBraceDirectlyBoltedEndTeeFlangePlateThickness
        {
            set
            {
                SetDirectlyBoltedTeeFlangePlateThickness(BracePosition.UpperLeft, value);
            }
            get
            {
                return GetDirectlyBoltedTeeFlangePlateThickness(BracePosition.UpperLeft);
            }
        }

        /// <summary>
        ///get or set upper left brace directly bolted end tee plate thickness
        /// </summary>
        public double UpperLeftBraceDirectlyBoltedEndTeePlateThickness
        {
            set
            {
                SetDirectlyBoltedTeePlateThickness(BracePosition.UpperLeft, value);
            }
            get
            {
                return GetDirectlyBoltedTeePlateThickness(BracePosition.UpperLeft);
            }
        }
        /// <summary>
        ///get or set upper left brace directly bolted end weld
        /// </summary>
        public Weld UpperLeftBraceDirectlyBoltedEndWeld
        {
            set
            {
                SetDirectlyBoltedEndWeld(BracePosition.UpperLeft, value);
            }
            get
            {
                return GetDirectlyBoltedEndWeld(BracePosition.UpperLeft);
            }
        }
        /// <summary>
        ///get or set upper left brace directly bolted end weld size
        /// </summary>
        public double UpperLeftBraceDirectlyBoltedEndWeldSize
        {
            set
            {
                SetDirectlyBoltedEndWeldSize(BracePosition.UpperLeft, value);
            }
            get
            {
                return GetDirectlyBoltedEndWeldSize(BracePosition.UpperLeft);
            }
        }

        /// <summary>
        /// TeeStemFlangeWeldSize
        /// </summary>
        public double UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldSize
        {
            // This is the tee stem to flange weld size for the upper left brace. It is separate
            // from UpperLeftBraceDirectlyBoltedEndWeldSize.
            set
            {
                SetDirectlyBoltedTeeStemFlangeWeldSize(BracePosition.UpperLeft, value);
            }
            get
            {
                return GetDirectlyBoltedTeeStemFlangeWeldSize(BracePosition.UpperLeft);
            }
        }

        /// <summary>
        ///get or set upper left brace directly bolted end weld D
        /// </summary>
        public int UpperLeftBraceDirectlyBoltedEndWeldD
        {
            // This is an int like the other weld D properties. It differs from the double end weld
            // size.
            set
            {
                SetDirectlyBoltedEndWeldD(BracePosition.UpperLeft, value);
            }
            get
            {
                return GetDirectlyBoltedEndWeldD(BracePosition.UpperLeft);
            }
        }

        /// <summary>
        ///get or set upper left brace directly bolted end plate brace setback 
        /// </summary>
        public double UpperLeftBraceDirectlyBoltedEndPlateBraceSetback
        {
            set
            {
                SetDirectlyBoltedEndPlateBraceSetback(BracePosition.UpperLeft, value);
            }
            get
            {
                return GetDirectlyBoltedEndPlateBraceSetback(BracePosition.UpperLeft);
            }
        }

        /// <summary>
        ///get or set upper left brace directly bolted end plate slotted weld length 
        /// </summary>
        public double UpperLeftBraceDirectlyBoltedEndPlateSlottedWeldLength
        {
            set
            {
                SetDirectlyBoltedEndPlateSlottedWeldLength(BracePosition.UpperLeft, value);
            }
            get
            {
                return GetDirectlyBoltedEndPlateSlottedWeldLength(BracePosition.UpperLeft);
            }
        }

        /// <summary>
        ///get or set upper left brace directly bolted end plate thickness
        /// </summary>
        public double UpperLeftBraceDirectlyBoltedEndPlateThickness
        {
            set
            {
                SetDirectlyBoltedEndPlateThickness(BracePosition.UpperLeft, value);
            }
            get
            {
                return GetDirectlyBoltedEndPlateThickness(BracePosition.UpperLeft);
            }
        }
        #endregion UpperLeftbrace

        #region LowerRightBrace
        /// <summary>
        ///LowerRight brace directly bolted end connection type
        /// </summary>
        public HollowSectionEndConnectionType LowerRightBraceDirectlyBoltedEndConnectionType
        {
            // Lower right key. Every property in this block must pass BracePosition.LowerRight,
            // since the methods hold all four braces apart only by this argument.
            set
            {
                SetDirectlyBoltedEndConnectionType(BracePosition.LowerRight, value);
            }
            get
            {
                return GetDirectlyBoltedEndConnectionType(BracePosition.LowerRight);
            }
        }

        /// <summary>
        ///get or set LowerRight brace directly bolted end plate brace weld clearance
        /// </summary>
        public double LowerRightBraceDirectlyBoltedEndPlateBraceWeldClearance
        {
            set
            {
                SetDirectlyBoltedEndPlateBraceWeldClearance(BracePosition.LowerRight, value);
            }
            get
            {
                return GetDirectlyBoltedEndPlateBraceWeldClearance(BracePosition.LowerRight);
            }
        }

        /// <summary>
        ///LowerRight brace directly bolted end tee connector type
        /// </summary>
        public EndTeeConnectorType LowerRightBraceDirectlyBoltedEndTeeConnectorType
        {
            set
            {
                SetDirectlyBoltedTeeConnectorType(BracePosition.LowerRight, value);
            }
            get
            {
                return GetDirectlyBoltedTeeConnectorType(BracePosition.LowerRight);
            }
        }

        /// <summary>
        ///get or set LowerRight brace directly bolted end tee flange plate thickness
        /// </summary>
        public double LowerRightBraceDirectlyBoltedEndTeeFlangePlateThickness
        {
            set
            {
                SetDirectlyBoltedTeeFlangePlateThickness(BracePosition.LowerRight, value);
            }
            get
            {
                return GetDirectlyBoltedTeeFlangePlateThickness(BracePosition.LowerRight);
            }
        }

        /// <summary>
        ///get or set LowerRight brace directly bolted end tee section
        /// </summary>
        public Section LowerRightBraceDirectlyBoltedEndTeeSection
        {
            set
            {
                SetDirectlyBoltedTeeSection(BracePosition.LowerRight, value);
            }
            get
            {
                return GetDirectlyBoltedTeeSection(BracePosition.LowerRight);
            }
        }

        /// <summary>
        ///get or set LowerRight brace directly bolted end tee plate thickness
        /// </summary>
        public double LowerRightBraceDirectlyBoltedEndTeePlateThickness
        {
            set
            {
                SetDirectlyBoltedTeePlateThickness(BracePosition.LowerRight, value);
            }
            get
            {
                return GetDirectlyBoltedTeePlateThickness(BracePosition.LowerRight);
            }
        }
        /// <summary>
        ///get or set LowerRight brace directly bolted end weld
        /// </summary>
        public Weld LowerRightBraceDirectlyBoltedEndWeld
        {
            set
            {
                SetDirectlyBoltedEndWeld(BracePosition.LowerRight, value);
            }
            get
            {
                return GetDirectlyBoltedEndWeld(BracePosition.LowerRight);
            }
        }

        /// <summary>
        /// TeeStemFlangeWeldSize
        /// </summary>
        public double LowerRightBraceDirectlyBoltedTeeStemFlangeWeldSize
        {
            set
            {
                SetDirectlyBoltedTeeStemFlangeWeldSize(BracePosition.LowerRight, value);
            }
            get
            {
                return GetDirectlyBoltedTeeStemFlangeWeldSize(BracePosition.LowerRight);
            }
        }
        /// <summary>
        ///get or set LowerRight brace directly bolted end weld size
        /// </summary>
        public double LowerRightBraceDirectlyBoltedEndWeldSize
        {
            // The lower right end weld size is a double, kept apart from the int weld D that
            // follows.
            set
            {
                SetDirectlyBoltedEndWeldSize(BracePosition.LowerRight, value);
            }
            get
            {
                return GetDirectlyBoltedEndWeldSize(BracePosition.LowerRight);
            }
        }
        /// <summary>
        ///get or set LowerRight brace directly bolted end weld D
        /// </summary>
        public int LowerRightBraceDirectlyBoltedEndWeldD
        {
            set
            {
                SetDirectlyBoltedEndWeldD(BracePosition.LowerRight, value);
            }
            get
            {
                return GetDirectlyBoltedEndWeldD(BracePosition.LowerRight);
            }
        }

        /// <summary>
        ///get or set LowerRight brace directly bolted end plate brace setback 
        /// </summary>
        public double LowerRightBraceDirectlyBoltedEndPlateBraceSetback
        {
            // This is the end plate brace setback for the lower right brace only. The other
            // positions keep their own values.
            set
            {
                SetDirectlyBoltedEndPlateBraceSetback(BracePosition.LowerRight, value);
            }
            get
            {
                return GetDirectlyBoltedEndPlateBraceSetback(BracePosition.LowerRight);
            }
        }

        /// <summary>
        ///get or set LowerRight brace directly bolted end plate slotted weld length 
        /// </summary>
        public double LowerRightBraceDirectlyBoltedEndPlateSlottedWeldLength
        {
            set
            {
                SetDirectlyBoltedEndPlateSlottedWeldLength(BracePosition.LowerRight, value);
            }
            get
            {
                return GetDirectlyBoltedEndPlateSlottedWeldLength(BracePosition.LowerRight);
            }
        }

        /// <summary>
        ///get or set LowerRight brace directly bolted end plate thickness
        /// </summary>
        public double LowerRightBraceDirectlyBoltedEndPlateThickness
        {
            set
            {
                SetDirectlyBoltedEndPlateThickness(BracePosition.LowerRight, value);
            }
            get
            {
                return GetDirectlyBoltedEndPlateThickness(BracePosition.LowerRight);
            }
        }
        #endregion LowerRightBrace

        #region LowerLeftBrace
        /// <summary>
        ///lowerleft brace directly bolted end connection type
        /// </summary>
        public HollowSectionEndConnectionType LowerLeftBraceDirectlyBoltedEndConnectionType
        {
            // Lower left key. This block passes BracePosition.LowerLeft to the same methods the
            // other three positions use.
            set
            {
                SetDirectlyBoltedEndConnectionType(BracePosition.LowerLeft, value);
            }
            get
            {
                return GetDirectlyBoltedEndConnectionType(BracePosition.LowerLeft);
            }
        }

        
        /// <summary>
        ///get or set lowerleft brace directly bolted end tee flange plate thickness
        /// </summary>
        public double LowerLeftBraceDirectlyBoltedEndTeeFlangePlateThickness
        {
            // The lower left tee flange plate thickness is passed on with no check. A zero or
            // negative value goes to SetDirectlyBoltedTeeFlangePlateThickness unchanged.
            set
            {
                SetDirectlyBoltedTeeFlangePlateThickness(BracePosition.LowerLeft, value);
            }
            get
            {
                return GetDirectlyBoltedTeeFlangePlateThickness(BracePosition.LowerLeft);
            }
        }
        #endregion
    }
}
