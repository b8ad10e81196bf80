/*
 * Supplies DevExpress report designer editors for a set of custom filter parameter types, each
 * backed by a lookup list of numbered names. AggregateReportDesignExtension builds its handlers in
 * a constructor. Some handlers are filled from a SQLite database and some from fixed lists. The
 * extension answers each designer request by finding the handler whose ParameterType matches the
 * requested type. Each handler class keeps its lookup list in a static field, so all instances of
 * that class and every editor bound to it share one list, and a later read replaces the contents
 * in place. The static NamesOfKeys methods turn selected numeric keys back into a comma-separated
 * name list, and a lone -1 means no selection.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System.Data.SQLite;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;


namespace LBSExReports
{
    namespace FilterReportExtension
    {
        /// <summary>
        /// Report design extension that provides the editors for the filter parameter types.
        /// </summary>
        public class AggregateReportDesignExtension : ReportDesignExtension
        {
            public const String EXTENSION_NAME = "AggregateSelectionExtension";

            /// <summary>
            /// Handlers in the order the constructors add them. GetHandler, GetEditableDataTypes
            /// and AddParameterTypes all walk this list, and ReloadLoadFilter reaches the load
            /// handler by its position in it.
            /// </summary>
            List<IParameterTypeHandler> extensions = new List<IParameterTypeHandler>();
            /// <summary>
            /// Builds the full handler set against one database. The order of the additions fixes
            /// the positions: group 0, member 1, stage 2, load 3, combination 4, rating combination
            /// 5, rating report 6, CC report 7, POI 8. LineGirder picks the member editor style,
            /// combOption narrows the combination query and analysis picks the POI list. Each
            /// ReadFromDatabase reports its own failure in a message box, and construction carries
            /// on with whatever that list holds.
            /// </summary>
            public AggregateReportDesignExtension(String dataBasePath, ELoadFilter llOption, ECombinationFilter combOption = ECombinationFilter.allCombinations, bool LineGirder = false, bool analysis = false)
            {
                GroupParameterTypeHandler groupParamTypeHandler = new GroupParameterTypeHandler();
                groupParamTypeHandler.ReadFromDatabase(dataBasePath);
                extensions.Add(groupParamTypeHandler);

                MemberParameterTypeHandler memberParamTypeHandler = new MemberParameterTypeHandler(LineGirder);
                memberParamTypeHandler.ReadFromDatabase(dataBasePath);
                extensions.Add(memberParamTypeHandler);

                // The stage handler is added without a database read, so its static list holds
                // whatever an earlier StageParameterTypeHandler.ReadFromDatabase call left in it,
                // and it is empty if there was none.
                StageParameterTypeHandler stageParamTypeHandler = new StageParameterTypeHandler();
                extensions.Add(stageParamTypeHandler);

                LoadParameterTypeHandler loadParamTypeHandler = new LoadParameterTypeHandler();
                // The empty stage filter leaves out the stage clause on this first read.
                // ReloadLoadFilter later reruns the same query with a stage list.
                loadParamTypeHandler.ReadFromDatabase(dataBasePath, llOption, "");
                extensions.Add(loadParamTypeHandler);

                CombinationParameterTypeHandler combParamTypeHandler = new CombinationParameterTypeHandler();
                combParamTypeHandler.ReadFromDatabase(dataBasePath, combOption);
                extensions.Add(combParamTypeHandler);

                RatingCombParameterTypeHandler ratingCombParamTypeHandler = new RatingCombParameterTypeHandler();
                ratingCombParamTypeHandler.ReadFromDatabase(dataBasePath);
                extensions.Add(ratingCombParamTypeHandler);

                RatingReportsParameterTypeHandler ratingReportParamTypeHandler = new RatingReportsParameterTypeHandler();
                ratingReportParamTypeHandler.InitRatingReportTypes();
                extensions.Add(ratingReportParamTypeHandler);

                CCReportParameterTypeHandler CCReportParamTypeHandler = new CCReportParameterTypeHandler();
                CCReportParamTypeHandler.InitCCReportTypes();
                extensions.Add(CCReportParamTypeHandler);

                POIReportParameterTypeHandler POIReportParamTypeHandler = new POIReportParameterTypeHandler();
                // analysis decides whether key 7 is the single "Equally Spaced" entry or the first
                // of two moment entries; see InitPOITypes.
                POIReportParamTypeHandler.InitPOITypes(analysis);
                extensions.Add(POIReportParamTypeHandler);
            }

            /// <summary>
            /// Reruns the load query restricted to the given stages. stageFilter goes straight into
            /// an SQL IN (...) list, so it should look like the output of
            /// StageParameterTypeHandler.NamesOfKeys, for example "'S1','S2'". An empty stageFilter
            /// gives the unrestricted query again.
            /// </summary>
            public void ReloadLoadFilter(String dataBasePath, ELoadFilter llOption, String stageFilter)
            {
                // Position 3 holds the load handler in the list the parameterized constructor
                // builds (group, member, stage, load, ...). Inserting or reordering handlers there
                // moves the load handler away from this index.
                LoadParameterTypeHandler loadParamTypeHandler = (LoadParameterTypeHandler)extensions[3];
                if (loadParamTypeHandler != null)
                {
                    // The load handler's list is static and was handed to earlier editors as their
                    // DataSource, so this refills the same list object those editors already hold.
                    loadParamTypeHandler.ReadFromDatabase(dataBasePath, llOption, stageFilter);
                }
            }

            /// <summary>
            /// Builds an extension that holds only the input-report handler and reads no database.
            /// The CC report handler also uses CCReportObject, and this constructor adds only the
            /// input-report one, so AddParameterTypes sees that type once.
            /// </summary>
            public AggregateReportDesignExtension()
            {
                CInputReportParameterTypeHandler inputReportParamTypeHandler = new CInputReportParameterTypeHandler();
                inputReportParamTypeHandler.InitInputReportTypes();
                extensions.Add(inputReportParamTypeHandler);
            }

            /// <summary>
            /// Linear search that returns the first handler whose ParameterType equals
            /// parameterType exactly, with no base-type or interface match. It returns null when no
            /// handler claims the type.
            /// </summary>
            IParameterTypeHandler GetHandler(Type parameterType)
            {
                foreach (IParameterTypeHandler handler in extensions)
                    if (handler.ParameterType == parameterType)
                        return handler;
                return null;
            }

            public override Type[] GetEditableDataTypes()
            {   // Return all parameter types for which you are going to implement editing 
                // functionality.
                List<Type> editableTypes = new List<Type>();
                // One entry per handler, in list order, so the array and the handler list always
                // have the same length.
                foreach (IParameterTypeHandler handler in extensions)
                {
                    editableTypes.Add(handler.ParameterType);
                }

                return editableTypes.ToArray();
            }


            /// <summary>
            /// GetHandler gives null for a type that no handler owns, so dataType must be one that
            /// GetEditableDataTypes returned. Each call builds a new repository item from the
            /// handler's shared static list.
            /// </summary>
            protected override RepositoryItem CreateRepositoryItem(DataColumnInfo dataColumnInfo, Type dataType, XtraReport report)
            {   // Create a repository item for the data column that holds values of the 
                // specified data type.
                return GetHandler(dataType).CreateRepositoryItem();
            }

            /// <summary>
            /// Same dispatch as the data-column overload. The parameter and the report are not
            /// consulted, so every parameter of a given type gets an identical editor.
            /// </summary>
            protected override RepositoryItem CreateRepositoryItem(Parameter parameter, Type dataType, XtraReport report)
            {   // Create a repository item for the parameter that holds values of the 
                // specified data type.
                return GetHandler(dataType).CreateRepositoryItem();
            }

            public override void AddParameterTypes(IDictionary<Type, string> dictionary)
            {   // Add all parameter types supported by this extension and their display names to the dictionary.
                // The base call runs first, and Dictionary.Add throws on a key already present.
                // The handler types must therefore differ from one another and from any type the
                // base call put in.
                base.AddParameterTypes(dictionary);
                foreach (IParameterTypeHandler handler in extensions)
                {
                    // The display name is the text the designer lists for this parameter type. It
                    // is not unique across handlers: the CC report and input-report handlers both
                    // use "Report".
                    dictionary.Add(handler.ParameterType, handler.ParameterTypeDisplayName);
                }
            }
        }

        /// <summary>
        /// Parameter type 'Group'
        /// </summary>
        public class GroupParameterTypeHandler : IParameterTypeHandler
        {
            public const String PARAM_NAME = "paramGroupSelection";

            /// <summary>
            /// Shown when no group is chosen, through the editor's NullText and through
            /// CustomDisplayTextEventHandler.
            /// </summary>
            private const String NO_FILTER_TEXT = @"[ALL]";

            /// <summary>
            /// Lookup list, read from database
            /// </summary>
            static List<GroupObject> lookupList = new List<GroupObject>();

            /// <summary>
            /// Hook up to SQLite database
            /// </summary>
            /// <param name="dataBasePath"></param>
            public void ReadFromDatabase(String dataBasePath)
            {
                // Any exception, including a failed connection, is caught below and shown in an
                // error message box, so callers never see it. The list is then left as it was at
                // the point of failure.
                try
                {
                    // DISTINCT gives one row per group name. The query has no ORDER BY, so the
                    // numbering below follows the order SQLite returns the rows in.
                    String qry = "SELECT DISTINCT gm.GirderGroup FROM GirderMaster gm";




                    SQLiteConnection conn = SQLiteUtils.GetDbConnection(dataBasePath);
                    SQLiteCommand cmd;
                    cmd = new SQLiteCommand(qry, conn);
                    SQLiteDataReader reader = cmd.ExecuteReader();

                    // Keys run 1, 2, 3 ... by row position, and they are not database IDs. Because
                    // numbering starts at 1, no entry ever has the key -1 that NamesOfKeys treats
                    // as no selection.
                    Int32 i = 1;
                    // Clearing happens only after the query has run. A failed connection or query
                    // therefore keeps the previous list, while a failure while reading rows leaves
                    // the list partly filled.
                    lookupList.Clear();
                    while (reader.Read())
                    {
                        // ToString on a database NULL gives an empty string, so a NULL group
                        // becomes an entry with an empty name instead of causing a failure.
                        lookupList.Add(new GroupObject(i++, reader["GirderGroup"].ToString())); 
                    }

                    conn.Close();
                }
                catch (Exception e)
                {
                    // This really shouldn't happen (includes connection to database fails)
                    ManagedMessageBox.Show(e.Message, e.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            /// <summary>
            /// Maps one key to its group name. A key with no entry, a null or empty name, and any
            /// exception in the lookup all give the empty string.
            /// </summary>
            public static String NameOfValue(Int64 key)
            {
                String retStr = "";
                try
                {
                    // Find returns the default value when nothing matches. Reading GroupName from
                    // it then fails or gives null, and in either case retStr stays empty.
                    String s = lookupList.Find(go => go.GroupNo == key).GroupName;
                    if(!String.IsNullOrEmpty(s))
                    {
                        retStr = s;
                    }
                }
                catch { }

                return retStr;
            }

            /// <summary>
            /// Turns selected keys into single-quoted names joined by commas. For example, keys {1,
            /// 3} over the entries (1, A), (2, B), (3, C) give "'A','C'".
            /// </summary>
            public static String NamesOfKeys(Int64[] keys)
            {
                String retStr = "";

                // A null array, or exactly one key equal to -1, means nothing is selected and
                // gives the empty string. A -1 that appears next to other keys is looked up like
                // any other key.
                if ((keys == null) || ((keys.Length == 1) && (keys[0] == -1)))
                {
                    return retStr;
                }

                // Keys are handled in array order, so the names come out in the order the caller
                // passed the keys, not in list order.
                foreach (Int64 key in keys)
                {
                    if (retStr != "")
                    {
                        retStr += ",";
                    }
                    try
                    {
                        String s = lookupList.Find(go => go.GroupNo == key).GroupName;
                        if (s != null)
                        {
                            // The quotes make each name a string literal in the joined text.
                            retStr += ("'" + s + "'");
                        }
                    }
                    catch { }
                }
                return retStr;
            }

            #region IParameterTypeHandler Members

            /// <summary>
            /// The designer uses this type as the key that routes parameter-type and editor
            /// requests to this handler.
            /// </summary>
            Type IParameterTypeHandler.ParameterType
            {
                get { return typeof(GroupObject); }
            }

            String IParameterTypeHandler.ParameterTypeDisplayName
            {
                get { return "Group"; }
            }

            /// <summary>
            /// A single-choice lookup editor. Its edit value is the GroupNo of the picked row and
            /// it shows the GroupName. NullText supplies [ALL] when the value is empty.
            /// </summary>
            RepositoryItem IParameterTypeHandler.CreateRepositoryItem()
            {   // Create a completely customized lookup repository item that enables end users to miss objects
                RepositoryItemLookUpEdit riCmb = new RepositoryItemLookUpEdit();
                riCmb.NullText = NO_FILTER_TEXT;
                // The static list itself, not a copy, becomes the data source, so a later
                // ReadFromDatabase changes what this editor offers.
                riCmb.DataSource = lookupList;
                riCmb.DisplayMember = "GroupName";
                riCmb.ValueMember = "GroupNo";

                // Only the GroupName column appears in the drop-down, so the numeric key stays
                // hidden from the user.
                riCmb.Columns.Add(new LookUpColumnInfo("GroupName"));

                return riCmb;
            }

            public void ConvertEditValueEventHandler(Object sender, ConvertEditValueEventArgs e)
            {
                String t = e.ToString();
            }

            /// <summary>
            /// Shows NO_FILTER_TEXT for a null value. It does the same for display text that is
            /// empty or starts with "System.", such as the type name an object's default ToString
            /// produces. The lookup editor built above does not subscribe to this handler.
            /// </summary>
            public void CustomDisplayTextEventHandler(Object sender, CustomDisplayTextEventArgs e)
            {
                if (e != null)
                {
                    if (e.Value == null)
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                        return;
                    }

                    // A null or empty DisplayText is caught by IsNullOrEmpty before StartsWith
                    // runs, so StartsWith always receives a real string.
                    if (String.IsNullOrEmpty(e.DisplayText) || e.DisplayText.StartsWith("System."))
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Parameter type 'Appearance'
        /// </summary>
        public class AppearanceParameterTypeHandler : IParameterTypeHandler
        {
            public const String PARAM_NAME = "paramAppearanceSelection";

            /// <summary>
            /// Shown for no value. This handler uses [Default] where the filter handlers use [ALL].
            /// </summary>
            private const String NO_FILTER_TEXT = @"[Default]";

            /// <summary>
            /// Lookup list
            /// </summary>
            static List<AppearanceObject> lookupList = new List<AppearanceObject>();

            /// <summary>
            /// Follows the same rules as GroupParameterTypeHandler.NameOfValue, but matches on
            /// AppearanceNo and returns AppearanceName.
            /// </summary>
            public static String NameOfValue(Int64 key)
            {
                String retStr = "";
                try
                {
                    String s = lookupList.Find(go => go.AppearanceNo == key).AppearanceName;
                    if (!String.IsNullOrEmpty(s))
                    {
                        retStr = s;
                    }
                }
                catch { }

                return retStr;
            }

            /// <summary>
            /// Expects a non-null array, since keys.Length is read before anything else. A lone -1
            /// gives the empty string, and any other keys give single-quoted names joined by
            /// commas.
            /// </summary>
            public static String NamesOfKeys(Int64[] keys)
            {
                String retStr = "";

                if ((keys.Length == 1) && (keys[0] == -1))
                {
                    return retStr;
                }

                foreach (Int64 key in keys)
                {
                    if (retStr != "")
                    {
                        retStr += ",";
                    }
                    try
                    {
                        String s = lookupList.Find(go => go.AppearanceNo == key).AppearanceName;
                        if (s != null)
                        {
                            retStr += ("'" + s + "'");
                        }
                    }
                    catch { }
                }
                return retStr;
            }

            #region IParameterTypeHandler Members

            Type IParameterTypeHandler.ParameterType
            {
                get { return typeof(GroupObject); }
            }

            String IParameterTypeHandler.ParameterTypeDisplayName
            {
                get { return "Group"; }
            }

            /// <summary>
            /// A lookup editor whose edit value is the AppearanceNo of the picked row and which
            /// shows the AppearanceName, with [Default] as the text for an empty value.
            /// </summary>
            RepositoryItem IParameterTypeHandler.CreateRepositoryItem()
            {   // Create a completely customized lookup repository item that enables end users to miss objects
                RepositoryItemLookUpEdit riCmb = new RepositoryItemLookUpEdit();
                riCmb.NullText = NO_FILTER_TEXT;
                riCmb.DataSource = lookupList;
                riCmb.DisplayMember = "AppearanceName";
                riCmb.ValueMember = "AppearanceNo";

                riCmb.Columns.Add(new LookUpColumnInfo("AppearanceName"));

                return riCmb;
            }

            public void ConvertEditValueEventHandler(Object sender, ConvertEditValueEventArgs e)
            {
                String t = e.ToString();
            }

            /// <summary>
            /// Uses the same display-text rules as the group handler, but the replacement text is
            /// [Default].
            /// </summary>
            public void CustomDisplayTextEventHandler(Object sender, CustomDisplayTextEventArgs e)
            {
                if (e != null)
                {
                    if (e.Value == null)
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                        return;
                    }

                    if (String.IsNullOrEmpty(e.DisplayText) || e.DisplayText.StartsWith("System."))
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Parameter type 'Member'
        /// </summary>
        public class MemberParameterTypeHandler : IParameterTypeHandler
        {
            public const String PARAM_NAME = "paramMemberSelection";

            private const String NO_FILTER_TEXT = @"[ALL]";

            /// <summary>
            /// Lookup list, read from database
            /// </summary>
            static List<MemberObject> lookupList = new List<MemberObject>();

            /// <summary>
            /// Set once in the constructor. It decides whether CreateRepositoryItem returns a
            /// single-choice lookup or a multi-choice checked combo box.
            /// </summary>
            private Boolean bLineGirder;

            /// <summary>
            /// Hook up to SQLite database
            /// </summary>
            /// <param name="dataBasePath"></param>
            public void ReadFromDatabase(String dataBasePath)
            {
                // Errors are caught below and shown in a message box. As in the group handler, a
                // failure before Clear keeps the old list.
                try
                {
                    // Distinct girder names from GirderMaster, with no ORDER BY. Each name gets a
                    // running key from 1, and that key is a position in this result, not a
                    // database ID.
                    String qry = "SELECT DISTINCT gm.GirderName FROM GirderMaster gm";

                    SQLiteConnection conn = SQLiteUtils.GetDbConnection(dataBasePath);
                    SQLiteCommand cmd;
                    cmd = new SQLiteCommand(qry, conn);
                    SQLiteDataReader reader = cmd.ExecuteReader();

                    Int32 i = 1;
                    lookupList.Clear();
                    while (reader.Read())
                    {
                        // ToString turns a NULL name into an empty string, so such a row still
                        // gets an entry and a key.
                        lookupList.Add(new MemberObject(i++, reader["GirderName"].ToString()));
                    }

                    conn.Close();
                }
                catch (Exception e)
                {
                    // This really shouldn't happen (includes connection to database fails)
                    ManagedMessageBox.Show(e.Message, e.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            /// <summary>
            /// Maps one member key to its name. A missing key, a null or empty name, and any
            /// exception in the lookup all give the empty string.
            /// </summary>
            public static String NameOfValue(Int64 key)
            {
                String retStr = "";
                try
                {
                    String s = lookupList.Find(go => go.MemberNo == key).MemberName;
                    if (!String.IsNullOrEmpty(s))
                    {
                        retStr = s;
                    }
                }
                catch { }

                return retStr;
            }

            /// <summary>
            /// A null array or a lone -1 gives the empty string. Otherwise the result is
            /// single-quoted names joined by commas; for example, keys {2, 1} over members (1, G1),
            /// (2, G2) give "'G2','G1'".
            /// </summary>
            public static String NamesOfKeys(Int64[] keys)
            {
                String retStr = "";
                if (keys != null)
                {
                    if ((keys.Length == 1) && (keys[0] == -1))
                    {
                        return retStr;
                    }
                    foreach (Int64 key in keys)
                    {
                        if (retStr != "")
                        {
                            retStr += ",";
                        }
                        try
                        {
                            String s = lookupList.Find(mo => mo.MemberNo == key).MemberName;
                            if (s != null)
                            {
                                retStr += ("'" + s + "'");
                            }
                        }
                        catch { }
                    }
                }
                return retStr;
            }

            #region IParameterTypeHandler Members

            Type IParameterTypeHandler.ParameterType
            {
                get { return typeof(MemberObject); }
            }

            String IParameterTypeHandler.ParameterTypeDisplayName
            {
                get { return "Member"; }
            }

            /// <summary>
            /// LineGirder is stored for CreateRepositoryItem. The member list itself comes from
            /// ReadFromDatabase, which the extension constructor calls right after this.
            /// </summary>
            public MemberParameterTypeHandler(Boolean LineGirder)
            {
                bLineGirder = LineGirder;
            }

            RepositoryItem IParameterTypeHandler.CreateRepositoryItem()
            {   // Create a completely customized lookup repository item that enables end users to miss objects
                // Line-girder mode: only one member at a time, as a plain lookup whose edit value
                // is a single MemberNo. An empty value shows [ALL] through NullText.
                if (bLineGirder)
                {
                    RepositoryItemLookUpEdit riCmb = new RepositoryItemLookUpEdit();
                    riCmb.NullText = NO_FILTER_TEXT;
                    riCmb.DataSource = lookupList;
                    riCmb.DisplayMember = "MemberName";
                    riCmb.ValueMember = "MemberNo";

                    riCmb.Columns.Add(new LookUpColumnInfo("MemberName"));

                    return riCmb;
                }
                else
                {
                    // Otherwise several members can be ticked. Because SeparatorChar is ',', the
                    // editor treats its value as the ticked MemberNo values separated by commas,
                    // and DropDownRows shows up to 20 rows before the list scrolls.
                    RepositoryItemCheckedComboBoxEdit riCmb = new RepositoryItemCheckedComboBoxEdit();

                    riCmb.NullText = NO_FILTER_TEXT;
                    riCmb.DataSource = lookupList;
                    riCmb.DisplayMember = "MemberName";
                    riCmb.ValueMember = "MemberNo";
                    riCmb.SeparatorChar = ',';
                    riCmb.DropDownRows = 20;

                    // Only the checked-combo branch subscribes the display-text handler, so an
                    // empty set of ticks shows [ALL] here.
                    riCmb.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(CustomDisplayTextEventHandler);

                    return riCmb;
                }
            }

            public void ConvertEditValueEventHandler(Object sender, ConvertEditValueEventArgs e)
            {
                String t = e.ToString();
            }

            /// <summary>
            /// For a null value, or for text that is empty or starts with "System.", it shows
            /// [ALL]. Any other text is left as the editor built it.
            /// </summary>
            public void CustomDisplayTextEventHandler(Object sender, CustomDisplayTextEventArgs e)
            {
                if (e != null)
                {
                    if (e.Value == null)
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                        return;
                    }

                    if (String.IsNullOrEmpty(e.DisplayText) || e.DisplayText.StartsWith("System."))
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Parameter type 'Load'
        /// </summary>
        public class LoadParameterTypeHandler : IParameterTypeHandler
        {
            public const String PARAM_NAME = "paramLoadSelection";

            private const String NO_FILTER_TEXT = @"[ALL]";

            /// <summary>
            /// Lookup list, read from database
            /// </summary>
            static List<LoadObject> lookupList = new List<LoadObject>();

            /// <summary>
            /// Builds the load query from the filter option and an optional list of stage names. It
            /// then fills the static list with distinct load names numbered from 1. Errors are
            /// shown in a message box and leave the list as it was at the point of failure.
            /// </summary>
            public void ReadFromDatabase(String dataBasePath, ELoadFilter option, String stageFilter)
            {
                try
                {
                    // LoadMaster and StageMaster are both in FROM, but their join condition is
                    // added only with the stage clause. Without that clause, every load row comes
                    // back once for each stage row, and the Distinct step below collapses the
                    // repeats.
                    String qry = "SELECT lm.LoadName FROM LoadMaster lm, StageMaster sm";

                    #region Filter Selection
                    // skipLiveLoad drops LoadTypeID 5 and 6, justLiveLoad keeps only those two,
                    // and any other option adds no WHERE. The stage clause below relies on whether
                    // a WHERE is already present.
                    switch (option)
                    {
                        case (ELoadFilter.skipLiveLoad):
                            qry += " WHERE lm.LoadTypeID <> 5 AND lm.LoadTypeID <> 6";
                            break;
                        case (ELoadFilter.justLiveLoad):
                            qry += " WHERE (lm.LoadTypeID = 5 OR lm.LoadTypeID = 6)";
                            break;
                        default:
                            break;
                    }
                    #endregion

                    #region Stage Filter
                    // With option allLoads there is no WHERE clause yet, so the stage clause starts
                    // with WHERE in that case and with AND when a filter option has added WHERE.
                    if (!String.IsNullOrEmpty(stageFilter))
                    {
                        // stageFilter is inserted unchanged into IN (...), so it must already be a
                        // list of quoted names separated by commas. For example, justLiveLoad with
                        // "'S1'" adds " AND lm.StageID = sm.StageID AND sm.StageName IN ('S1')".
                        qry += ((qry.Contains(" WHERE ") ? " AND" : " WHERE") + " lm.StageID = sm.StageID AND sm.StageName IN (" + stageFilter + ")");
                    }
                    #endregion

                    // Sorting by LoadID fixes the row order, and through it the keys that the
                    // numbering below hands out.
                    qry += " ORDER BY lm.LoadID ASC";

                    SQLiteConnection conn = SQLiteUtils.GetDbConnection(dataBasePath);
                    SQLiteCommand cmd;
                    cmd = new SQLiteCommand(qry, conn);
                    SQLiteDataReader reader = cmd.ExecuteReader();

                    Int32 i = 1;

                    // Rows are first gathered with provisional keys in a local list. This leaves
                    // the shared static list untouched until the query has been read in full.
                    List<LoadObject> dupLookupList = new List<LoadObject>();

                    dupLookupList.Clear();
                    while (reader.Read())
                    {
                        dupLookupList.Add(new LoadObject(i++, reader["LoadName"].ToString()));
                    }

                    // LoadComparer decides which rows count as the same load, and Distinct keeps
                    // one row for each such group. The provisional keys are thrown away below.
                    IEnumerable<LoadObject> distinctLookupList = dupLookupList.Distinct(new LoadComparer());

                    lookupList.Clear();
                    // Renumbering from 1 gives consecutive keys after the duplicates are gone. For
                    // example, two loads over three stages with no stage filter give six rows
                    // keyed 1 to 6, and if LoadComparer matches rows by name, the two loads that
                    // remain become 1 and 2.
                    i = 1;
                    foreach (LoadObject obj in distinctLookupList)
                    {
                        lookupList.Add(new LoadObject(i++, obj.LoadName));
                    }

                    conn.Close();
                }
                catch (Exception e)
                {
                    // This really shouldn't happen (includes connection to database fails)
                    ManagedMessageBox.Show(e.Message, e.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            /// <summary>
            /// A null array or a lone -1 gives the empty string. Otherwise the result is
            /// single-quoted load names joined by commas, in the order the keys were passed.
            /// </summary>
            public static String NamesOfKeys(System.Int64[] keys)
            {
                String retStr = "";
                if (keys != null)
                {
                    if ((keys.Length == 1) && (keys[0] == -1))
                    {
                        return retStr;
                    }

                    foreach (System.Int64 key in keys)
                    {
                        if (retStr != "")
                        {
                            retStr += ",";
                        }

                        try
                        {
                            String s = lookupList.Find(mo => mo.LoadNo == key).LoadName;
                            if (s != null)
                            {
                                retStr += ("'" + s + "'");
                            }
                        }
                        catch { }
                    }
                }
                return retStr;
            }

            #region IParameterTypeHandler Members

            Type IParameterTypeHandler.ParameterType
            {
                get { return typeof(LoadObject); }
            }

            String IParameterTypeHandler.ParameterTypeDisplayName
            {
                get { return "Load"; }
            }

            RepositoryItem IParameterTypeHandler.CreateRepositoryItem()
            {   // Create a completely customized lookup repository item that enables end users to miss objects
                // A multi-choice checked combo box. Its value is the ticked LoadNo keys separated
                // by commas, up to 20 rows are visible, and [ALL] is shown when nothing is ticked.
                RepositoryItemCheckedComboBoxEdit riCmb = new RepositoryItemCheckedComboBoxEdit();
                riCmb.NullText = NO_FILTER_TEXT;
                // The static list is bound by reference, so ReloadLoadFilter changes the entries
                // this editor offers without creating a new editor.
                riCmb.DataSource = lookupList;
                riCmb.DisplayMember = "LoadName";
                riCmb.ValueMember = "LoadNo";
                riCmb.SeparatorChar = ',';
                riCmb.DropDownRows = 20;
                riCmb.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(CustomDisplayTextEventHandler);
                return riCmb;
            }

            public void ConvertEditValueEventHandler(Object sender, ConvertEditValueEventArgs e)
            {
                String t = e.ToString();
            }

            public void CustomDisplayTextEventHandler(Object sender, CustomDisplayTextEventArgs e)
            {
                if (e != null)
                {
                    if (e.Value == null)
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                        return;
                    }

                    if (String.IsNullOrEmpty(e.DisplayText) || e.DisplayText.StartsWith("System."))
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Parameter type 'Stage'
        /// </summary>
        public class StageParameterTypeHandler : IParameterTypeHandler
        {
            public const String PARAM_NAME = "paramStageSelection";

            /// <summary>
            /// Public, unlike the no-filter text of the other handlers, so code outside this class
            /// can compare a display text against it.
            /// </summary>
            public const String NO_FILTER_TEXT = @"[ALL]";

            /// <summary>
            /// Lookup list, read from database
            /// </summary>
            static List<StageObject> lookupList = new List<StageObject>();

            /// <summary>
            /// Hook up to SQLite database
            /// </summary>
            /// <param name="dataBasePath"></param>
            public void ReadFromDatabase(String dataBasePath)
            {
                // Errors are caught below and shown in a message box. A failure before Clear keeps
                // the previous stage list.
                try
                {
                    // Ordered by StageID, so keys 1, 2, ... follow stage ID order.
                    String qry = "SELECT sm.StageName FROM StageMaster sm" +
                                 " ORDER BY sm.StageID ASC";

                    SQLiteConnection conn = SQLiteUtils.GetDbConnection(dataBasePath);
                    SQLiteCommand cmd;
                    cmd = new SQLiteCommand(qry, conn);
                    SQLiteDataReader reader = cmd.ExecuteReader();

                    Int32 i = 1;
                    lookupList.Clear();
                    while (reader.Read())
                    {
                        lookupList.Add(new StageObject(i++, reader["StageName"].ToString()));
                    }

                    conn.Close();
                }
                catch (Exception e)
                {
                    // This really shouldn't happen (includes connection to database fails)
                    ManagedMessageBox.Show(e.Message, e.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            /// <summary>
            /// Produces quoted names joined by commas, which is the form
            /// LoadParameterTypeHandler.ReadFromDatabase accepts as stageFilter. For example, keys
            /// {1, 2} over stages (1, S1), (2, S2) give "'S1','S2'". A null array or a lone -1
            /// gives the empty string.
            /// </summary>
            public static String NamesOfKeys(Int64[] keys)
            {
                String retStr = "";
                if (keys != null)
                {
                    if ((keys.Length == 1) && (keys[0] == -1))
                    {
                        return retStr;
                    }

                    foreach (Int64 key in keys)
                    {
                        if (retStr != "")
                        {
                            retStr += ",";
                        }

                        try
                        {
                            String s = lookupList.Find(mo => mo.StageNo == key).StageName;
                            if (s != null)
                            {
                                retStr += ("'" + s + "'");
                            }
                        }
                        catch { }
                    }
                }
                return retStr;
            }

            #region IParameterTypeHandler Members

            Type IParameterTypeHandler.ParameterType
            {
                get { return typeof(StageObject); }
            }

            String IParameterTypeHandler.ParameterTypeDisplayName
            {
                get { return "Stage"; }
            }

            RepositoryItem IParameterTypeHandler.CreateRepositoryItem()
            {   // Create a completely customized lookup repository item that enables end users to miss objects
                // A multi-choice checked combo box. Its value is the ticked StageNo keys separated
                // by commas, 20 rows are visible before scrolling, and [ALL] is shown for an empty
                // value.
                RepositoryItemCheckedComboBoxEdit riCmb = new RepositoryItemCheckedComboBoxEdit();
                riCmb.NullText = NO_FILTER_TEXT;
                riCmb.DataSource = lookupList;
                riCmb.DisplayMember = "StageName";
                riCmb.ValueMember = "StageNo";
                riCmb.SeparatorChar = ',';
                riCmb.DropDownRows = 20;
                riCmb.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(CustomDisplayTextEventHandler);
                return riCmb;
            }

            public void ConvertEditValueEventHandler(Object sender, ConvertEditValueEventArgs e)
            {
                String t = e.ToString();
            }

            /// <summary>
            /// For a null value, or for text that is empty or starts with "System.", it shows
            /// [ALL].
            /// </summary>
            public void CustomDisplayTextEventHandler(Object sender, CustomDisplayTextEventArgs e)
            {
                if (e != null)
                {
                    if (e.Value == null)
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                        return;
                    }

                    if (String.IsNullOrEmpty(e.DisplayText) || e.DisplayText.StartsWith("System."))
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Parameter type 'Combination'
        /// </summary>
        public class CombinationParameterTypeHandler : IParameterTypeHandler
        {
            public const String PARAM_NAME = "paramCombinationSelection";

            private const String NO_FILTER_TEXT = @"[ALL]";

            /// <summary>
            /// Lookup list, read from database
            /// </summary>
            static List<CombinationObject> lookupList = new List<CombinationObject>();

            public void ReadFromDatabase(String dataBasePath, ECombinationFilter option)
            {
                try
                {
                    String qry = "SELECT cm.CombinationName FROM CombinationMaster cm";

                    #region Filter Selection
                    // allCombinations leaves out CombinationTypeID 12, justFatigue keeps only 8,
                    // and any other option reads every combination. The query has no ORDER BY, so
                    // keys follow the order SQLite returns the rows in.
                    switch (option)
                    {
                        case (ECombinationFilter.allCombinations):
                            qry += " WHERE cm.CombinationTypeID <> 12";
                            break;
                        case (ECombinationFilter.justFatigue):
                            qry += " WHERE cm.CombinationTypeID = 8";
                            break;
                        default:
                            break;
                    }
                    #endregion

                    SQLiteConnection conn = SQLiteUtils.GetDbConnection(dataBasePath);
                    SQLiteCommand cmd;
                    cmd = new SQLiteCommand(qry, conn);
                    SQLiteDataReader reader = cmd.ExecuteReader();

                    Int32 i = 1;
                    // Cleared only after the query has run, so a failed connection or query keeps
                    // the earlier list. Keys restart at 1 on each read.
                    lookupList.Clear();
                    while (reader.Read())
                    {
                        lookupList.Add(new CombinationObject(i++, reader["CombinationName"].ToString()));
                    }

                    conn.Close();
                }
                catch (Exception e)
                {
                    // This really shouldn't happen (includes connection to database fails)
                    ManagedMessageBox.Show(e.Message, e.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            /// <summary>
            /// Returns the number of entries last read into the static list. This count is shared
            /// by all instances of this class, whichever instance did the read.
            /// </summary>
            public Int32 NumberOfOptions()
            {
                return lookupList.Count;
            }

            /// <summary>
            /// A null array or a lone -1 gives the empty string. Otherwise the result is
            /// single-quoted combination names joined by commas, in key order as passed.
            /// </summary>
            public static String NamesOfKeys(Int64[] keys)
            {
                String retStr = "";

                if (keys != null)
                {
                    if ((keys.Length == 1) && (keys[0] == -1))
                    {
                        return retStr;
                    }

                    foreach (Int64 key in keys)
                    {
                        if (retStr != "")
                        {
                            retStr += ",";
                        }
                        try
                        {
                            String s = lookupList.Find(mo => mo.CombinationNo == key).CombinationName;
                            if (s != null)
                            {
                                retStr += ("'" + s + "'");
                            }
                        }
                        catch { }
                    }
                }
                return retStr;
            }

            #region IParameterTypeHandler Members

            Type IParameterTypeHandler.ParameterType
            {
                get { return typeof(CombinationObject); }
            }

            String IParameterTypeHandler.ParameterTypeDisplayName
            {
                get { return "Combination"; }
            }

            RepositoryItem IParameterTypeHandler.CreateRepositoryItem()
            {   // Create a completely customized lookup repository item that enables end users to miss objects
                // A multi-choice checked combo box over the combination list, storing the ticked
                // CombinationNo keys separated by commas, with 20 visible rows and [ALL] for an
                // empty value.
                RepositoryItemCheckedComboBoxEdit riCmb = new RepositoryItemCheckedComboBoxEdit();
                riCmb.NullText = NO_FILTER_TEXT;
                riCmb.DataSource = lookupList;
                riCmb.DisplayMember = "CombinationName";
                riCmb.ValueMember = "CombinationNo";
                riCmb.SeparatorChar = ',';
                riCmb.DropDownRows = 20;
                riCmb.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(CustomDisplayTextEventHandler);
                return riCmb;
            }

            public void ConvertEditValueEventHandler(Object sender, ConvertEditValueEventArgs e)
            {
                String t = e.ToString();
            }

            public void CustomDisplayTextEventHandler(Object sender, CustomDisplayTextEventArgs e)
            {
                if (e != null)
                {
                    if (e.Value == null)
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                        return;
                    }

                    if (String.IsNullOrEmpty(e.DisplayText) || e.DisplayText.StartsWith("System."))
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Parameter type 'Rating Combinations'
        /// </summary>
        public class RatingCombParameterTypeHandler : IParameterTypeHandler
        {
            public const String PARAM_NAME = "paramRatingCombSelection";

            private const String NO_FILTER_TEXT = @"[ALL]";

            /// <summary>
            /// Lookup list, read from database
            /// </summary>
            static List<RatingObject> lookupList = new List<RatingObject>();

            /// <summary>
            /// Hook up to SQLite database
            /// </summary>
            /// <param name="dataBasePath"></param>
            public void ReadFromDatabase(String dataBasePath)
            {
                try
                {
                    // Reads every rating combination name, with no filter and no ordering. Keys
                    // are positions in the result, starting at 1.
                    String qry = "SELECT rcm.CombinationName FROM RatingCombMaster rcm";
                    
                    SQLiteConnection conn = SQLiteUtils.GetDbConnection(dataBasePath);
                    SQLiteCommand cmd;
                    cmd = new SQLiteCommand(qry, conn);
                    SQLiteDataReader reader = cmd.ExecuteReader();

                    Int32 i = 1;
                    lookupList.Clear();
                    while (reader.Read())
                    {
                        lookupList.Add(new RatingObject(i++, reader["CombinationName"].ToString()));
                    }

                    conn.Close();
                }
                catch (Exception e)
                {
                    // This really shouldn't happen (includes connection to database fails)
                    ManagedMessageBox.Show(e.Message, e.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            /// <summary>
            /// Count of the shared static list after the most recent read by any instance of this
            /// class.
            /// </summary>
            public Int32 NumberOfOptions()
            {
                return lookupList.Count;
            }

            /// <summary>
            /// A null array or a lone -1 gives the empty string. Otherwise the result is
            /// single-quoted rating combination names joined by commas.
            /// </summary>
            public static String NamesOfKeys(Int64[] keys)
            {
                String retStr = "";

                if (keys != null)
                {
                    if ((keys.Length == 1) && (keys[0] == -1))
                    {
                        return retStr;
                    }

                    foreach (Int64 key in keys)
                    {
                        if (retStr != "")
                        {
                            retStr += ",";
                        }

                        try
                        {
                            String s = lookupList.Find(mo => mo.RatingNo == key).RatingName;
                            if (s != null)
                            {
                                retStr += ("'" + s + "'");
                            }
                        }
                        catch { }
                    }
                }
                return retStr;
            }

            #region IParameterTypeHandler Members

            Type IParameterTypeHandler.ParameterType
            {
                get { return typeof(RatingObject); }
            }

            String IParameterTypeHandler.ParameterTypeDisplayName
            {
                get { return "Rating"; }
            }

            RepositoryItem IParameterTypeHandler.CreateRepositoryItem()
            {   // Create a completely customized lookup repository item that enables end users to miss objects
                // A multi-choice checked combo box storing the ticked RatingNo keys separated by
                // commas, with 20 visible rows and [ALL] for an empty value.
                RepositoryItemCheckedComboBoxEdit riCmb = new RepositoryItemCheckedComboBoxEdit();
                riCmb.NullText = NO_FILTER_TEXT;
                riCmb.DataSource = lookupList;
                riCmb.DisplayMember = "RatingName";
                riCmb.ValueMember = "RatingNo";
                riCmb.SeparatorChar = ',';
                riCmb.DropDownRows = 20;
                riCmb.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(CustomDisplayTextEventHandler);
                return riCmb;
            }

            public void ConvertEditValueEventHandler(Object sender, ConvertEditValueEventArgs e)
            {
                String t = e.ToString();
            }

            public void CustomDisplayTextEventHandler(Object sender, CustomDisplayTextEventArgs e)
            {
                if (e != null)
                {
                    if (e.Value == null)
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                        return;
                    }

                    if (String.IsNullOrEmpty(e.DisplayText) || e.DisplayText.StartsWith("System."))
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Parameter type 'POI'
        /// </summary>
        public class POIReportParameterTypeHandler : IParameterTypeHandler
        {
            public const String PARAM_NAME = "paramPOISelection";

            private const String NO_FILTER_TEXT = @"[ALL]";

            /// <summary>
            /// Lookup list
            /// </summary>
            static List<POIObject> lookupList = new List<POIObject>();

            /// <summary>
            /// A fixed list with no database behind it. Keys 1 to 6 are the same in both modes. Key
            /// 7 is "Equally Spaced" when analysis is true and "Max+ moments" when it is false, and
            /// key 8 exists only when analysis is false, so a stored key 7 reads differently
            /// depending on the flag.
            /// </summary>
            public void InitPOITypes(Boolean analysis)
            {
                // Clearing first means repeated calls rebuild the list instead of adding to it,
                // and the last call's analysis flag decides the contents for every instance.
                lookupList.Clear();
                lookupList.Add(new POIObject(1, "Custom")); // custom POI associated with the member and points
                lookupList.Add(new POIObject(2, "Supports"));
                lookupList.Add(new POIObject(3, "Mid Brace Points"));
                lookupList.Add(new POIObject(4, "Cross-Frames"));
                lookupList.Add(new POIObject(5, "Section Breaks"));
                lookupList.Add(new POIObject(6, "Field Splices"));
                if (analysis)
                {
                    lookupList.Add(new POIObject(7, "Equally Spaced"));
                }
                else
                {
                    lookupList.Add(new POIObject(7, "Max+ moments"));
                    lookupList.Add(new POIObject(8, "Max- moments"));
                }
            }

            /// <summary>
            /// Names are joined without quotes, unlike the other handlers. For example, keys {2, 4}
            /// give "Supports,Cross-Frames", and a null array or a lone -1 gives the empty string.
            /// </summary>
            public static String NamesOfKeys(Int64[] keys)
            {
                String retStr = "";

                if (keys != null)
                {
                    if ((keys.Length == 1) && (keys[0] == -1))
                    {
                        return retStr;
                    }

                    foreach (Int64 key in keys)
                    {
                        if (retStr != "")
                        {
                            retStr += ",";
                        }

                        try
                        {
                            String s = lookupList.Find(poi => poi.POINo == key).POIName;
                            if (s != null)
                            {
                                retStr += (s);
                            }
                        }
                        catch { }
                    }
                }
                return retStr;
            }

            #region IParameterTypeHandler Members

            Type IParameterTypeHandler.ParameterType
            {
                get { return typeof(POIObject); }
            }

            String IParameterTypeHandler.ParameterTypeDisplayName
            {
                get { return "POI"; }
            }

            RepositoryItem IParameterTypeHandler.CreateRepositoryItem()
            {   // Create a completely customized lookup repository item that enables end users to miss objects
                // A multi-choice checked combo box storing the ticked POINo keys separated by
                // commas. Up to 20 rows are visible, so all eight entries fit, and [ALL] is shown
                // for an empty value.
                RepositoryItemCheckedComboBoxEdit riCmb = new RepositoryItemCheckedComboBoxEdit();
                riCmb.NullText = NO_FILTER_TEXT;
                riCmb.DataSource = lookupList;
                riCmb.DisplayMember = "POIName";
                riCmb.ValueMember = "POINo";
                riCmb.SeparatorChar = ',';
                riCmb.DropDownRows = 20;
                riCmb.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(CustomDisplayTextEventHandler);
                return riCmb;
            }

            public void ConvertEditValueEventHandler(Object sender, ConvertEditValueEventArgs e)
            {
                String t = e.ToString();
            }

            public void CustomDisplayTextEventHandler(Object sender, CustomDisplayTextEventArgs e)
            {
                if (e != null)
                {
                    if (e.Value == null)
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                        return;
                    }

                    if (String.IsNullOrEmpty(e.DisplayText) || e.DisplayText.StartsWith("System."))
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Parameter type 'CC-Report'
        /// </summary>
        public class CCReportParameterTypeHandler : IParameterTypeHandler
        {
            public const String PARAM_NAME = "paramCCReportSelection";

            /// <summary>
            /// Shown for an empty selection. This handler uses [NONE] where the filter handlers use
            /// [ALL].
            /// </summary>
            private const String NO_FILTER_TEXT = @"[NONE]";

            /// <summary>
            /// Lookup list
            /// </summary>
            static List<CCReportObject> lookupList = new List<CCReportObject>();
            /// <summary>
            /// Returns the static list object itself, so callers see, and can change, the same
            /// entries that the editors use.
            /// </summary>
            public static List<CCReportObject> LookupList
            { get { return lookupList; } }

            /// <summary>
            /// Nine fixed entries keyed 1 to 9. Clearing first makes repeated calls rebuild the
            /// list instead of adding duplicate keys.
            /// </summary>
            public void InitCCReportTypes()
            {
                lookupList.Clear();
                lookupList.Add(new CCReportObject(1, "Section Properties"));
                lookupList.Add(new CCReportObject(2, "Section Limits"));
                lookupList.Add(new CCReportObject(3, "Factored Forces"));
                lookupList.Add(new CCReportObject(4, "Factored Stresses"));
                lookupList.Add(new CCReportObject(5, "Intermediate Values"));
                lookupList.Add(new CCReportObject(6, "Constructibility"));
                lookupList.Add(new CCReportObject(7, "Service Limit State"));
                lookupList.Add(new CCReportObject(8, "Strength Limit State"));
                lookupList.Add(new CCReportObject(9, "Summary Reports"));
            }
            /// <summary>
            /// A null array or a lone -1 gives the empty string. Otherwise the result is
            /// single-quoted report names joined by commas; for example, keys {1, 3} give "'Section
            /// Properties','Factored Forces'".
            /// </summary>
            public static String NamesOfKeys(Int64[] keys)
            {
                String retStr = "";

                if (keys != null)
                {
                    if ((keys.Length == 1) && (keys[0] == -1))
                    {
                        return retStr;
                    }

                    foreach (Int64 key in keys)
                    {
                        if (retStr != "")
                        {
                            retStr += ",";
                        }

                        try
                        {
                            String s = lookupList.Find(ro => ro.CCReportNo == key).CCReportName;
                            if (s != null)
                            {
                                retStr += ("'" + s + "'");
                            }
                        }
                        catch { }
                    }
                }
                return retStr;
            }

            #region IParameterTypeHandler Members

            /// <summary>
            /// This type is shared with CInputReportParameterTypeHandler. In one extension's
            /// handler list, AddParameterTypes would add it twice and GetHandler would always
            /// return the first of the two.
            /// </summary>
            Type IParameterTypeHandler.ParameterType
            {
                get { return typeof(CCReportObject); }
            }

            String IParameterTypeHandler.ParameterTypeDisplayName
            {
                get { return "Report"; }
            }

            RepositoryItem IParameterTypeHandler.CreateRepositoryItem()
            {   // Create a completely customized lookup repository item that enables end users to miss objects
                // A multi-choice checked combo box storing the ticked CCReportNo keys separated by
                // commas, with 20 visible rows and [NONE] for an empty value.
                RepositoryItemCheckedComboBoxEdit riCmb = new RepositoryItemCheckedComboBoxEdit();
                riCmb.NullText = NO_FILTER_TEXT;
                riCmb.DataSource = lookupList;
                riCmb.DisplayMember = "CCReportName";
                riCmb.ValueMember = "CCReportNo";
                riCmb.SeparatorChar = ',';
                riCmb.DropDownRows = 20;
                riCmb.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(CustomDisplayTextEventHandler);
                return riCmb;
            }

            public void ConvertEditValueEventHandler(Object sender, ConvertEditValueEventArgs e)
            {
                String t = e.ToString();
            }

            /// <summary>
            /// For a null value, or for text that is empty or starts with "System.", it shows
            /// [NONE].
            /// </summary>
            public void CustomDisplayTextEventHandler(Object sender, CustomDisplayTextEventArgs e)
            {
                if (e != null)
                {
                    if (e.Value == null)
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                        return;
                    }

                    if (String.IsNullOrEmpty(e.DisplayText) || e.DisplayText.StartsWith("System."))
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Parameter type 'Input Report'
        /// </summary>
        public class CInputReportParameterTypeHandler : IParameterTypeHandler
        {
            public const String PARAM_NAME = "paramInputReportSelection";

            private const String NO_FILTER_TEXT = @"[NONE]";

            /// <summary>
            /// Lookup list
            /// </summary>
            static List<CCReportObject> lookupList = new List<CCReportObject>();

            /// <summary>
            /// Twenty-one fixed entries keyed 1 to 21. They live in this class's own static list,
            /// which is separate from the CC report list even though both hold CCReportObject.
            /// </summary>
            public void InitInputReportTypes()
            {
                lookupList.Clear();
                lookupList.Add(new CCReportObject(1, "Roadway Alignments"));
                lookupList.Add(new CCReportObject(2, "Roadway Profiles"));
                lookupList.Add(new CCReportObject(3, "Roadway Cross Section"));
                lookupList.Add(new CCReportObject(4, "Roadways"));
                lookupList.Add(new CCReportObject(5, "Pier/Abutment Locations"));
                lookupList.Add(new CCReportObject(6, "Deck Slab"));
                lookupList.Add(new CCReportObject(7, "Deck Reinforcing Steel"));
                lookupList.Add(new CCReportObject(8, "Member Groups"));
                lookupList.Add(new CCReportObject(9, "Member Definition"));
                lookupList.Add(new CCReportObject(10, "Cross-frame/Diaphragm Definition"));
                lookupList.Add(new CCReportObject(11, "Cross-frame/Diaphragm Locations"));
                lookupList.Add(new CCReportObject(12, "Stiffener Definition"));
                lookupList.Add(new CCReportObject(13, "Stiffener Locations"));
                lookupList.Add(new CCReportObject(14, "Shear Connector Definition"));
                lookupList.Add(new CCReportObject(15, "Shear Connector Locations"));
                lookupList.Add(new CCReportObject(16, "Hinge Locations"));
                lookupList.Add(new CCReportObject(17, "Appurtenance Locations"));
                lookupList.Add(new CCReportObject(18, "Abutments"));
                lookupList.Add(new CCReportObject(19, "Piers"));
                lookupList.Add(new CCReportObject(20, "Support Condition"));
                lookupList.Add(new CCReportObject(21, "Loads"));
            }
            /// <summary>
            /// A null array or a lone -1 gives the empty string. Otherwise the result is
            /// single-quoted input-report names joined by commas; for example, keys {18, 19} give
            /// "'Abutments','Piers'".
            /// </summary>
            public static String NamesOfKeys(Int64[] keys)
            {
                String retStr = "";

                if (keys != null)
                {
                    if ((keys.Length == 1) && (keys[0] == -1))
                    {
                        return retStr;
                    }

                    foreach (Int64 key in keys)
                    {
                        if (retStr != "")
                        {
                            retStr += ",";
                        }

                        try
                        {
                            String s = lookupList.Find(ro => ro.CCReportNo == key).CCReportName;
                            if (s != null)
                            {
                                retStr += ("'" + s + "'");
                            }
                        }
                        catch { }
                    }
                }
                return retStr;
            }

            #region IParameterTypeHandler Members

            Type IParameterTypeHandler.ParameterType
            {
                get { return typeof(CCReportObject); }
            }

            String IParameterTypeHandler.ParameterTypeDisplayName
            {
                get { return "Report"; }
            }

            RepositoryItem IParameterTypeHandler.CreateRepositoryItem()
            {   // Create a completely customized lookup repository item that enables end users to miss objects
                RepositoryItemCheckedComboBoxEdit riCmb = new RepositoryItemCheckedComboBoxEdit();
                riCmb.NullText = NO_FILTER_TEXT;
                riCmb.DataSource = lookupList;
                riCmb.DisplayMember = "CCReportName";
                riCmb.ValueMember = "CCReportNo";
                riCmb.SeparatorChar = ',';
                // Twenty-one rows, one for each entry, so the whole list shows without scrolling.
                riCmb.DropDownRows = 21;
                riCmb.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(CustomDisplayTextEventHandler);
                return riCmb;
            }

            public void ConvertEditValueEventHandler(Object sender, ConvertEditValueEventArgs e)
            {
                String t = e.ToString();
            }

            /// <summary>
            /// For a null value, or for text that is empty or starts with "System.", it shows
            /// [NONE].
            /// </summary>
            public void CustomDisplayTextEventHandler(Object sender, CustomDisplayTextEventArgs e)
            {
                if (e != null)
                {
                    if (e.Value == null)
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                        return;
                    }

                    if (String.IsNullOrEmpty(e.DisplayText) || e.DisplayText.StartsWith("System."))
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Parameter type 'Rating Report'
        /// </summary>
        public class RatingReportsParameterTypeHandler : IParameterTypeHandler
        {
            public const String PARAM_NAME = "paramRatingReportSelection";

            private const String NO_FILTER_TEXT = @"[ALL]";

            /// <summary>
            /// Lookup list
            /// </summary>
            static List<RatingTypeObject> lookupList = new List<RatingTypeObject>();

            /// <summary>
            /// Returns the static list object itself, not a copy, so callers share the entries that
            /// the editors are bound to.
            /// </summary>
            static public List<RatingTypeObject> LookupList
            { get { return lookupList; } }

            /// <summary>
            /// Three fixed entries keyed 1 to 3. Clearing first makes repeated calls rebuild the
            /// list instead of growing it.
            /// </summary>
            public void InitRatingReportTypes()
            {
                lookupList.Clear();
                lookupList.Add(new RatingTypeObject(1, "Flexure Rating"));
                lookupList.Add(new RatingTypeObject(2, "Shear Rating"));
                lookupList.Add(new RatingTypeObject(3, "Summary Report"));
            }

            /// <summary>
            /// A null array or a lone -1 gives the empty string. Otherwise the result is
            /// single-quoted rating type names; for example, keys {1, 3} give "'Flexure
            /// Rating','Summary Report'".
            /// </summary>
            public static String NamesOfKeys(Int64[] keys)
            {
                String retStr = "";

                if (keys != null)
                {
                    if ((keys.Length == 1) && (keys[0] == -1))
                    {
                        return retStr;
                    }

                    foreach (Int64 key in keys)
                    {
                        if (retStr != "")
                        {
                            retStr += ",";
                        }

                        try
                        {
                            String s = lookupList.Find(ro => ro.RatingTypeNo == key).RatingTypeName;
                            if (s != null)
                            {
                                retStr += ("'" + s + "'");
                            }
                        }
                        catch { }
                    }
                }
                return retStr;
            }

            #region IParameterTypeHandler Members

            Type IParameterTypeHandler.ParameterType
            {
                get { return typeof(RatingTypeObject); }
            }

            String IParameterTypeHandler.ParameterTypeDisplayName
            {
                get { return "Rating Type"; }
            }

            RepositoryItem IParameterTypeHandler.CreateRepositoryItem()
            {   // Create a completely customized lookup repository item that enables end users to miss objects
                // A multi-choice checked combo box storing the ticked RatingTypeNo keys separated
                // by commas, with 20 visible rows and [ALL] for an empty value.
                RepositoryItemCheckedComboBoxEdit riCmb = new RepositoryItemCheckedComboBoxEdit();
                riCmb.NullText = NO_FILTER_TEXT;
                riCmb.DataSource = lookupList;
                riCmb.DisplayMember = "RatingTypeName";
                riCmb.ValueMember = "RatingTypeNo";
                riCmb.SeparatorChar = ',';
                riCmb.DropDownRows = 20;
                riCmb.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(CustomDisplayTextEventHandler);
                return riCmb;
            }

            public void ConvertEditValueEventHandler(Object sender, ConvertEditValueEventArgs e)
            {
                String t = e.ToString();
            }

            public void CustomDisplayTextEventHandler(Object sender, CustomDisplayTextEventArgs e)
            {
                if (e != null)
                {
                    if (e.Value == null)
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                        return;
                    }

                    if (String.IsNullOrEmpty(e.DisplayText) || e.DisplayText.StartsWith("System."))
                    {
                        e.DisplayText = NO_FILTER_TEXT;
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// The contract each handler meets so that AggregateReportDesignExtension can treat all of
        /// them alike. Within one extension, every handler must report a distinct ParameterType.
        /// </summary>
        interface IParameterTypeHandler
        {
            /// <summary>
            /// The parameter value type this handler edits. GetHandler compares it for exact
            /// equality.
            /// </summary>
            Type ParameterType { get; }
            /// <summary>
            /// The name the designer lists for the type, added by AddParameterTypes.
            /// </summary>
            String ParameterTypeDisplayName { get; }
            /// <summary>
            /// Returns a new editor on each call. The editors in this file are bound to the
            /// handler's shared static lookup list.
            /// </summary>
            RepositoryItem CreateRepositoryItem();
        }
    }
}
