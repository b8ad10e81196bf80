/*
 * Pairs a connection design component, fixed at construction, with a text provider that is
 * assigned afterwards and stays null until it is set.
 */
namespace ConnectionDesignFramework.Framework
{
    internal class ConnectionDesignComponentData
    {
        private readonly IConnectionDesignComponent mConnectionDesignComponent;
        private ITextProvider mTextProvider;

        public ConnectionDesignComponentData(IConnectionDesignComponent ConnectionDesignComponent)
        {
            mConnectionDesignComponent = ConnectionDesignComponent;
        }

        public IConnectionDesignComponent ConnectionDesignComponent => 
            mConnectionDesignComponent;

        public ITextProvider TextProvider
        {
            get => mTextProvider;
            set => mTextProvider = value;
        }
    }
}
