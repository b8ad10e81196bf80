using System.Reflection;

namespace Bentley.SXPlatform.DesktopControls.TabSelector
{
    /// <summary>
    /// Default <see cref="ISelectorItem"/>-Implementation
    /// </summary>
    internal class SelectorItem : ISelectorItem
    {
        private readonly int mID;
        private readonly object mOwner;
        private readonly object mIcon;
        private readonly string mCaption;
        private readonly string mHint;
        private readonly string mCommand;
        private readonly ISelectorItem[] mContent;
        private readonly MethodInfo mActionMethod;

        #region Ctors
        /// <summary>
        /// Create a new <see cref="SelectorItem"/> object.
        /// </summary>
        /// <param name="ID">Unique ID of the zone.</param>
        /// <param name="Owner">Owner of the <see cref="MethodInfo"/>-ActionMethod (Zones or Commands)</param>
        /// <param name="Icon">Icon of the tab to display.</param>
        /// <param name="Caption">Caption of the tab to display.</param>
        /// <param name="Hint">Huint of the tab to display.</param>
        /// <param name="Command">Command to execute button.</param>
        /// <param name="ActionMethod">Method to execute button.</param>
        public SelectorItem(int ID, object Owner, object Icon, string Caption, string Hint, string Command, MethodInfo ActionMethod)
        {
            mID = ID;
            mOwner = Owner;
            mCommand = Command;
            mIcon = Icon;
            mCaption = Caption;
            mHint = Hint;
            // Items created this way have no Content; HasContent returns false.
            mActionMethod = ActionMethod;
        }
        /// <summary>
        /// Create a new <see cref="SelectorItem"/> object with <see cref="CollectorItemsDelegate"/>.
        /// </summary>
        /// <param name="OrderIndex">Order of <see cref="SelectorItem"/>. (0,1,2...)</param>
        /// <param name="Icon">Icon of the tab to display.</param>
        /// <param name="Caption">Caption of the tab to display.</param>
        /// <param name="Hint">Huint of the tab to display.</param>
        /// <param name="Command">Command to execute button.</param>
        /// <param name="Collector">Method to collect next children tabs (<see cref="CollectorItemsDelegate"/>)</param>
        public SelectorItem(int OrderIndex, object Icon, string Caption, string Hint, string Command, CollectorItemsDelegate Collector)
            : this(OrderIndex, null, Icon, Caption, Hint, Command, null)
        {
            // The collector runs immediately, so the sub-tabs are fixed when the item is built.
            ISelectorItem[] Temp;
            // Collector must not be null; this constructor dereferences it without a check.
            Collector(out Temp);
            // Owner and ActionMethod are null here, so HasAction is false and ExecuteAction does
            // nothing for container tabs.
            mContent = Temp;
        }
        #endregion
        /// <summary>
        /// See <see cref="ISelectorItem.ID"/>
        /// </summary>
        public int ID => mID;
        /// <summary>
        /// See <see cref="ISelectorItem.Icon"/>
        /// </summary>
        public object Icon => mIcon;
        /// <summary>
        /// See <see cref="ISelectorItem.Caption"/>
        /// </summary>
        public string Caption => mCaption;
        /// <summary>
        /// See <see cref="ISelectorItem.Command"/>
        /// </summary>
        public string Command => mCommand;
        /// <summary>
        /// See <see cref="ISelectorItem.Hint"/>
        /// </summary>
        public string Hint => mHint;
        /// <summary>
        /// See <see cref="ISelectorItem.Content"/>
        /// </summary>
        public ISelectorItem[] Content => mContent;
        /// <summary>
        /// See <see cref="ISelectorItem.HasAction"/>
        /// </summary>
        /// <returns>See <see cref="ISelectorItem.HasAction"/></returns>
        public bool HasAction()
        {
            // Both are required because the method is invoked as an instance call on the owner.
            return (mActionMethod != null && mOwner != null);
        }
        /// <summary>
        /// See <see cref="ISelectorItem.HasContent"/>
        /// </summary>
        /// <returns>See <see cref="ISelectorItem.HasContent"/></returns>
        public bool HasContent()
        {
            return (mContent != null && mContent.Length > 0);
        }
        /// <summary>
        /// See <see cref="ISelectorItem.ExecuteAction"/>
        /// </summary>
        public void ExecuteAction()
        {
            if (!HasAction()) { return; }
            try
            {
                // Invoked with no arguments, so the action method must take no parameters.
                mActionMethod.Invoke(mOwner, null);
            }
            catch (TargetInvocationException e)
            {
                // Reflection wraps exceptions thrown by the action; the wrapper is rethrown only
                // when there is no inner exception.
                if (e.InnerException == null) { throw e; }
                // Rethrows the action's own exception so callers see the real failure type, though
                // its original stack trace is replaced.
                throw e.InnerException;
            }
        }
    }
}
