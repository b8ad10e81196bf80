using System;
using System.Runtime.InteropServices;
using NORSOK_N_004;
using SteelSectionsLibrary;

namespace NORSOKSteelDesign
{
    /// <summary>
    /// Defines the basic functions for a NORSOK_N_004 Design
    /// </summary>
    [Guid("0ED4D97D-0DCD-4524-AC0B-78BFF64EFD9C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INORSOKSteelDesignWrapperClass
    {
        #region DesignMethod and Forces
        /// <summary>
        /// Returns the design code interface
        /// </summary>
        INORSOK_N_004Code DesignCode { get; }
        /// <summary>
        /// forcelist defining the forces to be checked
        /// </summary>
        INORSOKForceList Forces { get; }
        /// <summary>
        /// Returns last force in collection
        /// </summary>
        INORSOKForce Force { get; }

        /// <summary>
        /// Adds a force entry identified by UID to the Forces list.
        /// </summary>
        void AddForceID(int UID);
        /// <summary>
        /// Axial Force, Pd [MN]
        /// </summary>
        double Ps { get; set; }
        /// <summary>
        /// In-plane bending moment, MSdr [MNm]
        /// </summary>
        double Mr { get; set; }
        /// <summary>
        /// Out-of-plane bending moment, MSdt [MNm]
        /// </summary>
        double Mt { get; set; }
        /// <summary>
        /// Shear force, VSdr [MN]
        /// </summary>
        double Vr { get; set; }
        /// <summary>
        /// Shear force, VSdt [MN]
        /// </summary>
        double Vt { get; set; }
        /// <summary>
        /// Torsional Bending moment, Mtor [MNm]
        /// </summary>
        double Ms { get; set; }
        /// <summary>
        /// Member hydrostatic "pressure" axial stress, HydPress [MPa = MN/m2]
        /// </summary>
        double HydPress { get; set; }
        #endregion
        #region Section and sectionproperties
        /// <summary>
        /// Defines the section by its name, diameter and wall thickness.
        /// </summary>
        void AssignSection(string Name, double Dia, double Thickness);
        // Cross-sectional area, A [m2]
        double Area { get; set; }
        // Radius of gyration, i [m]
        double IrrP { get; set; }
        /// <summary>
        /// This is the radius of gyration about the second axis. It uses the same unit as IrrP.
        /// </summary>
        double IttP { get; set; }
        // Section modulus, S,Z [10^3 m3]
        double SrrPPos { get; set; }
        /// <summary>
        /// The section moduli are split into positive and negative sides for each axis. The Z
        /// values are listed separately from the S values.
        /// </summary>
        double SrrPNeg { get; set; }
        double ZrrP { get; set; }
        double SttPPos { get; set; }
        double SttPNeg { get; set; }
        double ZttP { get; set; }
        #endregion
        #region Material
        // Characteristic strength, fy [MPa]
        double Fyld { get; set; }
        // Elasticity modulus, E [MN/m2]
        double Est { get; set; }
        // Shear Modulus, G [MN/m2]
        double Gst { get; set; }
        #endregion
        #region DesignCriteria
        /// <summary> Axial stress caused by hydrostatic "pressure", HYD [MPa] </summary> 
        double HYD { set; }
        /// <summary>
        /// A write-only input for the stiffening length. It matches Lstiff in the design criteria,
        /// where zero means continuous stiffening.
        /// </summary>
        double STIFF { set; }
        /// <summary> Distribution factor for Cm reduction, CMy [-] </summary> 
        double Cmy { set; }
        /// <summary> Distribution factor for Cm reduction, CMz [-] </summary> 
        double Cmz { set; }
        /// <summary> Ke-factor, Bending Buckling in ZX-plane, KEz [-] </summary> 
        double Kez { set; }
        /// <summary> Ke-factor, Bending Buckling in YZ-plane, KEy [-] </summary> 
        double Key { set; }
        /// <summary> State-of-stress parameter mth, applied to the tubular section, Mth [-] </summary> 
        double Mth { set; }
        #endregion

        #region DesignLength
        /// <summary>
        /// Creates Memder design, and sets designlength [m]
        /// </summary>
        /// <param name="Length"></param>
        void CreateDesignMemder(double Length);
        /// <summary>
        /// Runs the design check for every entry in Forces. The results are then read through
        /// Results.
        /// </summary>
        void DesignMemberWithForceList();
        /// <summary>
        /// Design results
        /// </summary>
        INORSOKMemberDesignResults Results { get; }
        #endregion

        /// <summary>
        /// Builds the result exposed by OutputResult, so it is called before that property is read.
        /// </summary>
        void CreateNORSOKOutput();

        INORSOKOutputResults OutputResult { get; }

        /// <summary>
        /// A write-only design pressure. It matches PSD in the design criteria.
        /// </summary>
        double Psd { set; }
    }
}
