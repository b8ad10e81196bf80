/*
 * Keeps a project model, a MelleVik object held in m_pDB, in an XML file named by the connection.
 * Open deserializes that file into m_pDB, or clears the model when the file is missing, and Save
 * serializes m_pDB back to it. ReadXML checks the ObjModelVersion element and sends version 1
 * files through DoConversion, which reads the file both as the old model and as the current one
 * and then builds the superstructure items and objects the old layout lacked. DoRead and Save
 * retry on IOException with short sleeps before wrapping the error in ApplicationException. An
 * optional FileWatcher, switched on by SetFileWatcherUsed, calls FileChanged, which reloads
 * through Open and notifies the window in m_hWnd. CopyData rebuilds selected model lists item by
 * item and serves both the copy constructor and Copy.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio;
using JalnoVio.DAL;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using JalnoVio.EngrUnits;
using System.Xml.XPath;
using System.Text;


namespace JalnoVio.DAL_Imp
{
    public class DAL_XML : DAL_Base, IDisposable
    {
        #region Declaration
        /// <summary>
        /// When false, Subscribe and UnSubscribe leave the watcher alone and Save does not toggle
        /// it; in this class only SetFileWatcherUsed assigns it.
        /// </summary>
        bool m_fileWatcherUsed;
        /// <summary>
        /// Each SetFileWatcherUsed(true) creates a new one; SetFileWatcherUsed(false) and
        /// InitializeData set it to null.
        /// </summary>
        FileWatcher m_fileWatcher;
        /// <summary>
        /// Holds the exact delegate that was subscribed, so Dispose can remove that same instance
        /// from FileChanged.
        /// </summary>
        FileChangedDelegate m_fileChgDeleg;
        #endregion

        #region Methods
        /// <summary>
        /// DAL_XML Constructor
        /// </summary>
        public DAL_XML(IDAL pDAL, string file) : base()
        {
            // Nothing beyond the base constructor is set unless both arguments are non-null. A DAL
            // that is not a DAL_Base contributes nothing, and only the file becomes the
            // connection. Unlike the other constructors, this one does not call InitializeData.
            if ((pDAL != null) && (file != null))
            {
                if (pDAL is DAL_Base)
                {
                    DAL_Base dalb = pDAL as DAL_Base;
                    this.m_pDB = dalb.GetDB();
                }
                this.m_connection = file;
            }
        }


        public DAL_XML(DAL_XML s) : base(s)
        {
            // InitializeData runs before CopyData, so the copy starts with the watcher off
            // whatever s had. CopyData then rebuilds the model lists from s.
            InitializeData();
            CopyData(s);
        }

        ///<summary>
        /// Construct a DAL_XML object for the given connection
        ///</summary>
        public DAL_XML(string connection, string user, string app) : base(connection, user, app)
        {
            InitializeData();
            // InitializeData clears the connection that the base constructor set.
            Connection(connection, user, app);
            if (m_fileWatcher != null)
            {
                m_fileWatcher.SetFile(connection);
            }
        }

        ///<summary>
        /// Construct a DAL_XML object
        ///</summary>
        public DAL_XML()
        {
            // The connection is left as InitializeData leaves it, so Connection has to be called
            // before Open or Save can find a file.
            InitializeData();
        }


        /// <summary>
        /// Destructor
        /// </summary>	

        protected virtual void Dispose(bool disposing)
        {
            // Detaches FileChanged so the watcher no longer calls into this object. The watcher is
            // disposed and dropped only when a handler was registered.
            if (disposing == true)
            {
                if (m_fileWatcher != null)
                {
                    if (m_fileChgDeleg != null)
                    {
                        UnSubscribe(m_fileChgDeleg);
                        m_fileChgDeleg = null;
                        m_fileWatcher.Dispose();
                        m_fileWatcher = null;
                    }
                }
            }
        }

        /// <summary>
        /// Dispose function
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) does the cleanup, and SuppressFinalize then tells the runtime that
            // this object needs no finalization.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region SAVE Func

        public override int Open()
        {
            // Open returns 0 on both paths, because ReadXML always returns 0; read failures come
            // back as exceptions instead.
            int I = 0;

            try
            {
                // A missing file is not an error: it starts a new, empty project.
                if (File.Exists(m_connection))
                {
                    I = ReadXML(m_connection);
                }
                else
                {

                    // Every list is set to null rather than emptied, and the ID counter restarts
                    // at "1". Nothing is reset when no model object exists yet.
                    if (m_pDB != null)
                    {
                        m_pDB.ProjectInfo = null;
                        m_pDB.BridgeList = null;
                        m_pDB.SuperstructureList = null;
                        m_pDB.GirderList = null;
                        m_pDB.AbutmentList = null;
                        m_pDB.BentList = null;
                        m_pDB.ColumnList = null;
                        m_pDB.XSectionList = null;
                        m_pDB.MaterialList = null;
                        m_pDB.BearingList = null;
                        m_pDB.AlignmentList = null;
                        m_pDB.ProfileList = null;
                        m_pDB.RdwyCrossSectList = null;
                        m_pDB.RoadwayList = null;
                        m_pDB.GroundList = null;
                        m_pDB.PrestressList = null;
                        m_pDB.ReinforcementList = null;
                        m_pDB.ID_Count = Convert.ToString(1);
                        // The backup model is dropped along with the lists.
                        m_pBackupDB = null;

                    }
                }
            }
            catch (System.IO.IOException Er)
            {
                // Only the message is kept; the original IOException is not passed on as the inner
                // exception.
                throw new ApplicationException(Er.Message);
            }
            return I;
        }

        public override void Close()
        {
            //Nothing to do
        }

        public override void Save()
        {
            int I = 0;
            int iMax = 10;
            while (true)
            {
                try
                {
                    if (m_pDB != null)
                    {
                        // The watcher is disabled during the write because its FileChanged handler
                        // calls Open. It is enabled again further down, once the file is written.
                        if (m_fileWatcherUsed == true)
                        {
                            if (m_fileWatcher != null)
                            {
                                m_fileWatcher.Enable(false);
                            }
                        }

                        // An empty connection skips the write, but the loop still ends normally at
                        // the break.
                        if (m_connection.Length > 0)
                        {

                            // The model is serialized into memory first, so that a failure leaves
                            // the old file as it was.
                            MemoryStream xml = new MemoryStream();
                            // Encoding.UTF8 sets both the encoding declared in the XML and the
                            // bytes produced; indented formatting puts each element on its own
                            // line.
                            XmlTextWriter w = new XmlTextWriter(xml, System.Text.Encoding.UTF8);
                            w.Formatting = Formatting.Indented;
                            XmlSerializer ser;
                            try
                            {
                                // The serializer targets MelleVik, the same type that DoRead and
                                // DoConversion deserialize, so a saved file reads back through
                                // DoRead.
                                ser = new XmlSerializer(typeof(MelleVik));
                                ser.Serialize(w, m_pDB);
                            }
                            catch (Exception ex)
                            {
                                // Serialization errors are only shown, not rethrown, and nothing
                                // is written.
                                System.Windows.Forms.MessageBox.Show(ex.ToString());
                                xml = null;
                            }
                            // The writer is closed on both paths, which flushes it into the memory
                            // stream. MemoryStream.ToArray still returns the bytes after the
                            // stream has been closed.
                            w.Close();

                            if (xml != null)
                            {
                                if (File.Exists(m_connection))
                                {
                                    // The old file is deleted first because FileMode.OpenOrCreate
                                    // does not truncate. Writing a shorter document over a longer
                                    // one would otherwise leave the old tail bytes at the end.
                                    File.Delete(m_connection);
                                }
                                FileInfo fi = new FileInfo(m_connection);
                                // FileShare.None keeps other handles off the file during the
                                // write. A sharing conflict shows up as IOException and goes to
                                // the retry below.
                                using (FileStream file = fi.Open(FileMode.OpenOrCreate, FileAccess.Write, FileShare.None))
                                {
                                    byte[] bytes = xml.ToArray();
                                    file.Write(bytes, 0, bytes.Length);
                                }
                            }

                            if (m_fileWatcherUsed == true)
                            {
                                if (m_fileWatcher != null)
                                {
                                    // The watcher is pointed at the file and enabled again only
                                    // after the new bytes are on disk.
                                    m_fileWatcher.SetFile(m_connection);
                                    m_fileWatcher.Enable(true);
                                }
                            }
                        }
                    }
                    // This break is reached on success, with a null model, with an empty
                    // connection and after a serialization error.
                    break;
                }
                catch (System.IO.IOException Er)
                {
                    // An IOException anywhere in the attempt, including during the delete or the
                    // write, restarts the whole attempt from serialization.
                    I = I + 1;
                    if ((I <= iMax))
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                    else
                    {
                        // On the final failure the watcher is enabled again before the error is
                        // raised.
                        if (m_fileWatcherUsed == true)
                        {
                            m_fileWatcher.Enable(true);
                        }
                        throw new ApplicationException(Er.Message);
                    }

                }
                catch (System.UnauthorizedAccessException)
                {
                    // Access denial is not retried or thrown again. The user sees the path, and
                    // Save returns to its caller normally.
                    string strFormat;
                    strFormat = "File access denied: \r {0}";
                    string str;
                    str = string.Format(strFormat, m_connection.ToString());
                    System.Windows.Forms.MessageBox.Show(str, "LEAPBridge");

                    break;
                }
                catch (Exception ex)
                {
                    // Any other exception is shown and ends the loop, so callers of Save never
                    // receive it.
                    System.Windows.Forms.MessageBox.Show(ex.ToString(), "LEAPBridge");
                    break;
                }
            }
        }

        public override void Connection(string connection, string user, string app)
        {
            // After the base records the new connection, an active watcher is moved to the new
            // file.
            base.Connection(connection, user, app);
            if (m_fileWatcherUsed == true)
            {
                if (m_fileWatcher != null)
                {
                    m_fileWatcher.SetFile(connection);
                }
            }
        }
        #endregion

        #region General ATTRIB

        public override bool IsDBsaved()
        {
            // The XML store keeps no dirty flag: it always reports saved, and SetDBsaved ignores
            // its argument.
            return true;
        }

        public override void SetDBsaved(bool state)
        {
        }
        #endregion

        #region File Watcher
        public override void Subscribe(FileChangedDelegate eh)
        {
            // Handlers attach only while the watcher flag is on. Otherwise the request is only
            // written to the console and the handler is never called.
            if (m_fileWatcherUsed == true)
            {
                m_fileWatcher.FileChanged += eh;
            }
            else
            {
                System.Console.WriteLine("FileWatcher is disabled. Subscribe failed!");
            }
        }

        public override void UnSubscribe(FileChangedDelegate eh)
        {
            // Removal while the flag is off is skipped without any message.
            if (m_fileWatcherUsed == true)
            {
                m_fileWatcher.FileChanged -= eh;
            }
        }


        public override IDAL Newcopy()
        {
            // The copy is built by the copy constructor, so it holds model lists rebuilt from this
            // object and has no file watcher of its own.
            DAL_XML pRec = new DAL_XML(this);
            return pRec;
        }

        public override void InitializeData()
        {
            // The fields are cleared before SetFileWatcherUsed(false) runs, so that call finds no
            // watcher to dispose and only records the flag.
            m_fileWatcher = null;
            m_fileChgDeleg = null;
            base.InitializeData();
            SetFileWatcherUsed(false);
        }


        public override void Copy(IDAL src)
        {
            // The cast throws InvalidCastException when src is not a DAL_XML.
            DAL_XML pDAL = (DAL_XML)(src);
            CopyData(pDAL);
        }


        public override bool IsFileWatcherUsed()
        {

            return m_fileWatcherUsed;
        }

        /// <summary>
        /// m_fileWatcherUsed is set first because Subscribe attaches the handler only while it is
        /// true. Any earlier watcher is disposed. Each true call makes a fresh watcher with
        /// FileChanged subscribed, and false drops both references.
        /// </summary>
        public override unsafe void SetFileWatcherUsed(bool state)
        {
            m_fileWatcherUsed = state;
            if (m_fileWatcher != null)
                m_fileWatcher.Dispose();
            if (state == true)
            {
                m_fileWatcher = new FileWatcher();
                // The delegate is bound to this instance's FileChanged and kept in m_fileChgDeleg,
                // so Dispose can unsubscribe the same delegate later.
                FileChangedDelegate tmpFileChDeleg = new FileChangedDelegate(FileChanged);
                m_fileChgDeleg = tmpFileChDeleg;
                Subscribe(tmpFileChDeleg);
            }
            else
            {
                m_fileChgDeleg = null;
                m_fileWatcher = null;
            }
        }

        void CopyData(DAL_XML src)
        {
            int i;
            // Each count is read once, before any list is rebuilt, and sets the bound of its copy
            // loop below.
            int inum1 = src.NumberOfProjectInfo();
            int inum6 = src.NumberOfAlignments();
            int inum7 = src.NumberOfProfiles();
            int inum8 = src.NumberOfRdwyCrossSects();
            int inum9 = src.NumberOfRoadways();
            int inum10 = src.NumberOfGrounds();
            int inum11 = src.NumberOfBridges();
            int inum12 = src.NumberOfBents();
            int inum13 = src.NumberOfColumns();
            int inum14 = src.NumberOfMaterials();
            int inum15 = src.NumberOfReinforcement();

            if (src.m_pDB != null)
            {
                // Only the first ProjectInfo is copied: this object's first entry is deleted and
                // the source's first is added in its place. When the source has none, ProjectInfo
                // becomes null.
                if (src.NumberOfProjectInfo() > 0)
                {
                    DeleteProjectInfoByPos(1);
                    Add(src.GetRealProjectInfoByPos(1));
                }
                else
                {
                    m_pDB.ProjectInfo = null;
                }
            }
            if (src.m_pDB != null)
            {
                // Each list below follows the same rule. When the source has items, this list is
                // emptied by its DeleteAll method and refilled with Add from positions 1 to n; for
                // example, 3 alignments in src are added from positions 1, 2 and 3. When the
                // source has none, this list is set to null rather than left as it was.
                if (inum6 > 0)
                {
                    DeleteAllAlignments();
                    for (i = 1; (i <= inum6); i++)
                    {
                        Add(src.GetRealAlignmentByPos(i));
                    }
                }
                else
                {
                    m_pDB.AlignmentList = null;
                }
            }
            if (src.m_pDB != null)
            {
                if (inum7 > 0)
                {
                    DeleteAllProfiles();
                    for (i = 1; (i <= inum7); i++)
                    {
                        Add(src.GetRealProfileByPos(i));
                    }
                }
                else
                {
                    m_pDB.ProfileList = null;
                }
            }
            if (src.m_pDB != null)
            {
                if (inum8 > 0)
                {
                    DeleteAllRdwyCrossSects();
                    for (i = 1; (i <= inum8); i++)
                    {
                        Add(src.GetRealRdwyCrossSectByPos(i));
                    }
                }
                else
                {
                    m_pDB.RdwyCrossSectList = null;
                }
            }
            if (src.m_pDB != null)
            {
                if (inum9 > 0)
                {
                    DeleteAllRoadways();
                    for (i = 1; (i <= inum9); i++)
                    {
                        Add(src.GetRealRoadwayByPos(i));
                    }
                }
                else
                {
                    m_pDB.RoadwayList = null;
                }
            }
            if (src.m_pDB != null)
            {
                if (inum10 > 0)
                {
                    DeleteAllGrounds();
                    for (i = 1; (i <= inum10); i++)
                    {
                        Add(src.GetRealGroundByPos(i));
                    }
                }
                else
                {
                    m_pDB.GroundList = null;
                }
            }
            if (src.m_pDB != null)
            {
                if (inum11 > 0)
                {
                    DeleteAllBridges();
                    for (i = 1; (i <= inum11); i++)
                    {
                        Add(src.GetRealBridgeByPos(i));
                    }
                }
                else
                {
                    m_pDB.BridgeList = null;
                }
            }
            if (src.m_pDB != null)
            {
                if (inum12 > 0)
                {
                    DeleteAllBents();
                    for (i = 1; (i <= inum12); i++)
                    {
                        Add(src.GetRealBentByPos(i));
                    }
                }
                else
                {
                    m_pDB.BentList = null;
                }
            }
            if (src.m_pDB != null)
            {
                if (inum13 > 0)
                {
                    DeleteAllColumns();
                    for (i = 1; (i <= inum13); i++)
                    {
                        Add(src.GetRealColumnByPos(i));
                    }
                }
                else
                {
                    m_pDB.ColumnList = null;
                }
            }

            if (src.m_pDB != null)
            {
                if (inum14 > 0)
                {
                    DeleteAllMaterials();
                    for (i = 1; (i <= inum14); i++)
                    {
                        Add(src.GetRealMaterialByPos(i));
                    }
                }
                else
                {
                    m_pDB.MaterialList = null;
                }
            }
            if (src.m_pDB != null)
            {
                // Superstructure, girder, abutment, cross-section, bearing and prestress lists are
                // not among those rebuilt here, and CopyData leaves them as they were.
                if (inum15 > 0)
                {
                    DeleteAllReinforcement();
                    for (i = 1; (i <= inum15); i++)
                    {
                        Add(src.GetRealReinforcementByPos(i));
                    }
                }
                else
                {
                    m_pDB.ReinforcementList = null;
                }
            }

            if (src.m_pDB != null)
            {
                // The ID counter is copied last, after all the Adds, so it ends equal to the
                // source's counter.
                m_pDB.ID_Count = src.m_pDB.ID_Count;
            }
            else
            {
                // A source without a model leaves this object without one as well.
                m_pDB = null;
            }
        }

        unsafe void FileChanged(char* fileName)
        {
            Console.WriteLine("In FileChanged");
            // The whole model is reloaded from m_connection through Open, and the window is
            // notified only after that.
            Open();
            // A zero m_hWnd skips the notification. Otherwise message code 0x8200 is sent with
            // both parameters 0, and SendMessageW waits until the window has handled it.
            if (((IntPtr)m_hWnd).ToPointer() != null)
            {
                Module1.SendMessageW((HWND__*)((IntPtr)m_hWnd).ToPointer(), 0x8200u, 0, 0);
            }
        }




        void CompChangedReal()
        {
            // Each bridge from position 1 to NumberOfBridges is fetched through
            // GetRealBridgeByPos, and the results are not kept.
            int i;
            int inum;

            inum = NumberOfBridges();

            for (i = 1; (i <= inum); i++)
            {
                GetRealBridgeByPos(i);
            }
        }

        void DoRead(string fileName)
        {
            int retval = 0;
            // retval counts IOExceptions. The read is tried up to 11 times, with a 1 ms sleep
            // after each of the first 10 failures, and the eleventh failure is thrown as
            // ApplicationException.
            int iMax = 10; //max times of retry
            while (true)
            {
                XmlSerializer ser;
                System.IO.FileStream fileW;
                XmlTextReader xmlReader;
                try
                {
                    ser = new XmlSerializer(typeof(MelleVik));
                    fileW = File.OpenRead(m_connection);
                    xmlReader = new XmlTextReader(fileW);
                    // With a null resolver, the reader does not fetch external DTDs or entities
                    // that the file refers to.
                    xmlReader.XmlResolver = null;
                    // With Normalization off, whitespace and line breaks in attribute values come
                    // through as written.
                    xmlReader.Normalization = false;
                    m_pDB = (MelleVik)ser.Deserialize(xmlReader);
                    fileW.Close();
                    // m_pDB is replaced only when Deserialize succeeds, and
                    // RestoreSelectedObjects(true) then runs against the new model.
                    RestoreSelectedObjects(true);

                    break;
                }
                catch (System.IO.IOException Er)
                {
                    retval = retval + 1;
                    if (retval <= iMax)
                    {
                        System.Threading.Thread.Sleep(1);
                    }
                    else
                    {
                        throw new ApplicationException(Er.Message);
                    }
                }
                catch (System.InvalidOperationException)
                {
                    throw;
                }
            }

        }

        /// <summary>
        /// Reads the ObjModelVersion element of the file: a version 1 file is upgraded through
        /// DoConversion, any other is read as it is by DoRead.
        /// </summary>
        int ReadXML(string fileName)
        {
            // documentVersion stays empty when no ObjModelVersion element exists, and that sends
            // the file to DoRead.
            string documentVersion = "";
            XmlTextReader xmlReader = new XmlTextReader(fileName);
            xmlReader.XmlResolver = null;
            while (xmlReader.Read())
            {
                // The first element with that local name is taken, whatever its namespace or
                // depth, and the scan stops there.
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ObjModelVersion")
                {
                    // Trim makes " 1 " count as "1", while a value such as "1.0" does not match
                    // and is read as the current version.
                    documentVersion = xmlReader.ReadElementString().Trim();
                    break;
                }
            }
            // This reader is closed before DoConversion or DoRead opens the file again.
            xmlReader.Close();

            if (documentVersion == "1")
                DoConversion(fileName);
            else
                DoRead(fileName);
            return 0;
        }
        #endregion
        #region V1 to V2 Conversions

        void DoConversion(string fileName)
        {
            try
            {
                int LP;

                // pLftmp holds the version 1 reading, and it is the only source of superstructure
                // data below.
                JalnoVio.ObjModel_v1.MelleVik pLftmp = new JalnoVio.ObjModel_v1.MelleVik();
                XmlSerializer ser = new XmlSerializer(typeof( JalnoVio.ObjModel_v1.MelleVik));
                FileStream fileW = File.OpenRead(m_connection);
                XmlTextReader xmlReader = new XmlTextReader(fileW);
                xmlReader.XmlResolver = null;
                xmlReader.Normalization = false;
                pLftmp = (JalnoVio.ObjModel_v1.MelleVik)ser.Deserialize(xmlReader);
                fileW.Close();

                // The same file is read a second time as the current model, so the serializer
                // carries over whatever the two layouts share. The loop below then fills in the
                // superstructure parts from pLftmp.
                ser = new XmlSerializer(typeof( MelleVik));
                fileW = File.OpenRead(m_connection);
                xmlReader = new XmlTextReader(fileW);
                xmlReader.XmlResolver = null;
                xmlReader.Normalization = false;
                m_pDB = (MelleVik)ser.Deserialize(xmlReader);
                fileW.Close();
                // Once saved, the file carries m_databaseSchemaVersion, so a later ReadXML takes
                // the DoRead path whenever that value is not "1".
                m_pDB.ObjModelVersion = Convert.ToString(m_databaseSchemaVersion);

                int SSLP;
                int BrgLP;
                JalnoVio.ObjModel_v1.SuperstructureType[] pLftmpSSList;
                JalnoVio.ObjModel_v1.BridgeType[] pLftmpBrgList = pLftmp.BridgeList;
                if (pLftmpBrgList != null)
                {
                    BrgLP = pLftmpBrgList.Length;
                    if (BrgLP > 0)
                    {
                        LP = 1;
                        while (LP <= BrgLP)
                        {
                            // bi indexes both bridge arrays alike, and the code relies on the two
                            // readings of the same file listing the bridges in the same order.
                            int bi = LP - 1;

                            if (pLftmp.BridgeList[bi] != null)
                            {
                                // Any on the current bridge is cleared before its superstructure
                                // data is rebuilt.
                                m_pDB.BridgeList[bi].Any = null;

                                if (pLftmp.BridgeList[bi].SuperstructureList != null)
                                {
                                    // The new item list gets its own ID and change-log entry and
                                    // takes PgmGen and Health from the version 1 list. An enum
                                    // cast such as the Health one keeps the underlying number, not
                                    // the name.
                                    m_pDB.BridgeList[bi].SuperstructureItemList = new SuperstructureListType();
                                    //ID
                                    ID(m_pDB.BridgeList[bi].SuperstructureItemList);
                                    DoCreateChangeLogEntry(m_pDB.BridgeList[bi].SuperstructureItemList);
                                    m_pDB.BridgeList[bi].SuperstructureItemList.PgmGen = pLftmp.BridgeList[bi].SuperstructureList.PgmGen;
                                    m_pDB.BridgeList[bi].SuperstructureItemList.Health = (OM_HealthType)pLftmp.BridgeList[bi].SuperstructureList.Health;
                                    //Superstructure Item List - Could be more than one superstructure
                                    //Do for each item in item list
                                    pLftmpSSList = pLftmp.BridgeList[bi].SuperstructureList.Superstructure;
                                    if (pLftmpSSList != null)
                                    {
                                        SSLP = pLftmpSSList.Length;
                                        if (SSLP > 0)
                                        {
                                            //Add SS item list.
                                            m_pDB.BridgeList[bi].SuperstructureItemList.SuperstructureItem = new SuperstructureItemType[SSLP];
                                            //Add SS list to DB, after the superstructures of the bridges before
                                            int first = m_pDB.SuperstructureList == null ? 0 : m_pDB.SuperstructureList.Length;
                                            // Array.Resize creates the array when
                                            // SuperstructureList is null and otherwise keeps the
                                            // existing entries.
                                            Array.Resize(ref m_pDB.SuperstructureList, first + SSLP);
                                            int k = 1;
                                            while (k <= SSLP)
                                            {
                                                int i = k - 1;
                                                // The item's index i is the object's first + i. A
                                                // null v1 entry leaves null at both places.
                                                if (pLftmp.BridgeList[bi].SuperstructureList.Superstructure[i] != null)
                                                {
                                                    //Add Superstructure Item
                                                    SuperstructureItemType _pSSIt = new SuperstructureItemType();
                                                    ID(_pSSIt);
                                                    DoCreateChangeLogEntry(_pSSIt);
                                                    SSv1ToSSItem(pLftmp.BridgeList[bi].SuperstructureList.Superstructure[i], _pSSIt);
                                                    m_pDB.BridgeList[bi].SuperstructureItemList.SuperstructureItem[i] = _pSSIt;

                                                    //Add Superstructure Object - Assume type is Boxgirder
                                                    BoxgirderSuperstructureType pSSt = new BoxgirderSuperstructureType();
                                                    ID(pSSt);
                                                    DoCreateChangeLogEntry(pSSt);
                                                    SSv1ToSS(pLftmp.BridgeList[bi].SuperstructureList.Superstructure[i], pSSt);
                                                    m_pDB.SuperstructureList[first + i] = pSSt;
                                                    //Add a refID Link to the item list
                                                    m_pDB.BridgeList[bi].SuperstructureItemList.SuperstructureItem[i].SuperstructureRefID = GetID(pSSt).ToString();
                                                }
                                                k = k + 1;
                                            }
                                        }
                                    }
                                }  // if (pLftmp.BridgeList[bi].SuperstructureList != null)
                            }  // if (pLftmp.BridgeList[bi] != null)

                            LP++;

                        } // while (LP <= BrgLP)

                    }
                } //if (pLftmpBrgList != null)
            }
            catch (System.IO.IOException Er)
            {
                // Only IOException is wrapped; deserialization errors from either reading pass up
                // unchanged as InvalidOperationException.
                throw new ApplicationException(Er.Message);
            }
        }

        void SSv1ToSSItem(JalnoVio.ObjModel_v1.SuperstructureType pSSv1, SuperstructureItemType pSSItem)
        {

            try
            {
                // A null source or target leaves the item unchanged.
                if (pSSv1 != null)
                {
                    if (pSSItem != null)
                    {
                        pSSItem.Name = pSSv1.Name;
                        pSSItem.PgmGen = pSSv1.PgmGen;
                        pSSItem.Health = (OM_HealthType)pSSv1.Health;

                        // Version 1 StartSta becomes BegSta. A station missing in version 1 leaves
                        // BegSta or EndSta as the new item had it.
                        if (pSSv1.StartSta != null)
                        {
                            StationType pstmpType1 = new StationType();
                            pSSItem.BegSta = pstmpType1;
                            pSSItem.BegSta.Health = (OM_HealthType)pSSv1.StartSta.Health;
                            pSSItem.BegSta.station = pSSv1.StartSta.station;
                            pSSItem.BegSta.stationSpecified = pSSv1.StartSta.stationSpecified;
                        }

                        if (pSSv1.EndSta != null)
                        {
                            StationType pstmpType2 = new StationType();
                            pSSItem.EndSta = pstmpType2;
                            pSSItem.EndSta.Health = (OM_HealthType)pSSv1.EndSta.Health;
                            pSSItem.EndSta.station = pSSv1.EndSta.station;
                            pSSItem.EndSta.stationSpecified = pSSv1.EndSta.stationSpecified;
                        }
                    }
                }
            }
            catch (System.IO.IOException Er)
            {
                throw new ApplicationException(Er.Message);
            }
        }
        void SSv1ToSS(JalnoVio.ObjModel_v1.SuperstructureType pSSv1, SuperstructureType pSS)
        {
            try
            {
                if (pSSv1 != null)
                {
                    if (pSS != null)
                    {
                        pSS.Name = pSSv1.Name;                      
                        pSS.PgmGen = pSSv1.PgmGen;
                        pSS.Health = (OM_HealthType)pSSv1.Health;
                        //Only create a cross section list if the source has one
                        if (pSSv1.XSectionList != null)
                        {
                            //Add an XSectionListType object that is the same as the CompWithDimType XSectionList
                            XSectionListType tmpXSectionList = new XSectionListType();
                            pSS.XSectionList = tmpXSectionList;

                            //Do for the V2 CompWithDimType Name, PgemGen for the XSec also
                            ID(tmpXSectionList);
                            pSS.XSectionList.Name = pSSv1.XSectionList.Name;
                            pSS.XSectionList.PgmGen = pSSv1.XSectionList.PgmGen;
                            pSS.XSectionList.Health = (OM_HealthType)pSSv1.XSectionList.Health;

                            //Do for each cross section in the SS XSectionList
                            int nC = (pSSv1.XSectionList.XSecVarItem != null) ? pSSv1.XSectionList.XSecVarItem.Length : 0;
                            if (nC > 0)
                            {
                                //do for each XsecVarItem
                                pSS.XSectionList.XSecVarItem = new XSecVarItemType[nC];
                                int kl = 1;
                                while (kl <= nC)
                                {
                                    int bh = kl - 1;
                                    // A null version 1 entry leaves null at the same index, so
                                    // positions match between the two lists.
                                    if (pSSv1.XSectionList.XSecVarItem[bh] != null)
                                    {
                                        XSecVarItemType pXSecVI = new XSecVarItemType();
                                        ID(pXSecVI);
                                        DoCreateChangeLogEntry(pXSecVI);
                                        SecVarv1ToSevVar(pSSv1.XSectionList.XSecVarItem[bh], pXSecVI);
                                        
                                        pSS.XSectionList.XSecVarItem[bh] = pXSecVI;
                                    }
                                    kl = kl + 1;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.IO.IOException Er)
            {
                throw new ApplicationException(Er.Message);
            }
        }
        /// <summary>
        /// Each optional value is copied together with its Specified flag, because XmlSerializer
        /// writes a value-type field only when its Specified companion is true. Dropping a flag
        /// would make a converted value vanish on the next save.
        /// </summary>
        void SecVarv1ToSevVar(JalnoVio.ObjModel_v1.XSecVarItemType pXSecVarItemV1, XSecVarItemType pXSecVarItem)
        {
            try
            {
                if (pXSecVarItemV1 != null)
                {
                    if (pXSecVarItem != null)
                    {
                        pXSecVarItem.Name = pXSecVarItemV1.Name;
                        pXSecVarItem.PgmGen = pXSecVarItemV1.PgmGen;
                        pXSecVarItem.Health = (OM_HealthType)pXSecVarItemV1.Health;

                        pXSecVarItem.XSecRefID = pXSecVarItemV1.XSecRefID;
                        // Along is created only when the version 1 item has one, and it gets a new
                        // ID before its fields are copied.
                        if (pXSecVarItemV1.Along != null)
                        {
                            CLocType pCLtmpType1 = new CLocType();
                            pXSecVarItem.Along = pCLtmpType1;
                            ID(pXSecVarItem.Along);
                            pXSecVarItem.Along.Name = pXSecVarItemV1.Along.Name;
                            pXSecVarItem.Along.Health = (OM_HealthType)pXSecVarItemV1.Along.Health;
                            pXSecVarItem.Along.AbsAlong = pXSecVarItemV1.Along.AbsAlong;
                            pXSecVarItem.Along.AbsAlongSpecified = pXSecVarItemV1.Along.AbsAlongSpecified;
                            pXSecVarItem.Along.BegAlong = pXSecVarItemV1.Along.BegAlong;
                            pXSecVarItem.Along.BegAlongSpecified = pXSecVarItemV1.Along.BegAlongSpecified;
                            pXSecVarItem.Along.EndAlong = pXSecVarItemV1.Along.EndAlong;
                            pXSecVarItem.Along.EndAlongSpecified = pXSecVarItemV1.Along.EndAlongSpecified;
                            pXSecVarItem.Along.Offset = pXSecVarItemV1.Along.Offset;
                            pXSecVarItem.Along.OffsetSpecified = pXSecVarItemV1.Along.OffsetSpecified;
                            pXSecVarItem.Along.RelAlong = pXSecVarItemV1.Along.RelAlong;
                            pXSecVarItem.Along.RelAlongSpecified = pXSecVarItemV1.Along.RelAlongSpecified;
                            pXSecVarItem.Along.FromBack = pXSecVarItemV1.Along.FromBack;
                            pXSecVarItem.Along.FromBackSpecified = pXSecVarItemV1.Along.FromBackSpecified;
                            pXSecVarItem.Along.IsInPercent = pXSecVarItemV1.Along.IsInPercent;
                            pXSecVarItem.Along.IsInPercentSpecified = pXSecVarItemV1.Along.IsInPercentSpecified;
                        }
                        pXSecVarItem.SpanNumber = pXSecVarItemV1.SpanNumber;
                        // SectionType and VarType are cast by number, so the version 1 and current
                        // enum values have to share their numbers for the meaning to carry over.
                        pXSecVarItem.SectionType= (OM_SecType)pXSecVarItemV1.SectionType;
                        pXSecVarItem.SectionTypeSpecified = pXSecVarItemV1.SectionTypeSpecified;
                        pXSecVarItem.VarType = (OM_SecVarType)pXSecVarItemV1.VarType;
                        pXSecVarItem.VarTypeSpecified = pXSecVarItemV1.VarTypeSpecified;
                        pXSecVarItem.RecallXSecVarID = pXSecVarItemV1.RecallXSecVarID;
                    }
                }
            }
            catch (System.IO.IOException Er)
            {
                throw new ApplicationException(Er.Message);
            }
        }
        #endregion
    }
}
