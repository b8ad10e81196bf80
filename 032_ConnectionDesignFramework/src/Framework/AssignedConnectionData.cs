using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Assigned connection
    /// </summary>
    class AssignedConnectionData : IAssignedConnectionData
    {
        #region Private Contents

        /// <summary>
        /// Both members are reached only through the interface, since they are implemented
        /// explicitly.
        /// </summary>
        private readonly Guid mID;
        private readonly string mTemplate;

        #endregion

        #region Constructors

        /// <param name="ID"></param>
        /// <param name="Template"></param>
        public AssignedConnectionData(Guid ID, string Template)
        {
            // The ID and template are stored as given; neither is checked for an empty Guid or a
            // null name.
            mID = ID;
            mTemplate = Template;
        }

        #endregion

        #region Explicit Interface Methods

        /// <summary>
        /// Unique ID of this connection
        /// </summary>
        Guid IAssignedConnectionData.ID
        {
            get { return mID; }
        }

        /// <summary>
        /// Template of this connection
        /// </summary>
        string IAssignedConnectionData.Template
        {
            get { return this.mTemplate; }
        }

        #endregion
    }
}
