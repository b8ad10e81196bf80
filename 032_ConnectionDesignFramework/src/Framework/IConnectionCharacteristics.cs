/*
 * Lets a caller browse connection classes by structural type. It counts and captions the criteria
 * for a type, gives criterion values for a set of filter strings, and returns the matching class
 * name and HTML.
 */
using System;

namespace ConnectionDesignFramework.Framework
{
	public interface IConnectionCharacteristics
	{
		string[]		StructuralTypes { get; }
		int				CriterionCount( string StructuralType );
		string			CaptionCriterion( string StructuralType, int Index );
		string[]		ValueCriterion( string StructuralType, string [] Filters );
		string 			ClassName( string StructuralType, string [] Filters );
		string			Html( string StructuralType, string [] Filters );

	}
}
