/*
 * Factory contract for LRFD design objects: force and material records, member pairs for a splice,
 * two I-section variants, and bolts. Every method returns an interface type, so callers do not
 * depend on the concrete classes.
 */
using System.Collections.Generic;
using ConnectionDesignFramework.Database;

namespace EvdaDex
{
    public interface ILRFDCode
    {
        ILRFDForce CreateForces();

        ILRFDMaterial CreateMaterial(string Name);

        /// <summary>
        /// Builds a design for a left and right member pair. It takes section and material names
        /// for each side (one I-section material plus separate top-flange, bottom-flange and web
        /// materials), a shared slab material name, two member lengths and one force record. The
        /// names are passed as strings alongside the material, section and bolt dictionaries, not
        /// as objects already looked up.
        /// </summary>
        ILRFDDesign CreateSpliceMembers(string SectionLeft, string SectionRight,
            string ISectionMaterialLeft, string BuiltITopFlangeMaterialLeft,
            string BuiltIBottomFlangeMaterialLeft, string BuiltIWebMaterialLeft,
            string ISectionMaterialRight, string BuiltITopFlangeMaterialRight,
            string BuiltIBottomFlangeMaterialRight, string BuiltIWebMaterialRight,
            string MaterialSlab, double LengthLeft, double LengthRight, ILRFDForce _force,
            Dictionary<string, ILRFDMaterial> _MaterialList, 
            Dictionary<string, ILRFDMaterial> _ConcreteMaterialList, 
            Dictionary<string, IISection> _SectionList, 
            Dictionary<string, IISection> _BuiltupSectionList, 
            Dictionary<string, IBolt> _BoltList);
    
        IISection CreateISection(string Name, double BottomFlangeWidth, double BottomFlangeThickness, double BottomFlangeOffsetR, double WebDepth, double WebThickness,
       double TopFlangeWidth, double TopFlangeThickness, double TopFlangeOffsetR, double HaunchDepth, double HaunchThickness);

        IISection CreateISectionBuiltupI(string Name, double BottomFlangeWidth, double BottomFlangeThickness, double BottomFlangeOffsetR, double WebDepth, double WebThickness,
       double TopFlangeWidth, double TopFlangeThickness, double TopFlangeOffsetR, double HaunchDepth, double HaunchThickness);

        IBolt CreateBolt(int ID, string Name, ConnectionDesignFramework.Database.BoltGrade Designation, ConnectionDesignFramework.Database.BoltThreads Threads, bool SlipCritical,
         ConnectionDesignFramework.Database.BoltSlipClass SlipClass, double Diameter, double Area, double MimumPretension, double ThreadRunOut, double PitchOfThread, double ThreadsPerLong,
         double UnthreadedShankDiameter, double WidthAcrossFlats, double WidthAcrossCorners, double HeadHeight, double RadiusUnderHead, double WasherDiameter, double WasherThickness, double NutHeight);

    }
}
