/*
 * A single shared project collection, reached through SdkManager.Projects. Active reads or sets
 * the native active project. The Projects list starts empty in the constructor, and the
 * non-generic enumerator goes through GetEnumeratorOld to the class's GetEnumerator.
 */
using System.Collections.Generic;
using Bentley.InRoads.Sdk.Common;
using System.Collections;

namespace Bentley.InRoads.Sdk.Cogo
{
    public partial class ProjectCollection: System.Collections.Generic.IEnumerable<Project>
    {
        List<Project> Projects;

        /// <summary>
        /// Created once, eagerly; the private constructor stops any other instance from being made.
        /// </summary>
        private static readonly ProjectCollection _Instance = new ProjectCollection();

        internal static ProjectCollection Instance
        {
            get { return _Instance;  }
        }

        /// <summary>
        /// The explicit IEnumerable implementation below calls this, and it delegates to
        /// GetEnumerator.
        /// </summary>
        public virtual IEnumerator GetEnumeratorOld()
        {
            return GetEnumerator();
        }

        private ProjectCollection() 
        {
            Projects = new List<Project>();
        }

        /// <summary>
        /// Reading it with no active project throws; setting a null value throws when UnmanagedPointer
        /// is read, and an invalid project throws from its validity check.
        /// </summary>
        public unsafe Project Active
        {
            get
            {
                ALGproject* project = NativeMethods.scadSDK_cogoGetActiveProject();
                if (project == null)
                {
                    throw new System.Exception("There is no active project.");
                }
                // Each read wraps the native pointer in a new Project, so two reads give distinct
                // objects for the same project.
                return new Project(project);
            }
            set
            {
                Error.CheckStandard(Module1.scadSDK_cogoSetActiveProject(value.UnmanagedPointer));
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumeratorOld();
        }
    }
}
