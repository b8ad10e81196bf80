/*
 * Keeps the best single design seen across all candidates, whatever their connector type, and
 * reports it as a one-entry template list. The first candidate is taken unconditionally, and a
 * later one replaces it only when its design is BetterThan the kept one. The caller is told to
 * stop once the kept design has Status OK.
 */
namespace ConnectionDesignFramework.Model
{
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Framework;

    internal class FirstGoodOfAnyTypeAssigner : IAssigner
    {
        private IConnectionDesignData mAssigned = null;
        private readonly ConnectionClassTemplate[] mTemplates;

        /// <summary>
        /// Stops only when a design is kept and its status is OK; a best design that is not OK
        /// keeps the search going.
        /// </summary>
        private bool CheckIfStop()
        {
            if (this.mAssigned == null)
                return false;

            return this.mAssigned.Status == StatusType.OK;
        }

        public FirstGoodOfAnyTypeAssigner(ConnectionClassTemplate[] Templates)
        {
            this.mTemplates = Templates;
        }

        public ConnectionClassTemplate[] ValidTemplates
        {
            get { return this.mTemplates; }
        }

        public AssignerAction TryAssign(IConnectionClassDesignData ConnectionClassDesignData)
        {
            if (this.mAssigned == null)
            {
                this.mAssigned = ConnectionClassDesignData.ConnectionDesignData;
            }
            else
            {
                if (ConnectionClassDesignData.ConnectionDesignData.BetterThan(this.mAssigned))
                    this.mAssigned = ConnectionClassDesignData.ConnectionDesignData;
            }

            return this.CheckIfStop() ? AssignerAction.Stop : AssignerAction.Continue;
        }

        /// <summary>
        /// Null until TryAssign has run at least once; after that each read builds a new
        /// one-element array.
        /// </summary>
        public IConnectionTemplateData[] ConnectionTemplates
        {
            get
            {
                if (this.mAssigned == null)
                {
                    return null;
                }

                return new[] { new ConnectionTemplateData(this.mAssigned.Connection, this.mAssigned.Template) };
            }
        }
    }
}
