/*
 * Common base for the steel frame joints. It supplies default DXF diagram settings and builds the
 * parts list through a hook that subclasses may override. Subclasses that leave the hooks alone
 * get one unnamed diagram, no added parts, and a no-op UpdateData.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using MathExtensions.XYZ;
using System;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Design;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Base class for steel frame joints
    /// </summary>
    public abstract class SteelFrameJoint : Framework.Joint
    {
        /// <summary>
        /// Defaults to a single DXF diagram; DxfDiagramCount reports whatever an override returns.
        /// </summary>
        protected virtual int GetDXFDiagramCount()
        {
            return 1;
        }

        /// <summary>
        /// By default every diagram index has an empty name.
        /// </summary>
        protected virtual string GetDXFDiagramName(int Index)
        {
            return string.Empty;
        }

        /// <summary>
        /// Hook for subclasses to add their sections, plates, bolt, weld and anchor groups to the
        /// list; the base adds nothing.
        /// </summary>
        public virtual void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
        }

        /// <summary>
        /// Creates a fresh list on each call, lets the override fill it, and copies its five
        /// sublists into a report ConnectionParts object.
        /// </summary>
        public SteelFrameConnectionElements.Reports.ConnectionParts GetConnectionElementList()
        {
            TConnectionElementList list = new TConnectionElementList();

            AssignConnectionElementList(list);

            return new SteelFrameConnectionElements.Reports.ConnectionParts(list.SectionList, list.PlateList,
                list.BoltGroupList, list.WeldGroupList, list.AnchorGroupList);
        }

        public virtual void UpdateData()
        {
        }

        /// <summary>
        /// Get the number of Diagrams
        /// </summary>
        public int DxfDiagramCount
        {
            get
            {
                return GetDXFDiagramCount();
            }
        }
    }
}
