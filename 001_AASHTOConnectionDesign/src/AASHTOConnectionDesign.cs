/*
 * COM-visible connection design component that plugs AASHTO splice-plate design into a
 * registry-driven framework. When the framework calls RegisterTypes with a registerer, the
 * component hands over its text provider, binds the web and flange splice-plate connection types
 * to design methods of one designer, and adds a load conversion for beam splice joints. A nested
 * provider turns integer codes into names, descriptions and messages. A model joint factory is
 * exposed through the COM interface and created on first use.
 */
using System;
using System.Runtime.InteropServices;
using Bentley.SXPlatform.Core;
using AASHTOConnectionDesign.Connections;
using AASHTOConnectionDesign.Builders;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Model;

namespace AASHTOConnectionDesign
{
    ///<Summary>Implementation of the IAASHTOConnectionDesign interface</Summary>

    [ComVisible(true)]
    [ProgId("Bentley.ConnectionDesignFramework.AASHTOConnectionDesign")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("8A6F4711-5993-4553-A00E-0AF09858BF7A")]
    [ComDefaultInterface(typeof(IAASHTOConnectionDesign))]
    public class AASHTOConnectionDesign: IConnectionDesignComponent, IAASHTOConnectionDesign
    {
        /// <summary>
        /// Stays null until ModelJointFactory is first read, then holds the single instance
        /// returned on every later read.
        /// </summary>
        private AASHTOModelJointFactory mModelJointFactory;

        #region Register

        private void RegisterLoadConversors(IConnectionDesignComponentRegisterer Registry)
        {
            // Links ModelJointBeamSplice joints with ModelJointDesignSupportBeam supports to
            // LoadsV2M3Ax, the load type both splice-plate connections are registered with, using
            // ModelJointForcesConversorAASHTO.V2M3Ax for the conversion.
            Registry.RegisterModelJointDataConversor<ModelJointBeamSplice, ModelJointDesignSupportBeam, LoadsV2M3Ax>(ModelJointForcesConversorAASHTO.V2M3Ax);
        }

        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            // Both registrations below bind methods of this one designer object, so they share its
            // instance.
            AASHTO_10_Designer Designer = new AASHTO_10_Designer();

            Registry.RegisterTextProvider(mTextProvider);
            // The type arguments tie the connection, its load type, its joint type and its design
            // parameters to the delegate that performs the design.
            Registry.RegisterConnection<WebSplicePlate, LoadsV2M3Ax, BSShearPlateJoint, DesignParametersAASHTO>(Designer.DesignWebSplicePlate);
            Registry.RegisterConnection<FlangeSplicePlate, LoadsV2M3Ax, BeamFlangeSpliceJoint, DesignParametersAASHTO>(Designer.DesignFlangeSplicePlate);
            RegisterLoadConversors(Registry);
        }

        /// <summary>
        /// Explicit implementation, so the name is reachable only through an
        /// IConnectionDesignComponent reference.
        /// </summary>
        String IConnectionDesignComponent.Name
        {
            get { return "AASHTO Connection Design"; }
        }

        ///<Summary>Class that provides all kind of texts (documentation in this case) for the connection designer programmer.</Summary>
        private class TextProvider : ITextProvider
        {
            /// <summary>
            /// Each member forwards its integer code straight to a lookup table, with no range
            /// check at this level.
            /// </summary>
            String ITextProvider.CapacityName(int Capacity)
            {
                return LanguageStrings.CapacityDescriptors.Name(Capacity);
            }

            String ITextProvider.Location(int Location)
            {
                // Location names come from SteelFrameConnectionElements tables, while every other
                // member here uses this assembly's LanguageStrings.
                return SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Name(Location);
            }

            DataType ITextProvider.CapacityDataType(int Capacity)
            {
                return LanguageStrings.CapacityDescriptors.Type(Capacity);
            }

            String ITextProvider.CapacityDescription(int Capacity)
            {
                return LanguageStrings.CapacityDescriptors.Description(Capacity);
            }

            String ITextProvider.WarningMessage(int Warning)
            {
                return LanguageStrings.ConnectionWarnings.Message(Warning);
            }

            String ITextProvider.ErrorMessage(int Error)
            {
                return LanguageStrings.ConnectionErrors.Message(Error);
            }

        }
        /// <summary>
        /// Created with the component and passed to the registry by RegisterTypes.
        /// </summary>
        private readonly ITextProvider mTextProvider = new TextProvider();
        #endregion

        IAASHTOModelJointFactory IAASHTOConnectionDesign.ModelJointFactory
        {
            get
            {
                if (mModelJointFactory == null)
                    mModelJointFactory = new AASHTOModelJointFactory();
                return mModelJointFactory;
            }
        }
    }
}
