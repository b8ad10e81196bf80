/*
 * Draws a bolt group analysis. Bolts are aqua points, and each bolt gets a line at its angle,
 * scaled to its force. The resultant is a red point with a red line, the elastic centre is yellow,
 * the instantaneous centre is fuchsia, and the force points are lime. The constructor copies the
 * bolt and force lists into arrays and takes the rest from RBoltGroupEngineDrawerData. Draw only
 * reads that state.
 */
using System.Collections.Generic;
using SteelFrameConnectionElements.Drawing._2D;
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions;

namespace SteelFrameConnectionElements.Design.Drawing
{
    using MathExtensions.XYZ;
    using Calculators;

    public class TBoltGroupEngineDrawer
    {
        #region FIELDS
        //Gfx Result Window
        private readonly IGfx mGfxDrawer;
        private RBolt[] FBolts;
        /// <summary>
        /// Theta and Ri are read by bolt index in Draw, so each must hold at least as many entries
        /// as there are bolts.
        /// </summary>
        private readonly double[] FTheta;
        private RForce[] FForces;

        private readonly double[] FRi;
        private readonly double FMaxDistance;
        private RForce FResultant;
        private readonly xyz FElasticCenter;

        private readonly xyz FInstantaneousCenter;
        #endregion FIELDS
        #region HELPERS
        /// <summary>
        /// Copies the list into a new array, so adding or removing items in the caller's list
        /// afterwards does not change what is drawn.
        /// </summary>
        public void AssignBolts(List<RBolt> Bolts)
        {
            FBolts = new RBolt[Bolts.Count];
            for (int i = 0; i < Bolts.Count; i++)
                FBolts[i] = Bolts[i];
        }

        public void AssignForces(List<RForce> Forces)
        {
            FForces = new RForce[Forces.Count];
            for (int i = 0; i < Forces.Count; i++)
                FForces[i] = Forces[i];
        }
        #endregion HELPERS
        #region CONSTRUCTORS
        /// <summary>
        /// Theta and Ri are stored by reference, unlike the bolt and force lists, which are copied.
        /// </summary>
        public TBoltGroupEngineDrawer(IGfx GfxDrawer, List<RBolt> Bolts, List<RForce> Forces, double[] Ri, double[] Theta,
                                      RBoltGroupEngineDrawerData Data)
        {
            //Graphics
            mGfxDrawer = GfxDrawer;
            AssignBolts(Bolts);
            AssignForces(Forces);
            FTheta = Theta;
            FRi = Ri;
            FMaxDistance = Data.MaxDistance;
            FResultant = Data.Resultant;
            FElasticCenter = Data.ElasticCenter;
            FInstantaneousCenter = Data.InstantaneousCenter;
        }
        #endregion CONSTRUCTORS
        #region PUBLIC FUNCTIONS
        public void Draw()
        {
            //Bolts
            mGfxDrawer.Color(RGBAColor.Aqua);
            for (int i = 0; i < FBolts.Length; i++)
                mGfxDrawer.Point(FBolts[i].x, FBolts[i].y, 5);

            // Theta
            for (int i = 0; i < FBolts.Length; i++)
            {
                // Each bolt line is drawn in a local frame: move to the bolt, turn by Theta
                // (radians converted to degrees), and draw along local x. The push and pop restore
                // the frame for the next bolt.
                mGfxDrawer.PushMatrix();
                mGfxDrawer.Translate(FBolts[i].x, FBolts[i].y);
                mGfxDrawer.RotateAboutZ(MathEx.RadToDeg(FTheta[i]));
                // Bolt lines use the resultant's scale. Example: MaxDistance 10, Resultant.P 50
                // and Ri 20 give a line of 20 * 10 / 50 = 4, so a bolt whose Ri equals P would be
                // drawn as long as the resultant line.
                mGfxDrawer.Line(xyz.ZERO, new xyz(FRi[i] * FMaxDistance / FResultant.P, 0));
                mGfxDrawer.PopMatrix();
            }

            // Resultant
            mGfxDrawer.Color(RGBAColor.Red);
            mGfxDrawer.Point(FResultant.x, FResultant.y, 5);

            // The resultant line always has length MaxDistance and points along Beta, converted
            // from radians.
            mGfxDrawer.PushMatrix();
            mGfxDrawer.Translate(FResultant.x, FResultant.y);
            mGfxDrawer.RotateAboutZ(MathEx.RadToDeg(FResultant.Beta));
            mGfxDrawer.Line(xyz.ZERO, new xyz(FMaxDistance, 0));
            mGfxDrawer.PopMatrix();


            //Centers
            mGfxDrawer.Color(RGBAColor.Yellow);
            mGfxDrawer.Point(FElasticCenter, 5);

            mGfxDrawer.Color(RGBAColor.Fuchsia);
            mGfxDrawer.Point(FInstantaneousCenter, 5);

            mGfxDrawer.Color(RGBAColor.Lime);
            // Only the force positions are drawn, as points, with no direction or size.
            for (int i = 0; i < FForces.Length; i++)
                mGfxDrawer.Point(FForces[i].x, FForces[i].y, 5);
        }
        #endregion PUBLIC FUNCTIONS
    }
}
