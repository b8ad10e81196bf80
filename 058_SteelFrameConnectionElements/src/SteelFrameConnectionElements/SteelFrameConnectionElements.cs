/*
 * Exposes the steel-frame connection elements as a COM-visible component registered under a fixed
 * GUID and ProgId. Initialize must run first: it creates the class-data holder and the model-joint
 * factory. Until then ModelJointFactory returns null and class-data lookups have no holder to use.
 * RegisterTypes maps two drawing interfaces to their adapters, and ConnectionParts turns a joint
 * ID into that joint's list of connection elements.
 */
using System;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using Bentley.SXPlatform.Core.Drawing;
using System.Runtime.InteropServices;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Reports;

namespace SteelFrameConnectionElements
{
    [Guid("87A7210A-20E3-439B-8DFC-5640E94124AF")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId( "Bentley.SteelFrameConnectionElements" )]
    [ComVisible(true)]
    public class SteelFrameConnectionElements : IStructuralTypeComponent, ISteelFrameConnectionElements
    {
        private SteelFrameConnectionsClasses mClasses;
        private ISteelFrameModelJointFactory mModelJointFactory = null;

        #region IStructuralTypeComponent implementation
        /// <summary>
        /// The CDF argument is not used; calling Initialize again replaces both the classes holder
        /// and the factory.
        /// </summary>
        public void Initialize(ICDF CDF, IConnectionDatabase database)
        {
            mClasses = new SteelFrameConnectionsClasses();
            mModelJointFactory = new SteelFrameModelJointFactory(database, mClasses);
        }


        public void RegisterTypes(IRegisterer registerer)
        {
            registerer.RegisterParameterAdapter<Id3d, IDrawing3DCallback, d3d>();
            registerer.RegisterParameterAdapter<IDxf, IDXFDrawer, Dxf>();
        }

        public string Name
        {
            get
            {
                return 
                    SteelFrameFrameworkStrings.SteelFrameConnectionElements;
            }
        }

        ISteelFrameModelJointFactory ISteelFrameConnectionElements.ModelJointFactory => mModelJointFactory;

        /// <summary>
        /// Asks Connections to create a joint for ID on every call, then returns null for any joint
        /// that is not a SteelFrameJoint.
        /// </summary>
        IConnectionParts ISteelFrameConnectionElements.ConnectionParts(IConnections Connections, Guid ID)
        {
            Joint joint = Connections.CreateJoint(ID);
            if (!(joint is ConnectionDesignFramework.Joint.SteelFrameJoint))
                return null;
            ConnectionDesignFramework.Joint.SteelFrameJoint steelFrameJoint = joint as ConnectionDesignFramework.Joint.SteelFrameJoint;
            return steelFrameJoint.GetConnectionElementList();
        }

        /// <summary>
        /// Delegates to the holder made in Initialize, so calling this earlier fails with a null
        /// reference.
        /// </summary>
        ISteelFrameConnectionClassData ISteelFrameConnectionElements.SteelFrameConnectionClassData(IConnectionClassData ConnectionClassData)
        {
            return mClasses.ClassData(ConnectionClassData);
        }

        #endregion
    }
}
