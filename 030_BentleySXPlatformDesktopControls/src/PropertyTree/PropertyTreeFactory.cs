/*
 * Fills a PropertyTree control from a structure description: it builds the node collection, then
 * copies the column sizing and the request control source from the structure.
 */
using System.Linq.Expressions;
using System.Resources;
namespace Bentley.SXPlatform.DesktopControls.PropertyTree
{
	public class PropertyTreeFactory
    {
        public void Run(PropertyTree control,Constructs.PropertyTree.PropertyTreeStructure structure, ResourceManager resourceManager = null)
		{
		    TreeNodesConstructor treeNodesConstructor=new TreeNodesConstructor(resourceManager);
            control.Collection= new PropertyCollection(treeNodesConstructor.Construct(structure, control.NotifieChanged));

		    // A null structure still leaves the control with an empty collection.
		    if(structure == null) return;
                
            if (control.ConsiderFixedWidths) 
                 control.EditorFixedWidth = structure.EditorWidth; 
            else
                control.DivisionPercent = structure.LabelWidth/ structure.PropertyColumnWidth;

            control.RequestControlSource= structure.RequestControlSource;
		}
	}
}
