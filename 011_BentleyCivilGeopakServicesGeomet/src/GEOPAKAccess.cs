/*
 * Reads road geometry from a GEOPAK GPK file through GPKTools and turns the raw access records
 * into the public element classes declared below. A GeopakAccess instance must first succeed in
 * ConnectToGpk, which stores the file number, access mode and name in a GpkFileHandler. Every
 * later read rebuilds a GPKFileAccess from that handler before it calls GPKTools. Whole-kind reads
 * are cached per element kind, and ReadAllElements and GetEnumerator join those cached lists in a
 * fixed kind order, while single lookups by name go straight to GPKTools without the caches. Most
 * element properties have internal setters, so outside code can read the converted values but
 * cannot change them, apart from Region and GeomCode.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Bentley.Civil.Geopak.Services.Geometry.Local;

namespace Bentley.Civil.Geopak.Services.Geometry
{
    /// <summary>
    /// This class allows manipulations with GEOPAK Road Engine data base (GPK file)
    /// </summary>
    public class GeopakAccess
    {
        //--------------------------------------------------------------------------------
        // DATA MEMBERS
        //--------------------------------------------------------------------------------
        GpkFileHandler m_gpkFileHandler;
                
        /// <summary>
        /// Per-kind caches filled by ReadElementsByType, one list per element kind; null means the
        /// kind has not been read on this connection, and ConnectToGpk resets all seven to null.
        /// </summary>
        List<GEOPAKElement> m_pointsList;
        List<GEOPAKElement> m_linesList;
        List<GEOPAKElement> m_curvesList;
        List<GEOPAKElement> m_spiralsList;
        List<GEOPAKElement> m_chainsList;
        List<GEOPAKElement> m_profilesList;
        List<GEOPAKElement> m_surveyChainsList;

        //--------------------------------------------------------------------------------
        // INTERNAL METHODS
        //--------------------------------------------------------------------------------

        /// <summary>
        /// Create GEOPAK curve
        /// </summary>
        /// <param name="accessCurve"></param>
        private GEOPAKCurve CreateGEOPAKCurve(GPKCurveAccess accessCurve)
        {
            // Each value is copied one to one from the access record with no conversion; IsComplex
            // is false because a curve holds no child elements, unlike a chain or profile.
            GEOPAKCurve newCurve = new GEOPAKCurve();
            newCurve.Description = accessCurve.description;
            newCurve.Feature = accessCurve.feature;
            newCurve.Name = accessCurve.name;
            newCurve.Radius = accessCurve.radius;
            newCurve.Sweep = accessCurve.sweep;
            newCurve.DeltAngle = accessCurve.deltang;

            newCurve.CCXCoord = accessCurve.ccXCood;
            newCurve.CCYCoord = accessCurve.ccYCood;
            newCurve.PCXCoord = accessCurve.pcXCood;
            newCurve.PCYCoord = accessCurve.pcYCood;
            newCurve.PTXCoord = accessCurve.ptXCood;
            newCurve.PTYCoord = accessCurve.ptYCood;
            // The station object already exists, created by the GEOPAKElement constructor, so only
            // its value is written here.
            newCurve.Station.Station = accessCurve.beginStation;

            newCurve.IsComplex = false;

            return newCurve;
        }

        private GEOPAKChain CreateGEOPAKChain(GPKChainAccess accessChain)
        {
            GEOPAKChain retChain = new GEOPAKChain();
            retChain.Description = accessChain.description;
            retChain.Feature = accessChain.feature;
            retChain.Name = accessChain.name;
            retChain.HasUnsupportedComponent = accessChain.hasUnsupportedComponent;
            // A chain is marked complex because its ElementsList holds the converted child
            // elements.
            retChain.IsComplex = true;

            retChain.Station.Station = accessChain.beginStation;
            GEOPAKPoint aPoint;
            GEOPAKCurve aCurve;
            GEOPAKSpiral aSpiral;
            // Children are converted in the order of listOfElements, so ElementsList keeps the
            // order read from the file; an access record of a kind not tested below is dropped
            // without error.
            foreach (GPKElementAccess aElement in accessChain.listOfElements)
            {
                if (aElement is GPKPointAccess)
                {
                    aPoint = this.CreateGEOPAKPoint(aElement as GPKPointAccess);
                    retChain.ElementsList.Add(aPoint);
                }
                if (aElement is GPKCurveAccess)
                {
                    aCurve = this.CreateGEOPAKCurve(aElement as GPKCurveAccess);
                    retChain.ElementsList.Add(aCurve);
                }
                if (aElement is GPKSpiralAccess)
                {
                    aSpiral = this.CreateGEOPAKSpiral(aElement as GPKSpiralAccess);
                    retChain.ElementsList.Add(aSpiral);
                }
                else if (aElement is GPKExtraAccess)
                {
                    // An extra record contributes only its name; feature and description are set
                    // to empty strings and its station to 0.0, so it carries no position along the
                    // chain.
                    GPKExtraAccess aExtra = aElement as GPKExtraAccess;
                    GEOPAKExtra extraElem = new GEOPAKExtra(aExtra.name);
                    extraElem.Feature = "";
                    extraElem.Description = "";
                    extraElem.IsComplex = false;
                    extraElem.Station.Station = 0.0;

                    retChain.ElementsList.Add(extraElem);
                }
            }
            return retChain;
        }

        private GEOPAKLine CreateGEOPAKLine(GPKLineAccess accessLine)
        {
            GEOPAKLine newLine = new GEOPAKLine();
            newLine.Description = accessLine.description;
            newLine.Feature = accessLine.feature;
            newLine.Name = accessLine.name;
            // Both end points go through CreateGEOPAKPoint, so they are full GEOPAKPoint objects
            // with their own names, codes and stations, separate from the line's own station.
            newLine.BeginPoint = CreateGEOPAKPoint(accessLine.beginPoint);
            newLine.EndPoint = CreateGEOPAKPoint(accessLine.endPoint);
            newLine.Station.Station = accessLine.beginStation;

            newLine.IsComplex = false;
            return newLine;
        }

        //--------------------------------------------------------------------------------
        private GEOPAKPoint CreateGEOPAKPoint(GPKPointAccess accessPoint)
        {
            // Coordinates and geometry code are copied as given, without any check or unit change.
            GEOPAKPoint newPoint = new GEOPAKPoint();
            newPoint.Description = accessPoint.description;
            newPoint.Feature = accessPoint.feature;
            newPoint.Name = accessPoint.name;
            newPoint.XCoord = accessPoint.xCoord;
            newPoint.YCoord = accessPoint.yCoord;
            newPoint.ZCoord = accessPoint.zCoord;
            newPoint.GeomCode = accessPoint.geomCode;
            newPoint.IsComplex = false;
            // The station is the record's own begin station, so a point inside a chain keeps a
            // station independent of the chain's.
            newPoint.Station.Station = accessPoint.beginStation;

            return newPoint;
        }

        //--------------------------------------------------------------------------------
        // CONTRUCTOR
        //--------------------------------------------------------------------------------
        public GeopakAccess()
        {
            // A new instance starts disconnected: a null handler is what every public read checks
            // before returning null or an empty list, and null caches make the first
            // ReadElementsByType of each kind read the file.
            m_gpkFileHandler = null;

            m_pointsList = null;
            m_linesList = null;
            m_curvesList = null;
            m_spiralsList = null;
            m_chainsList = null;
            m_profilesList = null;
            m_surveyChainsList = null;
        }

        //--------------------------------------------------------------------------------
        // PUBLIC METHODS
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Name of the file
        /// </summary>
        public string Name
        {
            get
            {
                // Returns the stored name upper-cased with the current culture; with no file
                // connected the result is an empty string rather than null.
                if (m_gpkFileHandler != null)
                    return m_gpkFileHandler.m_name.ToUpper();
                else
                    return string.Empty;
            }
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        /// Open GEOPAK Road for communication with GPK file
        /// </summary>
        /// <param name="name">File Name</param>
        /// <param name="accessMode">Read/Write Access</param>
        /// <returns>Result status of the operation</returns>
        public int ConnectToGpk(string name, int accessMode)
        {
            // A null or empty name returns 1 without calling GPKTools; callers should treat any
            // non-zero result as failure, because non-zero statuses from GPKTools are passed back
            // unchanged as well.
            if (name == null || name.Length == 0)
                return 1;

            GPKFileAccess accessFile = GPKTools.ConncetToGPKFile(name, accessMode);
            // On a failed connect the earlier handler and caches are left as they were, so a
            // previous connection stays in use.
            if (accessFile.status != 0)
                return accessFile.status;

            // The handler keeps only what later calls need to rebuild a GPKFileAccess: file
            // number, access mode and the name as returned by GPKTools, which Name upper-cases.
            m_gpkFileHandler = new GpkFileHandler();
            m_gpkFileHandler.m_accessMode = accessFile.accessmode;
            m_gpkFileHandler.m_fnn = accessFile.fnn;
            m_gpkFileHandler.m_name = accessFile.name;

            // The caches belong to the previous file; without clearing them ReadElementsByType
            // would return elements of the old file after switching.
            m_pointsList = null;
            m_linesList = null;
            m_curvesList = null;
            m_spiralsList = null;
            m_chainsList = null;
            m_profilesList = null;
            m_surveyChainsList = null;
            return 0;
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        /// Close connection to current gpk file  
        /// </summary>
        public void CloseConnectionToGpk()
        {
            // Without a connection there is nothing to close, and the call returns quietly.
            if (m_gpkFileHandler == null)
                return;

            // A fresh GPKFileAccess is built from the stored handler, as for every other call to
            // GPKTools.
            GPKFileAccess accessFile = this.CreateLocalFileAccess(m_gpkFileHandler);
            GPKTools.CloseConnectionToGPKFile(accessFile);
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        /// Validates if file is gpk file. 
        /// </summary>
        /// <param name="name">File Name</param>
        /// <returns>True if file is GPK TRUE, otherwise FALSE</returns>
        static public bool IsValidGpk(string name)
        {
            // Static and independent of any connection, so a path can be checked before
            // ConnectToGpk; a null or empty name is rejected before GPKTools is called.
            if (name == null || name.Length == 0)
                return false;

            return GPKTools.IsGPKFile(name);
        }

        //--------------------------------------------------------------------------------
        public GEOPAKElement ReadElementByNameAndType(GEOPAKElementType et, string elementName)
        {
            // Returns null when no file is connected or the name is null or empty; this method
            // neither reads nor fills the per-kind caches.
            if (m_gpkFileHandler == null)
                return null;

            if (elementName == null || elementName.Length == 0)
                return null;

            // A generic kind looks for the name among the kinds read one by one.
            if (et > GEOPAKElementType.NONE)
            {
                // The loop walks the enum values from POINT up to, but not including, NONE and
                // recurses once per kind, so the first match in that order wins; for example, a
                // name used by both a point and a chain yields the point, since POINT is tried
                // first.
                for (GEOPAKElementType kind = GEOPAKElementType.POINT; kind < GEOPAKElementType.NONE; kind++)
                {
                    GEOPAKElement found = ReadElementByNameAndType(kind, elementName);
                    if (found != null)
                        return found;
                }
                // Every kind in the range missed, so the generic lookup gives null.
                return null;
            }

            GPKFileAccess accessFile = CreateLocalFileAccess(m_gpkFileHandler);
            // The enum value is passed to GPKTools as a plain int, so the enum numbering is the
            // kind code GPKTools receives.
            Object result = GPKTools.ReadElementByNameAndType(accessFile, (int)et, elementName);
            if (result != null)
            {
                // The returned object is checked against the access type matching the requested
                // kind; a record of another type falls through to the final null instead of
                // throwing.
                switch(et)
                {
                    case GEOPAKElementType.POINT:
                        {
                            if (result is GPKPointAccess)
                            {
                                // A point found by name is converted fresh here, so it is a
                                // different object from any cached point with the same name.
                                GEOPAKPoint newPoint = CreateGEOPAKPoint(result as GPKPointAccess);
                                return newPoint;
                            }
                            break;
                        }
                    case GEOPAKElementType.LINE:
                        {
                            if (result is GPKLineAccess)
                            {
                                GEOPAKLine newLine = CreateGEOPAKLine(result as GPKLineAccess);
                                return newLine;
                            }
                            break;
                        }
                    case GEOPAKElementType.CURVE:
                        {
                            if (result is GPKCurveAccess)
                            {
                                GEOPAKCurve aCurve = CreateGEOPAKCurve(result as GPKCurveAccess);
                                return aCurve;
                            }
                            break;
                        }
                    case GEOPAKElementType.SPIRAL:
                        {
                            if (result is GPKSpiralAccess)
                            {
                                GEOPAKSpiral aSpiral = CreateGEOPAKSpiral(result as GPKSpiralAccess);
                                return aSpiral;
                            }
                            break;
                        }
                    case GEOPAKElementType.CHAIN:
                        {
                            if (result is GPKChainAccess)
                            {
                                // The chain is converted together with all of its child elements.
                                GEOPAKChain aChain = CreateGEOPAKChain(result as GPKChainAccess);
                                return aChain;
                            }
                            break;
                        }
                    case GEOPAKElementType.PROFILE:
                        {
                            break;
                        }
                    case GEOPAKElementType.SURVEYCHAIN:
                        {
                            if (result is GPKSurveyChainAccess)
                            {
                                // The survey chain is converted with its whole point list.
                                GEOPAKSurveyChain newChain = CreateGEOPAKSurveyChain(result as GPKSurveyChainAccess);
                                return newChain;
                            }
                            break;
                        }
                    // Kinds outside the listed cases, such as NONE, give null.
                    default:
                        return null;
                }
            }
            return null;
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        /// Return elements of the given type from current gpk file
        /// </summary>
        /// <returns>List of elements, empty if nothing could be read</returns>
        public IList<GEOPAKElement> ReadElementsByType(GEOPAKElementType et)
        {
            // This empty list is the result for no connection, for NONE, for generic kinds above
            // NONE and for a null read from GPKTools, so callers get an empty list and never null.
            List<GEOPAKElement> returnList = new List<GEOPAKElement>();
            if (m_gpkFileHandler == null)
                return returnList;

            if (et == GEOPAKElementType.NONE)
                return returnList;

            GPKFileAccess accessFile = CreateLocalFileAccess(m_gpkFileHandler);
            List<GPKElementAccess> listAccessElement;
            // Every case follows one pattern: return the cached list when it already holds
            // elements; otherwise replace it with a new list, read every record of the kind from
            // GPKTools, convert those of the expected access type and cache them.
            switch(et)
            {
                case GEOPAKElementType.POINT:
                    {
                        // Only a non-empty cache counts as filled, so a kind with no elements in
                        // the file is read again on every call. AsReadOnly wraps the cached list
                        // rather than copying it, so callers can see it but cannot change it.
                        if (m_pointsList != null && (m_pointsList.Count > 0))
                            return m_pointsList.AsReadOnly();

                        // The new list is stored before reading, so a null result from GPKTools
                        // leaves an empty cache, which the Count check above treats as unread.
                        m_pointsList = new List<GEOPAKElement>();
                        // GPKTools returns the raw access records for the kind code; null means
                        // nothing could be read.
                        listAccessElement = GPKTools.ReadElementsByType(accessFile, (int)et);
                        if(listAccessElement != null)
                        {
                            GEOPAKPoint newPoint;
                            foreach(GPKElementAccess aElement in listAccessElement)
                            {
                                if (aElement is GPKPointAccess)
                                {
                                    newPoint = CreateGEOPAKPoint(aElement as GPKPointAccess);
                                    m_pointsList.Add(newPoint);
                                }
                            }
                            return m_pointsList.AsReadOnly();
                        }
                        // Reached only when GPKTools returned null; the method then ends with the
                        // empty returnList.
                        break;
                    }
                    case GEOPAKElementType.LINE:
                    {
                        // Same caching rule as for points; each line is built by CreateGEOPAKLine,
                        // which converts its two end points as well.
                        if(m_linesList != null && (m_linesList.Count > 0))
                            return m_linesList.AsReadOnly();

                        m_linesList = new List<GEOPAKElement>();
                        listAccessElement = GPKTools.ReadElementsByType(accessFile, (int)et);
                        if(listAccessElement != null)
                        {
                            GEOPAKLine aLine;
                            foreach(GPKElementAccess aElement in listAccessElement)
                            {
                                if (aElement is GPKLineAccess)
                                {
                                    aLine = CreateGEOPAKLine(aElement as GPKLineAccess);
                                    m_linesList.Add(aLine);
                                }
                            }
                            return m_linesList.AsReadOnly();
                        }
                        break;
                    }
                    case GEOPAKElementType.CURVE:
                    {
                        if (m_curvesList != null && (m_curvesList.Count > 0))
                            return m_curvesList.AsReadOnly();

                        m_curvesList = new List<GEOPAKElement>();
                        listAccessElement = GPKTools.ReadElementsByType(accessFile, (int)et);
                        if (listAccessElement != null)
                        {
                            GEOPAKCurve aCurve;
                            foreach (GPKElementAccess aElement in listAccessElement)
                            {
                                if (aElement is GPKCurveAccess)
                                {
                                    aCurve = CreateGEOPAKCurve(aElement as GPKCurveAccess);
                                    m_curvesList.Add(aCurve);
                                }
                            }
                            return m_curvesList.AsReadOnly();
                        }
                        break;
                    }
                    case GEOPAKElementType.SPIRAL:
                    {
                        if (m_spiralsList != null && (m_spiralsList.Count > 0))
                            return m_spiralsList.AsReadOnly();

                        m_spiralsList = new List<GEOPAKElement>();
                        listAccessElement = GPKTools.ReadElementsByType(accessFile, (int)et);
                        if (listAccessElement != null)
                        {
                            GEOPAKSpiral aSpiral;
                            foreach (GPKElementAccess aElement in listAccessElement)
                            {
                                if (aElement is GPKSpiralAccess)
                                {
                                    aSpiral = CreateGEOPAKSpiral(aElement as GPKSpiralAccess);
                                    m_spiralsList.Add(aSpiral);
                                }
                            }
                            return m_spiralsList.AsReadOnly();
                        }
                        break;
                    }
                    case GEOPAKElementType.CHAIN:
                    {
                        // Cached chains hold their converted child elements, so later calls return
                        // complete chains without reading the file again.
                        if (m_chainsList != null && (m_chainsList.Count > 0))
                            return m_chainsList.AsReadOnly();

                        m_chainsList = new List<GEOPAKElement>();
                        listAccessElement = GPKTools.ReadElementsByType(accessFile, (int)et);
                        if (listAccessElement != null)
                        {
                            GEOPAKChain aChain;
                            foreach (GPKElementAccess aElement in listAccessElement)
                            {
                                if (aElement is GPKChainAccess)
                                {
                                    aChain = CreateGEOPAKChain(aElement as GPKChainAccess);
                                    m_chainsList.Add(aChain);
                                }
                            }
                            return m_chainsList.AsReadOnly();
                        }
                        break;
                    }
                    case GEOPAKElementType.PROFILE:
                    {
                        // Profiles are built by CreateGEOPAKProfile with their tangents, parabolas
                        // and VPI station regions.
                        if (m_profilesList != null && (m_profilesList.Count > 0))
                            return m_profilesList.AsReadOnly();

                        m_profilesList = new List<GEOPAKElement>();
                        listAccessElement = GPKTools.ReadElementsByType(accessFile, (int)et);
                        if (listAccessElement != null)
                        {
                            GEOPAKProfile aProfile;
                            foreach (GPKElementAccess aElement in listAccessElement)
                            {
                                if (aElement is GPKProfileAccess)
                                {
                                    aProfile = CreateGEOPAKProfile(aElement as GPKProfileAccess);
                                    m_profilesList.Add(aProfile);
                                }
                            }
                            return m_profilesList.AsReadOnly();
                        }
                        break;
                    }
                    case GEOPAKElementType.SURVEYCHAIN:
                    {
                        // Each survey chain is converted with its point list into a point array.
                        if (m_surveyChainsList != null && (m_surveyChainsList.Count > 0))
                            return m_surveyChainsList.AsReadOnly();

                        m_surveyChainsList = new List<GEOPAKElement>();
                        listAccessElement = GPKTools.ReadElementsByType(accessFile, (int)et);
                        if (listAccessElement != null)
                        {
                            GEOPAKSurveyChain aChain;
                            foreach (GPKElementAccess aElement in listAccessElement)
                            {
                                if (aElement is GPKSurveyChainAccess)
                                {
                                    aChain = CreateGEOPAKSurveyChain(aElement as GPKSurveyChainAccess);
                                    m_surveyChainsList.Add(aChain);
                                }
                            }
                            return m_surveyChainsList.AsReadOnly();
                        }
                        break;
                    }
                // NONE was rejected earlier; generic kinds above NONE land here and yield an empty
                // list, which is why GetEnumerator(et) sends them to ReadAllElements instead.
                default:
                    return returnList;
            }
            return returnList;
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        /// Return all elements from current gpk file
        /// </summary>
        /// <returns>List of elements if a file is connected, otherwise null</returns>
        public IList<GEOPAKElement> ReadAllElements()
        {
            // Unlike ReadElementsByType, this returns null rather than an empty list when no file
            // is connected.
            if (m_gpkFileHandler == null)
                return null;

            // Results are appended in a fixed order: points, lines, curves, spirals, chains,
            // profiles, survey chains. Each kind is read through the cache, so a repeat call reads
            // the file again only for kinds that came back empty.
            List<GEOPAKElement> retList = new List<GEOPAKElement>();

            IList<GEOPAKElement> genericList = null;
            genericList = ReadElementsByType(GEOPAKElementType.POINT);
            if (genericList != null && genericList.Count > 0)
                retList.AddRange(genericList);

            genericList = ReadElementsByType(GEOPAKElementType.LINE);
            if (genericList != null && genericList.Count > 0)
                retList.AddRange(genericList);

            genericList = ReadElementsByType(GEOPAKElementType.CURVE);
            if (genericList != null && genericList.Count > 0)
                retList.AddRange(genericList);

            genericList = ReadElementsByType(GEOPAKElementType.SPIRAL);
            if (genericList != null && genericList.Count > 0)
                retList.AddRange(genericList);

            genericList = ReadElementsByType(GEOPAKElementType.CHAIN);
            if (genericList != null && genericList.Count > 0)
                retList.AddRange(genericList);

            genericList = ReadElementsByType(GEOPAKElementType.PROFILE);
            if (genericList != null && genericList.Count > 0)
                retList.AddRange(genericList);

            genericList = ReadElementsByType(GEOPAKElementType.SURVEYCHAIN);
            if (genericList != null && genericList.Count > 0)
                retList.AddRange(genericList);

            // The combined list is new on each call, but its elements are the same objects held in
            // the per-kind caches.
            return retList.AsReadOnly();
        }

        //--------------------------------------------------------------------------------
        /// <returns>IEnumerator</returns>
        public IEnumerator<GEOPAKElement> GetEnumerator()
        {
            // Expects a connected file, because ReadAllElements returns null when none is
            // connected.
            return this.ReadAllElements().GetEnumerator();
        }

        //--------------------------------------------------------------------------------
        /// <param name="et"></param>
        /// <returns>IEnumerator</returns>
        public IEnumerator<GEOPAKElement> GetEnumerator(GEOPAKElementType et)
        {
            // A generic kind enumerates every element.
            if (et > GEOPAKElementType.NONE)
                return this.GetEnumerator();
            // NONE is not above NONE, so it reaches ReadElementsByType and yields an empty
            // enumerator; a concrete kind enumerates that kind's cached list.
            return this.ReadElementsByType(et).GetEnumerator();
        }

        //--------------------------------------------------------------------------------
        // INTERNAL METHODS
        //--------------------------------------------------------------------------------
        private GPKFileAccess CreateLocalFileAccess(GpkFileHandler fileHandler)
        {
            // Builds a new GPKFileAccess on each call from the three stored handler values; its
            // status field is not set here, and this class reads a status only from the result of
            // the connect call.
            GPKFileAccess accessFile = new GPKFileAccess();
            accessFile.accessmode = fileHandler.m_accessMode;
            accessFile.fnn = fileHandler.m_fnn;
            accessFile.name = fileHandler.m_name;
            return accessFile;
        }

        //--------------------------------------------------------------------------------
        private GEOPAKProfile CreateGEOPAKProfile(GPKProfileAccess accessProfile)
        {
            // The profile's Station is fixed at 0.0; its stationing is carried instead by
            // StationRegionsList and TotalAbsLength, set below.
            GEOPAKProfile newProfile = new GEOPAKProfile();
            newProfile.Description = accessProfile.description;
            newProfile.Feature = accessProfile.feature;
            newProfile.Name = accessProfile.name;
            newProfile.IsComplex = true;
            newProfile.Station.Station = 0.0;

            // Tangents and parabolas are added to ElementsList in the order of listOfElements; any
            // other record type is skipped.
            foreach (GPKProfileElementAccess aElement in accessProfile.listOfElements)
            {
                if (aElement is GPKProfileLineAccess)
                {
                    GPKProfileLineAccess aTangent = aElement as GPKProfileLineAccess;

                    // The line and both of its end points get empty strings, station 0.0 and the
                    // default GeomCode; only coordinates come from the tangent, the first triple
                    // for BeginPoint and the second for EndPoint.
                    GEOPAKLine aLine = new GEOPAKLine();
                    aLine.Description = String.Empty;
                    aLine.Feature = String.Empty;
                    aLine.Name = String.Empty;

                    aLine.BeginPoint = new GEOPAKPoint();
                    aLine.BeginPoint.Description = String.Empty;
                    aLine.BeginPoint.Feature = String.Empty;
                    aLine.BeginPoint.Name = String.Empty;
                    aLine.BeginPoint.XCoord = aTangent.xCoord1;
                    aLine.BeginPoint.YCoord = aTangent.yCoord1;
                    aLine.BeginPoint.ZCoord = aTangent.zCoord1;
                    aLine.BeginPoint.IsComplex = false;
                    aLine.BeginPoint.Station.Station = 0.0;

                    aLine.EndPoint = new GEOPAKPoint();
                    aLine.EndPoint.Description = String.Empty;
                    aLine.EndPoint.Feature = String.Empty;
                    aLine.EndPoint.Name = String.Empty;
                    aLine.EndPoint.XCoord = aTangent.xCoord2;
                    aLine.EndPoint.YCoord = aTangent.yCoord2;
                    aLine.EndPoint.ZCoord = aTangent.zCoord2;
                    aLine.EndPoint.IsComplex = false;
                    aLine.EndPoint.Station.Station = 0.0;

                    aLine.IsComplex = false;

                    newProfile.ElementsList.Add(aLine);
                }
                else if (aElement is GPKProfileParabolaAccess)
                {
                    GPKProfileParabolaAccess aParabola = aElement as GPKProfileParabolaAccess;

                    // A parabola keeps its length and three 3D points, the VPI and the left and
                    // right tangent points; its names are empty and its station is 0.0, as for
                    // tangents.
                    GEOPAKParabola newVertcurve = new GEOPAKParabola();
                    newVertcurve.Feature = String.Empty;
                    newVertcurve.Description = String.Empty;
                    newVertcurve.Name = String.Empty;
                    newVertcurve.IsComplex = false;
                    newVertcurve.Station.Station = 0.0;

                    newVertcurve.Length = aParabola.length;
                    newVertcurve.VPIXCoord = aParabola.vpiXCoord;
                    newVertcurve.VPIYCoord = aParabola.vpiYCoord;
                    newVertcurve.VPIZCoord = aParabola.vpiZCoord;
                    newVertcurve.LeftTangXCoord = aParabola.leftTangXCoord;
                    newVertcurve.LeftTangYCoord = aParabola.leftTangYCoord;
                    newVertcurve.LeftTangZCoord = aParabola.leftTangZCoord;
                    newVertcurve.RightTangXCoord = aParabola.rightTangXCoord;
                    newVertcurve.RightTangYCoord = aParabola.rightTangYCoord;
                    newVertcurve.RightTangZCoord = aParabola.rightTangZCoord;

                    newProfile.ElementsList.Add(newVertcurve);
                }
            }

            // Each VPI station record becomes a GEOPAKStationRegion holding its region number,
            // begin station and begin absolute station, kept in list order.
            foreach (GPKProfileVpiStation aStationRegion in accessProfile.listOfVpiStations)
            {
                GPKProfileVpiStation aVpiStation = aStationRegion;

                GEOPAKStationRegion newStation = new GEOPAKStationRegion();
                newStation.Region = aVpiStation.region;
                newStation.Station = aVpiStation.beginStation;
                newStation.AbsStation = aVpiStation.beginAbsStation;

                newProfile.StationRegionsList.Add(newStation);
            }

            newProfile.TotalAbsLength = accessProfile.totalAbsLength;

            return newProfile;
        }

        //--------------------------------------------------------------------------------
        private GEOPAKSpiral CreateGEOPAKSpiral(GPKSpiralAccess accessSpiral)
        {
            // r1 and r2 map to StartRadius and EndRadius, azb and azh to StartAngle and EndAngle,
            // and the r1, r2 and pi coordinate pairs to the start, end and PI points; nothing is
            // computed.
            GEOPAKSpiral newSpiral = new GEOPAKSpiral();
            newSpiral.Description = accessSpiral.description;
            newSpiral.Feature = accessSpiral.feature;
            newSpiral.Name = accessSpiral.name;

            newSpiral.Type = accessSpiral.type;
            newSpiral.Length = accessSpiral.length;
            newSpiral.StartRadius = accessSpiral.r1;
            newSpiral.EndRadius = accessSpiral.r2;
            newSpiral.StartAngle = accessSpiral.azb;
            newSpiral.EndAngle = accessSpiral.azh;

            newSpiral.StartPointXCoord = accessSpiral.r1XCood;
            newSpiral.StartPointYCoord = accessSpiral.r1YCood;
            newSpiral.EndPointXCoord = accessSpiral.r2XCood;
            newSpiral.EndPointYCoord = accessSpiral.r2YCood;
            newSpiral.PIPointXCoord = accessSpiral.piXCood;
            newSpiral.PIPointYCoord = accessSpiral.piYCood;

            newSpiral.Station.Station = accessSpiral.beginStation;
            newSpiral.IsComplex = false;
            return newSpiral;
        }

        //--------------------------------------------------------------------------------
        private GEOPAKSurveyChain CreateGEOPAKSurveyChain(GPKSurveyChainAccess accessSurveyChain)
        {
            // Unlike CreateGEOPAKChain, only points are kept, in an array sized from
            // pointList.Count; an empty pointList gives a zero-length array, not null, and the
            // survey chain's Station stays at the constructor's 0.0.
            GEOPAKSurveyChain retSurveyChain = new GEOPAKSurveyChain();
            retSurveyChain.Description = accessSurveyChain.description;
            retSurveyChain.Feature = accessSurveyChain.feature;
            retSurveyChain.Name = accessSurveyChain.name;
            retSurveyChain.HasUnsupportedComponent = accessSurveyChain.hasUnsupportedComponent;

            retSurveyChain.IsComplex = true;
            retSurveyChain.PointArray = new GEOPAKPoint[accessSurveyChain.pointList.Count];
            for(int i=0;i<accessSurveyChain.pointList.Count;i++)
            {
                retSurveyChain.PointArray[i] = CreateGEOPAKPoint(accessSurveyChain.pointList[i]);
            }
            return retSurveyChain;
        }
    }

    /// <summary>
    /// Carries an ExceptionStatus that callers read through Status; the base Exception is built
    /// with its default message.
    /// </summary>
    public class GEOPAKException : Exception
    {
        //--------------------------------------------------------------------------------
        // DATA MEMBERS
        //--------------------------------------------------------------------------------
        ExceptionStatus m_status;
        
        /// <param name="status"></param>
        public GEOPAKException(ExceptionStatus status)
        {
            m_status = status;
        }

        //--------------------------------------------------------------------------------
        public ExceptionStatus Status
        {
            get { return m_status; }
        }
        
        //--------------------------------------------------------------------------------
    }

    /// <summary>
    /// Internal holder for the file number, access mode and name that GeopakAccess copies into each
    /// GPKFileAccess; the class has no access modifier, so it is not visible outside the assembly.
    /// </summary>
    class GpkFileHandler
    {
        internal int m_fnn;

        internal int m_accessMode;

        internal string m_name = string.Empty;
    }

    /// <summary>
    /// Wraps one station value so that each element owns its own station object; the value is 0.0
    /// until set, and only code in this assembly can assign it.
    /// </summary>
    public class GEOPAKStation
    {
        double m_station;
        //--------------------------------------------------------------------------------

        public GEOPAKStation()
        {
        }
        //--------------------------------------------------------------------------------

        public double Station
        {
            get { return m_station; }
            internal set { m_station = value; }
        }
        //--------------------------------------------------------------------------------
    }

    /// <summary>
    /// Holds one VPI station entry of a profile; Station and AbsStation can be set only within the
    /// assembly, while Region has a public setter.
    /// </summary>
    public class GEOPAKStationRegion
    {
        double m_station;
        double m_absStation;
        int m_region;
        //--------------------------------------------------------------------------------

        public GEOPAKStationRegion()
        {
        }

        //--------------------------------------------------------------------------------
        public double Station
        {
            get { return m_station; }
            internal set { m_station = value; }
        }

        //--------------------------------------------------------------------------------
        public double AbsStation
        {
            get { return m_absStation; }
            internal set { m_absStation = value; }
        }

        //--------------------------------------------------------------------------------
        public int Region
        {
            get { return m_region; }
            set { m_region = value; }
        }

        //--------------------------------------------------------------------------------
    }

    /// <summary>
    /// Base holding the name, feature, description, complex flag and station shared by the element
    /// kinds; GeopakAccess returns every kind typed as this class.
    /// </summary>
    public class GEOPAKElement
    {
        //--------------------------------------------------------------------------------
        string m_name;
        string m_feature;
        string m_description;
        bool   m_isComplex;

        GEOPAKStation m_station;

        public GEOPAKElement()
        {
            // Strings default to empty rather than null, so an element whose converter never
            // assigns them still reports empty text.
            m_name = string.Empty;
            m_feature = string.Empty;
            m_description = string.Empty;
            m_isComplex = false;

            // The station object is created here so that converters can assign Station.Station
            // directly; derived classes run this constructor, so their Station is not null.
            m_station = new GEOPAKStation();
            m_station.Station = 0.0;
        }

        //--------------------------------------------------------------------------------
        public bool IsComplex
        {
            get { return m_isComplex; }
            internal set { m_isComplex = value; }
        }

        //--------------------------------------------------------------------------------
        public string Name
        {
            get { return m_name; }
            internal set { m_name = value; }
        }

        //--------------------------------------------------------------------------------
        public string Feature
        {
            get { return m_feature; }
            internal set { m_feature = value; }
        }

        //--------------------------------------------------------------------------------
        public string Description
        {
            get { return m_description; }
            internal set { m_description = value; }
        }

        //--------------------------------------------------------------------------------
        public GEOPAKStation Station
        {
            get { return m_station; }
            internal set { m_station = value; }
        }
        //--------------------------------------------------------------------------------
    }

    /// <summary>
    /// A 3D point with a geometry code; the coordinates can be set only inside the assembly, while
    /// GeomCode has a public setter.
    /// </summary>
    public class GEOPAKPoint : GEOPAKElement
    {
        //--------------------------------------------------------------------------------
        int m_geomCode;
        double m_xCoord;
        double m_yCoord;
        double m_zCoord;
        
        public GEOPAKPoint()
        {
        }
        
        //--------------------------------------------------------------------------------
        public int GeomCode
        {
            get { return m_geomCode; }
            set { m_geomCode = value; }
        }

        //--------------------------------------------------------------------------------
        public double XCoord
        {
            get { return m_xCoord; }
            internal set { m_xCoord = value; }
        }
        
        //--------------------------------------------------------------------------------
        public double YCoord
        {
            get { return m_yCoord; }
            internal set { m_yCoord = value; }
        }
        
        //--------------------------------------------------------------------------------
        public double ZCoord
        {
            get { return m_zCoord; }
            internal set { m_zCoord = value; }
        }
        //--------------------------------------------------------------------------------
    }

    /// <summary>
    /// A line defined by two GEOPAKPoint objects; both stay null until a converter assigns them.
    /// </summary>
    public class GEOPAKLine : GEOPAKElement
    {
        //--------------------------------------------------------------------------------
        GEOPAKPoint m_beginPoint;
        GEOPAKPoint m_endPoint;
        
        public GEOPAKLine()
        {
        }

        //--------------------------------------------------------------------------------
        public GEOPAKPoint BeginPoint
        {
            get { return m_beginPoint; }
            internal set { m_beginPoint = value; }
        }
        
        //--------------------------------------------------------------------------------
        public GEOPAKPoint EndPoint
        {
            get { return m_endPoint; }
            internal set { m_endPoint = value; }
        }
        
        //--------------------------------------------------------------------------------
    }

    /// <summary>
    /// Stores a plane curve as copied from the file: the PC, PT and CC coordinate pairs plus
    /// radius, sweep and delta angle, with no derived values and no check that they agree.
    /// </summary>
    public class GEOPAKCurve : GEOPAKElement
    {
        //--------------------------------------------------------------------------------
        double m_pcXCoord;
        double m_pcYCoord;

        double m_ptXCoord;
        double m_ptYCoord;

        double m_ccXCoord;
        double m_ccYCoord;

        double m_radius;
        double m_sweep;
        double m_deltAng;

        public GEOPAKCurve()
        {
        }

        //--------------------------------------------------------------------------------
        public double Radius
        {
            get { return m_radius; }
            internal set { m_radius = value; }
        }

        //--------------------------------------------------------------------------------
        public double DeltAngle
        {
            get { return m_deltAng; }
            internal set { m_deltAng = value; }
        }

        //--------------------------------------------------------------------------------
        public double Sweep
        {
            get { return m_sweep; }
            internal set { m_sweep = value; }
        }

        //--------------------------------------------------------------------------------
        public double CCXCoord
        {
            get { return m_ccXCoord; }
            internal set { m_ccXCoord = value; }
        }

        //--------------------------------------------------------------------------------
        public double CCYCoord
        {
            get { return m_ccYCoord; }
            internal set { m_ccYCoord = value; }
        }

        //--------------------------------------------------------------------------------
        public double PCXCoord
        {
            get { return m_pcXCoord; }
            internal set { m_pcXCoord = value; }
        }

        //--------------------------------------------------------------------------------
        public double PCYCoord
        {
            get { return m_pcYCoord; }
            internal set { m_pcYCoord = value; }
        }

        //--------------------------------------------------------------------------------
        public double PTXCoord
        {
            get { return m_ptXCoord; }
            internal set { m_ptXCoord = value; }
        }

        //--------------------------------------------------------------------------------
        public double PTYCoord
        {
            get { return m_ptYCoord; }
            internal set { m_ptYCoord = value; }
        }
        //--------------------------------------------------------------------------------
    }
}
