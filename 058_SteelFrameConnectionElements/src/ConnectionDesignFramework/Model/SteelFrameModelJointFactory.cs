/*
 * Creates the model-joint object for each supported joint layout, plus the design-load containers
 * they take. The database and the SteelFrameConnectionsClasses instance given at construction are
 * shared. Every joint created receives the same two references, so all joints from one factory
 * resolve sections and class data through them. A caller first builds a design-loads object for
 * the number of load conditions. It then passes that object, with an ID and any layout flags or
 * braces, to whichever joint-creating method fits the layout.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    internal class SteelFrameModelJointFactory : ISteelFrameModelJointFactory
    {
        private readonly IConnectionDatabase m_ConnectionDatabase;
        private readonly SteelFrameConnectionsClasses mClasses;

        public SteelFrameModelJointFactory(IConnectionDatabase connectionDatabase, SteelFrameConnectionsClasses Classes)
        {
            m_ConnectionDatabase = connectionDatabase;
            mClasses = Classes;
        }
        /// <summary>
        /// Builds a design-loads container sized by the load-condition count; it is the only method
        /// here that does not pass on the database or the classes object.
        /// </summary>
        public IModelJointDesignLoadsInformation CreateDesignLoadsInformation(int loadConditionsCount)
        {
            return new ModelJointDesignLoadsInformation(loadConditionsCount);
        }

        public IModelJointBeamSplice CreateModelJointBeamSplice(int ID, IModelJointDesignLoadsInformation LoadsData)
        {
            return new ModelJointBeamSplice(ID, LoadsData, m_ConnectionDatabase, mClasses);
        }

        public IModelJointColumnBase CreateModelJointColumnBase(int ID, IModelJointDesignLoadsInformation LoadsData, Braces Braces)
        {
            return new ModelJointColumnBase(ID, LoadsData, Braces, m_ConnectionDatabase, mClasses);
        }

        /// <summary>
        /// HasOppositeBeam is forwarded unchanged; the flange, web and girder-beam joints are the
        /// only ones that take it.
        /// </summary>
        public IModelJointBeamColumnFlange CreateModelJointBeamColumnFlange(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam)
        {
            return new ModelJointBeamColumnFlange(ID, LoadsData, HasOppositeBeam, m_ConnectionDatabase, mClasses);
        }

        public IModelJointBeamColumnWeb CreateModelJointBeamColumnWeb(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam)
        {
            return new ModelJointBeamColumnWeb(ID, LoadsData, HasOppositeBeam, m_ConnectionDatabase, mClasses);
        }

        public IModelJointColumnCap CreateModelJointColumnCap(int ID, IModelJointDesignLoadsInformation LoadsData)
        {
            return new ModelJointColumnCap(ID, LoadsData, m_ConnectionDatabase, mClasses);
        }

        /// <summary>
        /// Both beam flags and the braces are forwarded unchanged, along with the shared
        /// references.
        /// </summary>
        public IModelJointColumnBeamBrace CreateModelJointColumnBeamBrace(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasRightBeam, bool HasLeftBeam, Braces Braces)
        {
            return new ModelJointColumnBeamBrace(ID, LoadsData, HasRightBeam, HasLeftBeam, Braces, m_ConnectionDatabase, mClasses);
        }

        public IModelJointColumnSplice CreateModelJointColumnSplice(int ID, IModelJointDesignLoadsInformation LoadsData)
        {
            return new ModelJointColumnSplice(ID, LoadsData, m_ConnectionDatabase, mClasses);
        }

        /// <summary>
        /// Like the column-base and column-beam-brace joints, this layout also receives the Braces
        /// collection.
        /// </summary>
        public IModelJointCVR CreateModelJointCVR(int ID, IModelJointDesignLoadsInformation LoadsData, Braces Braces)
        {
            return new ModelJointCVR(ID, LoadsData, Braces, m_ConnectionDatabase, mClasses);
        }

        public IModelJointGirderBeam CreateModelJointGirderBeam(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam)
        {
            return new ModelJointGirderBeam(ID, LoadsData, HasOppositeBeam, m_ConnectionDatabase, mClasses);
        }

        public IModelJointVXB CreateModelJointVXB(int ID, IModelJointDesignLoadsInformation LoadsData)
        {
            return new ModelJointVXB(ID, LoadsData, m_ConnectionDatabase, mClasses);
        }

        /// <summary>
        /// Only the ID and loads are forwarded with the shared references; this layout takes no
        /// flags.
        /// </summary>
        public IModelJointHCBB CreateModelJointHCBB(int iD, IModelJointDesignLoadsInformation loadsData)
        {
            return new ModelJointHCBB(iD, loadsData, m_ConnectionDatabase, mClasses);
        }

        public IModelJointHBBB CreateModelJointHBBB(int iD, IModelJointDesignLoadsInformation loadsData)
        {
            return new ModelJointHBBB(iD, loadsData, m_ConnectionDatabase, mClasses);
        }

        public IModelJointHXB CreateModelJointHXB(int iD, IModelJointDesignLoadsInformation loadsData)
        {
            return new ModelJointHXB(iD, loadsData, m_ConnectionDatabase, mClasses);
        }
    }
}
