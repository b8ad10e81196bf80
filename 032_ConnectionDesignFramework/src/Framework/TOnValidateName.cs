/*
 * Callback taking a sender along with the previous and the new name strings.
 */
using Bentley.SXPlatform.Core.DataRepository;

namespace ConnectionDesignFramework.Framework
{
	public delegate void TOnValidateName(
		object						Sender,
		string						PreviousName,
		string						NewName
	);
}
