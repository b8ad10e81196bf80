/*
 * Defines an exception for model joint errors whose message can be built with string.Format, and
 * an append-only list of model joints that is read back by insertion index.
 */
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Model
{
    [Serializable]
    public class ModelJointException : ConnectionDesignFrameworkException
    {
        public ModelJointException(string Message) : base(Message) { }

        public ModelJointException(Exception InnerException, string Message) : base(Message, new object[] { InnerException }) { }

        /// <summary>
        /// Args are formatted into Message immediately, so a placeholder without a matching
        /// argument throws FormatException here.
        /// </summary>
        public ModelJointException(string Message, params object[] Args) : base(string.Format(Message, Args)){}

        public ModelJointException(Exception InnerException, string Message, params object[] Args) : base(string.Format(Message, Args), new object[] { InnerException }) { }
    }

    public class ModelJointCollection : IModelJointCollection
    {
        /// <summary>
        /// Only Add changes the list and nothing removes from it, so an index stays valid once
        /// assigned.
        /// </summary>
        private readonly List<IModelJoint> mItems = new List<IModelJoint>();

        public void Add(IModelJoint Joint)
        {
            mItems.Add(Joint);
        }

        public IModelJoint this[int Index]
        {
            get { return mItems[Index]; }
        }

        public int Count
        {
            get { return mItems.Count; }
        }
    }
}
