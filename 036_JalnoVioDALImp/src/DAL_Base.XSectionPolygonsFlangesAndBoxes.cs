/*
 * Creates, counts, finds and deletes polygon, flange and box cross-sections kept in the shared
 * m_pDB.XSectionList array, and counts how many component section lists point at a given section.
 * Each per-kind method walks that one array and skips null slots and entries whose exact runtime
 * type is not the wanted section type. So the 1-based positions used by the ByPos methods count
 * entries of one kind only, not array indices. Deletion leaves a null hole instead of shrinking
 * the array, which renumbers later entries of that kind. Get methods fill a new factory element
 * through the matching TypeCopy helper, while GetReal methods attach the stored entry itself
 * through ObjModelData.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.Comp_Imp;
using JalnoVio.EngrUnits;

namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base : IDAL 
	{
        //--------------------------------------------------------------------
        //--------------------------------------------------------------------
        public virtual int NumberOfXSectionsReferences(IXSection obj)
        {
            // Adds up section-list slots, across the components that can hold obj's kind of
            // section, whose real section has the same GetID as obj. The four type tests are
            // separate if blocks, so an object matching more than one interface is counted in each
            // block it matches, and one matching none of them gives 0. A component that lists the
            // same section in two slots adds 2.
            int
                res = 0;      //result

            // Polygon sections are searched in six component kinds, in this order: diaphragm-abut
            // girders, drop-cap-bent cap girders, columns, footings, footpaths and wearing
            // surfaces. Each kind is scanned in full and its matches are added to the same res.
            if (obj is IXSectionPolygon)
            {
                //------review IDiaphragmAbuts
                int ndiaph, j;
                IDiaphragmAbut diaph;
                IGirder gird;
                IXSectionList xsl1;
                // Components are addressed by 1-based position, so the loop runs from 1 to the
                // count inclusive. A position whose GetReal lookup returns null is skipped rather
                // than ending the scan.
                ndiaph = NumberOfDiaphragmAbuts();
                for (j = 1; j <= ndiaph; j++)
                {
                    diaph = GetRealDiaphragmAbutByPos(j);
                    if (diaph != null)
                    {
                        //diaphragm girder
                        gird = diaph.Diaphragm();
                        // A diaphragm abut is reached only through its girder. A missing girder or
                        // a missing section list adds nothing and does not stop the outer loop.
                        if (gird != null)
                        {
                            xsl1 = gird.XSectionList();
                            if (xsl1 != null)
                            {
                                int nsec, i;
                                IXSecVarItem xsv;
                                IXSection xs;
                                // Slots inside a section list are also 1-based. Each slot is
                                // resolved through RealXSection, and a slot that resolves to null
                                // is ignored.
                                nsec = xsl1.NumberOfSections();
                                for (i = 1; i <= nsec; i++)
                                {
                                    xsv = xsl1.GetRealByPos(i);
                                    if (xsv != null)
                                    {
                                        xs = xsv.RealXSection();
                                        if (xs != null)
                                        {
                                            // Compares GetID results rather than object
                                            // references, so two distinct wrapper objects for the
                                            // same stored section still match. Example: a list
                                            // whose three slots resolve to IDs 7, 9 and 7 adds 2
                                            // to res when obj has ID 7.
                                            if ((GetID(xs)) ==
                                                (GetID(obj)))
                                            {
                                                res = res + 1;
                                            };
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                //-----review IDropCapBent
                int ndcbent;
                IDropCapBent dcbent;
                IGirder gird1;
                IXSectionList xsl2;
                // Drop-cap bents contribute through their cap girder, following the same
                // null-skipping path as the diaphragm scan above.
                ndcbent = NumberOfDropCapBents();
                for (j = 1; j <= ndcbent; j++)
                {
                    dcbent = GetRealDropCapBentByPos(j);
                    if (dcbent != null)
                    {
                        //Cap Girder
                        gird1 = dcbent.Cap();
                        if (gird1 != null)
                        {
                            xsl2 = gird1.XSectionList();
                            if (xsl2 != null)
                            {
                                int nsec, i;
                                IXSecVarItem xsv;
                                IXSection xs;
                                nsec = xsl2.NumberOfSections();
                                for (i = 1; i <= nsec; i++)
                                {
                                    xsv = xsl2.GetRealByPos(i);
                                    if (xsv != null)
                                    {
                                        xs = xsv.RealXSection();
                                        if (xs != null)
                                        {
                                            if ((GetID(xs)) ==
                                                (GetID(obj)))
                                            {
                                                res = res + 1;
                                            };
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                //-----review IColumn
                int nco;
                IColumn col;
                IXSectionList xsl3;
                // Columns, footings, footpaths and wearing surfaces expose their section list
                // directly, without a girder in between. For this reason the single variable xsl3
                // is reused by all four scans.
                nco = NumberOfColumns();
                for (j = 1; j <= nco; j++)
                {
                    col = GetRealColumnByPos(j);
                    if (col != null)
                    {
                        xsl3 = col.XSectionList();
                        if (xsl3 != null)
                        {
                            int nsec, i;
                            IXSecVarItem xsv;
                            IXSection xs;
                            nsec = xsl3.NumberOfSections();
                            for (i = 1; i <= nsec; i++)
                            {
                                xsv = xsl3.GetRealByPos(i);
                                if (xsv != null)
                                {
                                    xs = xsv.RealXSection();
                                    if (xs != null)
                                    {
                                        if ((GetID(xs)) ==
                                            (GetID(obj)))
                                        {
                                            res = res + 1;
                                        };
                                    }
                                }
                            }
                        }
                    }
                }
                //-----review IFooting
                int nfo;
                IFooting fo;
                // Footings share the column scan's pattern; xsl3 is overwritten for each footing
                // before use.
                nfo = NumberOfFootings();
                for (j = 1; j <= nfo; j++)
                {
                    fo = GetRealFootingByPos(j);
                    if (fo != null)
                    {
                        xsl3 = fo.XSectionList();
                        if (xsl3 != null)
                        {
                            int nsec, i;
                            IXSecVarItem xsv;
                            IXSection xs;
                            nsec = xsl3.NumberOfSections();
                            for (i = 1; i <= nsec; i++)
                            {
                                xsv = xsl3.GetRealByPos(i);
                                if (xsv != null)
                                {
                                    xs = xsv.RealXSection();
                                    if (xs != null)
                                    {
                                        if ((GetID(xs)) ==
                                            (GetID(obj)))
                                        {
                                            res = res + 1;
                                        };
                                    }
                                }
                            }
                        }
                    }
                }
                //-----review IFootPath
                int nfp;
                IFootPath fp;
                // Footpaths are scanned the same way, still inside the polygon block.
                nfp = NumberOfFootPaths();
                for (j = 1; j <= nfp; j++)
                {
                    fp = GetRealFootPathByPos(j);
                    if (fp != null)
                    {
                        xsl3 = fp.XSectionList();
                        if (xsl3 != null)
                        {
                            int nsec, i;
                            IXSecVarItem xsv;
                            IXSection xs;
                            nsec = xsl3.NumberOfSections();
                            for (i = 1; i <= nsec; i++)
                            {
                                xsv = xsl3.GetRealByPos(i);
                                if (xsv != null)
                                {
                                    xs = xsv.RealXSection();
                                    if (xs != null)
                                    {
                                        if ((GetID(xs)) ==
                                            (GetID(obj)))
                                        {
                                            res = res + 1;
                                        };
                                    }
                                }
                            }
                        }
                    }
                }
                //-----review IWearingSurface
                int nws;
                IWearingSurface ws;
                // Wearing surfaces are the last polygon users checked; their matches also go into
                // res.
                nws = NumberOfWearingSurfaces();
                for (j = 1; j <= nws; j++)
                {
                    ws = GetRealWearingSurfaceByPos(j);
                    if (ws != null)
                    {
                        xsl3 = ws.XSectionList();
                        if (xsl3 != null)
                        {
                            int nsec, i;
                            IXSecVarItem xsv;
                            IXSection xs;
                            nsec = xsl3.NumberOfSections();
                            for (i = 1; i <= nsec; i++)
                            {
                                xsv = xsl3.GetRealByPos(i);
                                if (xsv != null)
                                {
                                    xs = xsv.RealXSection();
                                    if (xs != null)
                                    {
                                        if ((GetID(xs)) ==
                                            (GetID(obj)))
                                        {
                                            res = res + 1;
                                        };
                                    }
                                }
                            }
                        }
                    }
                }
            }
            //--------
            if (obj is IXSectionFlange)
            {
                int ngir, j;
                IGirder gir;
                IXSectionList xsl;
                // Flange sections are looked for only in the section lists of girders, reached by
                // 1-based position.
                ngir = NumberOfGirders();
                for (j = 1; j <= ngir; j++)
                {
                    gir = GetRealGirderByPos(j);
                    if (gir != null)
                    {
                        xsl = gir.XSectionList();
                        if (xsl != null)
                        {
                            int nsec, i;
                            IXSecVarItem xsv;
                            IXSection xs;
                            nsec = xsl.NumberOfSections();
                            for (i = 1; i <= nsec; i++)
                            {
                                xsv = xsl.GetRealByPos(i);
                                if (xsv != null)
                                {
                                    xs = xsv.RealXSection();
                                    if (xs != null)
                                    {
                                        if ((GetID(xs)) ==
                                            (GetID(obj)))
                                        {
                                            res = res + 1;
                                        };
                                    }
                                }
                            }
                        }
                    }
                }

            }
            //--------
            if (obj is IXSectionCrashBarrier)
            {
                int ncr, j;
                ICrashBarrier cr;
                IXSectionList xsl;
                // Crash-barrier sections are counted only against crash-barrier components.
                ncr = NumberOfCrashBarriers();
                for (j = 1; j <= ncr; j++)
                {
                    cr = GetRealCrashBarrierByPos(j);
                    if (cr != null)
                    {
                        xsl = cr.XSectionList();
                        if (xsl != null)
                        {
                            int nsec, i;
                            IXSecVarItem xsv;
                            IXSection xs;
                            nsec = xsl.NumberOfSections();
                            for (i = 1; i <= nsec; i++)
                            {
                                xsv = xsl.GetRealByPos(i);
                                if (xsv != null)
                                {
                                    xs = xsv.RealXSection();
                                    if (xs != null)
                                    {
                                        if ((GetID(xs)) ==
                                            (GetID(obj)))
                                        {
                                            res = res + 1;
                                        };
                                    }
                                }
                            }
                        }
                    }
                }

            }
            //--------
            if (obj is IXSectionRailing)
            {
                int nra, j;
                IRailing ra;
                IXSectionList xsl;
                // Railing sections are counted only against railing components.
                nra = NumberOfRailings();
                for (j = 1; j <= nra; j++)
                {
                    ra = GetRealRailingByPos(j);
                    if (ra != null)
                    {
                        xsl = ra.XSectionList();
                        if (xsl != null)
                        {
                            int nsec, i;
                            IXSecVarItem xsv;
                            IXSection xs;
                            nsec = xsl.NumberOfSections();
                            for (i = 1; i <= nsec; i++)
                            {
                                xsv = xsl.GetRealByPos(i);
                                if (xsv != null)
                                {
                                    xs = xsv.RealXSection();
                                    if (xs != null)
                                    {
                                        if ((GetID(xs)) ==
                                            (GetID(obj)))
                                        {
                                            res = res + 1;
                                        };
                                    }
                                }
                            }
                        }
                    }
                }

            }
            // Holds the sum over every block that was entered; 0 when no component references obj
            // or obj matches none of the four kinds.
            return res;
        }
        //--------------------------------------------------------------------
        //--------------------------------------------------------------------
        //IXSectionPolygon

        public virtual IXSectionPolygon CreateXSectionPolygon()
        {
            IXSectionPolygon ele;
            // The new polygon comes from the component factory, bound to this DAL and to its
            // current length and force units, and goes through ID before the caller gets it.
            ele = pCompFac.CreateXSectionPolygon(this, m_LengthUnits, m_ForceUnits);
            ID(ele);
            return ele;
        }

        public virtual int NumberOfXSectionPolygons()
        {
            int j,m,l;
            // Counts non-null slots whose runtime type is exactly XSectionPolygonType. The GetType
            // equality means an entry of a type derived from it is not counted. The l counter runs
            // m times while j indexes 0 to m-1.
            int res = 0;       //result
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    m = m_pDB.XSectionList.Length;
                    for (l = m, j = 0; l > 0; j++, l--)
                    {
                        if (m_pDB.XSectionList[j] != null)
                            if (m_pDB.XSectionList[j].GetType() ==
                                typeof(XSectionPolygonType))
                            {
                                res++;
                            }
                    }
                }
            }
            return res;
        }

        public virtual IXSectionPolygon GetXSectionPolygonByPos(int pos)
        {
            int j,m;
            // Stays null unless a matching slot is found, so a missing list, an empty list or a
            // bad position all return null.
            IXSectionPolygon res = null;    //result
            int q = 0;
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    m = m_pDB.XSectionList.Length;
                    // j is 1-based and q counts polygon slots until it equals pos. Example: slots
                    // [polygon, flange, null, polygon] with pos 2 give q=1 at j=1 and q=2 at j=4,
                    // so array entry 3 is used. A pos of 0, a negative pos or one above the
                    // polygon count lets the loop finish with j=m+1.
                    for (j = 1; j <= m; j++)
                    {
                        if (m_pDB.XSectionList[j-1] != null)
                            if (m_pDB.XSectionList[j-1].GetType() ==
                                typeof(XSectionPolygonType))
                            {
                                q++;
                                if (q == pos)
                                    break;
                            }
                    }
                    // j <= m holds only after a break, which is how a hit is told apart from
                    // running off the end of the array.
                    if (j <= m)
                    {
                        // The result is a new factory element, and XSectionPolygonTypeCopy fills
                        // that element's own ObjModelData from the stored entry.
                        // GetRealXSectionPolygonByPos differs: it attaches the stored entry
                        // itself.
                        res = pCompFac.CreateXSectionPolygon(this,m_LengthUnits,m_ForceUnits);
                        XSectionPolygonTypeCopy(
                            (XSectionPolygonType)res.ObjModelData(),
                             (XSectionPolygonType)
                             m_pDB.XSectionList[j-1]);
                    }
                }
            }
            return res;
        }

        public virtual IXSectionPolygon GetXSectionPolygonByID(int ID)
        {
            int j,m;
            IXSectionPolygon res = null;    //result.
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    m = m_pDB.XSectionList.Length;
                    // ObjectID is turned into an int with Convert.ToInt32 and compared with ID. If
                    // IDs repeat, the first polygon in array order wins. A flange or box carrying
                    // the same ID is passed over because of the type test.
                    for (j = 1; j <= m; j++)
                    {
                        if (m_pDB.XSectionList[j - 1] != null)
                            if (m_pDB.XSectionList[j - 1].GetType() ==
                                typeof(XSectionPolygonType))
                                if (Convert.ToInt32
                                    (m_pDB.XSectionList[j - 1].ObjectID) == ID)
                                {
                                    break;
                                }
                    }
                    // As in the ByPos lookup, only a break leaves j within range; otherwise null
                    // is returned.
                    if (j <= m)
                    {
                        res = pCompFac.CreateXSectionPolygon(this, m_LengthUnits, m_ForceUnits);
                        XSectionPolygonTypeCopy(
                            (XSectionPolygonType)res.ObjModelData(),
                             (XSectionPolygonType)
                             m_pDB.XSectionList[j - 1]);
                    }
                }
            }
            return res;
        }

        public virtual IXSectionPolygon GetRealXSectionPolygonByPos(int pos)
        {
            int j,m;
            IXSectionPolygon res = null;    //result
            int q = 0;
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    m = m_pDB.XSectionList.Length;
                    // Position counting here matches GetXSectionPolygonByPos, so the same pos
                    // reaches the same stored entry in both methods.
                    for (j = 1; j <= m; j++)
                    {
                        if (m_pDB.XSectionList[j - 1] != null)
                            if (m_pDB.XSectionList[j - 1].GetType() ==
                                typeof(XSectionPolygonType))
                            {
                                q++;
                                if (q == pos)
                                    break;
                            }
                    }
                    if (j <= m)
                    {
                        res = pCompFac.CreateXSectionPolygon(this, m_LengthUnits, m_ForceUnits);
                        // The stored list entry is handed to ObjModelData as it is, without going
                        // through XSectionPolygonTypeCopy, so the returned element and the array
                        // slot share that object.
                        res.
                        ObjModelData((XSectionPolygonType)m_pDB.XSectionList[j - 1]);
                    }
                }
            }
            return res;
        }

        public virtual IXSectionPolygon GetRealXSectionPolygonByID(int ID)
        {
            int j,m;
            IXSectionPolygon res = null;    //result.
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    m = m_pDB.XSectionList.Length;
                    // Searches by ID under the same rules as GetXSectionPolygonByID; only the way
                    // the result is filled differs.
                    for (j = 1; j <= m; j++)
                    {
                        if (m_pDB.XSectionList[j - 1] != null)
                            if (m_pDB.XSectionList[j - 1].GetType() ==
                                typeof(XSectionPolygonType))
                                if (Convert.ToInt32
                                    (m_pDB.XSectionList[j - 1].ObjectID) == ID)
                                {
                                    break;
                                }
                    }
                    if (j <= m)
                    {
                        res = pCompFac.CreateXSectionPolygon(this, m_LengthUnits, m_ForceUnits);
                        // Attaches the stored entry itself, in the same way as
                        // GetRealXSectionPolygonByPos.
                        res.
                        ObjModelData((XSectionPolygonType)m_pDB.XSectionList[j - 1]);
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Returns the 1-based polygon position of ID, counted the same way as the ByPos methods.
        /// It returns 0 when the list is null or ID is absent.
        /// </summary>
        public virtual int XSectionPolygonPositionByID(int ID)
        {
            int j,m;
            int res = 0;    //result.
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    m = m_pDB.XSectionList.Length;
                    // Here j is a 0-based array index, and res is the separate 1-based polygon
                    // counter.
                    for (j = 0; j < m; j++)
                    {
                        if (m_pDB.XSectionList[j] != null)
                            if (m_pDB.XSectionList[j].GetType() ==
                                typeof(XSectionPolygonType))
                            {
                                // res goes up before the ID test, so a match in the first polygon
                                // slot returns 1. Example: slots [flange, polygon id 4, null,
                                // polygon id 8] give 2 for ID 8 and 0 for ID 5.
                                res++;
                                if (Convert.ToInt32
                                    (m_pDB.XSectionList[j].ObjectID) == ID)
                                {
                                    return res;
                                }
                            }
                    }
               }
            }
            return 0;
        }


        /// <summary>
        /// Deletes the polygon at a 1-based polygon position, counted exactly as in
        /// GetXSectionPolygonByPos. An out-of-range pos leaves the array unchanged.
        /// </summary>
        public virtual void DeleteXSectionPolygonByPos(int pos)
        {
            int j;                  //counter
            int q = 0;              //real position.
            ulong m;                //number of elements in the list.
            ulong p;                //auxiliary variable.
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    // The length is read as LongLength into a ulong, and each comparison casts it
                    // back to int for the loop bound.
                    m = (ulong)m_pDB.XSectionList.LongLength;
                    for (j = 1; j <= (int)m; j++)
                    {
                        if (m_pDB.XSectionList[j - 1] != null)
                            if (m_pDB.XSectionList[j - 1].GetType() ==
                                typeof(XSectionPolygonType))
                            {
                                q++;
                                if (q == pos)
                                    break;
                            }
                    }
                    if (j <= (int)m)
                    {
                        p = (ulong)(j - 1);
                        // ObjModelTypeDelete receives the entry while it is still in its slot, and
                        // only then is the slot cleared. The slot becomes null rather than being
                        // removed, so the array keeps its length and each later polygon moves down
                        // one position. Example: with polygons at array slots 0 and 3, deleting
                        // position 1 makes the slot-3 polygon position 1.
                        ObjModelTypeDelete(m_pDB.XSectionList[p]);
                        m_pDB.XSectionList[p] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes only the first polygon whose ObjectID converts to ID. An ID that is not found,
        /// or a null list, leaves everything as it was.
        /// </summary>
        public virtual void DeleteXSectionPolygonByID(int ID)
        {
            int j;                //counter
            ulong m;                //number of elements in the list.
            ulong p;                //auxiliary variable.
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    m = (ulong)m_pDB.XSectionList.LongLength;
                    for (j = 1; j <= (int)m; j++)
                    {
                        if (m_pDB.XSectionList[j - 1] != null)
                            if (m_pDB.XSectionList[j - 1].GetType() ==
                                typeof(XSectionPolygonType))
                                if (Convert.ToInt32(m_pDB.XSectionList[j - 1].
                                    ObjectID) == ID)
                                {
                                    break;
                                }
                    }
                    if (j <= (int)m)
                    {
                        p = (ulong)(j - 1);
                        // Clears the slot in the same order as the delete by position: the delete
                        // call first, then null.
                        ObjModelTypeDelete(m_pDB.XSectionList[p]);
                        m_pDB.XSectionList[p] = null;
                    }
                }
            }
        }
        //--------------------------------------------------------------------
        //IXSectionFlange

        public virtual IXSectionFlange CreateXSectionFlange()
        {
            IXSectionFlange ele;
            // Built from the same factory with the same units as polygons, then passed to ID
            // before it is returned.
            ele = pCompFac.CreateXSectionFlange(this, m_LengthUnits, m_ForceUnits);
            ID(ele);
            return ele;
        }

        public virtual int NumberOfXSectionFlanges()
        {
            // Counts only exact XSectionFlangeType entries. Null holes left by deletion and other
            // section kinds sharing the array are skipped.
            int j,m,l;
            int res = 0;       //result
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    m = m_pDB.XSectionList.Length;
                    for (l = m, j = 0; l > 0; j++, l--)
                    {
                        if (m_pDB.XSectionList[j] != null)
                            if (m_pDB.XSectionList[j].GetType() ==
                                typeof(XSectionFlangeType))
                            {
                                res++;
                            }
                    }
                }
            }
            return res;
        }

        public virtual IXSectionFlange GetXSectionFlangeByPos(int pos)
        {
            int j,m;
            IXSectionFlange res = null;    //result
            int q = 0;
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    m = m_pDB.XSectionList.Length;
                    // Flange positions ignore polygons and boxes in the same array. Example: slots
                    // [polygon, flange, flange] with pos 2 stop at j=3.
                    for (j = 1; j <= m; j++)
                    {
                        if (m_pDB.XSectionList[j - 1] != null)
                            if (m_pDB.XSectionList[j - 1].GetType() ==
                                typeof(XSectionFlangeType))
                            {
                                q++;
                                if (q == pos)
                                    break;
                            }
                    }
                    if (j <= m)
                    {
                        // Fills a new factory element through XSectionFlangeTypeCopy rather than
                        // attaching the stored entry.
                        res = pCompFac.CreateXSectionFlange(this,m_LengthUnits,m_ForceUnits);
                        XSectionFlangeTypeCopy(
                            (XSectionFlangeType)res.ObjModelData(),
                             (XSectionFlangeType)
                             m_pDB.XSectionList[j - 1]);
                    }
                }
            }
            return res;
        }

        public virtual IXSectionFlange GetXSectionFlangeByID(int ID)
        {
            int j,m;
            IXSectionFlange res = null;    //result.
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    m = m_pDB.XSectionList.Length;
                    // Returns the first flange whose converted ObjectID equals ID, or null if
                    // there is none.
                    for (j = 1; j <= m; j++)
                    {
                        if (m_pDB.XSectionList[j - 1] != null)
                            if (m_pDB.XSectionList[j - 1].GetType() ==
                                typeof(XSectionFlangeType))
                                if (Convert.ToInt32
                                    (m_pDB.XSectionList[j - 1].ObjectID) == ID)
                                {
                                    break;
                                }
                    }
                    if (j <= m)
                    {
                        res = pCompFac.CreateXSectionFlange(this, m_LengthUnits, m_ForceUnits);
                        XSectionFlangeTypeCopy(
                            (XSectionFlangeType)res.ObjModelData(),
                             (XSectionFlangeType)
                             m_pDB.XSectionList[j - 1]);
                    }
                }
            }
            return res;
        }

        public virtual IXSectionFlange GetRealXSectionFlangeByPos(int pos)
        {
            int j,m;
            IXSectionFlange res = null;    //result
            int q = 0;
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    m = m_pDB.XSectionList.Length;
                    for (j = 1; j <= m; j++)
                    {
                        if (m_pDB.XSectionList[j - 1] != null)
                            if (m_pDB.XSectionList[j - 1].GetType() ==
                                typeof(XSectionFlangeType))
                            {
                                q++;
                                if (q == pos)
                                    break;
                            }
                    }
                    if (j <= m)
                    {
                        // Attaches the stored flange entry itself through ObjModelData; contrast
                        // GetXSectionFlangeByPos.
                        res = pCompFac.CreateXSectionFlange(this, m_LengthUnits, m_ForceUnits);
                        res.
                        ObjModelData((XSectionFlangeType)m_pDB.XSectionList[j - 1]);
                    }
                }
            }
            return res;
        }

        public virtual IXSectionFlange GetRealXSectionFlangeByID(int ID)
        {
            int j,m;
            IXSectionFlange res = null;    //result.
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    m = m_pDB.XSectionList.Length;
                    for (j = 1; j <= m; j++)
                    {
                        if (m_pDB.XSectionList[j - 1] != null)
                            if (m_pDB.XSectionList[j - 1].GetType() ==
                                typeof(XSectionFlangeType))
                                if (Convert.ToInt32
                                    (m_pDB.XSectionList[j - 1].ObjectID) == ID)
                                {
                                    break;
                                }
                    }
                    if (j <= m)
                    {
                        // Attaches the stored flange entry itself, found by ID.
                        res = pCompFac.CreateXSectionFlange(this, m_LengthUnits, m_ForceUnits);
                        res.
                        ObjModelData((XSectionFlangeType)m_pDB.XSectionList[j - 1]);
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Returns the 1-based flange position of ID. If ID is not found, or there are no flanges,
        /// it returns 0.
        /// </summary>
        public virtual int XSectionFlangePositionByID(int ID)
        {
            int j,m;
            int res = 0;    //result.
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    m = m_pDB.XSectionList.Length;
                    for (j = 0; j < m; j++)
                    {
                        if (m_pDB.XSectionList[j] != null)
                            if (m_pDB.XSectionList[j].GetType() ==
                                typeof(XSectionFlangeType))
                            {
                                // Counts flanges only and increments before the ID test, so a
                                // returned value is at least 1 and 0 always means not found.
                                res++;
                                if (Convert.ToInt32
                                    (m_pDB.XSectionList[j].ObjectID) == ID)
                                {
                                    return res;
                                }
                            }
                    }
                }
            }
            return 0;
        }


        /// <summary>
        /// Uses the same flange position counting as the Get methods. The slot is nulled after
        /// ObjModelTypeDelete, which shifts the positions of later flanges down by one.
        /// </summary>
        public virtual void DeleteXSectionFlangeByPos(int pos)
        {
            int j;                  //counter
            int q = 0;              //real position.
            ulong m;                //number of elements in the list.
            ulong p;                //auxiliary variable.
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    m = (ulong)m_pDB.XSectionList.LongLength;
                    for (j = 1; j <= (int)m; j++)
                    {
                        if (m_pDB.XSectionList[j - 1] != null)
                            if (m_pDB.XSectionList[j - 1].GetType() ==
                                typeof(XSectionFlangeType))
                            {
                                q++;
                                if (q == pos)
                                    break;
                            }
                    }
                    if (j <= (int)m)
                    {
                        p = (ulong)(j - 1);
                        // The array is not compacted; NumberOfXSectionFlanges drops by one because
                        // it skips the null slot.
                        ObjModelTypeDelete(m_pDB.XSectionList[p]);
                        m_pDB.XSectionList[p] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the first flange whose ObjectID converts to ID; other section kinds with that ID
        /// are kept.
        /// </summary>
        public virtual void DeleteXSectionFlangeByID(int ID)
        {
            int j;                //counter
            ulong m;                //number of elements in the list.
            ulong p;                //auxiliary variable.
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    m = (ulong)m_pDB.XSectionList.LongLength;
                    for (j = 1; j <= (int)m; j++)
                    {
                        if (m_pDB.XSectionList[j - 1] != null)
                            if (m_pDB.XSectionList[j - 1].GetType() ==
                                typeof(XSectionFlangeType))
                                if (Convert.ToInt32(m_pDB.XSectionList[j - 1].
                                    ObjectID) == ID)
                                {
                                    break;
                                }
                    }
                    if (j <= (int)m)
                    {
                        p = (ulong)(j - 1);
                        ObjModelTypeDelete(m_pDB.XSectionList[p]);
                        m_pDB.XSectionList[p] = null;
                    }
                }
            }
        }
        //--------------------------------------------------------------------
        //IXSectionBox

        public virtual IXSectionBox CreateXSectionBox()
        {
            IXSectionBox ele;
            // A box is created from the same factory with this DAL's length and force units, then
            // passed to ID.
            ele = pCompFac.CreateXSectionBox(this, m_LengthUnits, m_ForceUnits);
            ID(ele);
            return ele;
        }

        public virtual int NumberOfXSectionBoxs()
        {
            // Counts only slots whose runtime type is exactly XSectionBoxType, skipping nulls and
            // the other section kinds.
            int j,m,l;
            int res = 0;       //result
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    m = m_pDB.XSectionList.Length;
                    for (l = m, j = 0; l > 0; j++, l--)
                    {
                        if (m_pDB.XSectionList[j] != null)
                            if (m_pDB.XSectionList[j].GetType() ==
                                typeof(XSectionBoxType))
                            {
                                res++;
                            }
                    }
                }
            }
            return res;
        }

        public virtual IXSectionBox GetXSectionBoxByPos(int pos)
        {
            int j,m;
            IXSectionBox res = null;    //result
            int q = 0;
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    m = m_pDB.XSectionList.Length;
                    // Box positions are 1-based and counted among boxes only. A pos outside 1 to
                    // the box count returns null.
                    for (j = 1; j <= m; j++)
                    {
                        if (m_pDB.XSectionList[j - 1] != null)
                            if (m_pDB.XSectionList[j - 1].GetType() ==
                                typeof(XSectionBoxType))
                            {
                                q++;
                                if (q == pos)
                                    break;
                            }
                    }
                    if (j <= m)
                    {
                        // Fills a new box element through XSectionBoxTypeCopy instead of attaching
                        // the stored entry.
                        res = pCompFac.CreateXSectionBox(this,m_LengthUnits,m_ForceUnits);
                        XSectionBoxTypeCopy(
                            (XSectionBoxType)res.ObjModelData(),
                             (XSectionBoxType)
                             m_pDB.XSectionList[j - 1]);
                    }
                }
            }
            return res;
        }

        public virtual IXSectionBox GetXSectionBoxByID(int ID)
        {
            int j,m;
            IXSectionBox res = null;    //result.
            if (m_pDB != null)
            {
                if (m_pDB.XSectionList != null)
                {
                    m = m_pDB.XSectionList.Length;
                    // Returns the first box whose ObjectID converts to ID. A non-box entry with
                    // the same ID is skipped by the type test.
                    for (j = 1; j <= m; j++)
                    {
                        if (m_pDB.XSectionList[j - 1] != null)
                            if (m_pDB.XSectionList[j - 1].GetType() ==
                                typeof(XSectionBoxType))
                                if (Convert.ToInt32
                                    (m_pDB.XSectionList[j - 1].ObjectID) == ID)
                                {
                                    break;
                                }
                    }
                    if (j <= m)
                    {
                        // Fills the new element through XSectionBoxTypeCopy, in the same way as
                        // GetXSectionBoxByPos.
                        res = pCompFac.CreateXSectionBox(this, m_LengthUnits, m_ForceUnits);
                        XSectionBoxTypeCopy(
                            (XSectionBoxType)res.ObjModelData(),
                             (XSectionBoxType)
                             m_pDB.XSectionList[j - 1]);
                    }
                }
            }
            return res;
        }
        //--------------------------------------------------------------------
    }
}
