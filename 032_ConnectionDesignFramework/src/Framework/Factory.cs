/*
 * Implements IFactory by creating the connection list, the model joint collection, the assigner
 * and the reporter. Each call returns a new object. The connection list and the assigner receive
 * the TypeBuilder and RegisteredTypes passed to this factory's constructor, and the reporter
 * receives the connections given to the call.
 */
using ConnectionDesignFramework.Assignment;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;

namespace ConnectionDesignFramework.Framework
{
    internal class Factory : IFactory
    {
        private readonly TypeBuilder mTypeBuilder;
        private readonly RegisteredTypes mRegisteredTypes;

        public Factory(TypeBuilder TypeBuilder, RegisteredTypes RegisteredTypes)
        {
            mTypeBuilder = TypeBuilder;
            mRegisteredTypes = RegisteredTypes;
        }

        IConnections IFactory.CreateConnectionsList() => 
            new Connections(mRegisteredTypes, mTypeBuilder);

        IModelJointCollection IFactory.CreateModelJointCollection() => 
            new ModelJointCollection();

        IConnectionAssigner IFactory.CreateAssigner(IConnections Connections) => 
             new ConnectionAssigner(mTypeBuilder, mRegisteredTypes, Connections);

        IReporter IFactory.CreateReporter(IConnections Connections) => 
            new ConnectionReporter(Connections);
    }
}
