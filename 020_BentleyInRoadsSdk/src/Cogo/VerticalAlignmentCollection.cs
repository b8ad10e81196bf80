using System.Collections;
using System.Collections.Generic;
using Bentley.InRoads.Sdk.Common;
using Microsoft.VisualC;
using static Bentley.InRoads.Sdk.NativeMethods;


namespace Bentley.InRoads.Sdk.Cogo
{
	public partial class VerticalAlignmentCollection : IEnumerable
	{
		List<VerticalAlignment> Alignments;
		unsafe ALGproject* Project;
		unsafe ALGalign* ParentHorizontalAlignment;

		/// <summary>
		/// Removes the alignment through the project and from the cached list.
		/// </summary>
		public unsafe void Delete (VerticalAlignment alignment)
		{
			Error.CheckStandard (scadSDK_cogoRemoveVerticalAlignment (this.Project, alignment.UnmanagedPointer));
			Alignments.RemoveAll (a => a == alignment || a.UnmanagedPointer == alignment.UnmanagedPointer);

		}		// Delete

		public unsafe VerticalAlignment Active
		{
			get {
				// Without a vertical the wrapper holds no alignment: it is not valid and has no elements.
				return new VerticalAlignment (Project, ParentHorizontalAlignment, scadSDK_cogoGetActiveVerticalAlignment (ParentHorizontalAlignment));
			}
			set {
				Error.CheckStandard (scadSDK_cogoSetActiveVerticalAlignment (value.UnmanagedPointer));
			}
		}

		/// <summary>
		/// Enumerates the list built in the constructor, which additions do not
		/// refresh.
		/// </summary>
		public virtual IEnumerator GetEnumerator ()
		{
			return Alignments.GetEnumerator ();

		}		// GetEnumerator ()

		public unsafe int Count
		{
			get {
				// Count comes from the engine, so it can differ from the cached list.
				return scadSDK_cogoCountNumberOfVerticals (ParentHorizontalAlignment);
			}
		}		// Count


		internal unsafe VerticalAlignmentCollection (ALGproject* project, ALGalign* pointer)
		{
			this.Project = project;
			this.ParentHorizontalAlignment = pointer;
			Alignments = new List<VerticalAlignment>();
			UpdateAlignments ();

		}		// VerticalAlignmentCollection ()


		internal unsafe ALGalign* UnmanagedHorizontalPointer
		{
			get {
				return ParentHorizontalAlignment;
			}
		}
	}		// VerticalAlignmentCollection

}		// namespace Bentley.InRoads.Sdk.Cogo
