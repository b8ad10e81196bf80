/*
 * Base class for steel frame joints. It stores the design loads, the connection database and the
 * connection classes, and leaves JointType to each subclass. Every Create...Assigner helper builds
 * a new ConnectionAssignerFactory from the given templates. It passes GetConnectorType to the
 * factory as a callback, so connector types are resolved through the stored classes.
 * CheckConnections hands the design data to the assigner's TryAssign. Static helpers create
 * optional braces from a flag set and compare brace arrays position by position.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
    {
    public abstract class SteelFrameModelJoint : ModelJoint, ISteelFrameModelJoint
        {
        private readonly IConnectionDatabase mConnectionDataBase;
        private readonly IModelJointDesignLoadsInformation mLoadsData;
        private readonly SteelFrameConnectionsClasses mClasses;
        public abstract SteelFrameConnectionElements.JointType JointType { get; }

        private SteelFrameConnectionElements.ConnectorType GetConnectorType(IConnectionClassData ClassData)
            {
            // Looks up the class entry for the given class data in the stored classes and returns
            // its connector type. This is the lookup the factory calls back into.
            return mClasses.ClassData(ClassData).ConnectorType;
            }

        private ConnectionAssignerFactory CreateConnectionAssignerCreator(Framework.ConnectionClassTemplate[] ConnectionClassTemplates)
            {
            // A new factory is built on every call and nothing is cached. The method group
            // GetConnectorType is passed as a delegate bound to this joint's classes.
            return new ConnectionAssignerFactory(ConnectionClassTemplates, GetConnectorType);
            }

        protected IAssigner CreateShearMomentCombinedAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
            {
            return CreateConnectionAssignerCreator(ConnectionClassTemplates).CreateShearMomentCombinedAssigner();
            }

        protected IAssigner CreateGussetAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
            {
            return CreateConnectionAssignerCreator(ConnectionClassTemplates).CreateGussetAssigner();
            }

        protected IAssigner CreateGussetCombinedAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
            {
            return CreateConnectionAssignerCreator(ConnectionClassTemplates).CreateGussetCombinedAssigner();
            }

        /// <summary>
        /// Braces at the same places match when both are absent, or both present and equal under
        /// the given method.
        /// </summary>
        private protected static bool BracesEqual(Brace[] Braces, IBrace[] OtherBraces, JointComparisonMethod ComparisonMethod)
            {
            // The length check comes first, so indexing OtherBraces inside the loop stays in
            // range.
            if (Braces.Length != OtherBraces.Length)
                return false;
            for (int i = 0; i < Braces.Length; i++)
                {
                // A brace present on one side and absent on the other at the same index is a
                // mismatch.
                if ((Braces[i] == null) != (OtherBraces[i] == null))
                    return false;
                // Equals is only called on a present brace. By the previous test, its counterpart
                // is then present too.
                if (Braces[i] != null && !Braces[i].Equals(OtherBraces[i], ComparisonMethod))
                    return false;
                }
            return true;
            }

        /// <summary>
        /// A brace of the model, present when its flag is set in Braces.
        /// </summary>
        private protected static Brace CreateBrace(Braces Braces, Braces Flag, int LoadsCount, IConnectionDatabase connectionDatabase)
            {
            // Every bit of Flag must be set in Braces. With a multi-bit Flag, a partial match
            // returns null rather than a brace.
            return (Braces & Flag) == Flag ? new Brace(LoadsCount, connectionDatabase) : null;
            }

        public SteelFrameModelJoint(int ID, IConnectionDatabase connectionDataBase, IModelJointDesignLoadsInformation LoadsData, SteelFrameConnectionsClasses Classes) : base(ID)
            {
            mLoadsData = LoadsData;
            mConnectionDataBase = connectionDataBase;
            mClasses = Classes;
            }

        public override AssignerAction CheckConnections(IAssigner Assigner, IConnectionClassDesignData ConnectionClassDesignData)
            {
            // The outcome comes entirely from the assigner. The joint adds no checks of its own.
            return Assigner.TryAssign(ConnectionClassDesignData);
            }

        public IModelJointDesignLoadsInformation LoadsData { get { return mLoadsData; } }
        }
    }
