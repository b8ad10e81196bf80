/*
 * Exposes static entry points that take pointers to plain structs: they keep a managed file name
 * behind a GCHandle slot and build a bolted steel splice design through the code factory held in
 * the static GlobalObjectsCDF fields. The order of calls matters. _InitializeCDFLink sets the bolt
 * code counter, and _Activate creates the factory, the empty catalogs and the force list. After
 * that come the bolt, material and section registrations and _SetNumCombinations, which sizes the
 * per-combination arrays that _SetCombination and _SetCombinationForces fill by index.
 * _CreateSpliceDesigner then combines the catalogs and forces into the designer, whose criteria
 * _SetWeb and _SetFlange write.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591


namespace SteelDesignLink
{
    unsafe public partial struct BaseReport
    {
    }
}

unsafe public partial struct CCDFLink
{
    /// <summary>
    /// Bolt code counter: _InitializeCDFLink sets it to 1, and _SetNumberOfBolts uses it and then
    /// increments it, once for each newly registered bolt. So the first three distinct bolt names
    /// get codes 1, 2 and 3.
    /// </summary>
    public int nCode;
}

unsafe public partial struct ActiveFileNameLink
{
}

unsafe public partial struct CSteelDesignLink
{
}

unsafe internal partial class Module1
{
    /// <summary>
    /// The result is marshalled as a one-byte boolean to the native caller. It is true only when
    /// the stored name changed, in which case the new name is written into the report's handle
    /// slot. The string comparison is by value, so passing the same text again returns false and
    /// writes nothing. A freshly allocated slot has a null target, so the first non-null name
    /// returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    static internal bool ActiveFileNameChange(SteelDesignLink.BaseReport* report, string filename)
    {
        // The report pointer is reinterpreted as an ActiveFileNameLink, so the report's first
        // eight bytes must hold the handle that CCDFLinkAllocateActiveFilename stored.
        if (GetActiveFileName((ActiveFileNameLink*)report) == filename)
        {
            return false;
        }

        SetActiveFileName((ActiveFileNameLink*)report, filename);
        return true;
    }
    // UnmanageActiveFileName
    [System.Security.SecuritySafeCritical]
    static internal string GetActiveFileName(ActiveFileNameLink* c)
    {
        // The first eight bytes of the struct hold the GCHandle's IntPtr, written by
        // CCDFLinkAllocateActiveFilename. The string is recovered from the handle's target, and it
        // is null until a name has been set.
        IntPtr handle = new IntPtr(*(long*)c);
        GCHandle gch2 = GCHandle.FromIntPtr(handle);
        return (string)gch2.Target;
    }

    // UnmanageActiveFileName
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    static internal ActiveFileNameLink* SetActiveFileName(ActiveFileNameLink* c, string t)
    {
        // The handle already exists, so only its target is swapped. The slot keeps the same value,
        // and the previous string becomes collectable once nothing else refers to it.
        IntPtr handle = new IntPtr(*(long*)c);
        GCHandle gch2 = GCHandle.FromIntPtr(handle);
        gch2.Target = t;

        // The same pointer is returned so that the caller can chain calls.
        return c;
    }

    // UnmanageActiveFileName
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    static internal void CCDFLinkFreeActiveFilename(ActiveFileNameLink* c)
    {
        // This releases the handle that CCDFLinkAllocateActiveFilename created. Without this call
        // the handle and its target string stay alive. Zeroing the slot afterwards keeps the freed
        // handle value from being reused by a later get or set.
        IntPtr handle = new IntPtr(*(long*)c);
        GCHandle gch2 = GCHandle.FromIntPtr(handle);
        gch2.Free();
        *(long*)c = 0;
    }

    // UnmanageActiveFileName
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    static internal ActiveFileNameLink* CCDFLinkAllocateActiveFilename(ActiveFileNameLink* c)
    {
        // This creates a normal handle with no target, so GetActiveFileName returns null until
        // SetActiveFileName stores a name. The handle's address is written into the first eight
        // bytes of the struct and must later be released with CCDFLinkFreeActiveFilename.
        GCHandle gch = GCHandle.Alloc(null);
        IntPtr ip = (IntPtr)gch;

        *(long*)c = (long)ip.ToPointer();
        return c;
    }

    /// <summary>
    /// This reads the pointer stored at _from_object. A zero pointer gives null. Otherwise the
    /// characters are copied up to the first null character into a new managed string.
    /// </summary>
    static internal string BSTR_to_string(char** _from_object)
    {
        ulong nn = (ulong)(*(long*)_from_object);
        if (nn == 0) return null;
        return new string((char*)nn);
    }

    /// <summary>
    /// Call Initialize
    /// </summary>
    static internal CCDFLink* _InitializeCDFLink(CCDFLink* c)
    {
        // Bolt codes start at 1 and grow with each new bolt in _SetNumberOfBolts.
        c->nCode = 1;

        return c;
    }

    static internal void _UnInitializeCDFLink(CCDFLink* c)
    {
    }

    /// <summary>
    /// This replaces every shared GlobalObjectsCDF catalog and the force list with fresh, empty
    /// ones, discarding earlier registrations. The other methods read these fields, so this must
    /// run before any of them.
    /// </summary>
    static internal void _Activate(CCDFLink* c)
    {
        GlobalObjectsCDF.codeFactory = EvdaDex.CLRFDCode.GetLRFDCode();

        GlobalObjectsCDF.materialSteelList = new System.Collections.Generic.Dictionary<string, EvdaDex.ILRFDMaterial>();
        GlobalObjectsCDF.materialConcList = new System.Collections.Generic.Dictionary<string, EvdaDex.ILRFDMaterial>();

        GlobalObjectsCDF.sectionList = new System.Collections.Generic.Dictionary<string, EvdaDex.IISection>();
        GlobalObjectsCDF.sectionBuiltList = new System.Collections.Generic.Dictionary<string, EvdaDex.IISection>();

        GlobalObjectsCDF.boltList = new System.Collections.Generic.Dictionary<string, EvdaDex.IBolt>();

        // Combination arrays on this force object stay unset until _SetNumCombinations allocates
        // them.
        GlobalObjectsCDF.forceList = GlobalObjectsCDF.codeFactory.CreateForces();
    }

    /// <summary>
    /// This registers a bolt under its name and ignores the call if the name is already registered;
    /// in that case no code is consumed. The grade and slip class codes are mapped to enums, and
    /// any unknown code falls back to a default. For example, grade 5 with surfaceClass 7 gives
    /// A307 and ClassB, while grade 1 with surfaceClass 2 gives A325 and ClassC.
    /// </summary>
    static internal void _SetNumberOfBolts(CCDFLink* c , char* name, double diameter, short grade, short surfaceClass)
    {
        if (!GlobalObjectsCDF.boltList.ContainsKey(new string(name)))
        {
            ConnectionDesignFramework.Database.BoltGrade boltGrade;
            switch (grade)
            {
                case 0:
                    boltGrade = ConnectionDesignFramework.Database.BoltGrade.A307;
                    break;
                case 1:
                    boltGrade = ConnectionDesignFramework.Database.BoltGrade.A325;
                    break;
                default:
                    boltGrade = ConnectionDesignFramework.Database.BoltGrade.A307;
                    break;
            }
            ConnectionDesignFramework.Database.BoltSlipClass slipClass;
            switch (surfaceClass)
            {
                case 0:
                    slipClass = ConnectionDesignFramework.Database.BoltSlipClass.ClassA;
                    break;
                case 1:
                   slipClass= ConnectionDesignFramework.Database.BoltSlipClass.ClassB;
                   break;
                case 2:
                    slipClass = ConnectionDesignFramework.Database.BoltSlipClass.ClassC;
                    break;
                case 3:
                    slipClass = ConnectionDesignFramework.Database.BoltSlipClass.ClassD;
                    break;
                default:
                    slipClass = ConnectionDesignFramework.Database.BoltSlipClass.ClassB;
                    break;
            }
            // The bolt takes the current counter value as its code, and the counter is incremented
            // afterwards. The numeric arguments after diameter are fixed, so every bolt differs
            // only in name, grade, slip class and diameter.
            EvdaDex.IBolt bolt = GlobalObjectsCDF.codeFactory.CreateBolt(c->nCode++, new string(name), boltGrade, ConnectionDesignFramework.Database.BoltThreads.None,false,slipClass, diameter, 0.994, 56.0, 0.1429, 7.0, 0.1429, 7.0, 1.8125, 2.002, 0.6875, 2.25, 0.136, 1.109, 30.5);
            // The bolt is keyed by the name the created bolt reports, which is the name whose
            // presence was checked above.
            GlobalObjectsCDF.boltList.Add(bolt.Name, bolt);
        }
    }


    /// <summary>
    /// If the factory returns null, or the material name is already in the steel catalog, the call
    /// does nothing. The first registration of a name wins, and later values for that name are
    /// discarded.
    /// </summary>
    static internal void _NewMaterialSteel(CCDFLink* c, char* name, double Fu, double E, double FcSlab, double Fyt, double Fyc)
    {
        EvdaDex.ILRFDMaterial mat = GlobalObjectsCDF.codeFactory.CreateMaterial(new string(name));
        if (null != mat)
        {
            if (!GlobalObjectsCDF.materialSteelList.ContainsKey(mat.Name))
            {

                // The five strength and stiffness properties are copied from the arguments onto
                // the new material before it is stored.
                mat.Fu = Fu;
                mat.E = E;

                mat.FcSlab =FcSlab;
                mat.Fyt = Fyt;
                mat.Fyc = Fyc;
                GlobalObjectsCDF.materialSteelList.Add(mat.Name, mat);
            }
        }
    }

    /// <summary>
    /// This uses the same factory and the same first-wins rule as _NewMaterialSteel, but stores the
    /// material in the separate concrete catalog. Only E and FcSlab are assigned.
    /// </summary>
    static internal void _NewMaterialConc(CCDFLink* c, char* name, double Fu, double E, double FcSlab, double Fyt, double Fyc)
    {
        EvdaDex.ILRFDMaterial mat = GlobalObjectsCDF.codeFactory.CreateMaterial(new string(name));
        if (null != mat)
        {
            if (!GlobalObjectsCDF.materialConcList.ContainsKey(mat.Name))
            {
                mat.E = E;

                mat.FcSlab = FcSlab;

                GlobalObjectsCDF.materialConcList.Add(mat.Name, mat);
            }
        }
    }

    /// <summary>
    /// The factory builds an I-section from the plate dimensions. A null result, or a name already
    /// in sectionList, leaves the catalog unchanged. Sections are added only to sectionList, never
    /// to sectionBuiltList.
    /// </summary>
    static internal void _NewISection(CCDFLink* c, char* name, double botFlangeWidth, double botFlangeThick, double webDepth, double webThick,double topFlangeWidth ,double topFlangeThick, double haunchDepth, double haunchThick)
    {
        var sec = GlobalObjectsCDF.codeFactory.CreateISection(new string(name), botFlangeWidth, botFlangeThick, 0, webDepth, webThick, topFlangeWidth, topFlangeThick, 0.0, haunchDepth, haunchThick);
        if (null != sec)
        {
            if (!GlobalObjectsCDF.sectionList.ContainsKey(sec.Name))
            {
                GlobalObjectsCDF.sectionList.Add(sec.Name, sec);
            }
        }
    }

    /// <summary>
    /// Both section dictionaries are emptied in place rather than replaced.
    /// </summary>
    static internal void _RemoveSections(CCDFLink* c)
    {
        GlobalObjectsCDF.sectionList.Clear();
        GlobalObjectsCDF.sectionBuiltList.Clear();
    }

    static internal void _RemoveMaterials(CCDFLink* c)
    {
        GlobalObjectsCDF.materialSteelList.Clear();
        GlobalObjectsCDF.materialConcList.Clear();
    }

    static internal void _RemoveAllBolts(CCDFLink* c)
    {
        GlobalObjectsCDF.boltList.Clear();
    }

    /// <summary>
    /// Every per-combination array on the force list is reallocated to length numComb, so all
    /// earlier combination data is lost and each slot starts at zero, false or the enum default.
    /// Indices passed later to _SetCombination and _SetCombinationForces must lie in 0 to numComb
    /// minus 1, or the array writes throw. For example, numComb 3 allows indices 0, 1 and 2.
    /// </summary>
    static internal void _SetNumCombinations(CCDFLink* c, int numComb)
    {
        GlobalObjectsCDF.forceList.LoadType = new EvdaDex.CLRFDSpliceDesignCode.ELimitState[numComb];
        GlobalObjectsCDF.forceList.Name = new string[numComb];
        GlobalObjectsCDF.forceList.Eta = new double[numComb];

        GlobalObjectsCDF.forceList.MinFactorDC1 = new double[numComb];
        GlobalObjectsCDF.forceList.MinFactorDC2 = new double[numComb];
        GlobalObjectsCDF.forceList.MinFactorDW = new double[numComb];
        GlobalObjectsCDF.forceList.MinFactorFSW = new double[numComb];
        GlobalObjectsCDF.forceList.MinFactorLL = new double[numComb];

        GlobalObjectsCDF.forceList.MaxFactorDC1 = new double[numComb];
        GlobalObjectsCDF.forceList.MaxFactorDC2 = new double[numComb];
        GlobalObjectsCDF.forceList.MaxFactorDW = new double[numComb];
        GlobalObjectsCDF.forceList.MaxFactorFSW = new double[numComb];
        GlobalObjectsCDF.forceList.MaxFactorLL = new double[numComb];

        GlobalObjectsCDF.forceList.Composite = new bool[numComb];

        GlobalObjectsCDF.forceList.M22TopDC1 = new double[numComb];
        GlobalObjectsCDF.forceList.M22TopDC2 = new double[numComb];
        GlobalObjectsCDF.forceList.M22TopDW = new double[numComb];
        GlobalObjectsCDF.forceList.M22TopFSW = new double[numComb];
        GlobalObjectsCDF.forceList.M22TopLLPos = new double[numComb];
        GlobalObjectsCDF.forceList.M22TopLLNeg = new double[numComb];

        GlobalObjectsCDF.forceList.M22BottomDC1 = new double[numComb];
        GlobalObjectsCDF.forceList.M22BottomDC2 = new double[numComb];
        GlobalObjectsCDF.forceList.M22BottomDW = new double[numComb];
        GlobalObjectsCDF.forceList.M22BottomFSW = new double[numComb];
        GlobalObjectsCDF.forceList.M22BottomLLPos = new double[numComb];
        GlobalObjectsCDF.forceList.M22BottomLLNeg = new double[numComb];

        GlobalObjectsCDF.forceList.M33DC1 = new double[numComb];
        GlobalObjectsCDF.forceList.M33DC2 = new double[numComb];
        GlobalObjectsCDF.forceList.M33DW = new double[numComb];
        GlobalObjectsCDF.forceList.M33FSW = new double[numComb];
        GlobalObjectsCDF.forceList.M33LLPos = new double[numComb];
        GlobalObjectsCDF.forceList.M33LLNeg = new double[numComb];

        GlobalObjectsCDF.forceList.V2DC1 = new double[numComb];
        GlobalObjectsCDF.forceList.V2DC2 = new double[numComb];
        GlobalObjectsCDF.forceList.V2DW = new double[numComb];
        GlobalObjectsCDF.forceList.V2FSW = new double[numComb];
        GlobalObjectsCDF.forceList.V2LLPos = new double[numComb];
        GlobalObjectsCDF.forceList.V2LLNeg = new double[numComb];

        GlobalObjectsCDF.forceList.AlphaTopPos = new double[numComb];
        GlobalObjectsCDF.forceList.AlphaTopNeg = new double[numComb];
        GlobalObjectsCDF.forceList.AlphaBottomPos = new double[numComb];
        GlobalObjectsCDF.forceList.AlphaBottomNeg = new double[numComb];
    }

    /// <summary>
    /// Fills combination index (below the count given to _SetNumCombinations): its name, limit state
    /// (an ELimitState code), eta, whether the section is composite and the min and max load factors.
    /// </summary>
    static internal void _SetCombination(CCDFLink* c, int index, char* name, int limitState, double eta, bool composite, double minDC1, double maxDC1, double minDC2, double maxDC2, double minDW, double maxDW, double minFSW, double maxFSW, double minLL, double maxLL)
    {
        // This writes one slot in each array that _SetNumCombinations allocated.
        EvdaDex.ILRFDForce f = GlobalObjectsCDF.forceList;
        f.Name[index] = new string(name);
        // The integer is cast to the enum without a range check.
        f.LoadType[index] = (EvdaDex.CLRFDSpliceDesignCode.ELimitState)limitState;
        f.Eta[index] = eta;
        f.Composite[index] = composite;
        f.MinFactorDC1[index] = minDC1;
        f.MaxFactorDC1[index] = maxDC1;
        f.MinFactorDC2[index] = minDC2;
        f.MaxFactorDC2[index] = maxDC2;
        f.MinFactorDW[index] = minDW;
        f.MaxFactorDW[index] = maxDW;
        f.MinFactorFSW[index] = minFSW;
        f.MaxFactorFSW[index] = maxFSW;
        f.MinFactorLL[index] = minLL;
        f.MaxFactorLL[index] = maxLL;
    }

    /// <summary>
    /// The unfactored section forces of combination index at the splice: each pointer holds six
    /// values, by load case DC1, DC2, DW, FSW, LL+IM positive, LL+IM negative.
    /// </summary>
    static internal void _SetCombinationForces(CCDFLink* c, int index, double* V2, double* M22Top, double* M22Bottom, double* M33, double alphaTopPos, double alphaTopNeg, double alphaBottomPos, double alphaBottomNeg)
    {
        EvdaDex.ILRFDForce f = GlobalObjectsCDF.forceList;
        // These jagged arrays hold references to the force list's own arrays, so writing
        // v2[i][index] updates the force list directly. The order of the arrays matches the six
        // load cases of each input pointer.
        double[][] v2 = { f.V2DC1, f.V2DC2, f.V2DW, f.V2FSW, f.V2LLPos, f.V2LLNeg };
        double[][] m22Top = { f.M22TopDC1, f.M22TopDC2, f.M22TopDW, f.M22TopFSW, f.M22TopLLPos, f.M22TopLLNeg };
        double[][] m22Bottom = { f.M22BottomDC1, f.M22BottomDC2, f.M22BottomDW, f.M22BottomFSW, f.M22BottomLLPos, f.M22BottomLLNeg };
        double[][] m33 = { f.M33DC1, f.M33DC2, f.M33DW, f.M33FSW, f.M33LLPos, f.M33LLNeg };
        // Each input pointer must address at least six doubles. For example, V2[4] goes to
        // V2LLPos[index] and M33[5] goes to M33LLNeg[index].
        for (int i = 0; i < 6; i++)
        {
            v2[i][index] = V2[i];
            m22Top[i][index] = M22Top[i];
            m22Bottom[i][index] = M22Bottom[i];
            m33[i][index] = M33[i];
        }
        // The four alpha values are stored per combination beside the forces.
        f.AlphaTopPos[index] = alphaTopPos;
        f.AlphaTopNeg[index] = alphaTopNeg;
        f.AlphaBottomPos[index] = alphaBottomPos;
        f.AlphaBottomNeg[index] = alphaBottomNeg;
    }

    /// <summary>
    /// Creates the splice designer from the registered catalog and the combinations: the left and
    /// right members by section name, each of one steel (flanges and web alike), over the slab's
    /// concrete. The _SetWeb and _SetFlange criteria are written into it, so it must come first.
    /// </summary>
    static internal void _CreateSpliceDesigner(CCDFLink* c, char* sectionLeft, char* sectionRight, char* materialLeft, char* materialRight, char* materialSlab, double lengthLeft, double lengthRight)
    {
        // The left material fills all four steel material arguments of the left member, and the
        // right material fills the four of the right member.
        string left = new string(materialLeft);
        string right = new string(materialRight);
        // The factory result is cast to the AASHTO splice designer type, and it throws if the
        // factory returns any other type. The previous designer is replaced, so criteria set by
        // earlier _SetWeb or _SetFlange calls are not carried over.
        GlobalObjectsCDF.spliceDesigner = (EvdaDex.CLRFDAASHTOSpliceDesigner)GlobalObjectsCDF.codeFactory.CreateSpliceMembers(new string(sectionLeft), new string(sectionRight),
            left, left, left, left, right, right, right, right, new string(materialSlab), lengthLeft, lengthRight, GlobalObjectsCDF.forceList,
            GlobalObjectsCDF.materialSteelList, GlobalObjectsCDF.materialConcList, GlobalObjectsCDF.sectionList, GlobalObjectsCDF.sectionBuiltList, GlobalObjectsCDF.boltList);
    }

    /// <summary>
    /// This writes the web splice criteria onto the current designer. It therefore requires
    /// _CreateSpliceDesigner to have run.
    /// </summary>
    static internal void _SetWeb(CCDFLink* c, char* plateMaterial, double minTopClearance, double minBotClearance, double edgeDistH, double edgeDistV, double hXOverDist, double colSpacing, double rowSpacing, double rowSpacingMax, double minPlateThick, int numHBolts, int numVBolts)
    {

        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.WebPlateMaterial = new string(plateMaterial);
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.WebSpliceMinTopClearance = minTopClearance;
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.WebSpliceMinBottomClearance = minBotClearance;
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.WebSpliceHorEdgeDistance = edgeDistH;
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.WebSpliceVertEdgeDistance = edgeDistV;
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.WebSpliceHorCrossOverDistance = hXOverDist;
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.WebSpliceHorColumnSpacing = colSpacing;
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.WebSpliceVertRowSpacing = rowSpacing;
        // This keeps the maximum row spacing strictly above the row spacing. For example,
        // rowSpacing 3.0 with rowSpacingMax 3.0 or 2.5 gives a maximum of 3.01, while
        // rowSpacingMax 4.0 is kept as given.
        if (rowSpacing >= rowSpacingMax)
        {
            rowSpacingMax = rowSpacing + 0.01;
        }
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.WebSpliceVertRowSpacingMax = rowSpacingMax;
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.WebSpliceMinPlateThick = minPlateThick;
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.WebSpliceNrOfBoltsAlongHoriz = numHBolts;
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.WebSpliceNrOfBoltsAlongVert = numVBolts;
    }

    /// <summary>
    /// This writes top flange criteria only, on the current designer created by
    /// _CreateSpliceDesigner.
    /// </summary>
    static internal void _SetFlange(CCDFLink* c, char* bolt, char* plateMaterialOuter,char* plateMaterialInner,  double longEdgeDist, double transEdgeDist, int numRows, double longXOverDist, double transXOverDist, double outPlateMinThick, double insPlateMinThick, double rowSpacing, int numCols, double colSpacing, double insPlateWidth)
    {
        
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBolts = new string(bolt);
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.TopFlangeOutsidePlateMaterial = new string(plateMaterialOuter);
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.TopFlangeInsidePlateMaterial = new string(plateMaterialInner);
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltNrows = numRows;
        // colSpacing goes to the longitudinal spacing here, and rowSpacing goes to the transversal
        // spacing two lines below.
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltsLongitudinalSpacing = colSpacing;
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltNcols = numCols;
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltsTransversalSpacing = rowSpacing;
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltsLongitudinalEdgeDistance = longEdgeDist;
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltsLongitCrossoverDistance = longXOverDist;
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltsTransversalEdgeDistance = transEdgeDist;
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.TopFlangeUniformBoltsTransverseCrossoverDistance = transXOverDist;
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.TopFlangeOutsidePlateMinThick = outPlateMinThick;
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.TopFlangeInsidePlateMinThick = insPlateMinThick;
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.TopFlangeInsidePlateWidth = insPlateWidth;
        // The bolt configuration is reset to the enum's default value on every call.
        GlobalObjectsCDF.spliceDesigner.CriteriaSpliceOnly.TopFlangeBoltsConfiguration = default(EvdaDex.EBoltsConfigurationType);
    }
}
