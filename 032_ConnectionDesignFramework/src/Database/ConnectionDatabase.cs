/*
 * Connects the section, material, bolt, weld and anchor lists to an external data server reached
 * through a COM callback interface. The constructor binds each list's data delegate to a private
 * handler in this class. When an article first reads a property, its handler forwards the request
 * to the callback stored by Connect and turns any COMException into a DatabaseCallbackException.
 * The host fills the lists through AddDataBase, then AddTable, then the Add methods, because each
 * article is placed into a database by index and that database must already exist. Invalidate
 * makes articles refetch on their next read, and Clear and the Reset methods drop loaded entries.
 */
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Database
{
    public class ConnectionDatabase : IConnectionDatabase, IDatabase
    {
        #region Internal Members
        /// <summary>
        /// These lists are created once and never replaced, so the references returned by the
        /// properties stay usable across Clear and Reset, which only empty the lists.
        /// </summary>
        private readonly SectionList mSections = new SectionList();
        private readonly MaterialList mMaterials = new MaterialList();
        private readonly BoltList mBolts = new BoltList();
        private readonly WeldList mWelds = new WeldList();
        private readonly AnchorList mAnchors = new AnchorList();
        /// <summary>
        ///     Contains the callback interface for connecting to the data server.
        /// </summary>
        private IDatabaseCallback mDataCallback = null;
        #endregion

        #region Internal (Event) Methods
        /// <summary>
        /// Every handler follows one pattern: it passes the article's ID and name to the callback,
        /// and the callback's out values go straight back to the requesting article. The Sender
        /// argument is not used, and mDataCallback must have been set by Connect before any handler
        /// runs.
        /// </summary>
        private void POnGetMaterialConcrete(object Sender, int ID, string Name, out double Fc, out double E)
        {
            try
            {
                mDataCallback.GetMaterialConcrete(ID, Name,
                    out Fc,
                    out E);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                // Only COM failures are wrapped in the framework's exception type; any other
                // exception reaches the reading article unchanged. For an Anchor or a Bolt, the
                // cache flag then stays unset and the next read retries.
                throw new Framework.DatabaseCallbackException(e);
            }
        }
        private void POnGetMaterialSteel(object Sender, int ID, string Name,
            out double Fy,
            out double Fu,
            out double E,
            out double Ry,
            out double Rt,
            out double W
            )
        {
            try
            {
                mDataCallback.GetMaterialSteel(ID, Name,
                    out Fy,
                    out Fu,
                    out E,
                    out Ry,
                    out Rt,
                    out W);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new Framework.DatabaseCallbackException(e);
            }
        }
        /// <summary>
        /// Each section handler makes two callback requests: the shape-independent properties
        /// first, then the dimensions specific to the shape.
        /// </summary>
        private void POnGetSectionI(object Sender, int ID, string Name,
            out double Area,
            out double Ixx,
            out double Iyy,
            out double Sxx,
            out double Syy,
            out double Zxx,
            out double Zyy,
            out double Rz,
            out double D,
            out double Tw,
            out double BfTop,
            out double TfTop,
            out double BfBot,
            out double TfBot,
            out double KTop,
            out double KBot,
            out double K1,
            out double T)
        {
            try
            {
                mDataCallback.GetSectionProperties(
                    ID,
                    Name,
                    out Area,
                    out Ixx,
                    out Iyy,
                    out Sxx,
                    out Syy,
                    out Zxx,
                    out Zyy,
                    out Rz);

                // If the general request throws, this shape request is never made.
                mDataCallback.GetSectionI(
                    ID,
                    Name,
                    out D,
                    out Tw,
                    out BfTop,
                    out TfTop,
                    out BfBot,
                    out TfBot,
                    out KTop,
                    out KBot,
                    out K1,
                    out T);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new Framework.DatabaseCallbackException(e);
            }
        }
        private void POnGetSectionT(object Sender, int ID, string Name,
            out double Area,
            out double Ixx,
            out double Iyy,
            out double Sxx,
            out double Syy,
            out double Zxx,
            out double Zyy,
            out double Rz,
            out double D,
            out double Tw,
            out double Bf,
            out double Tf,
            out double K,
            out double K1
            )
        {
            try
            {
                mDataCallback.GetSectionProperties(
                    ID,
                    Name,
                    out Area,
                    out Ixx,
                    out Iyy,
                    out Sxx,
                    out Syy,
                    out Zxx,
                    out Zyy,
                    out Rz);

                mDataCallback.GetSectionT(
                    ID,
                    Name,
                    out D,
                    out Tw,
                    out Bf,
                    out Tf,
                    out K,
                    out K1
                    );
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new Framework.DatabaseCallbackException(e);
            }
        }
        /// <summary>
        /// The constructor also binds this handler to the I2C delegate, so C and I2C sections
        /// receive the same set of dimensions.
        /// </summary>
        private void POnGetSectionC(object Sender, int ID, string Name,
            out double Area,
            out double Ixx,
            out double Iyy,
            out double Sxx,
            out double Syy,
            out double Zxx,
            out double Zyy,
            out double Rz,
            out double D,
            out double Tw,
            out double Bf,
            out double Tf,
            out double K)
        {
            try
            {
                mDataCallback.GetSectionProperties(
                    ID,
                    Name,
                    out Area,
                    out Ixx,
                    out Iyy,
                    out Sxx,
                    out Syy,
                    out Zxx,
                    out Zyy,
                    out Rz);

                mDataCallback.GetSectionC(
                    ID,
                    Name,
                    out D,
                    out Tw,
                    out Bf,
                    out Tf,
                    out K);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new Framework.DatabaseCallbackException(e);
            }
        }
        /// <summary>
        /// The constructor also binds this handler to the T2L delegate, so L and T2L sections both
        /// receive the four values a, b, t and k.
        /// </summary>
        private void POnGetSectionL(object Sender, int ID, string Name,
            out double Area,
            out double Ixx,
            out double Iyy,
            out double Sxx,
            out double Syy,
            out double Zxx,
            out double Zyy,
            out double Rz,
            out double a,
            out double b,
            out double t,
            out double k)
        {
            try
            {
                mDataCallback.GetSectionProperties(
                    ID,
                    Name,
                    out Area,
                    out Ixx,
                    out Iyy,
                    out Sxx,
                    out Syy,
                    out Zxx,
                    out Zyy,
                    out Rz);

                mDataCallback.GetSectionL(
                    ID,
                    Name,
                    out a,
                    out b,
                    out t,
                    out k);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new Framework.DatabaseCallbackException(e);
            }
        }
        /// <summary>
        /// The rectangular hollow shape adds only the two side values and one thickness to the
        /// general properties.
        /// </summary>
        private void POnGetSectionHSSRect(object Sender, int ID, string Name,
            out double Area,
            out double Ixx,
            out double Iyy,
            out double Sxx,
            out double Syy,
            out double Zxx,
            out double Zyy,
            out double Rz,
            out double a,
            out double b,
            out double t)
        {
            try
            {
                mDataCallback.GetSectionProperties(
                    ID,
                    Name,
                    out Area,
                    out Ixx,
                    out Iyy,
                    out Sxx,
                    out Syy,
                    out Zxx,
                    out Zyy,
                    out Rz);

                mDataCallback.GetSectionHSSRect(
                    ID,
                    Name,
                    out a,
                    out b,
                    out t);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new Framework.DatabaseCallbackException(e);
            }
        }
        /// <summary>
        /// The circular hollow shape adds only a diameter and a thickness to the general
        /// properties.
        /// </summary>
        private void POnGetSectionHSSCirc(object Sender, int ID, string Name,
            out double Area,
            out double Ixx,
            out double Iyy,
            out double Sxx,
            out double Syy,
            out double Zxx,
            out double Zyy,
            out double Rz,
            out double D,
            out double t)
        {
            try
            {
                mDataCallback.GetSectionProperties(
                    ID,
                    Name,
                    out Area,
                    out Ixx,
                    out Iyy,
                    out Sxx,
                    out Syy,
                    out Zxx,
                    out Zyy,
                    out Rz);

                mDataCallback.GetSectionHSSCirc(
                    ID,
                    Name,
                    out D,
                    out t);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new Framework.DatabaseCallbackException(e);
            }
        }
        /// <summary>
        /// Bolt data comes from one callback request, with no separate general-properties step.
        /// SlipCritical and SlipClass are passed back as received, and Bolt.ValidateData replaces
        /// SlipClass with ClassNone when SlipCritical is false.
        /// </summary>
        private void POnGetBoltProperties(object Sender, int ID, string Name,
            out BoltGrade Grade,
            out BoltThreads Threads,
            out bool SlipCritical,
            out BoltSlipClass SlipClass,
            out double Diameter,
            out double Area,
            out double MinimumPretension,
            out double ThreadRunOut,
            out double PitchOfThread,
            out double ThreadsPerLong,
            out double UnthreadedShankDiameter,
            out double WidthAcrossFlats,
            out double WidthAcrossCorners,
            out double HeadHeight,
            out double RadiusUnderHead,
            out double WasherDiameter,
            out double WasherThickness,
            out double NutHeight)
        {
            try
            {
                mDataCallback.GetBolt(
                    ID,
                    Name,
                    out Grade,
                    out Threads,
                    out SlipCritical,
                    out SlipClass,
                    out Diameter,
                    out Area,
                    out MinimumPretension,
                    out ThreadRunOut,
                    out PitchOfThread,
                    out ThreadsPerLong,
                    out UnthreadedShankDiameter,
                    out WidthAcrossFlats,
                    out WidthAcrossCorners,
                    out HeadHeight,
                    out RadiusUnderHead,
                    out WasherDiameter,
                    out WasherThickness,
                    out NutHeight);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new Framework.DatabaseCallbackException(e);
            }
        }
        /// <summary>
        /// A weld needs only the single Fexx value.
        /// </summary>
        private void POnGetWeldProperties(object Sender, int ID, string Name,
           out double Fexx)
        {
            try
            {
                mDataCallback.GetWeld(ID, Name, out Fexx);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new Framework.DatabaseCallbackException(e);
            }
        }
        /// <summary>
        /// One request returns all seven anchor values, in the order that Anchor.ValidateData
        /// passes its fields.
        /// </summary>
        private void POnGetAnchorProperties(object Sender, int ID, string Name,
           out double Diameter,
           out double Area,
           out double ThreadsNumber,
           out double SquareHeadSize,
           out double HexHeadSize,
           out double HeavySquareHeadSize,
           out double HeavyHexHeadSize)
        {
            try
            {
                mDataCallback.GetAnchor(ID, Name, out Diameter, out Area, out ThreadsNumber, out SquareHeadSize, out HexHeadSize, out HeavySquareHeadSize, out HeavyHexHeadSize);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new Framework.DatabaseCallbackException(e);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The delegates are bound before any article can be added. BoltList and AnchorList hand
        /// their current delegate to each article they create, and the article keeps that value, so
        /// binding later would leave earlier articles without a data source.
        /// </summary>
        public ConnectionDatabase()
        {
            this.mMaterials.OnGetMaterialSteelData = new GetMaterialSteelDataDelegate(POnGetMaterialSteel);
            this.mMaterials.OnGetMaterialConcreteData = new TOnGetMaterialConcreteData(POnGetMaterialConcrete);
            this.mSections.OnGetSectionIData = new GetSectionIDataDelegate(POnGetSectionI);
            this.mSections.OnGetSectionTData = new GetSectionTDataDelegate(POnGetSectionT);
            this.mSections.OnGetSectionLData = new GetSectionLDataDelegate(POnGetSectionL);
            // T2L sections share both the L delegate type and the L handler.
            this.mSections.OnGetSectionT2LData = new GetSectionLDataDelegate(POnGetSectionL);
            this.mSections.OnGetSectionCData = new GetSectionCDataDelegate(POnGetSectionC);
            // I2C sections share both the C delegate type and the C handler.
            this.mSections.OnGetSectionI2CData = new GetSectionCDataDelegate(POnGetSectionC);
            this.mSections.OnGetSectionHSSRectData = new GetSectionHSSRectDataDelegate(POnGetSectionHSSRect);
            this.mSections.OnGetSectionHSSCircData = new GetSectionHSSCircDataDelegate(POnGetSectionHSSCirc);
            this.mBolts.OnGetBoltData = new GetBoltDataDelegate(POnGetBoltProperties);
            this.mWelds.OnGetWeldData = new GetWeldDataDelegate(POnGetWeldProperties);
            // Anchors get their delegate here, before any AddAnchor call can run.
            this.mAnchors.OnGetAnchorData = new GetAnchorDataDelegate(POnGetAnchorProperties);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Empties all five lists; for bolts and anchors this also drops the database list and
        /// resets the default entry. The callback connection is kept.
        /// </summary>
        public void Clear()
        {
            mSections.Clear();
            mBolts.Clear();
            mWelds.Clear();
            mMaterials.Clear();
            mAnchors.Clear();
        }
        /// <summary>
        /// Marks every loaded article stale without removing it, so each refetches through the
        /// callback on its next property read. A callback must still be connected when those reads
        /// happen.
        /// </summary>
        public void Invalidate()
        {
            mBolts.InvalidateAllItems();
            mMaterials.InvalidateAllItems();
            mSections.InvalidateAllItems();
            mWelds.InvalidateAllItems();
            mAnchors.InvalidateAllItems();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Retrieves the currently loaded materials
        /// </summary>
        public MaterialList Materials { get { return mMaterials; } }
        /// <summary>
        /// Retrieves the currently loaded sections
        /// </summary>
        public SectionList Sections { get { return mSections; } }
        /// <summary>
        /// Retreieves the currently loaded bolts
        /// </summary>
        public BoltList Bolts { get { return mBolts; } }
        /// <summary>
        /// Retrieves the currently loaded welds
        /// </summary>
        public WeldList Welds { get { return mWelds; } }
        /// <summary>
        /// Retrieves the currently loaded anchors.
        /// </summary>
        public AnchorList Anchors { get { return mAnchors; } }
        #endregion

        /// <summary>
        /// A duplicate name raises DatabaseItemAlreadyExistsException from the list, which is not a
        /// COMException and passes through unwrapped. Names are unique within the bolt list across
        /// all its databases, compared without regard to case. DatabaseIndex must come from an
        /// earlier AddDataBase for bolts, and the first bolt added after construction or a clear
        /// becomes BoltList.Default.
        /// </summary>
        public void AddBolt(int DatabaseIndex, int TableIndex, int ID, string Name)
        {
            try
            {
                mBolts.Add(DatabaseIndex, TableIndex, ID, Name);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new Framework.DatabaseCallbackException(e);
            }
        }
        /// <summary>
        /// Returns the new database's position within the chosen list, which is the count minus one
        /// after appending. For example, the first bolt database returns 0 and the second returns
        /// 1, with each element type counted separately. A name already used in that list, ignoring
        /// case, raises DatabaseAlreadyExistsException, which passes through unwrapped.
        /// </summary>
        public int AddDataBase(string Name, string BitmapName, DataBaseElementType ElementType)
        {
            try
            {
                switch (ElementType)
                {
                    case DataBaseElementType.Section:
                        return this.mSections.AddDatabase(Name, BitmapName);
                    case DataBaseElementType.Material:
                        return this.mMaterials.AddDatabase(Name, BitmapName);
                    case DataBaseElementType.Bolt:
                        return this.mBolts.AddDatabase(Name, BitmapName);
                    case DataBaseElementType.Weld:
                        return this.Welds.AddDatabase(Name, BitmapName);
                    case DataBaseElementType.Anchor:
                        return this.Anchors.AddDatabase(Name, BitmapName);
                    default:
                        // -1 is never a valid position, so callers can test for it; nothing is
                        // added in this case.
                        return -1;
                }
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new Framework.DatabaseCallbackException(e);
            }
        }
        /// <summary>
        /// Material types other than Steel and Concrete fall through the switch and add nothing,
        /// without any error.
        /// </summary>
        public void AddMaterial(int DatabaseIndex, int TableIndex, int ID, string Name, MaterialTypes MaterialType)
        {
            try
            {
                switch (MaterialType)
                {
                    case MaterialTypes.Steel:
                        this.mMaterials.AddMaterialSteel(
                            DatabaseIndex,
                            TableIndex,
                            ID,
                            Name);
                        break;

                    case MaterialTypes.Concrete:
                        this.mMaterials.AddMaterialConcrete(
                            DatabaseIndex,
                            TableIndex,
                            ID,
                            Name);
                        break;
                }
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new Framework.DatabaseCallbackException(e);
            }
        }
        /// <summary>
        /// Each shape goes to its own list method; a shape not listed here adds nothing and raises
        /// no error.
        /// </summary>
        public void AddSection(int DatabaseIndex, int TableIndex, int ID, string Name, SectionShapes Shape)
        {
            try
            {
                switch (Shape)
                {
                    case SectionShapes.I:
                        mSections.AddSectionI(
                            DatabaseIndex,
                            TableIndex,
                            ID,
                            Name);
                        break;
                    case SectionShapes.HSS_RECT:
                        mSections.AddSectionHSSRect(
                            DatabaseIndex,
                            TableIndex,
                            ID,
                            Name);
                        break;
                    case SectionShapes.HSS_CIRC:
                        mSections.AddSectionHSSCirc(
                            DatabaseIndex,
                            TableIndex,
                            ID,
                            Name);
                        break;
                    case SectionShapes.L:
                        mSections.AddSectionL(
                            DatabaseIndex,
                            TableIndex,
                            ID,
                            Name);
                        break;
                    case SectionShapes.T:
                        mSections.AddSectionT(
                            DatabaseIndex,
                            TableIndex,
                            ID,
                            Name);
                        break;
                    case SectionShapes.C:
                        mSections.AddSectionC(
                            DatabaseIndex,
                            TableIndex,
                            ID,
                            Name);
                        break;
                    case SectionShapes.I2C:
                        mSections.AddSectionI2C(
                            DatabaseIndex,
                            TableIndex,
                            ID,
                            Name);
                        break;
                    case SectionShapes.T2L:
                        mSections.AddSectionT2L(
                            DatabaseIndex,
                            TableIndex,
                            ID,
                            Name);
                        break;
                }
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new Framework.DatabaseCallbackException(e);
            }
        }
        /// <summary>
        /// Returns the table's position inside the given database, as reported by that database, or
        /// -1 for an unknown element type. DatabaseIndex must come from an earlier AddDataBase call
        /// for the same element type.
        /// </summary>
        public int AddTable(int DatabaseIndex, string Name, string BitmapName, DataBaseElementType ElementType)
        {
            try
            {
                switch (ElementType)
                {
                    case DataBaseElementType.Section:
                        return this.mSections.AddTable(DatabaseIndex, Name, BitmapName);
                    case DataBaseElementType.Material:
                        return this.mMaterials.AddTable(DatabaseIndex, Name, BitmapName);
                    case DataBaseElementType.Bolt:
                        return this.mBolts.AddTable(DatabaseIndex, Name, BitmapName);
                    case DataBaseElementType.Weld:
                        return this.Welds.AddTable(DatabaseIndex, Name, BitmapName);
                    case DataBaseElementType.Anchor:
                        return this.Anchors.AddTable(DatabaseIndex, Name, BitmapName);
                    default:
                        return -1;
                }
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new Framework.DatabaseCallbackException(e);
            }
        }
        /// <summary>
        /// Behaves like AddBolt, except that names are checked for uniqueness within the weld list.
        /// </summary>
        public void AddWeld(int DatabaseIndex, int TableIndex, int ID, string Name)
        {
            try
            {
                mWelds.Add(DatabaseIndex, TableIndex, ID, Name);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new Framework.DatabaseCallbackException(e);
            }
        }
        /// <summary>
        /// Behaves like AddBolt; the first anchor added after construction or after the anchor list
        /// is cleared becomes AnchorList.Default.
        /// </summary>
        public void AddAnchor(int DatabaseIndex, int TableIndex, int ID, string Name)
        {
            try
            {
                mAnchors.Add(DatabaseIndex, TableIndex, ID, Name);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new Framework.DatabaseCallbackException(e);
            }
        }
        /// <summary>
        /// Only stores the callback; nothing is fetched here, because values are requested when a
        /// property is first read. Values already cached stay in place until Invalidate.
        /// </summary>
        public void Connect(IDatabaseCallback Callback)
        {
            this.mDataCallback = Callback;
        }
        /// <summary>
        /// Releases this wrapper's reference to the COM object and clears the field. Cached article
        /// values stay readable, but an uncached read before the next Connect has no callback to
        /// call.
        /// </summary>
        public void Disconnect()
        {
            Marshal.ReleaseComObject(mDataCallback);
            this.mDataCallback = null;
        }
        /// <summary>
        /// Clears the bolt, weld, material and section lists; the anchor list is emptied only by
        /// Clear or ResetAnchors.
        /// </summary>
        public void Reset()
        {
            this.mBolts.Clear();
            this.mWelds.Clear();
            this.mMaterials.Clear();
            this.mSections.Clear();
        }
        /// <summary>
        /// Each single-list reset empties one element type while the other lists keep their loaded
        /// articles.
        /// </summary>
        public void ResetBolts()
        {
            this.mBolts.Clear();
        }
        public void ResetMaterials()
        {
            this.mMaterials.Clear();
        }
        public void ResetSections()
        {
            this.mSections.Clear();
        }
        public void ResetWelds()
        {
            this.mWelds.Clear();
        }
        public void ResetAnchors()
        {
            this.mAnchors.Clear();
        }
    }
}
