using System;

namespace ConnectionDesignFramework.Registry
{
    /// <summary>
    /// One per class; it pairs a model joint type with an optional design parameters type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ModelAttribute : Attribute
    {
        public ModelAttribute(Type ModelJoint, Type ModelJointDesignParameters)
        {
            this.ModelJoint = ModelJoint;
            this.ModelJointDesignParameters = ModelJointDesignParameters;
        }

        /// <summary>
        /// Identifies the model joint and design parameters classes.
        /// </summary>
        /// <param name="ModelJoint">
        /// Class that identifies the model joint.
        /// </param>
        public ModelAttribute(Type ModelJoint)
            : this(ModelJoint, null)
        {
        }
        /// <summary>
        /// Identifies the model joint and design parameters
        /// </summary>
        public Type ModelJoint { get; private set; }

        /// <summary>
        /// Identifies the model design parameters. If only adds one interfaces type, Joint.
        /// </summary>
        public Type ModelJointDesignParameters { get; private set; }
    }
}
