/*
 * Builds a fresh TDxfTeeConnector over the given IDxf and Section on each call and draws it at
 * once. dxfStandardTee draws it with the given setback, and dxfStandardTeeBG calls DrawForBG
 * instead. No state is kept between calls.
 */
using MathExtensions.XYZ;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing.Dxf;
using Bentley.SXPlatform.Core.Drawing;

namespace SteelFrameConnectionElements.Connector
{

    public static class DxfTeeConnector
    {
        #region Functions and Methods

        public static void dxfStandardTee(IDxf Dxf, Section Section, double Setback)
        {
            TDxfTeeConnector teeconnector = new TDxfTeeConnector(Dxf, Section);
            teeconnector.Draw(Setback);
        }

        public static void dxfStandardTeeBG(IDxf Dxf, Section Section)
        {
            TDxfTeeConnector teeconnector = new TDxfTeeConnector(Dxf, Section);

             teeconnector.DrawForBG();
        }

        #endregion
    }
}
