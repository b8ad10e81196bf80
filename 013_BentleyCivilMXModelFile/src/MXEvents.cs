/*
 * Declares a delegate type for string-erasing notifications, taking a sender and plain event
 * arguments.
 */
using System;

namespace Bentley.Civil.MX.ModelFile
{
	public delegate void StringErasingEventHandler(object sender, EventArgs args);
}
