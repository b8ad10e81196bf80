/*
 * Converts native geometry records, reached through unsafe pointers, into managed access objects,
 * and gathers every element type a file handler can yield into one list. ReadAllElements asks
 * ReadElementsByType for each element kind in a fixed order and merges the results. The private
 * Create helpers copy numeric fields directly and build strings from null-terminated byte buffers
 * inside each struct. Chains are walked as a linked list whose node type picks the matching
 * helper, and survey chains read a contiguous array of point records. The helpers keep no state
 * between calls.
 */
using System.Collections.Generic;
using System.Resources;
using Bentley.Civil.Geopak.Services.Geometry.Local;

namespace Bentley.Civil.Geopak.Services.Geometry.Local
 { public partial class GPKTools
    {        
        /// <summary>
        /// Record-type codes compared against a chain node's recType in CreateGPKChainAccess; a
        /// node whose code matches none of these is skipped without adding anything.
        /// </summary>
        private const int GPK_Geom_PT = 0;
        private const int GPK_Geom_CURVE = 2;
        private const int GPK_Geom_SPIRAL = 3;
        private const int GPK_Geom_SHIFT = 7;
        private const int GPK_Geom_GAP = 8;

        /// <summary>
        /// Returns null only when the handler is null; otherwise it returns a new list, which may
        /// be empty, holding lines, then points, chains, noval chains and survey chains, in that
        /// order.
        /// </summary>
        public static List<GPKElementAccess> ReadAllElements(GPKFileAccess accessHandler)
        {
            List<GPKElementAccess> mergeElementList = null;
            List<GPKElementAccess> elementList = null;

            if (accessHandler == null)
                return null;

            mergeElementList = new List<GPKElementAccess>();

            // Read Line
            elementList = ReadElementsByType(accessHandler, GPKDataTypeEnum.GPK_LINE);
            // A null or empty result for one type is skipped so that the remaining types are still
            // read.
            if ((elementList != null) && (elementList.Count > 0))
            {
                mergeElementList.AddRange(elementList);
                // Clearing is harmless to the merged list because AddRange has already copied the
                // element references into mergeElementList.
                elementList.Clear();
            }

            // Read Point
            elementList = ReadElementsByType(accessHandler, GPKDataTypeEnum.GPK_POINT);
            if ((elementList != null) && (elementList.Count > 0))
            {
                mergeElementList.AddRange(elementList);
                elementList.Clear();
            }

            // Read Chain
            elementList = ReadElementsByType(accessHandler, GPKDataTypeEnum.GPK_CHAIN);
            if ((elementList != null) && (elementList.Count > 0))
            {
                mergeElementList.AddRange(elementList);
                elementList.Clear();
            }

            // Read Noval-Chain
            elementList = ReadElementsByType(accessHandler, GPKDataTypeEnum.GPK_NOVAL_CHAIN);
            if ((elementList != null) && (elementList.Count > 0))
            {
                mergeElementList.AddRange(elementList);
                elementList.Clear();
            }

            // Read SurveyChain
            elementList = ReadElementsByType(accessHandler, GPKDataTypeEnum.GPK_SURVEY_CHAIN);
            if ((elementList != null) && (elementList.Count > 0))
            {
                mergeElementList.AddRange(elementList);
                elementList.Clear();
            }
            return mergeElementList;
        }

        /// <summary>
        /// Builds a chain by walking its node list from firstP through next until a null pointer,
        /// appending one managed element per recognised node. A null chain pointer yields null.
        /// </summary>
        private unsafe static GPKChainAccess CreateGPKChainAccess(gpkchain* chainP)
        {
            if (chainP == null)  
            {
                return null;
            }
            GPKChainAccess chainAcess = new GPKChainAccess();
            // Reads the null-terminated text at the very start of the struct, rather than at a
            // named field, as the chain name.
            chainAcess.name = new string  ((sbyte*)chainP);
            chainAcess.feature = new string((sbyte*)&chainP->feature);
            chainAcess.description = new string((sbyte*)&chainP->description);
            chainAcess.isLinear = true;
            // Any nonzero unsuppComponents count is reduced to a flag; the components themselves
            // are not converted.
            if (chainP->unsuppComponents != 0)
            {
                chainAcess.hasUnsupportedComponent = true;
            }
            else
            {
                chainAcess.hasUnsupportedComponent = false;
            }
            chainAcess.listOfElements = new List<GPKElementAccess>();

            gpkchainlist* listP = null;
            listP = chainP->firstP;
            int curListIndex = 0;
            // Stays 0.0 unless the first node is a point, curve or spiral. For example, a list of
            // GAP followed by a point at station 100 gives a beginStation of 0.0, because
            // curListIndex is already 1 when the point is reached.
            double beginStation = 0.0;

            while (listP != null)
            {
                if (listP->recType == GPK_Geom_PT)
                {
                    GPKPointAccess pointOnChain = CreateGPKPointAccess(&listP->point);
                    if (curListIndex == 0)
                    {
                        beginStation = listP->point.beginStation;
                    }
                    chainAcess.listOfElements.Add(pointOnChain);
                }
                else if (listP->recType == GPK_Geom_CURVE)
                {
                    GPKCurveAccess deflectionCurveOnChain = CreateGPKCurveAccess(&listP->curve);
                    if (curListIndex == 0)
                    {
                        beginStation = listP->curve.beginStation;
                    }
                    chainAcess.listOfElements.Add(deflectionCurveOnChain);
                }
                else if (listP->recType == GPK_Geom_SPIRAL)
                {
                    GPKSpiralAccess spiralOnChain = CreateGPKSpiralAccess(&listP->spiral);
                    if ( curListIndex == 0)
                    {
                        beginStation = listP->spiral.beginStation;
                    }
                    chainAcess.listOfElements.Add(spiralOnChain);
                }
                else if (listP->recType == GPK_Geom_GAP)
                {
                    // Gap and shift nodes carry no geometry here; only a placeholder whose name
                    // marks its kind keeps their position in the element sequence.
                    GPKExtraAccess extraAccessOnChain = new GPKExtraAccess();
                    extraAccessOnChain.name = "GAP";
                    chainAcess.listOfElements.Add(extraAccessOnChain);
                }
                else if (listP->recType == GPK_Geom_SHIFT)
                {
                    GPKExtraAccess extraAccessOnChain = new GPKExtraAccess();
                    extraAccessOnChain.name = "SHIFT";
                    chainAcess.listOfElements.Add(extraAccessOnChain);
                }

                // Incremented for every node, including gaps, shifts and unrecognised types, so
                // only the true first node can set beginStation.
                curListIndex++;
                listP = listP->next;
            }

            chainAcess.beginStation = beginStation;
            return chainAcess;
        }      

        /// <summary>
        /// Has no null check, so the caller must pass a valid pointer; chains, lines and survey
        /// chains all pass addresses of embedded or arrayed point structs.
        /// </summary>
        private unsafe static GPKPointAccess CreateGPKPointAccess(gpkpoint* pointP)
        {
            GPKPointAccess pointAcess = null;

            pointAcess = new GPKPointAccess();
            pointAcess.cogoChainMs = new string((sbyte*)&pointP->cogoChain);
            pointAcess.cogoCurveMs = new string((sbyte*)&pointP->cogoCurve);
            pointAcess.cogoParcelMs = new string((sbyte*)&pointP->cogoParcel);
            pointAcess.description = new string((sbyte*)&pointP->description);
            pointAcess.descriptionLabel = new string((sbyte*)&pointP->descriptionLabel);
            pointAcess.feature = new string((sbyte*)&pointP->feature);
            pointAcess.fieldAttribute = pointP->fieldAttribute;
            pointAcess.geomCode = pointP->geomCode;
            pointAcess.name = new string((sbyte*)&pointP->point_name);
            // runName comes from the bytes at the start of the struct, while the displayed name
            // comes from the point_name field.
            pointAcess.runName = new string((sbyte*)pointP);
            pointAcess.station = pointP->station;
            pointAcess.surveyChainMs = new string((sbyte*)&pointP->surveyChain);
            pointAcess.xCoord = pointP->xCoord;
            pointAcess.yCoord = pointP->yCoord;
            pointAcess.zCoord = pointP->zCoord;
            pointAcess.zone = pointP->zone;
            // For a point the begin station is simply its own station value.
            pointAcess.beginStation = pointP->station;
            pointAcess.isLinear = false;

            return pointAcess;
        }

        /// <summary>
        /// Copies the line's text and station fields, then converts the two embedded endpoint
        /// structs in place by taking their field addresses, so no separate allocation is read.
        /// </summary>
        private unsafe static GPKLineAccess CreateGPKLineAccess(gpkline* lineP)
        {
            GPKLineAccess lineAcess = null;

            lineAcess = new GPKLineAccess();
            lineAcess.name = new string((sbyte*)lineP);
            lineAcess.beginPointName = new string((sbyte*)&lineP->beginPointName);
            lineAcess.endPointName = new string((sbyte*)&lineP->endPointName);
            lineAcess.feature = new string((sbyte*)&lineP->feature);
            lineAcess.description = new string((sbyte*)&lineP->description);
            lineAcess.beginStation = lineP->beginStation;
            lineAcess.isLinear = true;

            // The endpoints become full point objects, so each one carries its own name,
            // coordinates and station in addition to the line's point-name strings.
            lineAcess.beginPoint = CreateGPKPointAccess(&lineP->beginPoint);
            lineAcess.endPoint = CreateGPKPointAccess(&lineP->endPoint);

            return lineAcess;
        }

        /// <summary>
        /// Copies the centre, PC and PT coordinates and the curve parameters as they are, with no
        /// unit or angle conversion; the name is read from the start of the struct.
        /// </summary>
        private unsafe static GPKCurveAccess CreateGPKCurveAccess(gpkcurve* curveP)
        {
            GPKCurveAccess curveAcess = null;
            curveAcess = new GPKCurveAccess();
            curveAcess.ccXCood = curveP->ccXCood;
            curveAcess.ccYCood = curveP->ccYCood;
            curveAcess.pcXCood = curveP->pcXCood;
            curveAcess.pcYCood = curveP->pcYCood;
            curveAcess.ptXCood = curveP->ptXCood;
            curveAcess.ptYCood = curveP->ptYCood;
            curveAcess.degree = curveP->degree;
            curveAcess.radius = curveP->radius;
            curveAcess.deltang = curveP->deltang;
            curveAcess.sweep = curveP->sweep;
            curveAcess.beginStation = curveP->beginStation;
            curveAcess.chordLength = curveP->chordLength;
            curveAcess.super_e = curveP->super_e;
            curveAcess.dsgn_v = curveP->dsgn_v;

            curveAcess.name = new string((sbyte*)curveP);
            curveAcess.description = new string((sbyte*)&curveP->description);
            curveAcess.feature = new string((sbyte*)&curveP->feature);
            
            curveAcess.cogoChainMs = new string((sbyte*)&curveP->cogoChain);
            curveAcess.cogoParcelMs = new string((sbyte*)&curveP->cogoParcel);
            curveAcess.beginStation = curveP->beginStation;

            return curveAcess;
        }
        /// <summary>
        /// Copies the spiral's radii, control coordinates, azimuths and design values directly,
        /// with no conversion; type is passed through as a raw value.
        /// </summary>
        private unsafe static GPKSpiralAccess CreateGPKSpiralAccess(gpkspiral* spiralP)
        {
            GPKSpiralAccess spiralAcess = null;
            spiralAcess = new GPKSpiralAccess();
            spiralAcess.type = spiralP->type;
            spiralAcess.length = spiralP->length;
            spiralAcess.r1 = spiralP->r1;
            spiralAcess.r2 = spiralP->r2;
            spiralAcess.r1XCood = spiralP->r1XCood;
            spiralAcess.r1YCood = spiralP->r1YCood;
            spiralAcess.r2XCood = spiralP->r2XCood;
            spiralAcess.r2YCood = spiralP->r2YCood;
            spiralAcess.piXCood = spiralP->piXCood;
            spiralAcess.piYCood = spiralP->piYCood;
            spiralAcess.c1XCood = spiralP->c1XCood;
            spiralAcess.c1YCood = spiralP->c1YCood;
            spiralAcess.c2XCood = spiralP->c2XCood;
            spiralAcess.c2YCood = spiralP->c2YCood;
            spiralAcess.azb = spiralP->azb;
            spiralAcess.azh = spiralP->azh;
            spiralAcess.beginStation = spiralP->beginStation;
            spiralAcess.super_e = spiralP->super_e;
            spiralAcess.dsgn_v = spiralP->dsgn_v;
            spiralAcess.name = new string((sbyte*)spiralP);
            spiralAcess.description = new string((sbyte*)&spiralP->description);
            spiralAcess.feature = new string((sbyte*)&spiralP->feature);
            spiralAcess.cogoChainMs = new string((sbyte*)&spiralP->cogoChain);
            spiralAcess.beginStation = spiralP->beginStation;

            return spiralAcess;
        }
        /// <summary>
        /// Like a point, the survey chain takes runName from the start of the struct and name from
        /// its point_name field.
        /// </summary>
        private unsafe static GPKSurveyChainAccess CreateGPKSurveyChainAccess(gpksurveychain* surveyChainP)
        {
            GPKSurveyChainAccess surveyChainAcess = null;
            surveyChainAcess = new GPKSurveyChainAccess();
            surveyChainAcess.description = new string((sbyte*)&surveyChainP->description);
            surveyChainAcess.feature = new string((sbyte*)&surveyChainP->feature);
            surveyChainAcess.fieldAttribute = surveyChainP->fieldAttribute;
            surveyChainAcess.name = new string((sbyte*)&surveyChainP->point_name);
            surveyChainAcess.runName = new string((sbyte*)surveyChainP);
            surveyChainAcess.zone = surveyChainP->zone;
            if (surveyChainP->unsuppComponents != 0)
            {
                surveyChainAcess.hasUnsupportedComponent = true;
            }
            else
            {
                surveyChainAcess.hasUnsupportedComponent = false;
            }
            // nPoints sets both the list capacity and the loop bound; zero gives an empty list,
            // and a negative count makes the List constructor throw ArgumentOutOfRangeException.
            surveyChainAcess.pointList = new List<GPKPointAccess>(surveyChainP->nPoints);
            for (int i = 0; i < surveyChainP->nPoints; i++)
            {
                // Pointer arithmetic steps through nPoints consecutive point structs starting at
                // pointP, so that buffer must hold at least that many records.
                surveyChainAcess.pointList.Add(CreateGPKPointAccess(surveyChainP->pointP + i));
            }
            return surveyChainAcess;
        }

    }
}
