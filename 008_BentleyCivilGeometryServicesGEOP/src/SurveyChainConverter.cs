namespace Bentley.Civil.Geometry.Services.GEOPAK
{
    #region Using

    using System.Collections.Generic;
    using Bentley.Civil.Geopak.Services.Geometry;
    using Bentley.Civil.Geometry.Linear;
    using Bentley.Geometry;

    #endregion Using

    /// <summary>
    /// Converts a GEOPAK survey chain into a profiled element: lines through its points in plan, with the profile
    /// of their elevations along those lines.
    /// </summary>
    internal static class SurveyChainConverter
    {
        /// <summary>
        /// Returns null for a survey chain of fewer than two points.
        /// </summary>
        internal static LinearElement GetProfiledElement(GEOPAKSurveyChain gpkSurveyChain)
        {
            List<LinearElement> lines = new List<LinearElement>();
            for (int i = 1; i < gpkSurveyChain.PointArray.Length; i++)
            {
                GEOPAKPoint from = gpkSurveyChain.PointArray[i - 1];
                GEOPAKPoint to = gpkSurveyChain.PointArray[i];
                lines.Add(new Line(new DPoint3d(from.XCoord, from.YCoord, 0.0), new DPoint3d(to.XCoord, to.YCoord, 0.0)));
            }
            if (lines.Count == 0)
                return null;

            LinearElement plan = Utility.CreateUnnestedLinearElement(new LinearComplex(lines.ToArray()));
            return new CompoundElement(plan, Utility.GetProfileElement(plan, gpkSurveyChain));
        }
    }
}
