// The members of GPKTools that reach the native job reader (stubs/GeopakReader): the file check, connecting and
// closing, and reading records by kind or by name, each record copied into its access object.
using System.Collections.Generic;
using GeopakReader;

namespace Bentley.Civil.Geopak.Services.Geometry.Local
{
    /// <summary>
    /// Kinds of records in a GPK file. The values are those of GEOPAKElementType, which callers pass as numbers.
    /// </summary>
    public enum GPKDataTypeEnum
    {
        GPK_POINT = 0,
        GPK_LINE = 1,
        GPK_CURVE = 2,
        GPK_SPIRAL = 3,
        GPK_CHAIN = 4,
        GPK_PROFILE = 5,
        GPK_SURVEY_CHAIN = 6,
        GPK_NOVAL_CHAIN = 7,
    }

    public partial class GPKTools
    {
        public static bool IsGPKFile(string name)
        {
            return GpkReader.IsGpkFile(name);
        }

        /// <summary>
        /// Opens the file; status is 0 when it is open, 1 when it cannot be opened and -1 for an old-style file.
        /// </summary>
        public static GPKFileAccess ConncetToGPKFile(string name, int accessMode)
        {
            GPKFileAccess accessFile = new GPKFileAccess();
            accessFile.name = name;
            accessFile.accessmode = accessMode;
            // The reader writes its native handle into the fnn field through the out argument.
            // Every later read and the close go through that handle, so the access object has to
            // come from this method before any ReadElements call.
            accessFile.status = GpkReader.Open(name, accessMode, out accessFile.fnn);
            return accessFile;
        }

        public static void CloseConnectionToGPKFile(GPKFileAccess accessHandler)
        {
            // Hands the stored native handle back to the reader. The name, access mode and status
            // kept in the access object are left as they are.
            GpkReader.Close(accessHandler.fnn);
        }

        public static List<GPKElementAccess> ReadElementsByType(GPKFileAccess accessHandler, int type)
        {
            // A number outside the enum's values reaches the default branch of
            // CreateGPKElementAccess, so any record returned for it comes back as null.
            return ReadElementsByType(accessHandler, (GPKDataTypeEnum)type);
        }

        /// <summary>
        /// All records of the kind, in file order; an empty list when the file holds none.
        /// </summary>
        public unsafe static List<GPKElementAccess> ReadElementsByType(GPKFileAccess accessHandler, GPKDataTypeEnum type)
        {
            int count;
            // The reader returns one block of count records, laid out back to back in the native
            // struct of the kind. CreateGPKElementAccess picks that struct type and steps to
            // record i.
            void* records = GpkReader.ReadByType(accessHandler.fnn, (int)type, out count);
            // The capacity is set to count so the list never grows while it is filled.
            List<GPKElementAccess> elementList = new List<GPKElementAccess>(count);
            for (int i = 0; i < count; i++)
                elementList.Add(CreateGPKElementAccess(type, records, i));
            return elementList;
        }

        /// <summary>
        /// The record of the kind with the name, or null.
        /// </summary>
        public unsafe static GPKElementAccess ReadElementByNameAndType(GPKFileAccess accessHandler, int type, string name)
        {
            // A null pointer means that no record of this kind has the name.
            void* record = GpkReader.ReadByName(accessHandler.fnn, type, name);
            if (record == null)
                return null;
            // Index 0 is used because a read by name points at one record, not at a block.
            return CreateGPKElementAccess((GPKDataTypeEnum)type, record, 0);
        }

        /// <summary>
        /// Pointer arithmetic such as (gpkline*)records + index moves by whole records of the cast
        /// type. Record 3 of lines therefore starts 3 * sizeof(gpkline) bytes in, so the type
        /// passed here must match the kind the block was read as.
        /// </summary>
        private unsafe static GPKElementAccess CreateGPKElementAccess(GPKDataTypeEnum type, void* records, int index)
        {
            switch (type)
            {
                case GPKDataTypeEnum.GPK_POINT:
                    return CreateGPKPointAccess((gpkpoint*)records + index);
                case GPKDataTypeEnum.GPK_LINE:
                    return CreateGPKLineAccess((gpkline*)records + index);
                case GPKDataTypeEnum.GPK_CURVE:
                    return CreateGPKCurveAccess((gpkcurve*)records + index);
                case GPKDataTypeEnum.GPK_SPIRAL:
                    return CreateGPKSpiralAccess((gpkspiral*)records + index);
                case GPKDataTypeEnum.GPK_CHAIN:
                // Both chain kinds share the gpkchain layout and the same copying method.
                case GPKDataTypeEnum.GPK_NOVAL_CHAIN:
                    return CreateGPKChainAccess((gpkchain*)records + index);
                case GPKDataTypeEnum.GPK_PROFILE:
                    return CreateGPKProfileAccess((gpkprofile*)records + index);
                case GPKDataTypeEnum.GPK_SURVEY_CHAIN:
                    return CreateGPKSurveyChainAccess((gpksurveychain*)records + index);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Copies a native profile: its tangents and vertical curves, its station regions and its length.
        /// </summary>
        private unsafe static GPKProfileAccess CreateGPKProfileAccess(gpkprofile* profileP)
        {
            GPKProfileAccess profileAccess = new GPKProfileAccess();
            // Casting profileP itself reads the record's leading bytes, up to the first zero byte,
            // as the name. Feature and description are read the same way from their own fields.
            profileAccess.name = new string((sbyte*)profileP);
            profileAccess.feature = new string((sbyte*)&profileP->feature);
            profileAccess.description = new string((sbyte*)&profileP->description);
            profileAccess.listOfElements = new List<GPKProfileElementAccess>(profileP->nElements);
            for (int i = 0; i < profileP->nElements; i++)
            {
                gpkprofileelement* e = profileP->elementP + i;
                // A recType of 0 marks a straight tangent given by its two end points. Any other
                // value is copied as a vertical curve given by its VPI, its two tangent points and
                // its length.
                if (e->recType == 0)
                {
                    GPKProfileLineAccess line = new GPKProfileLineAccess();
                    line.xCoord1 = e->x1;
                    line.yCoord1 = e->y1;
                    line.zCoord1 = e->z1;
                    line.xCoord2 = e->x2;
                    line.yCoord2 = e->y2;
                    line.zCoord2 = e->z2;
                    profileAccess.listOfElements.Add(line);
                }
                else
                {
                    GPKProfileParabolaAccess parabola = new GPKProfileParabolaAccess();
                    parabola.vpiXCoord = e->vpiX;
                    parabola.vpiYCoord = e->vpiY;
                    parabola.vpiZCoord = e->vpiZ;
                    parabola.leftTangXCoord = e->leftX;
                    parabola.leftTangYCoord = e->leftY;
                    parabola.leftTangZCoord = e->leftZ;
                    parabola.rightTangXCoord = e->rightX;
                    parabola.rightTangYCoord = e->rightY;
                    parabola.rightTangZCoord = e->rightZ;
                    parabola.length = e->length;
                    profileAccess.listOfElements.Add(parabola);
                }
            }
            // The station regions come from a separate native array of nRegions entries. Each one
            // keeps its region number and its begin and end, both as stations and as absolute
            // distances.
            profileAccess.listOfVpiStations = new List<GPKProfileVpiStation>(profileP->nRegions);
            for (int i = 0; i < profileP->nRegions; i++)
            {
                gpkvpistation* r = profileP->regionP + i;
                GPKProfileVpiStation station = new GPKProfileVpiStation();
                station.region = r->region;
                station.beginStation = r->beginStation;
                station.beginAbsStation = r->beginAbsStation;
                station.endStation = r->endStation;
                station.endAbsStation = r->endAbsStation;
                profileAccess.listOfVpiStations.Add(station);
            }
            // The total absolute length is copied from the record as stored, not summed from the
            // elements above.
            profileAccess.totalAbsLength = profileP->totalAbsLength;
            return profileAccess;
        }
    }
}
