using System;

namespace ConnectionDesignFramework.Registry
{
    /// <summary>
    /// One per class; it pairs a joint type with an optional design parameters type. Both stay
    /// settable after construction.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class DesignAttribute : Attribute
    {
        public DesignAttribute(Type Joint, Type DesignParameters)
        {
            this.Joint           = Joint           ;
            this.DesignParameters  = DesignParameters ;
        }

        /// <summary>
        /// Identifies the model joint and design parameters classes.
        /// </summary>
        /// <param name="Joint">
        /// Class that identifies the model joint.
        /// </param>
        public DesignAttribute(Type Joint)
            : this(Joint, null)
        {
        }
        /// <summary>
        /// Get/Set attribute Joint
        /// </summary>
        /// <value>
        /// Class that identifies the model joint.
        /// </value>
        public Type Joint { get; set; }

        /// <summary>
        /// Get/Set attribute DesignParameters
        /// </summary>
        /// <value>
        /// Identifies the design parameters. If only adds one interfaces type, Joint.
        /// </value>
        public Type DesignParameters { get; set; }



    }
}
