using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    // this class was the meat of the comp.  It wraps the data in our
    // abstract framework where we want to use it.  As this eventually 
    // becomes only the IXml interface, there will be no reason for most of this.
    public class VPINodeList_Adapter : IVPINodeList
    {
        // member functions
        // constructor
        public VPINodeList_Adapter(IDAL pDAL, Length.Type LengthUnits)
        {
            m_obj = new VPINodeListType();
            m_obj.Name = null;  // always a good idea to init all these to be safe
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            m_obj.VPINode = null;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Inch);
        }

        public virtual string Name()
        {
            string ret = "";
            string cstr = m_obj.Name;
            if (cstr != null)
                ret = cstr;
            return ret;

        }

        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        /// <summary>
        /// Counts only non-null slots; deletes leave null holes, so this can be less than the array
        /// length.
        /// </summary>
        public virtual int NumberOfNodes()
        {
            int cnt = 0;
            VPINodeType[] pNodeArr = m_obj.VPINode;
            if (pNodeArr != null)
            {
                int n = pNodeArr.Length;
                for (int i = 1; i <= n; ++i)
                {
                    if (pNodeArr[i - 1] != null)
                    {
                        cnt = cnt + 1;
                    }
                }
            }
            return cnt;
        }

        /// <summary>
        /// Grows the array by one and appends a clone, so the caller keeps its own node separate
        /// from the list.
        /// </summary>
        public virtual void AddNode(IVPINode pNode)
        {
            VPINodeType[] pArr;
            VPINodeType[] pPrev = m_obj.VPINode;
            if (pPrev == null)
            {
                m_obj.VPINode = new VPINodeType[1];
                m_obj.VPINode[0] = (VPINodeType)pNode.ObjModelData().Clone();
            }
            else
            {
                int n = pPrev.Length;
                pArr = new VPINodeType[n + 1];
                pPrev.CopyTo(pArr, 0);
                pArr[n] = (VPINodeType)pNode.ObjModelData().Clone();
                m_obj.VPINode = pArr;
            }
        }


        /// <summary>
        /// Positions are 1-based. Only the upper bound is checked, so pos 0 or less throws. A
        /// deleted slot gives a null source to the copy.
        /// </summary>
        public virtual IVPINode GetNodeByPos(int pos)
        {
            IVPINode pNode;
            IVPINode pRet = null;
            VPINodeType[] pNodeArr = m_obj.VPINode;
            if (pNodeArr != null)
            {
                // Positions count null holes, so position n may not be the nth live node.
                if (pos <= pNodeArr.Length)
                {
                    pNode = new VPINode_Adapter(m_LengthUnits);
                    m_pDAL.VPINodeTypeCopy((VPINodeType)pNode.ObjModelData(), m_obj.VPINode[pos - 1]);
                    pRet = pNode;
                }
            }
            return pRet;
        }

        /// <summary>
        /// Returns a copy of the first live node whose ObjectID parses to ID; edits to it do not
        /// change the list.
        /// </summary>
        public virtual IVPINode GetNodeByID(int ID)
        {
            IVPINode pNode;
            IVPINode pRet = null;

            // find the node that matches 'ID'
            // if found, create an IVPINode out of it and return it.
            // If not found, return null.
            VPINodeType[] pNodeArr = m_obj.VPINode;
            if (pNodeArr != null)
            {
                int n = pNodeArr.Length;
                for (int i = 1; i <= n; ++i)
                {
                    VPINodeType tmpNode = m_obj.VPINode[i - 1];
                    // Convert.ToInt32 throws on an ObjectID that is not numeric; a null ObjectID
                    // gives 0.
                    if ((tmpNode != null) && (Convert.ToInt32(tmpNode.ObjectID) == ID))
                    {
                        pNode = new VPINode_Adapter(m_LengthUnits);
                        m_pDAL.VPINodeTypeCopy((VPINodeType)pNode.ObjModelData(), m_obj.VPINode[i - 1]);
                        pRet = pNode;
                        break;
                    }
                }
            }
            return pRet;
        }

        /// <summary>
        /// Wraps the stored node itself, so edits through the result change the list. A deleted
        /// slot gives an adapter holding null.
        /// </summary>
        public virtual IVPINode GetRealNodeByPos(int pos)
        {
            IVPINode pNode;
            IVPINode pRet = null;
            VPINodeType[] pNodeArr = m_obj.VPINode;
            if (pNodeArr != null)
            {
                if (pos <= pNodeArr.Length)
                {
                    // to get the "real" object, don't make a new node,
                    // but get ours created in the ModelData thing
                    pNode = new VPINode_Adapter(m_LengthUnits);
                    pNode.ObjModelData(m_obj.VPINode[pos - 1]);
                    pRet = pNode;
                }
            }
            return pRet;
        }

        public virtual IVPINode GetRealNodeByID(int ID)
        {
            IVPINode pNode;
            IVPINode pRet = null;

            // find the node that matches 'ID'
            // if found, create an IVPINode out of it and return it.
            // If not found, return null.
            VPINodeType[] pNodeArr = m_obj.VPINode;
            if (pNodeArr != null)
            {
                int n = pNodeArr.Length;
                for (int i = 1; i <= n; ++i)
                {
                    VPINodeType tmpNode = m_obj.VPINode[i - 1];
                    if ((tmpNode != null) && (Convert.ToInt32(tmpNode.ObjectID) == ID))
                    {
                        // to get the "real" object, don't make a new node,
                        // but get ours created in the ModelData thing
                        pNode = new VPINode_Adapter(m_LengthUnits);
                        pNode.ObjModelData(m_obj.VPINode[i - 1]);
                        pRet = pNode;
                        break;
                    }
                }
            }
            return pRet;
        }

        /// <summary>
        /// Nulls the slot instead of shrinking the array, so later positions keep their numbers.
        /// </summary>
        public virtual void DeleteNodeByPos(int pos)
        {
            VPINodeType[] pNodeArr = m_obj.VPINode;
            if (pNodeArr != null)
            {
                if (pos <= pNodeArr.Length)
                {
                    pNodeArr[pos - 1] = null;
                }
            }
        }

        public virtual void DeleteNodeByID(int ID)
        {
            // find the node that matches 'ID'
            // if found, kill it.  If no found, do nothing.

            VPINodeType[] pNodeArr = m_obj.VPINode;
            int n, i, j;
            VPINodeType tmpNode;
            if (pNodeArr != null)
            {
                n = pNodeArr.Length;
                for (i = 1; i <= n; ++i)
                {
                    j = i - 1;
                    tmpNode = m_obj.VPINode[j];
                    if ((tmpNode != null) && (Convert.ToInt32(tmpNode.ObjectID) == ID))
                    {
                        m_obj.VPINode[j] = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Leaves VPINode null, the same state as a new list, so AddNode starts again with a
        /// one-element array.
        /// </summary>
        public virtual void ResetNodes()
        {
            int i;
            VPINodeType[] pNodeArr = m_obj.VPINode;
            if (pNodeArr != null)
            {
                int n = pNodeArr.Length;
                for (i = 1; i <= n; ++i)
                {
                    m_obj.VPINode[i - 1] = null;
                }
            }
            m_obj.VPINode = null;
        }

        /// <summary>
        /// Throws NullReferenceException if the list has no array, since VPINode.Length is read
        /// unchecked.
        /// </summary>
        public virtual void Update(IVPINode obj, int pos)
        {
            VPINodeListType l = m_obj;
            if ((l != null) && (obj != null))
            {
                if (pos <= l.VPINode.Length)
                {
                    // Edits the stored node in place so its change-log entry is recorded on the
                    // stored object.
                    IVPINode pT = GetRealNodeByPos(pos);
                    if (pT != null)
                    {
                        // only update if the nodes are not the same
                        if (!m_pDAL.VPINodeType_op_Equality((VPINodeType)pT.ObjModelData(), (VPINodeType)obj.ObjModelData()))
                        {
                            m_pDAL.VPINodeTypeCopy((VPINodeType)pT.ObjModelData(), (VPINodeType)obj.ObjModelData());
                            m_pDAL.DoUpdateChangeLogEntry(pT.ObjModelData());

                        }
                    }
                    else
                    {
                        throw new ApplicationException("VPINode at that pos does not exist");
                    }
                }
            }
        }

        /// <summary>
        /// Marks only the list itself; the nodes are not marked.
        /// </summary>
        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            // should set self
            m_pDAL?.Selected(this, TF);
        }

        public virtual BaseType ObjModelData() { return m_obj; }
        public virtual void ObjModelData(BaseType pObj) { m_obj = (VPINodeListType)pObj; }


        // data
        private VPINodeListType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        private double m_LengthFac;    // to convert to/from normalized d-b units
    }
}
