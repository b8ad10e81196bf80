/*
 * Holds the symbol table for the design report and records which symbols the report has actually
 * used. The static constructor copies each row of s_symbols into parallel arrays indexed by the
 * numeric value of ENomenclature. DisplayName reads a name from those arrays and, as a side
 * effect, sets the shared s_used flag for that index. Description and IsUsed only read. The
 * expected order is ClearUsed before a report, then DisplayName calls while equations are written,
 * then a pass over indices 0 to Count() - 1 that keeps those where IsUsed is true and prints their
 * names and descriptions.
 */
namespace AASHTOConnectionDesign
{
    /// <summary>
    /// The symbols that the equations write into the design report, by index: each has its display
    /// name (subscripts between ~*s~ markers) and its description. A symbol is marked used when its
    /// display name is taken, so the report's nomenclature lists only the symbols that appeared.
    /// </summary>
    public static class Nomenclature
    {
        /// <summary>
        /// The numeric value of each member is its index into every array below. The first block
        /// has explicit, non-contiguous values. The second block starts at 122 and counts up by
        /// one, so I_p ends at 195. The last block adds aliases that reuse earlier values instead
        /// of taking new slots.
        /// </summary>
        public enum ENomenclature
        {
            /// <summary>
            /// The explicit values leave gaps such as 4 to 7 and 9 to 11. Those indices have no row
            /// in s_symbols, so their entries stay null.
            /// </summary>
            A_g = 2,
            A_n = 3,
            A_nMax = 8,
            e = 12,
            D = 20,
            e_Bf = 22,
            e_Tf = 23,
            F_cf = 28,
            f_ncf = 31,
            F_ye = 32,
            F_u = 43,
            F_y = 45,
            F_yt = 46,
            f_pl = 52,
            F_r = 54,
            H_uw = 57,
            R_r = 66,
            M_vs = 69,
            M_uv = 71,
            M_uw = 72,
            L_ex = 73,
            h_max = 74,
            phi_u = 90,
            t = 96,
            R_cf = 98,
            R_h = 99,
            R_p = 101,
            s_max = 108,
            S_pl = 110,
            t_w = 116,
            U = 119,
            V_s = 120,
            V_uw = 121,

            /// <summary>
            /// Only this member is numbered. Each following member is one more than the member
            /// before it, so a member inserted here shifts every later index, and I_p, by one.
            /// </summary>
            AASHTOSLS_10_6_13_5_1_f_fbu = 122,
            AASHTOSLS_10_6_13_5_1_f_frbu,
            AASHTOSLS_10_6_13_5_1_f_frt,
            AASHTOSLS_10_6_13_5_1_f_ftu,
            AASHTO_10_STRESS_fc,
            AASHTO_10_S_x_bottom,
            AASHTO_10_f_cf,
            AASHTO_10_f_rb,
            AASHTO_10_f_rt,
            AASHTO_10_fc,
            AASHTO_10_fcr,
            B12_f_cf,
            B12_f_ocf,
            B3_M_Row_A,
            B3_f_v,
            B5_A_vg,
            B5_phi_uv,
            B5_phi_v,
            B7_F_yf,
            B7_R_cn,
            B7_R_cp,
            B7_R_yt,
            B7_alpha_f,
            B7_f_bRT,
            B7_phi_c,
            B7_phi_f,
            B7_phi_fRT,
            B7_phi_y,
            BOLTD_S_xx,
            BOLTS_A_vn,
            BSLBOLTR_R_nv,
            BSLBOLTY_R_ny,
            Connection_M,
            Connection_M_u,
            Connection_P_u,
            XML_A_e,
            XML_F_Y,
            XML_F_h,
            XML_F_ncf,
            XML_F_yf,
            XML_PHI_cF_T,
            XML_PHI_f,
            XML_T_s,
            XML_V_F_cdC_f,
            XML_V_Rab,
            XML_V_Rar,
            XML_V_Rat,
            XML_alpha,
            XML_f_bL,
            XML_f_bLT,
            XML_f_bR,
            XML_f_cf,
            XML_f_n,
            XML_f_s,
            Hs,
            Msw,
            Phiv,
            Vn,
            Vu,
            f_os,
            f_s,
            R_filler,
            gamma_filler,
            h_plate,
            L_ev,
            N_rows,
            N_columns,
            s_rows,
            R_v,
            R_hb,
            M_bolts,
            x_bolt,
            y_bolt,
            /// <summary>
            /// I_p must stay the highest value in the enum because the arrays are sized from it. A
            /// member with a larger value would index past the end in the static constructor, which
            /// would fail the type's initialization.
            /// </summary>
            I_p,

            /// <summary>
            /// C# allows duplicate enum values, so each alias names the same slot as its target.
            /// For example, Muw is 72, the same as M_uw, so DisplayName(Muw) returns the M_uw name
            /// and marks index 72 used. A new unnumbered member placed after this block would take
            /// the last alias's value plus one, which is 122, and collide with
            /// AASHTOSLS_10_6_13_5_1_f_fbu.
            /// </summary>
            Connection_A_g = A_g,
            B5_F_u = F_u,
            B5_R_p = R_p,
            B12_R_cf = R_cf,
            B12_f_ncf = f_ncf,
            XML_F_cf = F_cf,
            XML_R_h = R_h,
            Muw = M_uw,
            Vcf = V_uw,
        }

        /// <summary>
        /// Each row is an enum member, a display name and a description, in that order. The static
        /// constructor casts the cells to exactly these types. Row order does not matter because
        /// each row is stored at its own index, but a second row for the same index overwrites the
        /// first. The display strings keep their markup for the report to interpret. Different
        /// indices may share a display name, as the three f~*s~cf~*s~ rows do, and they are still
        /// flagged as used separately.
        /// </summary>
        private static readonly object[][] s_symbols =
        {
            new object[] { ENomenclature.A_g, "A~*s~g~*s~", "Gross area" },
            new object[] { ENomenclature.A_n, "A~*s~n~*s~", "Net area" },
            new object[] { ENomenclature.A_nMax, "A~*s~n,max~*s~", "Net area limit, 0.85 of the gross area" },
            new object[] { ENomenclature.e, "e", "Eccentricity of the bolt group from the centerline of the splice" },
            new object[] { ENomenclature.D, "D", "Depth of the web" },
            new object[] { ENomenclature.e_Bf, "e~*s~Bf~*s~", "Clearance from the bottom flange to the web plate" },
            new object[] { ENomenclature.e_Tf, "e~*s~Tf~*s~", "Clearance from the top flange to the web plate" },
            new object[] { ENomenclature.F_cf, "F~*s~cf~*s~", "Design stress for the controlling flange" },
            new object[] { ENomenclature.f_ncf, "f~*s~ncf~*s~", "Flexural stress at the mid-thickness of the noncontrolling flange" },
            new object[] { ENomenclature.F_ye, "F~*s~e~*s~", "Effective flange stress on the net section" },
            new object[] { ENomenclature.F_u, "F~*s~u~*s~", "Specified minimum tensile strength" },
            new object[] { ENomenclature.F_y, "F~*s~y~*s~", "Specified minimum yield strength of the plate" },
            new object[] { ENomenclature.F_yt, "F~*s~yt~*s~", "Specified minimum yield strength of the tension flange" },
            new object[] { ENomenclature.f_pl, "f", "Combined flexural and axial stress in the splice plate" },
            new object[] { ENomenclature.F_r, "F~*s~r~*s~", "Factored tensile fracture stress on the net section" },
            new object[] { ENomenclature.H_uw, "H~*s~uw~*s~", "Design horizontal force resultant in the web" },
            new object[] { ENomenclature.R_r, "R~*s~r~*s~", "Factored resistance to local yielding of the plate" },
            new object[] { ENomenclature.M_vs, "M~*s~vs~*s~", "Moment from the eccentricity of the service shear" },
            new object[] { ENomenclature.M_uv, "M~*s~uv~*s~", "Moment from the eccentricity of the factored shear" },
            new object[] { ENomenclature.M_uw, "M~*s~uw~*s~", "Design moment in the web" },
            new object[] { ENomenclature.L_ex, "L~*s~ex~*s~", "Maximum edge distance" },
            new object[] { ENomenclature.h_max, "h~*s~max~*s~", "Maximum height of the web splice plate" },
            new object[] { ENomenclature.phi_u, "~symbol~f~symbol~~*s~u~*s~", "Resistance factor for fracture" },
            new object[] { ENomenclature.t, "t", "Thickness of the thinner outside plate" },
            new object[] { ENomenclature.R_cf, "R~*s~cf~*s~", "Ratio of the controlling flange's design stress to its maximum flexural stress" },
            new object[] { ENomenclature.R_h, "R~*s~h~*s~", "Hybrid factor" },
            new object[] { ENomenclature.R_p, "R~*s~p~*s~", "Reduction factor for holes" },
            new object[] { ENomenclature.s_max, "s~*s~max~*s~", "Maximum pitch of sealing bolts" },
            new object[] { ENomenclature.S_pl, "S~*s~pl~*s~", "Section modulus of the splice plate" },
            new object[] { ENomenclature.t_w, "t~*s~w~*s~", "Web thickness" },
            new object[] { ENomenclature.U, "U", "Shear lag reduction factor" },
            new object[] { ENomenclature.V_s, "V~*s~s~*s~", "Service shear" },
            new object[] { ENomenclature.V_uw, "V~*s~uw~*s~", "Design shear in the web" },
            new object[] { ENomenclature.AASHTOSLS_10_6_13_5_1_f_fbu, "f~*s~bu~*s~", "Service bending stress at the mid-thickness of the left bottom flange" },
            new object[] { ENomenclature.AASHTOSLS_10_6_13_5_1_f_frbu, "f~*s~rbu~*s~", "Service bending stress at the mid-thickness of the right bottom flange" },
            new object[] { ENomenclature.AASHTOSLS_10_6_13_5_1_f_frt, "f~*s~rt~*s~", "Service bending stress at the mid-thickness of the right top flange" },
            new object[] { ENomenclature.AASHTOSLS_10_6_13_5_1_f_ftu, "f~*s~tu~*s~", "Service bending stress at the mid-thickness of the left top flange" },
            new object[] { ENomenclature.AASHTO_10_STRESS_fc, "f~*s~c~*s~", "Flexural stress in the flange" },
            new object[] { ENomenclature.AASHTO_10_S_x_bottom, "S~*s~x~*s~", "Elastic section modulus at the flange mid-thickness" },
            new object[] { ENomenclature.AASHTO_10_f_cf, "f~*s~cf~*s~", "Maximum flexural stress at the mid-thickness of the controlling flange" },
            new object[] { ENomenclature.AASHTO_10_f_rb, "f~*s~rb~*s~", "Factored bending stress at the mid-thickness of the right bottom flange" },
            new object[] { ENomenclature.AASHTO_10_f_rt, "f~*s~rt~*s~", "Factored bending stress at the mid-thickness of the right top flange" },
            new object[] { ENomenclature.AASHTO_10_fc, "f~*s~c~*s~", "Combined axial and flexural stress" },
            new object[] { ENomenclature.AASHTO_10_fcr, "f~*s~cr~*s~", "Ratio of the noncontrolling to the controlling flange stress" },
            new object[] { ENomenclature.B12_f_cf, "f~*s~cf~*s~", "Maximum flexural stress at the mid-thickness of the controlling flange" },
            new object[] { ENomenclature.B12_f_ocf, "f~*s~ocf~*s~", "Design stress of the controlling flange at the other side" },
            new object[] { ENomenclature.B3_M_Row_A, "M~*s~v~*s~", "Vertical bending moment" },
            new object[] { ENomenclature.B3_f_v, "f~*s~v~*s~", "Vertical bending stress" },
            new object[] { ENomenclature.B5_A_vg, "A~*s~vg~*s~", "Gross area subject to shear" },
            new object[] { ENomenclature.B5_phi_uv, "~symbol~f~symbol~~*s~vu~*s~", "Resistance factor for shear rupture" },
            new object[] { ENomenclature.B5_phi_v, "~symbol~f~symbol~~*s~v~*s~", "Resistance factor for shear" },
            new object[] { ENomenclature.B7_F_yf, "F~*s~y~*s~", "Specified minimum yield strength of the splice plate" },
            new object[] { ENomenclature.B7_R_cn, "R~*s~cn~*s~", "Factored compressive yielding resistance" },
            new object[] { ENomenclature.B7_R_cp, "R~*s~cp~*s~", "Factored flexural yielding resistance" },
            new object[] { ENomenclature.B7_R_yt, "R~*s~yt~*s~", "Factored tensile yielding resistance" },
            new object[] { ENomenclature.B7_alpha_f, "~symbol~a~symbol~~*s~f~*s~", "Factor for the flange resistance" },
            new object[] { ENomenclature.B7_f_bRT, "f~*s~b~*s~", "Bending stress of the right top flange" },
            new object[] { ENomenclature.B7_phi_c, "~symbol~f~symbol~~*s~c~*s~", "Resistance factor for compression" },
            new object[] { ENomenclature.B7_phi_f, "~symbol~f~symbol~~*s~f~*s~", "Resistance factor for flexure" },
            new object[] { ENomenclature.B7_phi_fRT, "~symbol~f~symbol~~*s~f~*s~", "Resistance factor for flexure of the right top flange" },
            new object[] { ENomenclature.B7_phi_y, "~symbol~f~symbol~~*s~y~*s~", "Resistance factor for yielding" },
            new object[] { ENomenclature.BOLTD_S_xx, "S~*s~xx~*s~", "Section modulus of the bolt group" },
            new object[] { ENomenclature.BOLTS_A_vn, "A~*s~vn~*s~", "Net area subject to shear" },
            new object[] { ENomenclature.BSLBOLTR_R_nv, "R~*s~nv~*s~", "Factored shear rupture resistance" },
            new object[] { ENomenclature.BSLBOLTY_R_ny, "R~*s~ny~*s~", "Factored shear yielding resistance" },
            new object[] { ENomenclature.Connection_M, "M", "Moment" },
            new object[] { ENomenclature.Connection_M_u, "M~*s~u~*s~", "Factored moment" },
            new object[] { ENomenclature.Connection_P_u, "P~*s~u~*s~", "Factored axial force" },
            new object[] { ENomenclature.XML_A_e, "A~*s~e~*s~", "Effective flange area" },
            new object[] { ENomenclature.XML_F_Y, "F~*s~y~*s~", "Specified minimum yield strength" },
            new object[] { ENomenclature.XML_F_h, "F~*s~h~*s~", "Design horizontal force in the flange" },
            new object[] { ENomenclature.XML_F_ncf, "F~*s~ncf~*s~", "Design stress for the noncontrolling flange" },
            new object[] { ENomenclature.XML_F_yf, "F~*s~yf~*s~", "Specified minimum yield strength of the flange" },
            new object[] { ENomenclature.XML_PHI_cF_T, "~symbol~f~symbol~~*s~c~*s~F~*s~T~*s~", "Factored stress of the flange" },
            new object[] { ENomenclature.XML_PHI_f, "~symbol~f~symbol~~*s~f~*s~", "Resistance factor for flexure" },
            new object[] { ENomenclature.XML_T_s, "T~*s~s~*s~", "Factor applied to the flange stress" },
            new object[] { ENomenclature.XML_V_F_cdC_f, "F~*s~cf~*s~", "Design stress for the controlling flange" },
            new object[] { ENomenclature.XML_V_Rab, "R~*s~ab~*s~", "Ratio of the left bottom flange stress to its resistance" },
            new object[] { ENomenclature.XML_V_Rar, "R~*s~ar~*s~", "Ratio of the right bottom flange stress to its resistance" },
            new object[] { ENomenclature.XML_V_Rat, "R~*s~at~*s~", "Ratio of the left top flange stress to its resistance" },
            new object[] { ENomenclature.XML_alpha, "~symbol~a~symbol~", "Factor for the flange resistance" },
            new object[] { ENomenclature.XML_f_bL, "f~*s~bL~*s~", "Bending stress of the left bottom flange" },
            new object[] { ENomenclature.XML_f_bLT, "f~*s~bLT~*s~", "Bending stress of the left top flange" },
            new object[] { ENomenclature.XML_f_bR, "f~*s~bR~*s~", "Bending stress of the right bottom flange" },
            new object[] { ENomenclature.XML_f_cf, "f~*s~cf~*s~", "Maximum flexural stress at the mid-thickness of the controlling flange" },
            new object[] { ENomenclature.XML_f_n, "f~*s~n~*s~", "Flexural stress at the mid-thickness of the noncontrolling flange" },
            new object[] { ENomenclature.XML_f_s, "f~*s~s~*s~", "Factored flange stress" },
            new object[] { ENomenclature.Hs, "H~*s~s~*s~", "Horizontal force in the web at the service limit state" },
            new object[] { ENomenclature.Msw, "M~*s~sw~*s~", "Moment in the web at the service limit state" },
            new object[] { ENomenclature.Phiv, "~symbol~f~symbol~~*s~v~*s~", "Resistance factor for shear" },
            new object[] { ENomenclature.Vn, "V~*s~n~*s~", "Nominal shear resistance of the girder web" },
            new object[] { ENomenclature.Vu, "V~*s~u~*s~", "Factored shear at the splice" },
            new object[] { ENomenclature.f_os, "f~*s~os~*s~", "Service stress at the mid-thickness of the other flange" },
            new object[] { ENomenclature.f_s, "f~*s~s~*s~", "Service stress at the mid-thickness of the flange with the larger stress" },
            new object[] { ENomenclature.R_filler, "R", "Reduction factor of the bolt shear resistance for fillers" },
            new object[] { ENomenclature.gamma_filler, "~symbol~g~symbol~", "Filler area over the smaller of the connected plate and the splice plates" },
            new object[] { ENomenclature.h_plate, "h~*s~pl~*s~", "Height of the web splice plate" },
            new object[] { ENomenclature.L_ev, "L~*s~ev~*s~", "Vertical edge distance of the bolts" },
            new object[] { ENomenclature.N_rows, "N~*s~r~*s~", "Number of bolt rows" },
            new object[] { ENomenclature.N_columns, "N~*s~c~*s~", "Number of bolt columns" },
            new object[] { ENomenclature.s_rows, "s", "Spacing of the bolt rows" },
            new object[] { ENomenclature.R_v, "R~*s~v~*s~", "Vertical force on the extreme bolt" },
            new object[] { ENomenclature.R_hb, "R~*s~h~*s~", "Horizontal force on the extreme bolt" },
            new object[] { ENomenclature.M_bolts, "M", "Moment on the bolt group" },
            new object[] { ENomenclature.x_bolt, "x", "Horizontal distance from the center of the bolt group to the extreme bolt" },
            new object[] { ENomenclature.y_bolt, "y", "Vertical distance from the center of the bolt group to the extreme bolt" },
            new object[] { ENomenclature.I_p, "I~*s~p~*s~", "Polar moment of inertia of the bolt group" },
        };

        /// <summary>
        /// The length is (int)ENomenclature.I_p + 1, which is 196. It covers every index up to the
        /// highest member, including the gaps.
        /// </summary>
        private static readonly string[] s_display = new string[(int)ENomenclature.I_p + 1];
        /// <summary>
        /// This array and s_used use the display array's length, so all three can be indexed by the
        /// same bounds check.
        /// </summary>
        private static readonly string[] s_description = new string[s_display.Length];
        /// <summary>
        /// This is process-wide state shared by every caller. A flag set while building one report
        /// stays set until ClearUsed runs.
        /// </summary>
        private static readonly bool[] s_used = new bool[s_display.Length];

        static Nomenclature()
        {
            // Runs once, before the class is first used, so the arrays are filled before any
            // lookup.
            foreach (var symbol in s_symbols)
            {
                // symbol[0] holds a boxed ENomenclature. It is unboxed to the enum and then
                // converted to int. A row whose first cell is another type would throw
                // InvalidCastException and fail the type's initialization.
                int index = (int)(ENomenclature)symbol[0];
                s_display[index] = (string)symbol[1];
                s_description[index] = (string)symbol[2];
            }
        }

        /// <summary>
        /// Returns the array length, 196, not the number of defined symbols. Code that iterates up
        /// to Count() meets the gap indices, which yield empty names and descriptions and are never
        /// marked used.
        /// </summary>
        public static int Count()
        {
            return s_display.Length;
        }

        /// <summary>The symbol's display name, empty for an index without a symbol; marks it used.</summary>
        public static string DisplayName(int Index)
        {
            // An index that is negative, out of range or a gap returns an empty string and leaves
            // the flags unchanged. For example, DisplayName(4) gives "" and IsUsed(4) stays false.
            if (Index < 0 || Index >= s_display.Length || s_display[Index] == null)
                return string.Empty;
            // The flag is set on every successful lookup, including lookups done only to test or
            // measure a name. Any such call adds the symbol to the report's nomenclature.
            s_used[Index] = true;
            return s_display[Index];
        }

        public static string DisplayName(ENomenclature Symbol)
        {
            // Converts the member to its number, so an alias resolves to its target's index and
            // marks that slot.
            return DisplayName((int)Symbol);
        }

        public static string Description(int Index)
        {
            // Uses the same bounds and gap test as DisplayName, but this lookup never changes
            // s_used. The listing pass can therefore read descriptions without adding symbols.
            if (Index < 0 || Index >= s_description.Length || s_description[Index] == null)
                return string.Empty;
            return s_description[Index];
        }

        public static bool IsUsed(int Index)
        {
            // A negative or too-large index gives false instead of throwing an exception, and so
            // does a gap index.
            return Index >= 0 && Index < s_used.Length && s_used[Index];
        }

        /// <summary>
        /// Resets only the used flags. Display names and descriptions are unchanged, so no table
        /// reload is needed between reports.
        /// </summary>
        public static void ClearUsed()
        {
            // Array.Clear sets every bool in the range to false. Passing s_used.Length covers all
            // 196 slots.
            System.Array.Clear(s_used, 0, s_used.Length);
        }
    }
}
