/*
 * Checks the pier module's strut length and rebar comparison on the bents of an example project,
 * opened through the project file data layer. The console runs reuse BearingAngleTests.Run. The
 * direct calls work on objects read from an opened project and change one attribute at a time to
 * see which differences SameRebar notices.
 */
extern alias LBSBinaryImport;

using System;
using System.IO;
using JalnoVio.DAL;
using JalnoVio.DAL_Imp;
using Xunit;
using Module1 = LBSBinaryImport::Module1;

namespace Tests.LBSBinaryImportTests
{
    /// <summary>The RC pier module's strut length and rebar match of the bents of the start's example project, read through 036's project file DAL.</summary>
    [Collection("Start console")]
    public class BentDataTests
    {
        internal static string Example() => StartConsole.Example("bent_project.xml");

        private static IDAL Open()
        {
            // The factory builds the data layer for the example file. Open returns 0 on success,
            // and the test stops at once otherwise.
            IDAL dal = new DAL_Factory_Imp().CreateDAL(1, Example(), "t", "t");
            Assert.Equal(0, dal.Open());
            return dal;
        }

        [Fact]
        public void StrutLengthsOfTheBentsWithStruts()
        {
            // Only bents that have struts appear in the output.
            Assert.Equal("bent P1: strut length 7750\nbent P2: strut length 5200\n", BearingAngleTests.Run("strut", Example()));
        }

        [Fact]
        public void RebarPairsOfABent()
        {
            // Every pair of the bent's three reinforcements is listed once, in order.
            Assert.Equal("bent P1: R1 and R2 same rebar True\nbent P1: R1 and R3 same rebar False\nbent P1: R2 and R3 same rebar False\n",
                BearingAngleTests.Run("rebar", Example()));
        }

        [Fact]
        public void StrutLengthOfNoBentOrOfOneColumnIsZero()
        {
            // A null bent and the bent at position 3 both give a strut length of 0.
            Assert.Equal(0, Module1.GetStrutLength(null));
            Assert.Equal(0, Module1.GetStrutLength(Open().GetBentByPos(3)));
        }

        [Fact]
        public void SameRebarComparesMaterialReferenceEndAndPathPoints()
        {
            IDAL dal = Open();
            IReinforcement r1 = dal.GetReinforcementByPos(1);
            IReinforcement other = dal.GetReinforcementByPos(2);
            // A new steel material is added to the project and given to the second reinforcement,
            // which makes the pair differ.
            ISteelMaterial steel = dal.CreateSteelMaterial();
            dal.Add(steel);
            other.ReinfMaterial(steel);
            Assert.False(Module1.SameRebar(r1, other));

            // The second reinforcement is read again before each change. With r1's reference end
            // copied onto it, the pair still differs.
            other = dal.GetReinforcementByPos(2);
            other.RefEnd(r1.RefEnd());
            Assert.False(Module1.SameRebar(r1, other));

            // One path holding one point with eccentricity 50 is given to the second reinforcement
            // only. The pair differs until r1 gets the same path list.
            IPathPoint point = dal.CreatePathPoint();
            point.Eccentricity(50);
            IPathPointList points = dal.CreatePathPointList();
            points.Add(point);
            ISectPath path = dal.CreateSectPath();
            path.SectPath(points);
            IPathList paths = dal.CreatePathList();
            paths.Add(path);
            other = dal.GetReinforcementByPos(2);
            other.PathList(paths);
            Assert.False(Module1.SameRebar(r1, other));
            r1.PathList(paths);
            Assert.True(Module1.SameRebar(r1, other));
            // Changing that point's eccentricity to 60 through the second reinforcement's path
            // list makes them differ again.
            other.RealPathList().GetRealByPos(1).RealSectPath().GetRealByPos(1).Eccentricity(60);
            Assert.False(Module1.SameRebar(r1, other));
        }
    }
}
