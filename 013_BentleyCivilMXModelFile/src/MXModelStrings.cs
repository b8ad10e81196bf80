using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Bentley.Geometry;

namespace Bentley.Civil.MX.ModelFile
{
    public unsafe partial class MXModel
    {
        /// <summary>
        /// The managed string of a record of the model, of the class of its kind; the same object for the same
        /// record while it is alive.
        /// </summary>
        internal static MXString GetManagedString(StringTableRecord* record)
        {
            MXString managed = RTreeParent.GetChild(record) as MXString;
            if (managed != null)
                return managed;
            switch (StringTable.GetKind(record))
            {
                case 1: return new MasterString((MXMasterString*)record);
                case 2: return new GeometryString((MXGeometryString*)record);
                case 3: return new ContourString((MXContourString*)record);
                case 4: return new InterfaceString((MXInterfaceString*)record);
                case 5: return new SectionString((MXSectionString*)record);
                case 6: return new SurveyStationString((MXSurveyStationString*)record);
                case 7: return new SurveyObservationString((MXSurveyObservationString*)record);
                case 8: return new TriangulationString((MXTriangleString*)record);
                default: return new MXString(record);
            }
        }

        private List<MXString> _items
        {
            get
            {
                List<MXString> items = new List<MXString>();
                OpenModel(ModelObject.OpenStatus.OpenForRead);
                int count = ModelTable.GetNumStrings(_ModelTableRecord());
                for (int i = 0; i < count; i++)
                    items.Add(GetManagedString(ModelTable.GetString(_ModelTableRecord(), i)));
                CloseModel();
                return items;
            }
        }

        public IEnumerator<MXString> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// The string with the name, or null.
        /// </summary>
        public MXString this[string key]
        {
            get
            {
                OpenModel(ModelObject.OpenStatus.OpenForRead);
                StringTableRecord* record = ModelTable.FindString(_ModelTableRecord(), key);
                CloseModel();
                return record == null ? null : GetManagedString(record);
            }
        }

        public bool Contains(string key)
        {
            return this[key] != null;
        }

        /// <summary>
        /// Adds the string under the name; a string of the model with that name is replaced.
        /// </summary>
        public void Add(MXString mxString, string name)
        {
            Module1.CheckName(name);
            OpenModel(ModelObject.OpenStatus.OpenForWrite);
            ModelTable.AddString(_ModelTableRecord(), mxString._StringTableRecord(), name);
            CloseModel();
            OnStringAdded(mxString);
        }

        /// <summary>
        /// The type of the model, four characters.
        /// </summary>
        public string ModelType
        {
            get { return ModelTable.GetModelType(_ModelTableRecord()); }
        }

        /// <summary>
        /// The style set file of the model's features, or null when it has none.
        /// </summary>
        public string PSSFile
        {
            get { return ModelTable.GetStyleSetFile(_ModelTableRecord()); }
        }

        /// <summary>
        /// A new string, not in the model, of the kind the element needs.
        /// </summary>
        public MXString GetBlankElement(BlankElements element)
        {
            return new GeometryString();
        }

        /// <summary>
        /// The first four-character label that begins with the mask and that no string of the model has; the
        /// characters after the mask count up in base 36. With pairs set, the label with its first character
        /// replaced by M (the master string of a geometry string) must be free too.
        /// </summary>
        public string GetNextStringLabel(string mask, int pairs)
        {
            if (mask == null || mask.Length >= 4)
                return mask;
            int positions = 4 - mask.Length, limit = (int)Math.Pow(36, positions);
            for (int n = 0; n < limit; n++)
            {
                string digits = "";
                for (int k = 0, v = n; k < positions; k++, v /= 36)
                    digits = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ"[v % 36] + digits;
                string label = mask + digits;
                if (!Contains(label) && (pairs == 0 || !Contains("M" + label.Substring(1))))
                    return label;
            }
            throw new FileException(ErrorStatus.eInvalidArgument);
        }

        private void OpenModel(ModelObject.OpenStatus status)
        {
            if (_modelTableRecord == null)
                throw new FileException(ErrorStatus.eInvalidArgument);
            _CloseCount++;
        }

        private void CloseModel()
        {
            _CloseCount--;
        }

        /// <summary>
        /// Lets go of the engine's model; a model that no file holds is freed.
        /// </summary>
        private void Free()
        {
            if (_modelTableRecord != null && MXModelFile.GetModelFile((ModelObject*)_modelTableRecord) == null)
                GCHeap.Free(_modelTableRecord);
            _modelTableRecord = null;
        }

        /// <summary>
        /// The engine stand-in keeps no history of a model, so deltas and checksums of model files are not
        /// available.
        /// </summary>
        private static void doMergeModelFile(ModelTableRecord* model, Stream delta, Stream checksum)
        {
            throw new NotSupportedException("Model file deltas are not available.");
        }

        private static void doGetModelFileDelta(ModelTableRecord* model, Stream output, Stream checksum)
        {
            throw new NotSupportedException("Model file deltas are not available.");
        }

        private static void doGetModelFileChecksum(ModelTableRecord* model, Stream checksum)
        {
            throw new NotSupportedException("Model file checksums are not available.");
        }
    }

    public unsafe partial class MXString
    {
        internal MXString(StringTableRecord* stringTableRecord)
        {
            _stringTableRecord = stringTableRecord;
            RTreeParent.AddChild(stringTableRecord, this);
        }

        /// <summary>
        /// A new string, not in a model, of the class's kind.
        /// </summary>
        public MXString()
        {
            _stringTableRecord = CreateNew();
            RTreeParent.AddChild(_stringTableRecord, this);
        }

        /// <summary>
        /// The model the string is in, or null.
        /// </summary>
        public MXModel Model
        {
            get
            {
                ModelTableRecord* model = StringTable.GetModel(_StringTableRecord());
                if (model == null)
                    return null;
                return RTreeParent.GetChild(model->__RootNodeObject()) as MXModel ?? new MXModel(model);
            }
        }

        public void Erase()
        {
            OpenString(ModelObject.OpenStatus.OpenForWrite);
            StringTable.Erase(_StringTableRecord());
            CloseString();
            OnStringErased();
        }

        /// <summary>
        /// The points of the string, of the class of its kind; setting replaces them all.
        /// </summary>
        public StringPoint[] Points
        {
            get
            {
                int count = NumPoints;
                StringPoint[] points = getArray(count);
                for (int i = 0; i < count; i++)
                    points[i] = GetPoint(i);
                return points;
            }
            set
            {
                OpenString(ModelObject.OpenStatus.OpenForWrite);
                StringTable.SetNumPoints(_StringTableRecord(), value.Length);
                CloseString();
                for (int i = 0; i < value.Length; i++)
                    SetPoint(i, value[i]);
            }
        }

        /// <summary>
        /// The point at the index, of the class of the string's kind.
        /// </summary>
        public StringPoint GetPoint(int index)
        {
            StringTableRecord* r = _StringTableRecord();
            double x, y, z;
            DiscoType disco;
            OpenString(ModelObject.OpenStatus.OpenForRead);
            StringTable.GetPoint(r, index, out x, out y, out z, out disco);
            Func<string, double> v = name => StringTable.GetPointValue(r, index, name);
            Func<string, string> t = name => StringTable.GetPointText(r, index, name);
            StringPoint point;
            switch (StringTable.GetKind(r))
            {
                case 1:
                    point = new MasterStringPoint(new DPoint3d(x, y, z), disco, v("bearing"), v("radius"), v("chainage"));
                    break;
                case 2:
                    point = new GeometryStringPoint(x, y, z, disco, v("bearing"), v("radius"), v("chainage"), v("verticalGradient"), v("verticalMValue"),
                        t("horizontalCode"), t("verticalCode"), t("horizontalName"), t("verticalName"));
                    break;
                case 3:
                    point = new ContourStringPoint(x, y, z, disco);
                    break;
                case 4:
                    point = new InterfaceStringPoint(new DPoint3d(x, y, z), disco, v("bearing"), v("offset"));
                    break;
                case 5:
                    point = new SectionStringPoint(x, y, z, disco, v("offset"), t("stringCut"));
                    break;
                case 6:
                    point = new SurveyStationStringPoint(x, y, z) { Disco = disco, name = t("name") };
                    break;
                case 7:
                    point = new SurveyObservationStringPoint(x, y, z, (int)v("observation")) { Disco = disco };
                    break;
                default:
                    point = new StringPoint(x, y, z, disco);
                    break;
            }
            CloseString();
            return point;
        }

        /// <summary>
        /// Sets the point at the index, with the values of its class.
        /// </summary>
        public void SetPoint(int index, StringPoint value)
        {
            StringTableRecord* r = _StringTableRecord();
            OpenString(ModelObject.OpenStatus.OpenForWrite);
            StringTable.SetPoint(r, index, value.X, value.Y, value.Z, value.Disco);
            Action<string, double> v = (name, number) => StringTable.SetPointValue(r, index, name, number);
            Action<string, string> t = (name, text) => StringTable.SetPointText(r, index, name, text);
            GeometryStringPoint geometry = value as GeometryStringPoint;
            MasterStringPoint master = value as MasterStringPoint;
            InterfaceStringPoint interfacePoint = value as InterfaceStringPoint;
            SectionStringPoint section = value as SectionStringPoint;
            if (geometry != null)
            {
                v("bearing", geometry.Bearing); v("radius", geometry.Radius); v("chainage", geometry.Chainage);
                v("verticalGradient", geometry.VerticalGradient); v("verticalMValue", geometry.VerticalMValue);
                t("horizontalCode", geometry.HorizontalTangentPointCode); t("verticalCode", geometry.VerticalTangentPointCode);
                t("horizontalName", geometry.HorizontalElementName); t("verticalName", geometry.VerticalElementName);
            }
            if (master != null)
            {
                v("bearing", master.Bearing); v("radius", master.Radius); v("chainage", master.Chainage);
            }
            if (interfacePoint != null)
            {
                v("bearing", interfacePoint.Bearing); v("offset", interfacePoint.Offset);
            }
            if (section != null)
            {
                v("offset", section.Offset); t("stringCut", section.StringCut);
            }
            if (value is SurveyStationStringPoint)
                t("name", ((SurveyStationStringPoint)value).name);
            if (value is SurveyObservationStringPoint)
                v("observation", ((SurveyObservationStringPoint)value).Observation);
            CloseString();
            OnStringModified();
        }

        private void GetDPoint3dAndDiscos(ref DPoint3d[] points, ref DiscoType[] discoTypes)
        {
            OpenString(ModelObject.OpenStatus.OpenForRead);
            int count = StringTable.GetNumPoints(_StringTableRecord());
            points = new DPoint3d[count];
            discoTypes = new DiscoType[count];
            for (int i = 0; i < count; i++)
            {
                double x, y, z;
                StringTable.GetPoint(_StringTableRecord(), i, out x, out y, out z, out discoTypes[i]);
                points[i] = new DPoint3d(x, y, z);
            }
            CloseString();
        }

        internal void OpenString(ModelObject.OpenStatus status)
        {
            if (_stringTableRecord == null)
                throw new FileException(ErrorStatus.eInvalidArgument);
            _CloseCount++;
        }

        internal void CloseString()
        {
            _CloseCount--;
        }

        /// <summary>
        /// Lets go of the engine's string; a string that no model holds is freed.
        /// </summary>
        private void Free()
        {
            if (_stringTableRecord != null && StringTable.GetModel(_stringTableRecord) == null)
                GCHeap.Free(_stringTableRecord);
            _stringTableRecord = null;
        }

        private static long GetStringChecksum(StringTableRecord* record)
        {
            return StringTable.GetChecksum(record);
        }

        private static int GetStringIsErased(ModelObject* record)
        {
            return StringTable.GetIsErased((StringTableRecord*)record) ? 1 : 0;
        }

        /// <summary>
        /// Stores the name, sub-reference, coordinates and discontinuities of the points.
        /// </summary>
        private void Serialize(SerializationInfo info, StreamingContext context)
        {
            DPoint3d[] points = null;
            DiscoType[] discos = null;
            GetDPoint3dAndDiscos(ref points, ref discos);
            double[] coordinates = new double[points.Length * 3];
            for (int i = 0; i < points.Length; i++)
            {
                coordinates[3 * i] = points[i].X;
                coordinates[3 * i + 1] = points[i].Y;
                coordinates[3 * i + 2] = points[i].Z;
            }
            info.AddValue("name", StringName);
            info.AddValue("subReference", SubReference);
            info.AddValue("coordinates", coordinates);
            info.AddValue("discos", Array.ConvertAll(discos, d => (int)d));
        }

        private void DoDeserialize(SerializationInfo info, StreamingContext context)
        {
            StringTable.SetName(_StringTableRecord(), info.GetString("name"));
            StringTable.SetSubReference(_StringTableRecord(), info.GetString("subReference"));
            double[] coordinates = (double[])info.GetValue("coordinates", typeof(double[]));
            int[] discos = (int[])info.GetValue("discos", typeof(int[]));
            StringTable.SetNumPoints(_StringTableRecord(), discos.Length);
            for (int i = 0; i < discos.Length; i++)
                StringTable.SetPoint(_StringTableRecord(), i, coordinates[3 * i], coordinates[3 * i + 1], coordinates[3 * i + 2], (DiscoType)discos[i]);
        }
    }
}

namespace Bentley.Civil.MX.ModelFile
{
    public sealed partial class GeometryString
    {
        /// <summary>
        /// A new geometry string, not in a model.
        /// </summary>
        public GeometryString()
        {
        }
    }

    public sealed partial class MasterString
    {
        /// <summary>
        /// A new master string, not in a model.
        /// </summary>
        public MasterString()
        {
        }
    }
}
