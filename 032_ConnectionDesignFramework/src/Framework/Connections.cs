/*
 * Registry of live connections keyed by Guid, and the entry point for creating, loading, saving,
 * designing, drawing and reporting on them. Each entry pairs the connection with a runner built
 * from its registered class. mGuids keeps the IDs in insertion order for ConnectionCount and
 * ConnectionGuid, so every add and remove touches both collections. Most members fetch the runner
 * or connection through the two lookup helpers, which turn an unknown ID into
 * ConnectionDoesNotExistException; EqualData, CopyData and DataReport index the dictionary
 * directly and raise KeyNotFoundException instead. File I/O goes through ConnectionFileManager,
 * and COM errors from caller callbacks are wrapped in framework exceptions.
 */
using Bentley.SXPlatform.Core.DataRepository;
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Registry;
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Framework
{
    class Connections: IConnections
    {
        // constants

        private const string CLASS_NAME = "ClassName";

        // private data

        private readonly RegisteredTypes mRegisteredTypes;
        private readonly TypeBuilder mTypeBuilder;

        /// <summary>
        /// Insertion order of IDs, kept in step with mGuidRunnerLinkers so that an index from
        /// ConnectionGuid matches the dictionary contents.
        /// </summary>
        private readonly List<Guid> mGuids = new List<Guid>();
        private readonly Dictionary<Guid, ConnectionRunnerLink> mGuidRunnerLinkers =
            new Dictionary<Guid, ConnectionRunnerLink>();

        // private methods

        private ConnectionRunner GetConnectionRunner(Guid ID)
        {
            try
            {
                // The dictionary indexer's KeyNotFoundException is caught and reported as
                // ConnectionDoesNotExistException carrying the ID text.
                return mGuidRunnerLinkers[ID].Runner;
            }
            catch (KeyNotFoundException)
            {
                throw new ConnectionDoesNotExistException(ID.ToString());
            }
        }

        private CDFConnection GetConnection(Guid ID)
        {
            ConnectionRunnerLink lLink;
            if (!mGuidRunnerLinkers.TryGetValue(ID, out lLink))
                throw new ConnectionDoesNotExistException(ID.ToString());

            return lLink.Connection;
        }

        private IPropertyDescriptor[] GetDescriptor(CDFConnection Connection)
        {
            // no need to check for the Guid existance here
            // because this method will be called from
            // ConnectionFileManager methods and the CDFConnection
            // object recives passed in here was created by this
            // Connections object. Other places that calls this method
            // will be the CDFLinks and CDFService that will always check
            // if the Guid exists before calling the Load and Save methods.
            // In CDFConnection level we cannot raise off exceptions to the
            // client so we need the Guid check in CDFConnection level
            return GetConnectionRunner(Connection.ID).PropertyDescriptor();
        }

        private CDFConnection AddNewConnection(string ClassName, Guid ID)
        {
            // The connection and its class are resolved before anything is stored. Dictionary.Add
            // throws ArgumentException for an ID already in use, which happens before mGuids is
            // touched, so the two collections stay in step.
            CDFConnection lConnection = mTypeBuilder.CreateConnection(ClassName, ID);
            ConnectionClass lClass = mRegisteredTypes.ConnectionClass(ClassName);
            mGuidRunnerLinkers.Add(ID, new ConnectionRunnerLink(lConnection, lClass));
            mGuids.Add(ID);

            return lConnection;
        }

        // constructor

        public Connections(RegisteredTypes RegisterdTypes, TypeBuilder TypeBuilder)
        {
            mRegisteredTypes = RegisterdTypes;
            mTypeBuilder = TypeBuilder;
        }

        #region IConnections Members

        // Connections

        public Guid New(string ClassName)
        {
            // A new Guid each time, so repeated calls with the same class name create independent
            // connections.
            Guid lID = Guid.NewGuid();
            AddNewConnection(ClassName, lID);

            return lID;
        }

        public bool EqualData(Guid ID1, Guid ID2)
        {
            // Direct indexing: an unknown ID raises KeyNotFoundException rather than
            // ConnectionDoesNotExistException.
            return mGuidRunnerLinkers[ID1].Connection.EqualData(mGuidRunnerLinkers[ID2].Connection);
        }

        public void CopyData(Guid SourceID, Guid TargetID)
        {
            // Direct indexing: an unknown ID raises KeyNotFoundException rather than
            // ConnectionDoesNotExistException.
            mGuidRunnerLinkers[SourceID].Connection.CopyDataTo(mGuidRunnerLinkers[TargetID].Connection);
        }

        // Initialization

        public void DeleteAll()
        {
            // Delete removes from both collections, so a copy of the IDs is enumerated.
            foreach (Guid lGuid in mGuids.ToArray())
                Delete(lGuid);
        }

        public void Delete(Guid ID)
        {
            // Removing an unknown ID is a no-op in both collections. Later IDs in mGuids shift
            // down one index.
            mGuidRunnerLinkers.Remove(ID);
            mGuids.Remove(ID);
        }        

        // Generic Information

        /// <summary>
        /// Due to numerical issue that might occur, connection might fail
        /// when not all variables are assigned, but still be valid! 
        /// This allows testing if the connection is physically possible
        /// and not that it is properly assigned
        /// </summary>
        public bool IsValid(Guid ID)
        {
            return GetConnection(ID).IsDataValid();
        }

        public bool Exists(Guid ID)
        {
            // The one lookup that never throws, for callers who want to check before calling
            // members that do.
            return mGuidRunnerLinkers.ContainsKey(ID);
        }

        public IVariableErrors Errors(Guid ID)
        {
            return GetConnectionRunner(ID).Errors();
        }

        public bool Render3DLimits(Guid ID, out double Minx, out double Miny, out double Minz, out double Maxx, out double Maxy, out double Maxz)
        {
            return GetConnectionRunner(ID).Drawing3DLimits(out Minx, out Miny, out Minz, out Maxx, out Maxy, out Maxz);
        }

        public void Render3DMemberOffsets(Guid ID, out double Connector, out double[] MemberOffsets)
        {
            GetConnectionRunner(ID).DrawingOffsets(out Connector, out MemberOffsets);
        }

        public void Render3D(Guid ID, IDrawing3DCallback Drawer, bool DrawMembers)
        {
            try
            {
                // A COMException thrown by the drawer callback is rethrown as
                // GraphicsRenderingCallbackException.
                GetConnectionRunner(ID).Render3D(Drawer, DrawMembers, mRegisteredTypes.ReferenceInstances, mRegisteredTypes.ParameterAdapters);
            }
            catch (System.Runtime.InteropServices.COMException lEx)
            { throw new GraphicsRenderingCallbackException(lEx); }
            
        }

        public void RenderDxf(Guid ID, IDXFDrawer Drawer, int DiagramIndex)
        {
            GetConnectionRunner(ID).RenderDxf(Drawer, DiagramIndex, mRegisteredTypes.ReferenceInstances, mRegisteredTypes.ParameterAdapters);
        }

        public string[] RenderDxfNames(Guid ID)
        {
            return GetConnectionRunner(ID).DiagramNamesDxf();
        }

        // Model 

        public IErrors AssignModelJoint(Guid ID, Model.IModelJoint ModelJoint)
        {
            // Resolving the connection first means an unknown ID fails before the runner validates
            // the joint.
            CDFConnection lConnection = GetConnection(ID);

            IErrors lErrors;
            lErrors = GetConnectionRunner(ID).ModelJointErrors(ModelJoint);
            // When the runner reports errors they are returned at once and neither model data nor
            // loads are assigned; null means the assignment went through.
            if (lErrors != null)
                return lErrors;

            lConnection.AssignModelData(ModelJoint, ModelJoint.DesignParameters, mRegisteredTypes.ModelJointDataConversors);

            ConnectionRunner lRunner = GetConnectionRunner(ID);
            // Loads are assigned after the model data, using the same conversors.
            lRunner.AssignModelJointLoads(new Model.IModelJoint[] { ModelJoint }, mRegisteredTypes.ModelJointDataConversors);
            return null;
        }

        public void AssignModelJointForces(Guid ID, Model.IModelJointCollection ModelJoints)
        {
            // Called only so that an unknown ID raises ConnectionDoesNotExistException; the result
            // is not used.
            GetConnection(ID);

            ConnectionRunner lRunner = GetConnectionRunner(ID);
            // Copies the collection into an array, keeping the collection's order, because the
            // runner takes an array.
            Model.IModelJoint[] lJoints = new Model.IModelJoint[ModelJoints.Count];
            for (int k = 0; k < ModelJoints.Count; k++)
                lJoints[k] = ModelJoints[k];

            lRunner.AssignModelJointLoads(lJoints, mRegisteredTypes.ModelJointDataConversors);
        }

        public void AdjustGeometry(Guid ID)
        {
            GetConnectionRunner(ID).AdjustGeometry();
        }

        // Design

        public void Optimize(Guid ID)
        {
            ConnectionRunner lRunner = GetConnectionRunner(ID);
            // Same call as Design except the first flag is true and the results are discarded.
            lRunner.Design(true, false, null);
        }

        public IDesignResults Design(Guid ID)
        {
            ConnectionRunner lRunner = GetConnectionRunner(ID);
            return lRunner.Design(false, false, null);
        }

        public object ViewModel(Guid ID)
        {
            // NB: this may raise an exception if the connection
            // hasn't got a valid view model. E.g. if it is a admin
            // connection

            return mTypeBuilder.CreateViewModel(GetConnection(ID));
        }

        public Joint CreateJoint(Guid ID)
        {
            return GetConnectionRunner(ID).CreateJoint();
        }

        // Save and Load

        public Guid LoadCtx(string FileName)
        {
            // Passing AddNewConnection as the creator means a connection loaded from a file is
            // registered here under the Guid the manager creates.
            ConnectionFileManager lManager = new ConnectionFileManager(AddNewConnection, GetDescriptor);
            return lManager.Load(FileName);
        }

        public void SaveCtx(Guid ID, string FileName)
        {
            ConnectionFileManager lManager = new ConnectionFileManager(AddNewConnection, GetDescriptor);

            ConnectionRunner lRunner = GetConnectionRunner(ID);
            // The class name written to the file's header comes from the runner, not from the
            // connection.
            string lClassName = lRunner.ClassName;

            lManager.Save(FileName,GetConnection(ID), lClassName);
        }

        public void Load(Guid ID, IData Data)
        {
            // Reads the class name with an empty default, then registers the connection under the
            // caller's ID. An ID already in use makes AddNewConnection throw before any data is
            // loaded.
            string lClassName = Data.Read(CLASS_NAME, String.Empty);            
            AddNewConnection(lClassName, ID);
            GetConnection(ID).Load(Data);
        }

        public void Save(Guid ID, IData Data)
        {
            // The class name goes in ahead of the connection's own data, which is what Load reads
            // first.
            Data.Write(CLASS_NAME, GetConnectionRunner(ID).ClassName);
            GetConnection(ID).Save(Data);
        }

        public void Read(Guid ID, IData Data)
        {
            // Unlike Load, reads into an already registered connection and creates nothing.
            GetConnection(ID).Load(Data);
        }

        public void Write(Guid ID, IData Data)
        {
            // Unlike Save, writes no class name, so the data can only be read back with Read into
            // an existing connection.
            GetConnection(ID).Save(Data);
        }

        // IConnections

        // needed by the bentley table view model
        public int ConnectionCount
        { get { return mGuids.Count; } }

        /// <summary>
        /// Position in insertion order; after a Delete, the IDs behind it move down one index.
        /// </summary>
        public Guid ConnectionGuid(int Index)
        { return mGuids[Index]; }

        public IConnectionClassData ClassData(Guid ID)
        {
            return GetConnectionRunner(ID).ClassData;
        }

        public void Clear()
        {
            // Clears both collections together so they stay in step.
            mGuidRunnerLinkers.Clear();
            mGuids.Clear();
        }

        public void DataReport(Guid ID, IDataReporterCallback DataReporter)
        {            
            try
            {
                try
                {
                    // Direct indexing: an unknown ID raises KeyNotFoundException. That is not a
                    // COMException, so it passes out of the inner catch unwrapped.
                    ConnectionRunnerLink lRunnerLink = mGuidRunnerLinkers[ID];

                    // creates the joint
                    ConnectionViewModelClass lClass = mRegisteredTypes.ConnectionViewModel(GetConnection(ID));
                    // The joint is built from the joint type recorded in the link, then filled
                    // from the connection before the report runs.
                    Joint lJoint = mTypeBuilder.CreateJoint(lRunnerLink.JointType);

                    // assign the connections to joint
                    CDFConnection lConnection = GetConnection(ID);
                    lConnection.AssingData(lJoint, null);

                    // creates the report and runs it                
                    IConnectionDataReport lReport = lClass.CreateDataReport(lConnection,lJoint);
                    lReport.Run(DataReporter);
                }
                catch (System.Runtime.InteropServices.COMException lEx)
                { throw new ReportCallbackException(lEx); }
            }
            finally
            {
                // Runs even when the report fails. ReleaseComObject decrements the runtime
                // callable wrapper's count, so the caller's own reference to the same COM reporter
                // may no longer be usable afterwards.
                if (System.Runtime.InteropServices.Marshal.IsComObject(DataReporter))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(DataReporter);
            }
        }

        public void DesignReport(Guid ID, IDesignReporterCallback DesignReporter)
        {
            try
            {
                try
                {
                    ConnectionRunner lRunner = GetConnectionRunner(ID);

                    // run the design, it cannot be optimized and won't recalculate loads
                    lRunner.Design(false, true, DesignReporter);
                }
                catch (System.Runtime.InteropServices.COMException lEx)
                { throw new ReportCallbackException(lEx); }
            }
            finally
            {
                // Same release as in DataReport, so a COM design reporter is released after every
                // call, whether it succeeds or fails.
                if(System.Runtime.InteropServices.Marshal.IsComObject(DesignReporter))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(DesignReporter);
            }
        }

        public IConnection this[Guid ID]
        {
            get { return GetConnection(ID); }
        }

        public IConnectionCharacteristics ConnectionCharacteristics
        { get { return new ConnectionsCharacteristics(mRegisteredTypes.ConnectionClasses); } }

        public void SaveDxfToBitmap(Guid ID, string fileName, int width, int height)
        {
            // Bitmap output always renders diagram 0 in the bottom-right quadrant (y down); ExportToDXF
            // takes a chosen index and keeps the drawing's own axes (y up).
            Bentley.SXPlatform.DesktopControls.Dxf.DXFDrawer lDxfDrawer = new Bentley.SXPlatform.DesktopControls.Dxf.DXFDrawer(Bentley.SXPlatform.DesktopControls.Dxf.GraphQuadrant.QuadrantIV);
            RenderDxf(ID, lDxfDrawer, 0);

            Bentley.SXPlatform.DesktopControls.Drawing.DXFRendering lDxfRendering = new Bentley.SXPlatform.DesktopControls.Drawing.DXFRendering(lDxfDrawer, new ILayer[0], false, true);

            lDxfRendering.SaveAsBitmapFile(fileName, width, height);
        }

        public void ExportToDXF(Guid ID, int index, string fileName)
        {
            Bentley.SXPlatform.DesktopControls.Dxf.DXFDrawer lDxfDrawer = new Bentley.SXPlatform.DesktopControls.Dxf.DXFDrawer(Bentley.SXPlatform.DesktopControls.Dxf.GraphQuadrant.QuadrantI);
            RenderDxf(ID, lDxfDrawer, index);

            Bentley.SXPlatform.DesktopControls.Drawing.DXFRendering lDxfRendering = new Bentley.SXPlatform.DesktopControls.Drawing.DXFRendering(lDxfDrawer, new ILayer[0], false, false);

            // Renders the chosen diagram in QuadrantI, keeping the drawing's own y-up axes, and
            // writes it as a DXF file.
            lDxfRendering.ExportToDXF(fileName);
        }

        #endregion        
    }
}
