/*
 * Holds the inputs and results of a flange splice design: bolt column and row counts, plate
 * thicknesses and lengths, filler plate sizes, and read-only views of the plate, bolt group and
 * member objects kept in private fields. The two optimize methods each fill a fresh CapacityInfo
 * with report checks. The set is chosen by comparing the active design code against
 * AASHTO_10_LRFD_2017_8 and, inside each set, by Location. The list then goes to
 * m_optimizer.OptimizeNRowBolts together with delegates that read, write and range-test one column
 * count. Report builds a DesignTemplate over the load data table, and two private structs describe
 * table rows through column attributes.
 */
using ConnectionDesignFramework.Design;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    partial class FlangePlateDesign : SteelFrameConnectionElements.Design.IDesignReport
    {
        //number of bolt columns on left and right of splice plates
        public int TopBoltsCols { get; set; }
        public int TopBoltsRows { get; set; }
        public int BottomBoltsCols { get; set; }
        public int BottomBoltsRows { get; set; }

        // plate thicknesses. use = to set them
        public double TopOuterPlateThickness { get; set; }
        public double TopInnerPlateThickness { get; set; }
        public double BottomOuterPlateThickness { get; set; }
        public double BottomInnerPlateThickness { get; set; }

        /// <summary>
        /// Total flange plate lengths are plain settable values kept apart from the splice plate
        /// lengths declared further down.
        /// </summary>
        public double TopFlangePlateTotalLength { get; set; }
        public double BottomFlangePlateTotalLength { get; set; }

        /// <summary>
        /// Update callback stored on the design; the optimize methods below take their own update
        /// delegate as a parameter rather than reading this property.
        /// </summary>
        public ConnectionDesignFramework.UpdateDataDelegate OnUpdateData { get; set; }

        //Plate Objects
        public FlangePlateDesignInfo TopPlate
        {
            get
            {
                return m_TopFlangePlate;
            }
        }
        public FlangePlateDesignInfo BottomPlate
        {
            get
            {
                return m_bottomFlangePlate;
            }
        }

        //bolt group objects
        public BoltGroupDesignInfo TopBolts
        {
            get
            {
                return m_TopBolts;
            }
        }
        public BoltGroupDesignInfo BottomBolts
        {
            get
            {
                return m_BottomBolts;
            }
        }

        //section objects
        public MemberDesignInfo LeftBeam
        {
            get
            {
                return m_member;
            }
        }
        public MemberDesignInfo RightBeam
        {
            get
            {
                return m_memberOpposite;
            }
        }

        /// <summary>
        /// Location is compared against 1 and 2 throughout this class to pick which checks the
        /// optimizers register and whether ReportGeometry does anything.
        /// </summary>
        public int Location
        {
            get
            {
                return m_location;
            }
        }

        /// <summary>
        /// Filler plate thicknesses and widths are read-only here, with no setter; each getter
        /// returns its own private field.
        /// </summary>
        public double TopOuterFillerPlateThickness
        {
            get
            {
                return m_topOuterFillerPlateThickness;
            }
        }

        public double TopInnerFillerPlateThickness
        {
            get
            {
                return m_topInnerFillerPlateThickness;
            }
        }

        public double BottomOuterFillerPlateThickness
        {
            get
            {
                return m_bottomOuterFillerPlateThickness;
            }
        }

        public double BottomInnerFillerPlateThickness
        {
            get
            {
                return m_bottomInnerFillerPlateThickness;
            }
        }

        /// <summary>
        /// The OS-suffixed filler values come from a second, separate set of fields, so they can
        /// differ from the matching values without the suffix.
        /// </summary>
        public double TopOuterFillerPlateThicknessOS
        {
            get
            {
                return m_topOuterFillerPlateThicknessOS;
            }
        }

        public double TopInnerFillerPlateThicknessOS
        {
            get
            {
                return m_topInnerFillerPlateThicknessOS;
            }
        }

        public double BottomOuterFillerPlateThicknessOS
        {
            get
            {
                return m_bottomOuterFillerPlateThicknessOS;
            }
        }

        public double BottomInnerFillerPlateThicknessOS
        {
            get
            {
                return m_bottomInnerFillerPlateThicknessOS;
            }
        }

        public double TopOuterFillerPlateWidth
        {
            get
            {
                return m_topOuterFillerPlateWidth;
            }
        }

        public double TopInnerFillerPlateWidth
        {
            get
            {
                return m_topInnerFillerPlateWidth;
            }
        }

        public double BottomInnerFillerPlateWidth
        {
            get
            {
                return m_bottomInnerFillerPlateWidth;
            }
        }

        public double BottomOuterFillerPlateWidth
        {
            get
            {
                return m_bottomOuterFillerPlateWidth;
            }
        }

        public double TopOuterFillerPlateWidthOS
        {
            get
            {
                return m_topOuterFillerPlateWidthOS;
            }
        }

        public double TopInnerFillerPlateWidthOS
        {
            get
            {
                return m_topInnerFillerPlateWidthOS;
            }
        }

        public double BottomInnerFillerPlateWidthOS
        {
            get
            {
                return m_bottomInnerFillerPlateWidthOS;
            }
        }

        public double BottomOuterFillerPlateWidthOS
        {
            get
            {
                return m_bottomOuterFillerPlateWidthOS;
            }
        }

        public SteelFrameConnectionElements.SpliceGirderAlignment BeamToBeamConnectionPosition
        {
            get
            {
                return m_connectionPosition;
            }
        }

        /// <summary>
        /// Each alpha factor is computed by m_loads every time it is read, not cached, so m_loads
        /// must be non-null before any of these four properties is accessed, unlike Report, which
        /// checks for null first.
        /// </summary>
        public double YieldStressReductionFactorTopPos
        {
            get {
                return m_loads.AlphaTopPos();
            }
        }

        public double YieldStressReductionFactorBottomPos
        {
            get
            {
                return m_loads.AlphaBottomPos();
            }
        }

        public double YieldStressReductionFactorTopNeg
        {
            get
            {
                return m_loads.AlphaTopNeg();
            }
        }

        public double YieldStressReductionFactorBottomNeg
        {
            get
            {
                return m_loads.AlphaBottomNeg();
            }
        }

        /// <summary>
        /// Splice plate length and the inner and outer widths are plain settable values for the top
        /// and bottom flanges.
        /// </summary>
        public double TopSplicePlateLength { get; set; }

        public double TopOuterSplicePlateWidth { get; set; }

        public double TopInnerSplicePlateWidth { get; set; }

        public double BottomSplicePlateLength { get; set; }

        public double BottomOuterSplicePlateWidth { get; set; }

        public double BottomInnerSplicePlateWidth { get; set; }

        /// <summary>
        /// Builds the list of checks that govern the top flange bolt column count, then lets the
        /// optimizer vary TopBoltsCols against that list; update is passed straight through to the
        /// optimizer.
        /// </summary>
        public void OptimizeTopBoltColumns(ConnectionDesignFramework.UpdateDataDelegate update)
        {
            // A fresh CapacityInfo is reset before use, so checks from an earlier run never carry
            // over into this optimization.
            CapacityInfo procedures = new CapacityInfo();
            procedures.Reset();
            // Codes ordered before AASHTO_10_LRFD_2017_8 use the older list, where most checks
            // have separate positive and negative variants; that code and any later one use the
            // LRFD8 list in the else branch.
            if(m_designCode.DesignCode()<AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                // In the older list, plate yielding, net section, splice plate block shear, splice
                // plate bearing and bolt shear checks are added only when Location is 1.
                if (Location ==1)
                {                
                    // The integer check on the column count is registered first, ahead of every
                    // capacity check.
                    procedures.AddCheckInteger(CheckNumberOfBoltColumnsTop);
                                        
                    //For Design 1-Use P/2 to design for flexural strength           
                    procedures.AddCapacity(ReportYieldingFlexureOnGrossSectionInnerTopPlatePositive);
                    procedures.AddCapacity(ReportYieldingFlexureOnGrossSectionInnerTopPlateNegative);
                    procedures.AddCapacity(ReportYieldingFlexureOnGrossSectionOuterTopPlatePositive);
                    procedures.AddCapacity(ReportYieldingFlexureOnGrossSectionOuterTopPlateNegative);

                    //For Design 1-Use P/2 to design for flexural strength           
                    procedures.AddCapacity(ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlatePositive);
                    procedures.AddCapacity(ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlateNegative);
                    procedures.AddCapacity(ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlatePositive);
                    procedures.AddCapacity(ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlateNegative);

                    //For Design 1 - Use P/2 to check net section beside first bolt hole
                    procedures.AddCapacity(ReportYieldingFlexureOnNetSectionInnerTopPlatePos);
                    // The Pos and Positive methods, and likewise the Neg and Negative ones, are
                    // separate report methods, and each of them is registered.
                    procedures.AddCapacity(ReportYieldingFlexureOnNetSectionInnerTopPlatePositive);
                    procedures.AddCapacity(ReportYieldingFlexureOnNetSectionInnerTopPlateNeg);                   
                    procedures.AddCapacity(ReportYieldingFlexureOnNetSectionInnerTopPlateNegative);
                    procedures.AddCapacity(ReportYieldingFlexureOnNetSectionOuterTopPlatePos);
                    procedures.AddCapacity(ReportYieldingFlexureOnNetSectionOuterTopPlatePositive);
                    procedures.AddCapacity(ReportYieldingFlexureOnNetSectionOuterTopPlateNeg);
                    procedures.AddCapacity(ReportYieldingFlexureOnNetSectionOuterTopPlateNegative);
                }

                //For Design 2 - Use P/4 to check net section beside the first bolt hole
                procedures.AddCapacity(ReportYieldingFlexureOnNetSectionTopFlangePlatePositive);
                // Flange plate net section checks sit outside any Location test, so they are
                // registered for every location.
                procedures.AddCapacity(ReportYieldingFlexureOnNetSectionTopFlangePlateNegative);

                // Block shear on the inner and outer splice plates adds an allowable stress check
                // and a capacity check for each bending sign.
                if (Location ==1)
                {               
                    //For Design 1 - Use P/2 to check block shear rupture of the splice plate
                    procedures.AddCapacity(ReportTopInnerSplicePlateBlockShearRuptureAllowableStressPos);
                    procedures.AddCapacity(ReportTopInnerSplicePlateBlockShearRuptureCapacityPos);
                    procedures.AddCapacity(ReportTopInnerSplicePlateBlockShearRuptureAllowableStressNeg);
                    procedures.AddCapacity(ReportTopInnerSplicePlateBlockShearRuptureCapacityNeg);

                    //For Design 1 - Use P/2 to check block shear rupture of the splice plate
                    procedures.AddCapacity(ReportTopOuterSplicePlateBlockShearRuptureAllowableStressPos);
                    procedures.AddCapacity(ReportTopOuterSplicePlateBlockShearRuptureCapacityPos);
                    procedures.AddCapacity(ReportTopOuterSplicePlateBlockShearRuptureAllowableStressNeg);
                    procedures.AddCapacity(ReportTopOuterSplicePlateBlockShearRuptureCapacityNeg);
                }

                //For Design 2 - Use P/4 to check block shear rupture of the splice plate
                procedures.AddCapacity(ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos);
                // Flange plate block shear is checked in two failure modes, each with an allowable
                // stress and a capacity entry, first for positive and then for negative bending,
                // at every location.
                procedures.AddCapacity(ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1Pos);
                procedures.AddCapacity(ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos);
                procedures.AddCapacity(ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2Pos);
                
                procedures.AddCapacity(ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg);
                procedures.AddCapacity(ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1Neg);
                procedures.AddCapacity(ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg);
                procedures.AddCapacity(ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2Neg);
                                
                //Report our bolt shear demands
                procedures.AddCapacity(ReportTopGetMaxBoltShearCausingSlipPos);
                // Slip demand checks for both bending signs are registered at every location.
                procedures.AddCapacity(ReportTopGetMaxBoltShearCausingSlipNeg);

                // Splice plate bearing checks are Location 1 only, while the flange plate bearing
                // checks after this block are added at every location.
                if (Location ==1)
                {
                    //For Design 1 - Use P/2 at the point of first bolt hole for the net section
                    procedures.AddCapacity(ReportBoltSBearingForceOnSplicePlateTopPos);
                    procedures.AddCapacity(ReportMaxBoltSBearingForceOnSplicePlateTopNeg);
                }

                //For Design 2 - Use P/4 at the point of first bolt hole for the net section
                procedures.AddCapacity(ReportBoltSBearingForceOnFlangePlateTopPos);
                procedures.AddCapacity(ReportBoltSBearingForceOnFlangePlateTopNeg);

                // Bolt shear checks for the top flange are added only at Location 1.
                if (Location ==1)
                {
                    //For Design 3 - Use P/2 at bearing bolt hole for the plate
                    procedures.AddCapacity(ReportBoltShearTopPos);
                    procedures.AddCapacity(ReportBoltShearTopNeg);
                }
                
                // Fatigue on both top plates closes the older list and is registered at every
                // location.
                procedures.AddCapacity(ReportFatigueOnTopOuterPlate);
                procedures.AddCapacity(ReportFatigueOnTopInnerPlate);
            }

            else
            {
                // Newer codes use the shared LRFD8 list; true is passed here and false from the
                // bottom optimizer.
                AllChecksForLRFD8Optimizatio(procedures, true);
            }
            // The optimizer gets a getter and a setter for TopBoltsCols plus a predicate that
            // holds for 2 through 10 inclusive; for example, 10 passes and 11 fails.
            m_optimizer.OptimizeNRowBolts(
                update,
                () => TopBoltsCols,
                (value) => TopBoltsCols = value,
                () => TopBoltsCols >= GetMinimumNumberOfBoltColumnsTop() && TopBoltsCols <= GetMaximumNumberOfBoltColumnsTop(),
                procedures);
            }
            /// <summary>
            /// Upper bound on top bolt columns used by the validity predicate; the bottom bound is
            /// 20.
            /// </summary>
            private int GetMaximumNumberOfBoltColumnsTop()
            {
                return 10;
            }

            /// <summary>
            /// Lower bound on top bolt columns, the same value as for the bottom flange.
            /// </summary>
            private int GetMinimumNumberOfBoltColumnsTop()
            {
                return 2;

            }
       
        /// <summary>
        /// Appends the LRFD8 checks to procedures in a fixed order. First come top flange block
        /// shear in both failure modes and bearing on the flange, inner and outer plates; then the
        /// top splice plate and bolt shear checks for Location 2; then the same groups for the
        /// bottom flange, with the bottom splice plate and bolt shear checks again only at Location
        /// 2.
        /// </summary>
        public void AllChecksForLRFD8Optimizatio(CapacityInfo procedures, bool bTopFlange = true)    
        {
        //For Design 2 - Use P/4 to check block shear rupture of the splice plate
        procedures.AddCapacity(ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8);

        //For Design 2 - Use P/4 to check block shear rupture of the splice plate
        procedures.AddCapacity(ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8);
        
        // Total bearing resistance is checked on the flange and on the inner and outer splice
        // plates at every location.
        procedures.AddCapacity(ReportTotalBearResistanceOnTopFlangeLRFD8);

        procedures.AddCapacity(ReportTotalBearResistanceOnTopInnerPlatesLRFD8);

        procedures.AddCapacity(ReportTotalBearResistanceOnTopOuterPlatesLRFD8);
        
        // The LRFD8 path adds the splice plate yielding, net section, compression and block shear
        // checks when Location is 2, whereas the older path adds its splice plate checks when
        // Location is 1.
        if (Location  == 2)
        {
           procedures.AddCapacity(ReportYieldingFlexureOnGrossSectionInnerTopPlateLRFD8);
           //For Design 2 - For the bolt holes at the design bolts
           procedures.AddCapacity(ReportYieldingFlexureOnGrossSectionOuterTopPlateLRFD8);

           //For Design 2 - Use P/4 to check net section beside first bolt hole
           procedures.AddCapacity(ReportYieldingFlexureOnNetSectionInnerTopPlateLRFD8);
           //For Design 2 - For the bolt holes at the design bolts
           procedures.AddCapacity(ReportYieldingFlexureOnNetSectionOuterTopPlateLRFD8);
         
           // Compression yielding on the gross section of both top splice plates is part of the
           // Location 2 set.
           procedures.AddCapacity(ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlateLRFD8);

           procedures.AddCapacity(ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlateLRFD8);

           // Block shear on the top inner and outer splice plates completes the Location 2 plate
           // checks.
           procedures.AddCapacity(ReportTopInnerSplicePlateBlockShearRuptureCapacityLRFD8);

           procedures.AddCapacity(ReportTopOuterSplicePlateBlockShearRuptureCapacityLRFD8);

        }

        //For Design 3 - Check the shear on the bolt for the splice plate
        if (Location == 2)
        {
            // Top bolt shear is in its own Location 2 block, registered after the top splice plate
            // checks and before any bottom flange checks.
            procedures.AddCapacity(ReportBoltShearTopLRFD8);
        }

        //For Design 2 - Use P/4 to check block shear rupture of the splice plate
        procedures.AddCapacity(ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8);

        //For Design 2 - Use P/4 to check block shear rupture of the splice plate
        procedures.AddCapacity(ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8);

        // The bottom flange bearing checks mirror the three top ones and are registered at every
        // location.
        procedures.AddCapacity(ReportTotalBearResistanceOnBottomFlangeLRFD8);

        procedures.AddCapacity(ReportTotalBearResistanceOnBottomInnerPlatesLRFD8);

        procedures.AddCapacity(ReportTotalBearResistanceOnBottomOuterPlatesLRFD8);


        
        // At Location 2, bottom splice plate yielding, net section, compression and block shear
        // checks are added, and bottom bolt shear goes in this same block.
        if (Location == 2)
        {
            procedures.AddCapacity(ReportYieldingFlexureOnGrossSectionInnerBottomPlateLRFD8);
            //For Design 2 - For the bolt holes at the design bolts
            procedures.AddCapacity(ReportYieldingFlexureOnGrossSectionOuterBottomPlateLRFD8);

            //For Design 2 - Use P/4 to check net section beside first bolt hole
            procedures.AddCapacity(ReportYieldingFlexureOnNetSectionInnerBottomPlateLRFD8);
            //For Design 2 - For the bolt holes at the design bolts
            procedures.AddCapacity(ReportYieldingFlexureOnNetSectionOuterBottomPlateLRFD8);

            // Compression yielding on the gross section of both bottom splice plates, Location 2
            // only.
            procedures.AddCapacity(ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlateLRFD8);

            procedures.AddCapacity(ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlateLRFD8);

            
            procedures.AddCapacity(ReportBottomInnerSplicePlateBlockShearRuptureCapacityLRFD8);

            // Outer bottom splice plate block shear is followed directly by bottom bolt shear
            // within this Location 2 block.
            procedures.AddCapacity(ReportBottomOuterSplicePlateBlockShearRuptureCapacityLRFD8);
            //For Design 3 - Check the shear on the bolt for the splice plate
            procedures.AddCapacity(ReportBoltShearBottomLRFD8);
        }             
    }
    /// <summary>
    /// Counterpart of OptimizeTopBoltColumns for BottomBoltsCols. In the older list nothing depends
    /// on Location, so every bottom plate, block shear, bearing, bolt shear and fatigue check is
    /// registered.
    /// </summary>
    public void OptimizeBottomBoltColumns(ConnectionDesignFramework.UpdateDataDelegate update)
        {
            // A new, reset list keeps the bottom optimization separate from any list built for the
            // top flange.
            CapacityInfo procedures = new CapacityInfo();
            procedures.Reset();
            // Uses the same code comparison as the top optimizer, so both flanges switch to the
            // LRFD8 list together.
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {

                // As on the top side, the integer check on the column count comes before the
                // capacity checks.
                procedures.AddCheckInteger(CheckNumberOfBoltColumnsBottom);

                //For Design 1-Use P/2 to design for flexural strength           
                procedures.AddCapacity(ReportYieldingFlexureOnGrossSectionInnerBottomPlatePositive);
                procedures.AddCapacity(ReportYieldingFlexureOnGrossSectionInnerBottomPlateNegative);
                procedures.AddCapacity(ReportYieldingFlexureOnGrossSectionOuterBottomPlatePositive);
                procedures.AddCapacity(ReportYieldingFlexureOnGrossSectionOuterBottomPlateNegative);

                //For Design 1-Use P/2 to design for flexural strength           
                procedures.AddCapacity(ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlatePositive);
                procedures.AddCapacity(ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlateNegative);
                procedures.AddCapacity(ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlatePositive);
                procedures.AddCapacity(ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlateNegative);
                
                //For Design 1 - Use P/2 to check net section beside first bolt hole
                procedures.AddCapacity(ReportYieldingFlexureOnNetSectionInnerBottomPlatePos);
                // Both Pos/Positive and Neg/Negative net section variants are registered for the
                // inner and outer bottom plates.
                procedures.AddCapacity(ReportYieldingFlexureOnNetSectionInnerBottomPlatePositive);
                procedures.AddCapacity(ReportYieldingFlexureOnNetSectionInnerBottomPlateNeg);
                procedures.AddCapacity(ReportYieldingFlexureOnNetSectionInnerBottomPlateNegative);
                procedures.AddCapacity(ReportYieldingFlexureOnNetSectionOuterBottomPlatePos);
                procedures.AddCapacity(ReportYieldingFlexureOnNetSectionOuterBottomPlatePositive);
                procedures.AddCapacity(ReportYieldingFlexureOnNetSectionOuterBottomPlateNeg);
                procedures.AddCapacity(ReportYieldingFlexureOnNetSectionOuterBottomPlateNegative);
                

                
                //For Design 2 - Use P/4 to check net section beside the first bolt hole
                procedures.AddCapacity(ReportYieldingFlexureOnNetSectionBottomFlangePlatePositive);
                // Flange plate net section checks use the flange plate rather than the splice
                // plates.
                procedures.AddCapacity(ReportYieldingFlexureOnNetSectionBottomFlangePlateNegative);
                

                
                //For Design 1 - Use P/2 to check block shear rupture of the splice plate
                procedures.AddCapacity(ReportBottomInnerSplicePlateBlockShearRuptureAllowableStressPos);
                // Block shear on the inner bottom splice plate adds allowable stress and capacity
                // checks for both bending signs, followed by the same four checks for the outer
                // plate.
                procedures.AddCapacity(ReportBottomInnerSplicePlateBlockShearRuptureCapacityPos);
                procedures.AddCapacity(ReportBottomInnerSplicePlateBlockShearRuptureAllowableStressNeg);
                procedures.AddCapacity(ReportBottomInnerSplicePlateBlockShearRuptureCapacityNeg);                

                //For Design 1 - Use P/2 to check block shear rupture of the splice plate
                procedures.AddCapacity(ReportBottomOuterSplicePlateBlockShearRuptureAllowableStressPos);
                procedures.AddCapacity(ReportBottomOuterSplicePlateBlockShearRuptureCapacityPos);
                procedures.AddCapacity(ReportBottomOuterSplicePlateBlockShearRuptureAllowableStressNeg);
                procedures.AddCapacity(ReportBottomOuterSplicePlateBlockShearRuptureCapacityNeg);
                
                //For Design 2 - Use P/4 to check block shear rupture of the splice plate
                procedures.AddCapacity(ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos);
                // Bottom flange plate block shear in two failure modes, positive bending first and
                // then negative.
                procedures.AddCapacity(ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos);
                procedures.AddCapacity(ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos);
                procedures.AddCapacity(ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos);
                
                procedures.AddCapacity(ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg);
                procedures.AddCapacity(ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg);
                procedures.AddCapacity(ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg);
                procedures.AddCapacity(ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg);
                
                //Report our bolt shear demands
                procedures.AddCapacity(ReportBottomGetMaxBoltShearCausingSlipPos);
                // Bottom slip demand checks for both bending signs.
                procedures.AddCapacity(ReportBottomGetMaxBoltShearCausingSlipNeg);

                //For Design 1 - Use P/2 at the point of first bolt hole for the net section
                procedures.AddCapacity(ReportBoltSBearingForceOnSplicePlateBottomPos);

                //For Design 2 - Use P/4 at the point of first bolt hole for the net section
                procedures.AddCapacity(ReportBoltSBearingForceOnFlangePlateBottomPos);

                // The negative bending bearing checks are registered after both positive ones, so
                // splice and flange plate bearing are interleaved by sign instead of grouped by
                // plate.
                procedures.AddCapacity(ReportBoltSBearingForceOnSplicePlateBottomNeg);

                procedures.AddCapacity(ReportBoltSBearingForceOnFlangePlateBottomNeg);
                
                //For Design 3 - Use P/2 at bearing bolt hole for the plate
                procedures.AddCapacity(ReportBoltShearBottomPos);
                // Bolt shear for the bottom flange is registered for both bending signs with no
                // Location condition.
                procedures.AddCapacity(ReportBoltShearBottomNeg);


                // Fatigue on both bottom plates ends the older bottom list.
                procedures.AddCapacity(ReportFatigueOnBottomOuterPlate);
                procedures.AddCapacity(ReportFatigueOnBottomInnerPlate);                
            }
            else
            {
                // The LRFD8 list is the same routine the top optimizer calls, now with false.
                AllChecksForLRFD8Optimizatio(procedures, false);
            }

            // The validity predicate accepts BottomBoltsCols from 2 through 20 inclusive; for
            // example, 20 passes and 21 fails.
            m_optimizer.OptimizeNRowBolts(
                update,
                () => BottomBoltsCols,
                (value) => BottomBoltsCols = value,
                () => BottomBoltsCols >= GetMinimumNumberOfBoltColumnsBottom() && BottomBoltsCols <= GetMaximumNumberOfBoltColumnsBottom(),
                procedures);
        
        }

        /// <summary>
        /// Lower bound on bottom bolt columns, equal to the top bound.
        /// </summary>
        private int GetMinimumNumberOfBoltColumnsBottom()
        {
            return 2;
            
        }

        /// <summary>
        /// Upper bound on bottom bolt columns, twice the top limit of 10.
        /// </summary>
        private int GetMaximumNumberOfBoltColumnsBottom()
        {
            return 20;

        }

        /// <summary>
        /// Produces the design report only when load data exists; with m_loads null it returns
        /// without output.
        /// </summary>
        public void Report()
        {
            if (m_loads == null)
            {
                return;
            }
            // The template receives the designer, this object as the report source, a nomenclature
            // object and the load data table from m_loads.
            var template = new SteelFrameConnectionElements.Design.DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
            template.Report();
        }

        /// <summary>
        /// Geometry output happens only at Location 1: the geometry checks run first, then the
        /// LRFD8 service design forces; any other Location produces nothing.
        /// </summary>
        public void ReportGeometry()
        {
            if (Location == 1)
            {
                ReportGeometryChecks();
                ReportCalculateServiceDesignForcesLRFD8();
            }
        }

        /// <summary>
        /// Capacity reporting goes through ReportConnectorCapacities.
        /// </summary>
        public void ReportCapacities()
        {
            ReportConnectorCapacities();
        }
        public void CollectWarnings()
        {
        }

        public void CollectNotes()
        {
        }

        //For load data specific to load set
        private struct GirderProperties
        {
            /// <summary>
            /// Row type for a girder property table; each field backs one attributed column.
            /// </summary>
            private string mDescription;
            private double mSteelOnly;
            private double mSteelAndRebar;
            private double mCompN;
            private double mComp3N;
            private double mSteelAndRebar3N;

            /// <summary>
            /// Constructor arguments run steel only, steel and rebar, comp n, comp 3n, steel and
            /// rebar 3n, which is not the column order: Steel+Rebar 3n is column 3, ahead of Comp n
            /// at 4 and Comp 3n at 5.
            /// </summary>
            public GirderProperties(string descr, double steelOnly, double steelAndRebar, double compN, double comp3N, double steelAndRebar3N)
            {
                mDescription = descr;
                mSteelOnly = steelOnly;
                mSteelAndRebar = steelAndRebar;
                mCompN = compN;
                mComp3N = comp3N;
                mSteelAndRebar3N = steelAndRebar3N;
            }

            /// <summary>
            /// The first attribute argument sets the column position, so Description is column 0
            /// and the following properties take 1 through 5.
            /// </summary>
            [ConnectionDesignFramework.Reports.DataTableColumnAttribute(0, "REPORT_SCR_00000323", typeof(global::AASHTOConnectionDesign.LanguageStrings.AASHTOStrings))]
            public string Description
            {
                get { return mDescription; }
                set { mDescription = value; }
            }

            [ConnectionDesignFramework.Reports.DataTableColumnAttribute(1, "Steel", typeof(double))]
            public double SteelOnly
            {
                get { return mSteelOnly; }
                set { mSteelOnly = value; }
            }

            [ConnectionDesignFramework.Reports.DataTableColumnAttribute(2, "Steel+Rebar n", typeof(double))]
            public double SteelAndRebar
            {
                get { return mSteelAndRebar; }
                set { mSteelAndRebar = value; }
            }

            [ConnectionDesignFramework.Reports.DataTableColumnAttribute(3, "Steel+Rebar 3n", typeof(double))]
            public double SteelAndRebar3N
            {
                get { return mSteelAndRebar3N; }
                set { mSteelAndRebar3N = value; }
            }

            [ConnectionDesignFramework.Reports.DataTableColumnAttribute(4, "Comp n", typeof(double))]
            public double CompN
            {
                get { return mCompN; }
                set { mCompN = value; }
            }

            [ConnectionDesignFramework.Reports.DataTableColumnAttribute(5, "Comp 3n", typeof(double))]
            public double Comp3N
            {
                get { return mComp3N; }
                set { mComp3N = value; }
            }
        }

        private partial struct StrengthLoadDetailsLRFD8
        {
            /// <summary>
            /// Load ID is column 0 of table rows built from this struct.
            /// </summary>
            private int mLoadID;

            [ConnectionDesignFramework.Reports.DataTableColumnAttribute(0, "Load ID", typeof(int))]
            public int LoadID
            {
                get { return mLoadID; }
                set { mLoadID = value; }
            }
        }

    }
}
