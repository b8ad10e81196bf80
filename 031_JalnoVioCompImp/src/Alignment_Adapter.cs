/*
 * Wraps an AlignmentType model object behind IAlignment. The object holds a station value and two
 * growable arrays, one of curve nodes and one of BC-to-EC segments. Lengths pass in and out in the
 * caller's units and are stored scaled by a meter factor fixed at construction. Added nodes and
 * segments are stored as clones, but the getters wrap the stored object itself in a new adapter,
 * so edits made through a returned adapter change this alignment. Positions are 1-based, deleting
 * leaves a null hole, the counts skip holes, and SelectAll passes selection to the DAL.
 */
using System;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
    public class Alignment_Adapter : IAlignment
    {
        // Private data
        private AlignmentType m_obj;

        private IDAL m_pDAL;

        private EngrUnits.Length.Type m_LengthUnits;
        /// <summary>
        /// Factor from EngrUnits.Length.As for 1 of m_LengthUnits in Meter. Setters store the user
        /// value times this factor and getters divide it back out, so with a factor of 0.3048 a
        /// station of 100 is stored as 30.48.
        /// </summary>
        private double m_LengthFac;
        //
        public Alignment_Adapter(IDAL pDAL, EngrUnits.Length.Type LengthUnits)
        {
            // instantiate obj
            m_obj = new AlignmentType();
            // initialize obj
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false; m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            // A new object starts with Health set to Broken and its Specified flags false; each
            // setter below marks its own value as specified.
            m_obj.Health = OM_HealthType.Broken;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            // local data
            m_obj.StaPOB = 0; m_obj.StaPOBSpecified = false;
            m_obj.NodeList = null;
            m_obj.SegmentList = null;
            // save data
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = EngrUnits.Length.As(1, LengthUnits, EngrUnits.Length.Type.Meter);

        }

        // local data methods
        public virtual string Name()
        {
            // A null model name is returned as an empty string, so callers never get null.
            string ret = "";
            string obmret = m_obj.Name;
            if (obmret != null) { ret = obmret; }
            return ret;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }
        public virtual double StaPOB()
        {
            // Inverse of the setter's scaling: a stored 30.48 with a factor of 0.3048 reads back
            // as 100.
            return m_obj.StaPOB / m_LengthFac;
        }
        public virtual void StaPOB(double sta)
        {
            m_obj.StaPOB = m_LengthFac * sta;
            m_obj.StaPOBSpecified = true;
        }
        // curve nodes
        public virtual int NumberOfNodes()
        {
            int ret = 0;
            CurveNodeType[] pNodeList = m_obj.NodeList;
            if (pNodeList != null)
            {
                int n = pNodeList.Length;
                // count non-null nodes
                for (int i = 1; i <= n; i++)
                {
                    // Only non-null slots are counted, so after a delete the count can be below
                    // the array length; three nodes with position 2 deleted give a count of 2 and
                    // a length of 3.
                    if (pNodeList[i - 1] != null) { ret++; }
                }
            }
            return ret;
        }
        public virtual void AddNode(ICurveNode pNode)
        {
            // hold existing nodes
            CurveNodeType[] pOldNodeList = m_obj.NodeList, pNewNodeList;
            // On the first add the array is created with one slot instead of being grown.
            if (pOldNodeList == null)
            {
                // create node list now
                m_obj.NodeList = new CurveNodeType[1];
                // add node
                m_obj.NodeList[0] = (CurveNodeType)(pNode.ObjModelData().Clone());
            }
            else
            {
                // create node list larger
                int n = pOldNodeList.Length;
                // The array grows by exactly one on each add and old slots are copied as they are,
                // holes included, so existing positions never shift; a fourth node goes to
                // position 4 even if position 2 was deleted.
                pNewNodeList = new CurveNodeType[n + 1];
                pOldNodeList.CopyTo(pNewNodeList, 0);
                // add node
                pNewNodeList[n] = (CurveNodeType)(pNode.ObjModelData().Clone());
                // update
                m_obj.NodeList = pNewNodeList;
            }
        }
        public virtual ICurveNode GetNodeByPos(int pos)
        {
            ICurveNode pNode = null;
            CurveNodeType[] pNodeList = m_obj.NodeList;
            // pos is 1-based; a missing list, a position past the end or a deleted slot all return
            // null.
            if (pNodeList != null && pos <= pNodeList.Length && pNodeList[pos - 1] != null)
            {
                pNode = new CurveNode_Adapter(m_LengthUnits);
                // The adapter shares the stored node instead of copying it, so its setters write
                // straight into this alignment's list.
                pNode.ObjModelData(m_obj.NodeList[pos - 1]);
            }
            return pNode;
        }
        public virtual void DeleteNodeByPos(int pos)
        {
            CurveNodeType[] pNodeList = m_obj.NodeList;
            if (pNodeList != null && pos <= pNodeList.Length)
            {
                // The slot is set to null and the array is not shrunk, which keeps the positions
                // of later nodes stable.
                m_obj.NodeList[pos - 1] = null;
            }
        }
        public virtual void ResetNodes()
        {
           // set all nodes to null
            CurveNodeType[] pNodeList = m_obj.NodeList;
            if (pNodeList != null)
            {
                int n = pNodeList.Length;
                for (int i = 1; i <= n; i++)
                {
                    // Clearing each slot first also empties the array for anyone still holding the
                    // old reference, and the array is then dropped so the next AddNode starts a
                    // new one.
                    m_obj.NodeList[i - 1] = null;
                }
            }
            m_obj.NodeList = null;
        }
        // BC to EC segments
        public virtual int NumberOfSegments()
        {
            int ret = 0;
            BCtoECSegmentType[] pSegmentList = m_obj.SegmentList;
            if (pSegmentList != null)
            {
                // Segments follow the same rules as nodes: only non-null slots are counted.
                int n = pSegmentList.Length;
                // count non-null segments
                for (int i = 1; i <= n; i++)
                {
                    if (pSegmentList[i - 1] != null) { ret++; }
                }
            }
            return ret;
        }
        public virtual void AddSegment(IBCtoECSegment pNode)
        {
            // hold existing nodes
            BCtoECSegmentType[] pOldSegmentList = m_obj.SegmentList, pNewSegmentList;
            if (pOldSegmentList == null)
            {
                // create node list now
                m_obj.SegmentList = new BCtoECSegmentType[1];
                // add node
                m_obj.SegmentList[0] = (BCtoECSegmentType)(pNode.ObjModelData().Clone());
            }
            else
            {
                // create node list larger
                int n = pOldSegmentList.Length;
                // Grows by one per add and keeps holes, as AddNode does.
                pNewSegmentList = new BCtoECSegmentType[n + 1];
                pOldSegmentList.CopyTo(pNewSegmentList, 0);
                // add node
                pNewSegmentList[n] = (BCtoECSegmentType)(pNode.ObjModelData().Clone());
                // update
                m_obj.SegmentList = pNewSegmentList;
            }
        }
        public virtual IBCtoECSegment GetSegmentByPos(int pos)
        {
            IBCtoECSegment pSegment = null;
            BCtoECSegmentType[] pSegmentList = m_obj.SegmentList;
            // Uses 1-based positions and returns null past the end or on a deleted slot; the
            // returned adapter shares the stored segment.
            if (pSegmentList != null && pos <= pSegmentList.Length && pSegmentList[pos - 1] != null)
            {
                pSegment = new BCtoECSegment_Adapter(m_LengthUnits);
                pSegment.ObjModelData(m_obj.SegmentList[pos - 1]);
            }
            return pSegment;
        }
        public virtual void DeleteSegmentByPos(int pos)
        {
            BCtoECSegmentType[] pSegmentList = m_obj.SegmentList;
            if (pSegmentList != null && pos <= pSegmentList.Length)
            {
                // Leaves a null hole, so later segment positions keep their numbers.
                m_obj.SegmentList[pos - 1] = null;
            }
        }
        public virtual void ResetSegments()
        {
            // set all nodes to null
            BCtoECSegmentType[] pSegmentList = m_obj.SegmentList;
            if (pSegmentList != null)
            {
                int n = pSegmentList.Length;
                for (int i = 1; i <= n; i++)
                {
                    // Clears the slots for any holder of the old array before the array is
                    // dropped.
                    m_obj.SegmentList[i - 1] = null;
                }
            }
            m_obj.SegmentList = null;
        }
        // Selected
        public virtual void SelectAll(bool TF)
        {
            IDAL pDAL = m_pDAL;
            // With no DAL this does nothing; otherwise the DAL receives this adapter and the flag.
            if (pDAL != null) { pDAL.Selected(this, TF); }
        }
        // ObjModel Data
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // The caller's object is stored by reference, not copied; an object that is not an
            // AlignmentType makes the cast throw InvalidCastException.
            m_obj = (AlignmentType)pObj;
        }
    }
}
