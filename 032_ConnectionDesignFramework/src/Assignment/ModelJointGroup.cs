using System.Collections.Generic;
using ConnectionDesignFramework.Model;

namespace ConnectionDesignFramework.Assignment
{
    /// <summary>
    /// Joints that share one design: the first joint added stands for the group.
    /// </summary>
    internal class ModelJointGroup : List<IModelJoint>
    {
        public ModelJointGroup(IModelJoint FirstJoint)
        {
            Add(FirstJoint);
        }

        public IModelJoint FirstJoint
        {
            get { return this[0]; }
        }
    }
}
