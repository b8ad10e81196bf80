using System;

namespace ConnectionDesignFramework.Registry
{
    /// <summary>
    /// Identifies the Property that includes characteristics descriptor for Connection
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ConnectionCharacteristicAttribute : Attribute
    {
        /// <summary>
        /// Index is hardcoded within the code. Must be an non-empty int.
        /// </summary>
        private readonly int mIndex;
        /// <summary>
        /// Caption is a string with the name defined on a resource file, previously within the Framework and later must be on user Connection Designs
        /// </summary>
        private readonly string mCaption;

        /// <summary>
        /// Same lookup as the other resource attributes: an empty or unknown ID gives an empty
        /// caption, a null Resource with a non-empty ID throws.
        /// </summary>
        private string GetCaption(string CaptionResourceID, Type Resource)
        {
            if (String.IsNullOrEmpty(CaptionResourceID))
                return String.Empty;
            System.Reflection.PropertyInfo pInfo = Resource.GetProperty(CaptionResourceID);
            if (pInfo == null)
                return String.Empty;
            return pInfo.GetValue(Resource, null).ToString();
        }

        /// <summary>
        /// The caption is resolved once here; later changes to the culture do not update an
        /// attribute instance that already exists.
        /// </summary>
        public ConnectionCharacteristicAttribute(int Index, string CaptionResourceID, Type Resource)
        {
            this.mIndex = Index;
            this.mCaption = GetCaption(CaptionResourceID, Resource);
        }

        public int Index
        {
            get { return mIndex; }
        }

        public string Caption
        {
            get { return mCaption; }
        }
    }
}
