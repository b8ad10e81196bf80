/*
 * Copies per-load-case beam forces from a model joint into load sheet tables, adding one row per
 * load case. Each public entry point picks the force source and passes it, with the joint's load
 * list, to a private filler. The filler walks the load cases in order and writes every column of a
 * row through the single row index that Append returns. Raw force and moment numbers are wrapped
 * as quantities in the global unit system's current force and length units, while type codes,
 * flags and factors are copied as they are.
 */
using AASHTOConnectionDesign.Connections;
using Bentley.Structural.Units;

namespace ConnectionDesignFramework.Model
{
  internal static class ModelJointForcesConversorAASHTO
  {
    
    /// <summary>
    /// Fills the axial column and the two moment columns. The loop count comes from loadsData, so
    /// Ps, Mt and Mr must each hold at least LoadsCount entries.
    /// </summary>
    private static void ValuesM3M2Ax(IModelJointDesignLoadsInformation loadsData, IForces  beamForces,  LoadsM3M2Ax sheetLoads)
    {
      // With zero load cases the loop does not run and the sheet gets no rows.
      for (var i = 0; i < loadsData.LoadsCount; i++)
      {
        // Reusing the index that Append returns for every column keeps all values of load case i
        // together on one row.
        var row = sheetLoads.Append();
        sheetLoads.Description[row] = loadsData.Description(i);
        // Ps[i] is taken as already being in the global force unit, with no scaling here; for
        // example, 12 becomes 12 of whatever force unit GlobalUnitSystem currently holds.
        sheetLoads.Axial[row] = Quantity.FromF(beamForces.Ps[i], GlobalUnitSystem.Force.Unit);
        // M22 is filled from Mt and M33 from Mr, and both are read as force times length in the
        // global units.
        sheetLoads.M22[row] = Quantity.FromF_L(beamForces.Mt[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        sheetLoads.M33[row] = Quantity.FromF_L(beamForces.Mr[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        // The load type enum is stored as its integer value.
        sheetLoads.LoadType[row] = (int)loadsData.LoadType(i);
      }
    }
    /// <summary>
    /// For each of the DC1, DC2, DW, FSW and positive and negative LL components, fills the shear,
    /// the top and bottom M22 moments and the M33 moment, then the per-load flags and factors.
    /// Every AASHTO array read here must hold at least LoadsCount entries.
    /// </summary>
    private static void ValuesV2M3Ax(IModelJointDesignLoadsInformation loadsData, IForces  beamForces,  IForcesAASHTO beamForcesAASHTO, LoadsV2M3Ax sheetLoads)
    {
      for (var i = 0; i < loadsData.LoadsCount; i++)
      {
        var row = sheetLoads.Append();
        sheetLoads.Description[row] = loadsData.Description(i);
        // Shears use the force unit alone; moments use force times length.
        sheetLoads.V2DC1[row]       = Quantity.FromF(         beamForcesAASHTO.V2DC1[i],      GlobalUnitSystem.Force.Unit);
        sheetLoads.M22TopDC1[row]   = Quantity.FromF_L(beamForcesAASHTO.M22TopDC1[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        sheetLoads.M22BottomDC1[row]= Quantity.FromF_L(beamForcesAASHTO.M22BottomDC1[i],GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        sheetLoads.M33DC1[row] = Quantity.FromF_L(beamForcesAASHTO.M33DC1[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        sheetLoads.V2DC2[row]  = Quantity.FromF(beamForcesAASHTO.V2DC2[i], GlobalUnitSystem.Force.Unit);
        sheetLoads.M22TopDC2[row]= Quantity.FromF_L(beamForcesAASHTO.M22TopDC2[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        sheetLoads.M22BottomDC2[row]= Quantity.FromF_L(beamForcesAASHTO.M22BottomDC2[i],GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        sheetLoads.M33DC2[row] = Quantity.FromF_L(beamForcesAASHTO.M33DC2[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        sheetLoads.V2DW[row] = Quantity.FromF(beamForcesAASHTO.V2DW[i], GlobalUnitSystem.Force.Unit);
        sheetLoads.M22TopDW[row] = Quantity.FromF_L(beamForcesAASHTO.M22TopDW[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        sheetLoads.M22BottomDW[row] = Quantity.FromF_L(beamForcesAASHTO.M22BottomDW[i],GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        sheetLoads.M33DW[row] = Quantity.FromF_L(beamForcesAASHTO.M33DW[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        sheetLoads.V2FSW[row] = Quantity.FromF(beamForcesAASHTO.V2FSW[i], GlobalUnitSystem.Force.Unit);
        sheetLoads.M22TopFSW[row] = Quantity.FromF_L(beamForcesAASHTO.M22TopFSW[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        sheetLoads.M22BottomFSW[row] = Quantity.FromF_L(beamForcesAASHTO.M22BottomFSW[i],GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        sheetLoads.M33FSW[row] = Quantity.FromF_L(beamForcesAASHTO.M33FSW[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        sheetLoads.V2LLPositive[row] = Quantity.FromF(beamForcesAASHTO.V2LLPos[i], GlobalUnitSystem.Force.Unit);
        sheetLoads.M22TopLLPositive[row] = Quantity.FromF_L(beamForcesAASHTO.M22TopLLPos[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        sheetLoads.M22BottomLLPositive[row] = Quantity.FromF_L(beamForcesAASHTO.M22BottomLLPos[i],GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        sheetLoads.M33LLPositive[row] = Quantity.FromF_L(beamForcesAASHTO.M33LLPos[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        sheetLoads.V2LLNegative[row] = Quantity.FromF(beamForcesAASHTO.V2LLNeg[i], GlobalUnitSystem.Force.Unit);
        sheetLoads.M22TopLLNegative[row] = Quantity.FromF_L(beamForcesAASHTO.M22TopLLNeg[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        sheetLoads.M22BottomLLNegative[row] = Quantity.FromF_L(beamForcesAASHTO.M22BottomLLNeg[i],GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        sheetLoads.M33LLNegative[row] = Quantity.FromF_L(beamForcesAASHTO.M33LLNeg[i], GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
        // Load type, the composite flag and the factor columns below are copied without unit
        // wrapping, so they pass through as plain values.
        sheetLoads.LoadType[row] = beamForcesAASHTO.LoadType[i];
        sheetLoads.Composite[row] = beamForcesAASHTO.Composite[i];
        // Alpha factors are kept separate for top and bottom and for positive and negative live
        // load, matching the split of the LL moment columns above.
        sheetLoads.AlphaFactorTopPos[row]= beamForcesAASHTO.AlphaTopPos[i];
        sheetLoads.AlphaFactorBotPos[row]= beamForcesAASHTO.AlphaBottomPos[i];
        sheetLoads.AlphaFactorTopNeg[row]= beamForcesAASHTO.AlphaTopNeg[i];
        sheetLoads.AlphaFactorBotNeg[row]= beamForcesAASHTO.AlphaBottomNeg[i];
        sheetLoads.Eta[row]       = beamForcesAASHTO.Eta[i];
        // Each load component gets a min and max factor pair, listed in the same component order
        // as the force columns.
        sheetLoads.DC1Min[row]    = beamForcesAASHTO.MinFactorDC1[i];
        sheetLoads.DC1Max[row]    = beamForcesAASHTO.MaxFactorDC1[i];
        sheetLoads.DC2Min[row]    = beamForcesAASHTO.MinFactorDC2[i];
        sheetLoads.DC2Max[row]    = beamForcesAASHTO.MaxFactorDC2[i];
        sheetLoads.DWMin[row]     = beamForcesAASHTO.MinFactorDW[i];
        sheetLoads.DWMax[row]     = beamForcesAASHTO.MaxFactorDW[i];
        sheetLoads.FSWMin[row]    = beamForcesAASHTO.MinFactorFSW[i];
        sheetLoads.FSWMax[row]    = beamForcesAASHTO.MaxFactorFSW[i];
        sheetLoads.LLMin[row]     = beamForcesAASHTO.MinFactorLL[i];
        sheetLoads.LLMax[row]     = beamForcesAASHTO.MaxFactorLL[i];
     }
    }

    /// <summary>
    /// Fills the sheet from the forces of the splice joint's right beam.
    /// </summary>
    public static void M3M2Ax(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsM3M2Ax sheetLoads)
    {
      ValuesM3M2Ax(modelJoint.LoadsData, modelJoint.RightBeam.Forces,sheetLoads);
    }



    /// <summary>
    /// Takes the load list from the splice joint but the AASHTO component forces from the design
    /// object's beam, so both must describe the same load cases in the same order.
    /// </summary>
    public static void V2M3Ax(IModelJointBeamSplice modelJoint, IModelJointDesignSupportBeam modelJointDesign, LoadsV2M3Ax sheetLoads)
    {
      ValuesV2M3Ax(modelJoint.LoadsData, modelJoint.RightBeam.Forces, modelJointDesign.Beam.Forces,sheetLoads);
    }
  }
}
