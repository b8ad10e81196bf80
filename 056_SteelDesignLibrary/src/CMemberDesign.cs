/*
 * Generic driver that designs one member against a sequence of force cases. Design clears the
 * shared warning list, runs the SetupDesign hook and asks the subclass for an empty results
 * object. For every force it then builds a fresh set of designers, runs them all, and lets each
 * write its output at that force's index. Warnings raised through Warnings.Add during the run are
 * copied into the results without repeats.
 */
using SteelSectionsLibrary;
using System;
using System.Collections.Generic;

namespace SteelDesignLibrary
{
    public abstract class CMemberDesign<M, DC, F, FS, MDR> : IMemberDesign<DC, F, FS, MDR>
       where M : CMember, DC
       where DC : IMemberDesignCriteria
       where F : IForceBase
       where FS : IForces<F, FS>
       where MDR : IMemberDesignResults<F, FS>
    {
        private readonly M mMember;

        protected abstract MDR CreateResults(FS Forces);

        protected abstract void CreateDesigners(List<CDesigner<M, F, MDR>> Designers, F Force);

        private void RunDesigners(List<CDesigner<M, F, MDR>> Designers)
        {
            foreach (CDesigner<M, F, MDR> d in Designers)
            {
                d.Design();
            }
        }

        private void AssignResults(List<CDesigner<M, F, MDR>> Designers, MDR Results, int Index)
        {
            foreach (CDesigner<M, F, MDR> d in Designers)
            {
                d.AssignResults(Results, Index);
            }
        }

        protected virtual void SetupDesign() { }

        public CMemberDesign(M Member)
        {
            this.mMember = Member;
        }

        public MDR Design(FS Forces)
        {
            // Clear warnings
            WarningList.Clear();

            // Setup design
            SetupDesign();

            // Create responses
            MDR Results = CreateResults(Forces);

            for (int i = 0; i < Forces.Count; i++)
            {
                // Create designers

                List<CDesigner<M, F, MDR>> Designers = new List<CDesigner<M, F, MDR>>();

                // Designers are rebuilt for each force, so no designer state carries over between
                // force cases. All designers finish Design before any of them assigns results.
                CreateDesigners(Designers, Forces[i]);

                // Design
                RunDesigners(Designers);

                // Assign results
                AssignResults(Designers, Results, i);
            }

            // WarningList was cleared at the start, so only warnings from this run are copied.
            WarningList.CopyUniqueWarningsTo(Results.Warnings);

            return Results;
        }

        public DC Criteria
        {
            get { return mMember; }
        }
    }
}
