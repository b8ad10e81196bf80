using System;
using Bentley.Geometry;

namespace Bentley.Civil.MX.ModelFile
{
    /// <summary>
    /// A point of a string: its coordinates and the discontinuity it marks. The typed points of each kind of
    /// string add their own values.
    /// </summary>
    [Serializable]
    public class StringPoint
    {
        double _x, _y, _z;
        DiscoType _disco;

        public StringPoint()
        {
        }

        public StringPoint(StringPoint pt) : this(pt.X, pt.Y, pt.Z, pt.Disco)
        {
        }

        public StringPoint(DPoint3d pt) : this(pt.X, pt.Y, pt.Z)
        {
        }

        public StringPoint(DPoint3d pt, DiscoType disco) : this(pt.X, pt.Y, pt.Z, disco)
        {
        }

        public StringPoint(double x, double y, double z) : this(x, y, z, DiscoType.None)
        {
        }

        public StringPoint(double x, double y, double z, DiscoType disco)
        {
            _x = x;
            _y = y;
            _z = z;
            _disco = disco;
        }

        public double X { get { return _x; } set { _x = value; } }
        public double Y { get { return _y; } set { _y = value; } }
        public double Z { get { return _z; } set { _z = value; } }
        public DiscoType Disco { get { return _disco; } set { _disco = value; } }

        internal void GetValues(ref double x, ref double y, ref double z, ref DiscoType disco)
        {
            x = _x;
            y = _y;
            z = _z;
            disco = _disco;
        }
    }

    /// <summary>
    /// A point of a string at which a discontinuity stands.
    /// </summary>
    public class DiscoInfo
    {
        public DiscoInfo(int index, DiscoType type)
        {
            Index = index;
            Type = type;
        }

        public int Index { get; private set; }
        public DiscoType Type { get; private set; }
    }

    /// <summary>
    /// The new name of a string or model being renamed.
    /// </summary>
    public class RenameEventArgs : EventArgs
    {
        public RenameEventArgs(string newName)
        {
            NewName = newName;
        }

        public string NewName { get; private set; }
    }

    /// <summary>
    /// Kinds of blank string a model hands out.
    /// </summary>
    public enum BlankElements
    {
        CompoundAlignment,
    }

    /// <summary>
    /// A string of a triangulation.
    /// </summary>
    public sealed class TriangulationString : MXString
    {
        internal unsafe TriangulationString(MXTriangleString* stringTableRecord)
            : base((StringTableRecord*)stringTableRecord)
        {
        }
    }

    public sealed partial class FileException
    {
        /// <summary>
        /// The text of each status, kept for the process.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<ErrorStatus, IntPtr> s_messages = new System.Collections.Generic.Dictionary<ErrorStatus, IntPtr>();

        private static unsafe sbyte* GetErrorMessage(ErrorStatus status)
        {
            lock (s_messages)
            {
                IntPtr message;
                if (!s_messages.TryGetValue(status, out message))
                {
                    string text;
                    switch (status)
                    {
                        case ErrorStatus.eOk: text = "No error"; break;
                        case ErrorStatus.eInvalidArgument: text = "An argument is not valid"; break;
                        case ErrorStatus.eCannotOpenFile: text = "The model file cannot be opened"; break;
                        case ErrorStatus.eNotAModelFile: text = "The file is not a model file"; break;
                        default: text = "Error " + (int)status; break;
                    }
                    s_messages[status] = message = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(text);
                }
                return (sbyte*)message;
            }
        }
    }
}
