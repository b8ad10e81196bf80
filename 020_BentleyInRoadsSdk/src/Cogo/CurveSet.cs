/*
 * Refers to one curve set of a horizontal alignment by pointer and index, and IsValid checks the
 * runtime classes of the set's First and Last elements.
 */
using System;
using System.Runtime.InteropServices;


namespace Bentley.InRoads.Sdk.Cogo
{
	public partial class CurveSet
	{
		int _Index;
		unsafe ALGalign* _Horizontal;

		// Constructor
		internal unsafe CurveSet (ALGalign* horizontal, int index)
		{
			_Horizontal = horizontal;
			_Index = index;

		}		// CurveSet ()

		public bool IsValid
		{
			[return: MarshalAs (UnmanagedType.U1)]
			get {
				try
				{
					string rootName = this.First.GetType () .Name;
					string lastName = this.Last.GetType () .Name;

					// Both ends must be a HorizontalCircle or a HorizontalSpiral by exact class
					// name. For example, First a spiral and Last a HorizontalLine gives false.
					if ((rootName.CompareTo ("HorizontalCircle") != 0 && rootName.CompareTo ("HorizontalSpiral") != 0) ||
					      (lastName.CompareTo ("HorizontalCircle") != 0 && lastName.CompareTo ("HorizontalSpiral") != 0) )
					{
						return false;
					} else return true;
				}
				catch
				{
					return false;
				}
			}
		}		// IsValid

	}		// CurveSet

}		// namespace Bentley.InRoads.Sdk.Cogo
