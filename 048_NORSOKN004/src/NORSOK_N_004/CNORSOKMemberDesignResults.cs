/*
 * Gathers every per-force result set for one NORSOK member: eight capacity sets and eight
 * intermediate result sets. They cover tension, compression, bending, shear, hydrostatic pressure,
 * combined checks with and without hydrostatic pressure, and combined shear and moment. The
 * constructor sizes all sixteen with the force list's count and registers each capacity set in the
 * base Capacities array at its fixed index. Intermediate sets are kept only in fields. Designers
 * such as the compression designer write into these sets at a force index through the interface
 * properties.
 */
using System;

using NORSOKSteelDesign;

using SteelDesignLibrary;
using System.Runtime.InteropServices;

namespace NORSOK_N_004
{    
    /// <summary>
    /// The fixed Guid gives the class a stable identity when it is exposed through COM interop.
    /// </summary>
    [Guid("8F72429B-3BA1-4abc-9FF9-93135171CB60")]
    public class CNORSOKMemberDesignResults : CMemberDesignResults<INORSOKForce, INORSOKForceList>
        , INORSOKMemberDesignResults
    {
        /// <summary>
        /// These are indices into base.Capacities, chained from 0 up to 7 for combined shear and
        /// moment. The constructor assigns one set per index, so a new kind needs a constant here,
        /// CAPACITIES_COUNT moved to the end of the chain, and an assignment below.
        /// </summary>
        private const int TENSION_CAPACITIES = 0;
        private const int COMPRESSION_CAPACITIES = TENSION_CAPACITIES + 1;
        private const int BENDING_CAPACITIES = COMPRESSION_CAPACITIES + 1;
        private const int SHEAR_CAPACITIES = BENDING_CAPACITIES + 1;
        private const int HYDROSTATIC_STRESS_CAPACITIES = SHEAR_CAPACITIES + 1;
        private const int COMBINED_WO_HYDRO_CAPACITIES = HYDROSTATIC_STRESS_CAPACITIES + 1;
        private const int COMBINED_W_HYDRO_CAPACITIES = COMBINED_WO_HYDRO_CAPACITIES + 1;
        private const int COMBINED_SHEAR_MOMENT_CAPACITIES = COMBINED_W_HYDRO_CAPACITIES + 1;
        /// <summary>
        /// Eight, passed to the base so that base.Capacities has one entry per kind.
        /// </summary>
        private const int CAPACITIES_COUNT = COMBINED_SHEAR_MOMENT_CAPACITIES + 1;
        /// <summary>
        /// Each capacity object is stored here with its concrete type and also placed in
        /// base.Capacities, so both paths reach the same object and the same per-force values.
        /// </summary>
        private readonly CNORSOKAxialTensionCapacities mTensileCapacities;
        private readonly CNORSOKAxialCompressionCapacities mCompressionCapacities;
        private readonly CNORSOKBendingCapacities mBendingCapacities;
        private readonly CNORSOKShearCapacities mShearCapacities;
        private readonly CNORSOKHydrostaticPressureCapacities mHydrostaticCapacities;
        private readonly CNORSOKCombinedWithoutHydroCapacities mCombinedWOHydroCapacities;
        private readonly CNORSOKCombinedWithHydroCapacities mCombinedWHydroCapacities;
        private readonly CNORSOKCombinedShearMomentCapacities mCombinedShearBendingCapacities;

        /// <summary>
        /// Intermediate sets have no slot in the base, so these fields and their properties are the
        /// only way to reach them.
        /// </summary>
        private readonly CNORSOKAxialTensionIntermediateResults mTensionIntermediateResults;
        private readonly CNORSOKAxialCompressionIntermediateResults mCompressionIntermediateResults;
        private readonly CNORSOKBendingIntermediateResults mBendingIntermediateResults;
        private readonly CNORSOKShearIntermediateResults mShearIntermediateResults;
        private readonly CNORSOKHydrostaticPressureIntermediateResults mHydrostaticIntermediateResults;
        private readonly CNORSOKCombinedWithoutHydroIntermediateResults mCombinedWOHydroIntermediateResults;
        private readonly CNORSOKCombinedWithHydroIntermediateResults mCombinedWHydroIntermediateResults;
        private readonly CNORSOKCombinedShearMomentIntermediateResults mCombinedShearBendingIntermediateResults;

        /// <summary>
        /// Forces.Count is read for every set, so all sixteen share one length, and a force index
        /// valid for one set is valid for all. An empty force list gives sets built with a count of
        /// zero.
        /// </summary>
        public CNORSOKMemberDesignResults(INORSOKForceList Forces)
            : base(Forces, CAPACITIES_COUNT)
        {
            //Tension
            mTensileCapacities = new CNORSOKAxialTensionCapacities(Forces.Count);
            // Registering the set in base.Capacities lets the base class reach it by index; the
            // intermediate set on the next line is not registered.
            base.Capacities[TENSION_CAPACITIES] = mTensileCapacities;
            mTensionIntermediateResults = new CNORSOKAxialTensionIntermediateResults(Forces.Count);
            //Compression
            mCompressionCapacities = new CNORSOKAxialCompressionCapacities(Forces.Count);
            base.Capacities[COMPRESSION_CAPACITIES] = mCompressionCapacities;
            mCompressionIntermediateResults = new CNORSOKAxialCompressionIntermediateResults(Forces.Count);
            //Bending
            mBendingCapacities = new CNORSOKBendingCapacities(Forces.Count);
            base.Capacities[BENDING_CAPACITIES]=mBendingCapacities;
            mBendingIntermediateResults = new CNORSOKBendingIntermediateResults(Forces.Count);
            //Shear
            mShearCapacities = new CNORSOKShearCapacities(Forces.Count);
            base.Capacities[SHEAR_CAPACITIES] = mShearCapacities;
            mShearIntermediateResults = new CNORSOKShearIntermediateResults(Forces.Count);
            //Hydrostatic
            mHydrostaticCapacities = new CNORSOKHydrostaticPressureCapacities(Forces.Count);
            base.Capacities[HYDROSTATIC_STRESS_CAPACITIES] = mHydrostaticCapacities;
            mHydrostaticIntermediateResults = new CNORSOKHydrostaticPressureIntermediateResults(Forces.Count);
            //CombinedWithoutHydro
            mCombinedWOHydroCapacities = new CNORSOKCombinedWithoutHydroCapacities(Forces.Count);
            base.Capacities[COMBINED_WO_HYDRO_CAPACITIES] = mCombinedWOHydroCapacities;
            mCombinedWOHydroIntermediateResults = new CNORSOKCombinedWithoutHydroIntermediateResults(Forces.Count);
            //CombindedWithHydro
            mCombinedWHydroCapacities = new CNORSOKCombinedWithHydroCapacities(Forces.Count);
            base.Capacities[COMBINED_W_HYDRO_CAPACITIES] = mCombinedWHydroCapacities;
            mCombinedWHydroIntermediateResults = new CNORSOKCombinedWithHydroIntermediateResults(Forces.Count);
            //CombinedShearMoment
            mCombinedShearBendingCapacities = new CNORSOKCombinedShearMomentCapacities(Forces.Count);
            base.Capacities[COMBINED_SHEAR_MOMENT_CAPACITIES] = mCombinedShearBendingCapacities;
            mCombinedShearBendingIntermediateResults = new CNORSOKCombinedShearMomentIntermediateResults(Forces.Count);




        }

        #region Tension results
        /// <summary>
        /// Each property returns the stored object through its interface. No copy is made, so
        /// writes by a designer land in this instance.
        /// </summary>
        public INORSOKAxialTensionIntermediateResults TensionIntermediateResults
        {
            get 
            {
                return mTensionIntermediateResults;
            }
        }

        public INORSOKAxialTensionCapacities TensileCapacities
        {
            get 
            {
                return mTensileCapacities;
            }
        }
        #endregion

        #region Compression results
        /// <summary>
        /// CNORSOKAxialCompressionDesigner.AssignResults reaches the thirteen compression
        /// intermediate lists through this property.
        /// </summary>
        public INORSOKAxialCompressionIntermediateResults CompressionIntermediateResults
        {
            get 
            {
                return mCompressionIntermediateResults;
            }
            
        }

        /// <summary>
        /// CNORSOKAxialCompressionDesigner.AssignResults fills NcRdz, NcRdy and
        /// AxialCompressionCapacity for a force through this property.
        /// </summary>
        public INORSOKAxialCompressionCapacities CompressionCapacities
        {
            get 
            {
                return mCompressionCapacities;
            }
        }

        #endregion

        #region Bending results
        public INORSOKBendingIntermediateResults BendingIntermediateResults
        {
            get 
            {
                return mBendingIntermediateResults;
            }
        }

        public INORSOKBendingCapacities BendingCapacities
        {
            get 
            {
                return mBendingCapacities;
            }
            
        }

        #endregion

        #region Shear Results
        public INORSOKShearIntermediateResults ShearIntermediateResults
        {
            get 
            {
                return mShearIntermediateResults;
            }
        }

        public INORSOKShearCapacities ShearCapacities
        {
            get 
            {
                return mShearCapacities;
            }
            
        }

        #endregion

        #region HydrostaticPressure Results
        public INORSOKHydrostaticPressureIntermediateResults HydrostaticIntermediateResults
        {
            get 
            {
                return mHydrostaticIntermediateResults;
            }
        }

        public INORSOKHydrostaticPressureCapacities HydrostaticCapacities
        {
            get 
            {
                return mHydrostaticCapacities;
            }
        }

        #endregion

        #region CombinedWithoutHydro Results
        public INORSOKCombinedWithoutHydroIntermediateResults CombinedWOHydroIntermediateResults
        {
            get 
            {
                return mCombinedWOHydroIntermediateResults;
            }
            
        }

        public INORSOKCombinedWithoutHydroCapacities CombinedWOHydroCapacities
        {
            get
            {
                return mCombinedWOHydroCapacities;
            }
        }

        #endregion

        #region CombinedWithHydro Results
        public INORSOKCombinedWithHydroIntermediateResults CombinedWHydroIntermediateResults
        {
            get 
            {
                return mCombinedWHydroIntermediateResults;
            }
        }

        /// <summary>
        /// Returns the CNORSOKCombinedWithHydroCapacities object, whose single list is
        /// CombinedAxialBendingWithHydro.
        /// </summary>
        public INORSOKCombinedWithHydroCapacities CombinedWHydroCapacities
        {
            get 
            {
                return mCombinedWHydroCapacities;
            }
            
        }

        #endregion

        #region CombinedShearMoment Results
        public INORSOKCombinedShearMomentIntermediateResults CombinedShearBendingIntermediateResults
        {
            get 
            {
                return mCombinedShearBendingIntermediateResults;
            }
        }

        public INORSOKCombinedShearMomentCapacities CombinedShearBendingCapacities
        {
            get 
            {
                return mCombinedShearBendingCapacities;
            } 
        }

        #endregion


    }
}
