/*
 * Keeps conversion delegates keyed by a model joint type, an optional design-parameters type and a
 * target spreadsheet type. Registration keeps the first delegate for a key, and lookups rebuild
 * the same key from the three types.
 */
using System;

namespace ConnectionDesignFramework.Registry
{
    internal class ModelJointDataConversor : IModelTableConversors
    {
        /// <summary>
        /// Composite dictionary key. Its hash and equality omit the design-parameters type when it
        /// is null.
        /// </summary>
        struct ConversorTypes
        {
            private readonly Type mModelJoint;
            private readonly Type mModelDesignParameters;
            private readonly Type mSpreadsheet;
            private readonly int mHashCode;

            public ConversorTypes(Type ModelJoint, Type ModelDesignParameters, Type Spreadsheet)
            {
                mModelJoint = ModelJoint;
                mModelDesignParameters = ModelDesignParameters;
                mSpreadsheet = Spreadsheet;

                // With hashes j, p and s this gives (j*31 + p)*31 + s, or j*31 + s when there is
                // no design-parameters type. The factor 31 keeps the three slots ordered, so
                // swapping types changes the hash.
                mHashCode = mModelDesignParameters != null ?
                        ((mModelJoint.GetHashCode() * 31 + mModelDesignParameters.GetHashCode()) * 31 + mSpreadsheet.GetHashCode())
                        :
                        (mModelJoint.GetHashCode() * 31 + mSpreadsheet.GetHashCode())
                        ;
            }

            public override bool Equals(object obj)
            {
                if (obj.GetType() != GetType()) return false;

                var other = (ConversorTypes)obj;

                // When this key has a null design-parameters type, only joint and spreadsheet are
                // compared.
                if (mModelDesignParameters == null) return other.mModelJoint == mModelJoint && other.mSpreadsheet == mSpreadsheet;
                else return other.mModelJoint == mModelJoint && other.mModelDesignParameters == mModelDesignParameters && other.mSpreadsheet == mSpreadsheet;
            }

            public override int GetHashCode() => mHashCode;
        }

        private readonly System.Collections.Generic.Dictionary<ConversorTypes, ModelJointDataConversorDelegate> mItems =
            new System.Collections.Generic.Dictionary<ConversorTypes, ModelJointDataConversorDelegate>();

        /// <summary>
        /// The key comes from the generic type arguments, not from the runtime types of the objects
        /// passed, so a conversor must be registered for exactly those static types.
        /// </summary>
        void IModelTableConversors.Run<ModelJoint, ModelDesignParameters, TargetSpreadsheet>(ModelJoint Joint, ModelDesignParameters DesignParameters, TargetSpreadsheet Spreadsheet)
        {
            var conversor = Conversor(typeof(ModelJoint), typeof(ModelDesignParameters), typeof(TargetSpreadsheet));
            conversor(Joint, DesignParameters, Spreadsheet);
        }

        public void Add(Type ModelJoint, Type ModelDesignParameters, Type Spreadsheet, ModelJointDataConversorDelegate Conversor)
        {
            var types = new ConversorTypes(ModelJoint, ModelDesignParameters, Spreadsheet);

            // A duplicate key is ignored silently, so the first registered conversor stays in
            // force.
            if (mItems.ContainsKey(types)) return;

            mItems.Add(types, Conversor);
        }

        public ModelJointDataConversorDelegate Conversor(Type ModelJoint, Type ModelDesignParameters, Type Spreadsheet)
        {
            var types = new ConversorTypes(ModelJoint, ModelDesignParameters, Spreadsheet);

            if (mItems.TryGetValue(types, out var conversion)) return conversion;
            // Returns null when no conversor matches.
            return null;
        }
    }
}
