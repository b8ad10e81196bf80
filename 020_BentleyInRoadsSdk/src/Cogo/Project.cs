/*
 * Wraps a native project pointer and runs scadSDK_cogoIsValidProjectPointer before each instance
 * member, throwing a plain Exception when the check fails. IsValid is the exception: it returns
 * the result instead. Save, Delete and Transform pass the pointer to native calls whose status
 * goes through Error.CheckStandard. The collection properties build new wrapper objects around the
 * same pointer on each read. The pointer is set only by the internal constructor or the
 * UnmanagedPointer setter, and neither of them checks it.
 */
using System;
using Bentley.InRoads.Sdk.Cogo;
using System.Runtime.InteropServices;
using Bentley.InRoads.Sdk.Common;

namespace Bentley.InRoads.Sdk.Cogo
{
    //A Civil Project contains alignments.
    public unsafe partial class Project
    {
        /// <summary>
        /// Native project handle. Nothing in this class allocates it, and Delete leaves the field
        /// set.
        /// </summary>
        private ALGproject* ProjectPointer;

        /// <summary>
        /// Stores the handle unchecked; each member checks validity when it is used.
        /// </summary>
        internal Project(ALGproject* projectPointer)
        {
            ProjectPointer = projectPointer;
        }

        public bool IsValid
        {
            get
            {
                // Unlike the other members, this returns the check's result instead of throwing on
                // an invalid pointer.
                return Error.CheckBool(Module1.scadSDK_cogoIsValidProjectPointer(ProjectPointer));
            }
        }

        public void Save(string filename)
        {
            {
                // The filename is copied into unmanaged UTF-16 memory so it can be passed to
                // native code as a char pointer.
                IntPtr ip = Marshal.StringToHGlobalUni(filename);
                char* filenameChar = (char*)ip.ToPointer();

                if (!Error.CheckBool(Module1.scadSDK_cogoIsValidProjectPointer(ProjectPointer)))
                {
                    throw new Exception("This project is invalid.");
                }

                ALGproject* pointer = ProjectPointer;

                Error.CheckStandard(Module1.scadSDK_cogoSaveProject(filenameChar, pointer));

                // Freed only after the native save returns, because the native side reads the
                // buffer during the call.
                Marshal.FreeHGlobal(ip);
            }
        }

        public void Delete()
        {
            if (!Error.CheckBool(Module1.scadSDK_cogoIsValidProjectPointer(ProjectPointer)))
            {
                throw new Exception("This project is invalid.");
            }

            // After removal the wrapper keeps its pointer, and later members still run the
            // validity check first.
            Error.CheckStandard(Module1.scadSDK_cogoRemoveProject(ProjectPointer));
        }

        /// <summary>
        /// Rotation, translation in x, y and z, and scale in x and y all go to one native transform
        /// call; there is no z scale parameter.
        /// </summary>
        public void Transform(double rotationAngle, double xTranslation, double yTranslation, double zTranslation, double xScale, double yScale)
        {
            if (!Error.CheckBool(Module1.scadSDK_cogoIsValidProjectPointer(ProjectPointer)))
            {
                throw new Exception("This project is invalid.");
            }

            Error.CheckStandard(Module1.scadSDK_cogoTransformProject(ProjectPointer, rotationAngle, xTranslation, yTranslation, zTranslation, xScale, yScale));
        }

        public HorizontalAlignmentCollection HorizontalAlignments
        {
            get
            {
                if (!Error.CheckBool(Module1.scadSDK_cogoIsValidProjectPointer(ProjectPointer)))
                {
                    throw new Exception("This project is invalid.");
                }

                // A new collection wrapper is built on each read, around the same project pointer.
                return new HorizontalAlignmentCollection(ProjectPointer);
            }
        }

        public TurnoutsCollection Turnouts
        {
            get
            {
                if (!Error.CheckBool(Module1.scadSDK_cogoIsValidProjectPointer(ProjectPointer)))
                {
                    throw new Exception("This project is invalid.");
                }

                return new TurnoutsCollection(ProjectPointer);
            }
        }

        public CogoPointBuffer CogoPoints
        {
            get
            {
                if (!Error.CheckBool(Module1.scadSDK_cogoIsValidProjectPointer(ProjectPointer)))
                {
                    throw new Exception("This project is invalid.");
                }

                return new CogoPointBuffer(ProjectPointer);
            }
        }

        /// <summary>
        /// Obsolete is 1 and the newest listed format is 5, with 0 meaning unknown.
        /// </summary>
        public enum AlignmentFileVersion
        {
            Unknown = 0,
            Version8117 = 5,
            Version8115 = 4,
            Version87to89 = 3,
            Version82to85 = 2,
            Obsolete = 1
        }

        /// <summary>
        /// Static, so no project is needed. It throws before any native call if the file does not
        /// exist. The native result is cast directly, so its numbers must match this enum: for
        /// example, a native 4 becomes Version8115.
        /// </summary>
        public unsafe static AlignmentFileVersion GetFileVersion(string filename)
        {
            if (!System.IO.File.Exists(filename))
            {
                throw new Exception("The file [" + filename + "] does not exist.");
            }

            IntPtr ip = Marshal.StringToHGlobalUni(filename);
            ALGFileVersion version = Module1.scadSDK_cogoGetAlgFileVersion((char*)ip.ToPointer());
            Marshal.FreeHGlobal(ip);
            return (AlignmentFileVersion)version;
        }

        /// <summary>
        /// Gives other wrappers, such as ProjectCollection.Active, the raw handle. Reading it
        /// checks validity, but the setter stores any value unchecked.
        /// </summary>
        internal ALGproject* UnmanagedPointer 
        {
            get
            {
                if (!Error.CheckBool(Module1.scadSDK_cogoIsValidProjectPointer(ProjectPointer)))
                {
                    throw new Exception("This project is invalid.");
                }

                return ProjectPointer;
            }

            set
            {
                ProjectPointer = value;
            }
        }
    }
}
