/*
 * Abstract base for gusset joint objects. It keeps braces keyed by brace position and offers
 * derived classes a lookup, an initialization hook and an unbraced-length hook, while derived
 * classes build their objects in CreateObjects.
 */
using Bentley.SXPlatform.Data;
using SteelConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using System;
namespace SteelFrameConnectionElements
{
    public abstract class GussetObjects<E> where E : struct
    {
        private readonly EnumDictionary<BracePosition, TBraceDXF> FBraces;

        protected abstract void CreateObjects();

        protected virtual void ExecuteInitialize(E Index)
        {
        }

        protected Members.TBrace GetBrace(BracePosition Index)
        {
            return FBraces[Index];
        }

        protected virtual TGussetJointSeismicDesignData GetGussetSeismicData()
        {
            return null;
        }

        /// <summary>
        /// The base seismic data is null, so this default works only where a derived class
        /// overrides GetGussetSeismicData.
        /// </summary>
        protected virtual double GetBraceUnbracedLength(BracePosition Index)
        {
            return GetGussetSeismicData().BracesUnbracedLength(Index);
        }

        public GussetObjects(EnumDictionary<BracePosition, TBraceDXF> Braces)
        {
            FBraces = Braces;
        }
    }
}
