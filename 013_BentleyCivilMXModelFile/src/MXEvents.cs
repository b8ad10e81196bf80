using System;

namespace Bentley.Civil.MX.ModelFile
{
	/// <summary>
	/// Event handler used for Model object notifications.
	/// </summary>
	
	public interface IModelObjectNotifyHandler {
		
	}
	
	public delegate void StringAddedEventHandler(object sender, EventArgs args);
	public delegate void StringErasingEventHandler(object sender, EventArgs args);
	public delegate void StringErasedEventHandler(object sender, EventArgs args);
	/// <summary>
	/// Only the renaming handlers receive RenameEventArgs, which carries the new name. The other
	/// notifications pass plain EventArgs with no payload.
	/// </summary>
	public delegate void StringRenamingEventHandler(object sender, RenameEventArgs args);
	public delegate void StringModifiedEventHandler(object sender, EventArgs args);
	public delegate void ModelErasedEventHandler(object sender, EventArgs args);
	public delegate void ModelRenamingEventHandler(object sender, RenameEventArgs args);
}
