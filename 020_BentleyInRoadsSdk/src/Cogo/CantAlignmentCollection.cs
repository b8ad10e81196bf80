/*
 * Lists the cant alignments of one alignment within a project. The constructor creates an empty
 * list and fills it through UpdateCollection, and enumeration returns that list. Count asks the
 * native side on each read, so the two can disagree after changes made elsewhere. Remove deletes
 * through the project first and then drops the matching cached entries. Active can only be set.
 */
using System.Collections;
using System.Collections.Generic;
using Bentley.InRoads.Sdk.Common;
using static Bentley.InRoads.Sdk.NativeMethods;


namespace Bentley.InRoads.Sdk.Cogo
{
	// Class: CantAlignmentCollection
	public partial class CantAlignmentCollection : IEnumerable
	{
		unsafe readonly ALGproject* Project;
		unsafe readonly ALGalign* Alignment;
		List<CantAlignment> Alignments;

		public unsafe CantAlignment Active
		{
			set {
				Error.CheckStandard (scadSDK_cogoSetActiveCantAlignment (value.UnmanagedPointer));
			}
		}		// Active

		public unsafe void Remove (CantAlignment cantAlignment)
		{
			Error.CheckStandard (scadSDK_cogoRemoveCantAlignment (this.Project, cantAlignment.UnmanagedPointer));
			// Entries are matched by native pointer, so every wrapper for the removed alignment
			// leaves the list, not just the object passed in.
			Alignments.RemoveAll (a => a.UnmanagedPointer == cantAlignment.UnmanagedPointer);
		}		// Remove ()

		/// <summary>
		/// Returns the cached list filled when the collection was built, less the removed alignments.
		/// </summary>
		public virtual IEnumerator GetEnumerator ()
		{
			return Alignments.GetEnumerator ();

		}		// GetEnumerator ()

		public unsafe int Count
		{
			get {
				return scadSDK_cogoCountNumberOfCantAlignments (this.Alignment);
			}
		}		// Count

		internal unsafe ALGalign* UnmanagedPointer
		{
			get {
				return this.Alignment;
			}
			}		// UnmanagedPointer

		internal unsafe ALGproject* UnmanagedProjectPointer
		{
			get {
				return this.Project;
			}
			}		// UnmanagedProjectPointer

		internal unsafe CantAlignmentCollection (ALGproject* project, ALGalign* alignment)
		{
			this.Project = project;
			this.Alignment = alignment;
			// The list is created before UpdateCollection is called, since that call fills the
			// cached list.
			Alignments = new List<CantAlignment>();
			UpdateCollection ();

		}		// CantAlignmentCollection ()

	}		// CantAlignmentCollection

}		// namespace Bentley.InRoads.Sdk.Cogo
