using System;
using System.Collections.Generic;

using InRoads = Bentley.InRoads;
using Bentley.ECObjects;
using Bentley.ECObjects.Instance;
using Bentley.ECObjects.Schema;
using Bentley.ECSystem;
using Bentley.ECSystem.Extensibility;
using Bentley.ECSystem.Repository;
using Bentley.Exceptions;
using Bentley.Geometry;
using Bentley.InRoads.Sdk.Cogo;
using Bentley.Civil.Geometry.Linear;
using Bentley.InRoads.Sdk;

namespace Bentley.Civil.Geometry.Services.InRoads
    {
    // ------------------------------------------------------------------------------------------------------
    //
    // InRoadsPointListEntity
    //
    // ------------------------------------------------------------------------------------------------------
    public class InRoadsPointListEntity : PointListEntity
    {
    /// <summary>
    /// Starts as the SDK's active project at construction and is replaced by the ProjectName setter
    /// only when a project of that name exists.
    /// </summary>
    private Bentley.InRoads.Sdk.Cogo.Project                        m_project;
    /// <summary>
    /// While this is non-null, Coordinates and Name are read live through it rather than from the
    /// stored fields.
    /// </summary>
    private Bentley.InRoads.Sdk.Cogo.CogoPoint                      m_inroadsCogoPoint;
    /// <summary>
    /// The array last given to SetCoordinates, with its first element already in master units;
    /// consulted only when no native point is attached.
    /// </summary>
    private Bentley.Geometry.DPoint3d[]                             m_coordinates;
    private string                                                  m_name;
    private string                                                  m_description;
    private string                                                  m_featureStyle;
    /// <summary>
    /// Passed with Name to DeletePointByName; it starts as the active project's name.
    /// </summary>
    private string                                                  m_projectName;

    // --------------------------------------------------------------------------------------------
    // constructors
    // --------------------------------------------------------------------------------------------
    public InRoadsPointListEntity (Bentley.InRoads.Sdk.Cogo.CogoPoint cogoPoint, string name)
        {
        // get the project
        m_project = Bentley.InRoads.Sdk.SdkManager.Projects.Active;

        // set intial values
        m_projectName = m_project.Name;
        // Native values are copied first so that an explicit name, applied next, wins. Example:
        // CreateEntityByName passes (null, "P1"), leaving description and feature null and the
        // name "P1". The factory passes (point, null), taking every value from the point.
        if (null != cogoPoint)
            {
            m_inroadsCogoPoint  = cogoPoint;
            m_description       = m_inroadsCogoPoint.Description;
            m_featureStyle      = m_inroadsCogoPoint.Feature;
            m_name              = m_inroadsCogoPoint.Name;
            }

        if (null != name)
            m_name = name;
        }

    /// <summary>
    /// Attaching a point makes Coordinates, Name and NativeObject read from it and lets
    /// DeleteFromModel remove this entity; Description and Feature keep their earlier values.
    /// </summary>
    public void SetNativeObject (Bentley.InRoads.Sdk.Cogo.CogoPoint inroadsCogoPoint)
        {
        m_inroadsCogoPoint = inroadsCogoPoint;
        }

    // --------------------------------------------------------------------------------------------
    // overriden properties
    // --------------------------------------------------------------------------------------------
    public override Bentley.Geometry.DPoint3d[] Coordinates
        {
        get
            {
            // convert point data
            Bentley.Geometry.DPoint3d[] dPoints = new Bentley.Geometry.DPoint3d[1];

	        // With neither a native point nor stored coordinates, one zeroed coordinate is returned. Coordinates is
	        // therefore never null, and the factory's null test never rejects a point.
	        if (null != m_inroadsCogoPoint)
                {
                // Native coordinates are in master units. The conversion uses GeometryConverter's
                // static factor, so the result follows whichever model last set
                // MasterToMeterConversion or MeterToMasterConversion.
                dPoints[0].x = m_inroadsCogoPoint.Point.X;
                dPoints[0].y = m_inroadsCogoPoint.Point.Y;
                dPoints[0].z = m_inroadsCogoPoint.Point.Z;
                GeometryConverter.ConvertMasterToDPoint3d(ref dPoints[0]);
                }
            else if (null != m_coordinates)
                {
                // Values given to SetCoordinates are kept in master units and converted back here.
                dPoints[0] = m_coordinates[0];
                GeometryConverter.ConvertMasterToDPoint3d(ref dPoints[0]);
                }
            // Only one element is ever produced; any further entries passed to SetCoordinates are
            // not read.
            return dPoints;
            }
        }

    /// <summary>
    /// value must be non-null with at least one element, or indexing throws. Because value[0] is
    /// passed by ref, the conversion to master units happens inside the caller's array, and the
    /// same array object is then kept, so later edits by the caller show through.
    /// </summary>
    public override void SetCoordinates (Bentley.Geometry.DPoint3d[] value)
        {
        GeometryConverter.ConvertDPoint3dToMaster(ref value[0]);
        m_coordinates = value;
        }

    /// <summary>
    /// Description and Feature are plain stored values captured at construction; setting them does
    /// not write to the native point.
    /// </summary>
    public override string Description
        {
        get { return m_description; }
        set { m_description = value; }
        }

    public override string Feature
        {
        get { return m_featureStyle; }
        set { m_featureStyle = value; }
        }

    public override GeometricEntityType GeometricType
        {
        get { return GeometricEntityType.CogoPoint; }
        }

    public override string Name
        {
        // Each read copies the native point's name over m_name, so a value given to the setter is
        // replaced on the next get whenever a native point is attached.
        get
            {
            if (null != m_inroadsCogoPoint)
                m_name = m_inroadsCogoPoint.Name;
            return m_name;
            }
        set { m_name = value; }
        }

    public override object NativeObject
        {
        // This is null when no native point is attached, as with points made by CreateEntityByName.
        get
            {
            if (null == m_inroadsCogoPoint)
                return null;
            // This is the SDK object's unmanaged pointer; SdkCogoPoint gives the managed CogoPoint
            // itself.
            return m_inroadsCogoPoint.GetUnmanagedPointer();
            }
        }

    public Bentley.InRoads.Sdk.Cogo.CogoPoint SdkCogoPoint
        {
        get { return m_inroadsCogoPoint; }
        }

    public string ProjectName
        {
        get { return m_projectName; }
        // The name is stored even when no project matches. All SDK projects are scanned and the
        // last one with an equal name becomes m_project; with no match m_project keeps its
        // previous value while ProjectName reports the new name.
        set
            {
            m_projectName = value;

            System.Collections.Generic.IEnumerator<Bentley.InRoads.Sdk.Cogo.Project> it = Bentley.InRoads.Sdk.SdkManager.Projects.GetEnumerator();
            while (it.MoveNext())
                if (it.Current.Name == m_projectName)
                    m_project = it.Current;
            }
        }
    }

    // ------------------------------------------------------------------------------------------------------
    //
    // InRoadsUnsupportedEntity
    //
    // ------------------------------------------------------------------------------------------------------
    public class InRoadsUnsupportedEntity : UnsupportedEntity
    {
    /// <summary>
    /// The horizontal alignment that the factory could not turn into a compound alignment with
    /// geometry.
    /// </summary>
    private Bentley.InRoads.Sdk.Cogo.HorizontalAlignment    m_inroadsAlg;

    public InRoadsUnsupportedEntity (Bentley.InRoads.Sdk.Cogo.HorizontalAlignment inroadsAlg)
        {
        m_inroadsAlg = inroadsAlg;
        }

    /// <summary>
    /// Description, Feature and Name are read live from the native alignment, with Feature taken
    /// from its Style; setters discard their value, so this entity is read-only.
    /// </summary>
    public override string Description
        {
        get { return m_inroadsAlg.Description; }
        set { }
        }

    public override string Feature
        {
        get { return m_inroadsAlg.Style; }
        set { }
        }

    public override GeometricEntityType GeometricType
        {
        get { return GeometricEntityType.HorizontalAlignment; }
        }

    public override string Name
        {
        get { return m_inroadsAlg.Name; }
        set { }
        }

    /// <summary>
    /// Every instance reports Invalid; no other reason is derived.
    /// </summary>
    public override UnsupportedReason Reason
        {
        get { return UnsupportedReason.Invalid; }
        }

    public override object NativeObject
        {
        get { return m_inroadsAlg; }
        }
    }

    // ------------------------------------------------------------------------------------------------------
    //
    // InRoadsUnsupportedVerticalEntity
    //
    // ------------------------------------------------------------------------------------------------------
    public class InRoadsUnsupportedVerticalEntity : UnsupportedVerticalEntity
    {
    /// <summary>
    /// Parent compound alignment, which supplies Stationing and AssociatedEntity.
    /// </summary>
    private InRoadsCompoundAlignment                m_alignment;
    private Bentley.InRoads.Sdk.Cogo.VerticalAlignment  m_inroadsVerticalAlg;
    private ProfileElement                          m_geometry;

    /// <summary>
    /// The three arguments are stored without null checks; the members dereference them when read.
    /// </summary>
    public InRoadsUnsupportedVerticalEntity (InRoadsCompoundAlignment alignment, ProfileElement geometry, Bentley.InRoads.Sdk.Cogo.VerticalAlignment inroadsVerticalAlg)
        {
        m_alignment         = alignment;
        m_geometry          = geometry;
        m_inroadsVerticalAlg = inroadsVerticalAlg;
        }

    public override GeometricEntity AssociatedEntity
        {
        get { return m_alignment; }
        }

    public override Stationing Stationing
        {
        get { return m_alignment.Stationing; }
        // Stationing can only be read from the parent alignment; assigning it throws.
        set { throw new System.Exception ("Not Implemented"); }
        }

    public override ProfileElement Geometry
        {
        get { return m_geometry; }
        }

    public override string Description
        {
        // Read live from the native vertical alignment, with Feature taken from its Style; setters
        // have no effect.
        get { return m_inroadsVerticalAlg.Description; }
        set { }
        }

    public override string Feature
        {
        get { return m_inroadsVerticalAlg.Style; }
        set { }
        }

    public override GeometricEntityType GeometricType
        {
        get { return GeometricEntityType.VerticalAlignment; }
        }

    public override string Name
        {
        get { return m_inroadsVerticalAlg.Name; }
        set { }
        }

    public override UnsupportedReason Reason
        {
        get { return UnsupportedReason.Invalid; }
        }

    public override object NativeObject
        {
        get { return m_inroadsVerticalAlg; }
        }
    }

    // ------------------------------------------------------------------------------------------------------
    //
    // InRoadsGeometricEntityFactory
    //
    // ------------------------------------------------------------------------------------------------------
    public class InRoadsGeometricEntityFactory
    {
    /// <summary>
    /// A horizontal alignment yields either an InRoadsCompoundAlignment or an
    /// InRoadsUnsupportedEntity, never null. A cogo point yields an InRoadsPointListEntity.
    /// Vertical alignments, other objects and null fall through to null.
    /// </summary>
    public static GeometricEntity GetGeometricEntity (object inroadsObject)
        {
        GeometricEntityType type = GetGeometricEntityType (inroadsObject);

        // --------------------------------------------------------
        // horizontal alignment
        // --------------------------------------------------------        
        if (GeometricEntityType.HorizontalAlignment == type)
            {
            // Building the compound is what tests support: a null Geometry afterward marks the
            // alignment as unconvertible.
            InRoadsCompoundAlignment ret = new InRoadsCompoundAlignment (inroadsObject as Bentley.InRoads.Sdk.Cogo.HorizontalAlignment);

            // this can be null if the alignment is unsupported
            if (null != ret.Geometry)
                return ret;
            else
                return new InRoadsUnsupportedEntity (inroadsObject as Bentley.InRoads.Sdk.Cogo.HorizontalAlignment);
            }

        // --------------------------------------------------------
        // cogo point
        // --------------------------------------------------------
        if (GeometricEntityType.CogoPoint == type)
            {
            // A null name keeps the native point's own name.
            InRoadsPointListEntity ret = new InRoadsPointListEntity (inroadsObject as Bentley.InRoads.Sdk.Cogo.CogoPoint, null);

            // this can be null if the point is invalid
            if (null != ret.Coordinates)
                return ret;
            }

        return null;
        }

    /// <summary>
    /// Type tests run in order. A null argument fails every `is` test and gives Invalid, as does
    /// any type other than these three.
    /// </summary>
    public static GeometricEntityType GetGeometricEntityType (object inroadsObject)
        {
        // --------------------------------------------------------
        // horizontal alignment
        // --------------------------------------------------------
        if (inroadsObject is Bentley.InRoads.Sdk.Cogo.HorizontalAlignment)
            return GeometricEntityType.HorizontalAlignment;

        // --------------------------------------------------------
        // vertical alignment
        // --------------------------------------------------------
        else if (inroadsObject is Bentley.InRoads.Sdk.Cogo.VerticalAlignment)
            return GeometricEntityType.VerticalAlignment;

        // --------------------------------------------------------
        // cogo point
        // --------------------------------------------------------
        else if (inroadsObject is Bentley.InRoads.Sdk.Cogo.CogoPoint)
            return GeometricEntityType.CogoPoint;

        else
            return GeometricEntityType.Invalid;
        }
    }


    // ------------------------------------------------------------------------------------------------------
    //
    // InRoadsGeometricEntityIterator
    //
    // ------------------------------------------------------------------------------------------------------
    internal class InRoadsGeometricEntityIterator : GeometricEntityIterator
    {
    private Bentley.InRoads.Sdk.Cogo.Project                            m_project;
    private bool                                                        m_filterByType;
    /// <summary>
    /// Read only when m_filterByType is true.
    /// </summary>
    private GeometricEntityType                                         m_type;

    // constructors
    public InRoadsGeometricEntityIterator (Bentley.InRoads.Sdk.Cogo.Project project)
        {
        m_project = project;
        m_filterByType = false;
        }

    public InRoadsGeometricEntityIterator (Bentley.InRoads.Sdk.Cogo.Project project, GeometricEntityType type)
        {
        m_project = project;
        m_type = type;
        m_filterByType = true;
        }

    // returns enumerator
    public override System.Collections.Generic.IEnumerator<GeometricEntity> GetEnumerator ()
        {
        // Each call builds a fresh enumerator over the project's collections, so separate foreach
        // loops over one iterator do not share position.
        if (m_filterByType)
            return new InRoadsGeometricEntityIteratorEnumerator (m_project, m_type);
        else
            return new InRoadsGeometricEntityIteratorEnumerator (m_project);
        }
    }


    // ------------------------------------------------------------------------------------------------------
    //
    // InRoadsGeometricEntityIteratorEnumerator
    //
    // ------------------------------------------------------------------------------------------------------
    internal class InRoadsGeometricEntityIteratorEnumerator : IEnumerator<GeometricEntity>
    {
    /// <summary>
    /// Verticals of the most recently built compound that are still to be yielded; null when none
    /// are pending.
    /// </summary>
    private System.Collections.IEnumerator                  m_horizontalsEnumerator;
    private System.Collections.IEnumerator                  m_verticalsEnumerator;
    private System.Collections.IEnumerator                  m_cogoPointsEnumerator;
    private bool                                            m_filterByType;
    private GeometricEntityType                             m_type;
    /// <summary>
    /// Entity reported by Current, written by MoveNext.
    /// </summary>
    private GeometricEntity                                 m_current;

    // constructors    
    public InRoadsGeometricEntityIteratorEnumerator (Bentley.InRoads.Sdk.Cogo.Project project)
        {
        // The vertical enumerator starts null and is created from compounds as horizontals are
        // visited; the two constructors differ only in the filter.
        m_horizontalsEnumerator = project.HorizontalAlignments.GetEnumerator ();
        m_verticalsEnumerator   = null;
        m_cogoPointsEnumerator  = project.CogoPoints.GetEnumerator ();
        m_filterByType          = false;
        m_current               = null;
        }

    public InRoadsGeometricEntityIteratorEnumerator (Bentley.InRoads.Sdk.Cogo.Project project, GeometricEntityType type)
        {
        m_horizontalsEnumerator = project.HorizontalAlignments.GetEnumerator ();
        m_verticalsEnumerator   = null;
        m_cogoPointsEnumerator  = project.CogoPoints.GetEnumerator ();
        m_type                  = type;
        m_filterByType          = true;
        m_current               = null;
        }

    // Resets the Enumerator
    public void Reset ()
        {
        // Next method will restore the original Enumerator
        m_horizontalsEnumerator.Reset ();
        m_cogoPointsEnumerator.Reset ();
        }

    /// <summary>
    /// Holds whatever the last MoveNext chose; null before the first call.
    /// </summary>
    public object Current
        {
        get
            {
            return m_current;
            }
        }

    // Sets the Enumerator to next Object if any
    public bool MoveNext ()
        {
        // --------------------------------------------------------
        // check to see if there is vertical we are enumerating
        // --------------------------------------------------------
        if (null != m_verticalsEnumerator && m_verticalsEnumerator.MoveNext())
            {
            // Pending verticals are drained one per call before the next horizontal is taken.
            // Example with no filter, H1 carrying V1 and V2, then H2: calls yield H1, V1, V2, H2.
            VerticalAlignment inroadsAlignment = m_verticalsEnumerator.Current as VerticalAlignment;

            // just set the current and return true
            m_current = inroadsAlignment;
            return true;
            }
        else
            {
            // otherwise, set vertical enumerator to null so that we check for horizontals
            m_verticalsEnumerator = null;
            }


        // --------------------------------------------------------
        // move the horizontal and see if there is one
        // --------------------------------------------------------
        bool moveNext = m_horizontalsEnumerator.MoveNext ();
        // Cleared so the point phase below can tell whether the horizontal phase produced
        // anything.
        m_current = null;


        // --------------------------------------------------------
        // loop the horizontals
        // --------------------------------------------------------
        while (moveNext)
            {
            // cast the current horizontal
            Bentley.InRoads.Sdk.Cogo.HorizontalAlignment inroadsAlignment = m_horizontalsEnumerator.Current as Bentley.InRoads.Sdk.Cogo.HorizontalAlignment;

            // this is needed because sometimes only a horizontal has been added
            // and we put the initial verticals in the model
            CompoundAlignment compound = null;
            // A compound is built only when its verticals could be yielded, that is with no filter
            // or a vertical filter; with a horizontal filter none is built here.
            if (GeometricEntityType.HorizontalAlignment == InRoadsGeometricEntityFactory.GetGeometricEntityType (inroadsAlignment))
                {
                if (!m_filterByType || GeometricEntityType.VerticalAlignment == m_type)
                    {
                    // For an unconvertible horizontal the factory returns an unsupported entity,
                    // which the `as` cast turns into null, so no verticals are queued.
                    compound = InRoadsGeometricEntityFactory.GetGeometricEntity (m_horizontalsEnumerator.Current as Bentley.InRoads.Sdk.Cogo.HorizontalAlignment) as CompoundAlignment;
                    if (null != compound)
                        m_verticalsEnumerator = compound.Verticals.GetEnumerator ();     
                    }
                }

            // check the filter
            if (MatchesFilter (inroadsAlignment))
                {
                // With no filter the compound already built is returned instead of building a
                // second one; its verticals stay queued for the following calls.
                if (null != compound)
                    {
                    m_current = compound;
                    break;
                    }

                m_current = InRoadsGeometricEntityFactory.GetGeometricEntity (m_horizontalsEnumerator.Current as Bentley.InRoads.Sdk.Cogo.HorizontalAlignment);
                break;
                }

            // check to see if there is any verticals we are enumerating
            if (null != m_verticalsEnumerator)
                {
                // Only with a vertical filter does control get here with queued verticals: the
                // horizontal is skipped and its first vertical returned at once, the rest drained
                // at the top of later calls. When none exist, the false result is overwritten by
                // the next horizontal move.
                if (true == (moveNext = m_verticalsEnumerator.MoveNext()))
                    {
                    VerticalAlignment inroadsVert = m_verticalsEnumerator.Current as VerticalAlignment;

                    // just set the current and break
                    m_current = inroadsVert;
                    break;
                    }
                }

            // move the next horizontal
            moveNext = m_horizontalsEnumerator.MoveNext ();
            }


        // --------------------------------------------------------
        // loop the cogo points if looking at points only
        // --------------------------------------------------------
        if (null == m_current && false == moveNext)
            {
            // Points are visited only after the horizontals are exhausted with nothing found, so
            // with no filter every alignment and vertical comes first; horizontal and vertical
            // filters never reach points. The method returns true when an entity was set and false
            // once points are exhausted too.
            if (false == m_filterByType || m_type == GeometricEntityType.CogoPoint)
                {
                moveNext = m_cogoPointsEnumerator.MoveNext ();
                m_current = null;

                // loop
                while (moveNext)
                    {
                    // cast the current point
                    Bentley.InRoads.Sdk.Cogo.CogoPoint inroadsPoint = m_cogoPointsEnumerator.Current as Bentley.InRoads.Sdk.Cogo.CogoPoint;

                    // check the filter
                    if (MatchesFilter (inroadsPoint))
                        {
                        // The factory always returns a point entity for a cogo point.
                        m_current =  InRoadsGeometricEntityFactory.GetGeometricEntity (m_cogoPointsEnumerator.Current);
                        break;
                        }

                    // move the next point
                    moveNext = m_cogoPointsEnumerator.MoveNext ();
                    }
                }
            }

        // and we are done
        return moveNext;
        }

    // --------------------------------------------------------
    // IEnumerator interface
    // --------------------------------------------------------
    GeometricEntity System.Collections.Generic.IEnumerator<GeometricEntity>.Current
        {
        // Every value stored in m_current is a GeometricEntity or null, so the cast gives the same
        // object.
        get { return Current as GeometricEntity; }
        }

    /// <summary>
    /// No cleanup is performed; the underlying enumerators are left as they are.
    /// </summary>
    public void Dispose ()
        {
        }

    // --------------------------------------------------------
    // internal implementation
    // --------------------------------------------------------
    private bool MatchesFilter (object inroadsObject)
        {
        // always match if not filtering by type
        if (! m_filterByType)
            return true;

        // otherwise, get the type for the incoming native object
        GeometricEntityType objectType = InRoadsGeometricEntityFactory.GetGeometricEntityType (inroadsObject);

        // return true is they match
        if (m_type == objectType)
            return true;

        // those left don't match
        return false;
        }
    }

    // ------------------------------------------------------------------------------------------------------
    //
    // InRoadsGeometryHandler
    //
    // ------------------------------------------------------------------------------------------------------
    internal class InRoadsGeometryHandler : GeometryHandler
    {
    /// <summary>
    /// The wrapper whose Project backs every model this handler returns; GetModel may replace it.
    /// </summary>
    private InRoadsGeometryWrapper m_GeometryWrapper;
    
    internal InRoadsGeometryHandler (InRoadsGeometryWrapper GeometryWrapper)
    {
        m_GeometryWrapper = GeometryWrapper;
    }

    /// <summary>
    /// The list has at most one model, empty when the wrapper has no project.
    /// </summary>
    public override System.Collections.Generic.IList<GeometryModel> GetGeometryModels ()
        {
        System.Collections.Generic.List<GeometryModel> list = new System.Collections.Generic.List<GeometryModel> ();

        if (null != m_GeometryWrapper.Project)
            list.Add (new InRoadsGeometryModel (m_GeometryWrapper.Project));

        return list;
        }

    public override GeometryModel GetModel (string name)
        {
        // Example: with the wrapper's project named "Site", GetModel("Site") and GetModel("")
        // reuse it, while GetModel("Other") opens a new wrapper. Each call returns a new model
        // object, so RootApplicationName and conversion settings on an earlier model are not
        // carried over.
        if (null != m_GeometryWrapper.Project && (m_GeometryWrapper.Project.Name == name || (name == "" && m_GeometryWrapper.Project.Name != "")))
            return new InRoadsGeometryModel(m_GeometryWrapper.Project);

        // otherwise, open the inroads file
        m_GeometryWrapper = new InRoadsGeometryWrapper(name);
        // The replacement wrapper is kept only by this handler; the connection's wrapper is
        // unchanged.
        if (null != m_GeometryWrapper.Project)
            return new InRoadsGeometryModel(m_GeometryWrapper.Project);

        // Null when the given location yields no project.
        return null;
        }
    }

    // ------------------------------------------------------------------------------------------------------
    //
    // InRoadsGeometryHandlerProvider
    //
    // ------------------------------------------------------------------------------------------------------
    [ECExtension]
    public class InRoadsGeometryHandlerProvider : GeometryHandlerProvider
    {
    // --------------------------------------------------------------------
    // GeometryHandlerProvider class implementation
    // --------------------------------------------------------------------
    public override GeometryHandler GetGeometryHandler (GeometryRepositoryConnection connection, Bentley.Collections.IExtendedParameters extendedParamters)
        {
        // Only connections of the InRoads type get a handler; any other connection yields null.
        InRoadsGeometryRepositoryConnection geometryConnection = connection as InRoadsGeometryRepositoryConnection;
        if (null != geometryConnection)
            return new InRoadsGeometryHandler (geometryConnection.GeometryWrapper);

        return null;
        }

    public override ECPluginIdentifier GetECPluginIdentifier()
    {
        return m_ecpluginIdentifier;
    }

    /// <summary>
    /// This identifier is distinct from the one used by
    /// InRoadsGeometryRepositoryConnectionProvider.
    /// </summary>
    private ECPluginIdentifier m_ecpluginIdentifier =
            new ECPluginIdentifier("Bentley.Civil.Geometry.Services.InRoads.GeometryHandler", "Bentley.Civil.Geometry.Services.InRoads.GeometryHandler");
    }

    // ------------------------------------------------------------------------------------------------------
    //
    // InRoadsGeometryModel
    //
    // ------------------------------------------------------------------------------------------------------
    internal class InRoadsGeometryModel : GeometryModel
    {
    /// <summary>
    /// The SDK project every query, creation and deletion of this model runs against.
    /// </summary>
    private Bentley.InRoads.Sdk.Cogo.Project                project;
    private string                      m_applicationString;
    /// <summary>
    /// Stored as master-to-meter; 1.0 until a setter runs.
    /// </summary>
    private double                      m_conversionFactor = 1.0;

    // --------------------------------------------------------------------------------------------
    // constructor
    // --------------------------------------------------------------------------------------------
    public InRoadsGeometryModel (Bentley.InRoads.Sdk.Cogo.Project project)
        {
        this.project = project;
        }

    // --------------------------------------------------------------------------------------------
    // properties
    // --------------------------------------------------------------------------------------------
    public override string Name
        {
        get { return project.Name; }
        }

    public override double MasterToMeterConversion
        {
        get { return m_conversionFactor; }
        set
            {
            // GeometryConverter's factor is static, so setting it here changes conversions for
            // every point entity, not just those of this model.
            m_conversionFactor = value;
            GeometryConverter.MasterToMeterConversion = m_conversionFactor;
            }
        }

    public override double MeterToMasterConversion
        {
        get { return 1.0 / m_conversionFactor; }        
        set
            {
            // Example: setting 3.28084 stores 0.3048, so MasterToMeterConversion reads 0.3048 and
            // this getter reads 1/0.3048. A value of zero makes the stored factor infinite under
            // double arithmetic.
            m_conversionFactor = 1.0 / value;
            GeometryConverter.MeterToMasterConversion = 1.0 / m_conversionFactor;
            }
        }

    /// <summary>
    /// When set, replaces the project name returned by GetApplicationIdentifyingName.
    /// </summary>
    public string RootApplicationName
        {
        get { return m_applicationString; }
        set { m_applicationString = value; }
        }

    // --------------------------------------------------------------------------------------------
    // methods
    // --------------------------------------------------------------------------------------------
    public override string GetApplicationIdentifyingName (string name, GeometricEntityType type)
        {
        // The name and type arguments do not affect the result.
        if (null == m_applicationString)
            return project.Name;
        else            
            return m_applicationString;
        }

    public override GeometricEntityIterator GetEntityIterator ()
        {
        return new InRoadsGeometricEntityIterator (project);
        }


    public override GeometricEntityIterator GetEntityIterator (GeometricEntityType type)
        {
        return new InRoadsGeometricEntityIterator (project, type);
        }

    /// <summary>
    /// Names are compared with ==, which is exact and case-sensitive, and the first match wins. A
    /// horizontal match may come back as an unsupported entity; an unlisted type or no match gives
    /// null.
    /// </summary>
    public override GeometricEntity GetEntityByName (string name, GeometricEntityType type)
        {
        // --------------------------------------------------------
        // horizontal aligments
        // --------------------------------------------------------
        if (GeometricEntityType.HorizontalAlignment == type)
            {
            foreach (Bentley.InRoads.Sdk.Cogo.HorizontalAlignment alg in project.HorizontalAlignments)
                if (alg.Name == name)
                    return InRoadsGeometricEntityFactory.GetGeometricEntity (alg);
            }


        // --------------------------------------------------------
        // vertical aligments
        // --------------------------------------------------------
        if (GeometricEntityType.VerticalAlignment == type)
            {
            // A compound is built for every horizontal until a match is found; unsupported
            // alignments fail the cast and are skipped.
            foreach (Bentley.InRoads.Sdk.Cogo.HorizontalAlignment alg in project.HorizontalAlignments)
                {
                InRoadsCompoundAlignment compound = InRoadsGeometricEntityFactory.GetGeometricEntity (alg) as InRoadsCompoundAlignment;
                if (null == compound)
                    continue;

                foreach (VerticalAlignment v in compound.Verticals)
                    {
                    if (v.Name == name)
                        return v;
                    }
                }
            }


        // --------------------------------------------------------
        // cogo point
        // --------------------------------------------------------
        if (GeometricEntityType.CogoPoint == type)
            {
            foreach (Bentley.InRoads.Sdk.Cogo.CogoPoint point in project.CogoPoints)
                if (point.Name == name)
                    return InRoadsGeometricEntityFactory.GetGeometricEntity (point);
            }

        // --------------------------------------------------------
        // not found
        // --------------------------------------------------------
        return null;
        }

    /// <summary>
    /// Next-name generation is left to the SDK collections; verticals and every other type get an
    /// empty string.
    /// </summary>
    public string GetNextAvailableHorzAlignName (string name, GeometricEntityType type)
        {
        if (GeometricEntityType.HorizontalAlignment == type)
            return project.HorizontalAlignments.GetNextAvailable (name);

        else if (GeometricEntityType.VerticalAlignment == type)
            return "";

        else if (GeometricEntityType.CogoPoint == type)
            return project.CogoPoints.GetNextAvailable (name);

        return "";
        }

    /// <summary>
    /// name must not be null for the two creating cases, since its Length is read.
    /// </summary>
    public override GeometricEntity CreateEntityByName (string name, GeometricEntityType type, Bentley.Collections.IExtendedParameters parameters)
        {
        switch (type)
            {
            case GeometricEntityType.DisplayStyle:
                return null;

            // Example: a 70-character name is cut to its first 63 characters.
            case GeometricEntityType.HorizontalAlignment:
                {
                // max name size for InRoads Alignment is 64 characters, including null terminator
                if (name.Length > 63)
                    name = name.Substring(0, 63);

                // The alignment is added to the project this model wraps.
                Bentley.InRoads.Sdk.Cogo.HorizontalAlignment inroadsHorzAlg = project.HorizontalAlignments.Add(name, "", "");
                // The compound is built directly rather than through the factory, so it is
                // returned even if its Geometry is null.
                InRoadsCompoundAlignment inroadsCompAlg = new InRoadsCompoundAlignment(inroadsHorzAlg);
                return inroadsCompAlg;
            }

            case GeometricEntityType.CogoPoint:
            {
                // Same 63-character limit as alignments.
                if (name.Length > 63)
                    name = name.Substring(0, 63);

                // The point is not added to any project and has no native point; its ProjectName
                // comes from the SDK's active project rather than this model's project, and
                // AddToModel does not store it.
                InRoadsPointListEntity inroadsCogoPoint = new InRoadsPointListEntity(null, name);
                return inroadsCogoPoint;
            }

            case GeometricEntityType.Unknown:
                return null;

            case GeometricEntityType.UnsupportedElement:
                return null;

            case GeometricEntityType.UnsupportedHorizontalAlignment:
                return null;

            case GeometricEntityType.VerticalAlignment:
                // Verticals, like every type not handled above, cannot be created here and give
                // null.
                return null;

            case GeometricEntityType.View:
                return null;

            case GeometricEntityType.PropertyTable:
                return null;

            case GeometricEntityType.Invalid:
                // Only Invalid throws; unlisted types fall to the default and give null.
                throw new System.Exception ("The method or operation is not implemented.");

            default:
                return null;
            }
        }

    public override GeometricEntity CreateEntityByFeature (string feature, GeometricEntityType type, Bentley.Collections.IExtendedParameters parameters)
        {
        // Creation by feature is not supported and always yields null.
        return null;
        }


    public override void DeleteFromModel (GeometricEntity entity)
        {
        // entity must be non-null, since its GeometricType is read first.
        switch (entity.GeometricType)
            {
            case GeometricEntityType.HorizontalAlignment:
                InRoadsCompoundAlignment compound = entity as InRoadsCompoundAlignment;
                // An InRoadsUnsupportedEntity also reports HorizontalAlignment, but fails this
                // cast, so nothing is deleted for it.
                if (null != compound && null != compound.SdkHorizontalAlignment)
                    project.HorizontalAlignments.Delete (compound.SdkHorizontalAlignment);
                break;


            case GeometricEntityType.CogoPoint:
                InRoadsPointListEntity point = entity as InRoadsPointListEntity;
                // Points without a native point, such as those from CreateEntityByName, are
                // skipped. The Name getter refreshes from the native point, so the SDK's current
                // name is the one passed for deletion.
                if (null != point && null != point.SdkCogoPoint)
                    project.CogoPoints.DeletePointByName(point.Name, point.ProjectName);
                break;


            case GeometricEntityType.Invalid:
                throw new System.Exception ("The method or operation is not implemented.");


            // these are cases that just get ignored
            case GeometricEntityType.Unknown:
            case GeometricEntityType.UnsupportedElement:
            // Vertical alignments and the other listed types are left alone; a type absent from
            // every case also does nothing.
            case GeometricEntityType.VerticalAlignment:
            case GeometricEntityType.UnsupportedHorizontalAlignment:
            case GeometricEntityType.PropertyTable:
            case GeometricEntityType.DisplayStyle:
            case GeometricEntityType.View:
                break;
            }
        }

    public override void AddToModel (GeometricEntity entity)
        {
        // No entity is stored by this method; only Invalid makes it throw.
        switch (entity.GeometricType)
            {
            case GeometricEntityType.Invalid:
                throw new System.Exception ("The method or operation is not implemented.");

            // these are cases that just get ignored
            case GeometricEntityType.Unknown:
            case GeometricEntityType.UnsupportedElement:
            case GeometricEntityType.VerticalAlignment:
            case GeometricEntityType.UnsupportedHorizontalAlignment:
            case GeometricEntityType.HorizontalAlignment:
            case GeometricEntityType.CogoPoint:
            case GeometricEntityType.PropertyTable:        
            case GeometricEntityType.DisplayStyle:
            case GeometricEntityType.View:
                break;
            }
        }

    public override GeometricFeatures GetFeatures ()
        {
        // No feature set is exposed; callers get null.
        return null;
        }

    public override object NativeObject
        {
        // Unlike the point entity's NativeObject, this is the managed SDK project.
        get { return project; }
        }

    public string GetActiveHorizAlignName ()
        {
        // Reads the name straight from the project's active horizontal alignment.
        return project.HorizontalAlignments.Active.Name;
        }
    }

    // ------------------------------------------------------------------------------------------------------
    //
    // InRoadsGeometryRepositoryConnection
    //
    // ------------------------------------------------------------------------------------------------------
    public class InRoadsGeometryRepositoryConnection : GeometryRepositoryConnection
    {
    /// <summary>
    /// Null until Initialize runs.
    /// </summary>
    private InRoadsGeometryWrapper m_GeometryWrapper;    

    // the constructor is internal, so only the provider can build us
    internal InRoadsGeometryRepositoryConnection(GeometryRepositoryIdentifier identifier)
      : base(identifier)
    {
    }

    // the background info is internal, so only the background provider code can fetch it
    internal InRoadsGeometryWrapper GeometryWrapper
    {
        get { return m_GeometryWrapper; }
    }

    /// <summary>
    /// Open calls this right after construction; GeometryWrapper and Dispose rely on it having run.
    /// </summary>
    internal void Initialize(InRoadsGeometryWrapper GeometryWrapper)
    {
        m_GeometryWrapper = GeometryWrapper;
    }

    public void Dispose()
    {
        // Called by the provider's Close before the connection is removed from its set.
        m_GeometryWrapper.Dispose();
    }
    }

    // ------------------------------------------------------------------------------------------------------
    //
    // InRoadsGeometryRepositoryConnectionProvider
    //
    // ------------------------------------------------------------------------------------------------------
    [ECExtension]
    public class InRoadsGeometryRepositoryConnectionProvider : GeometryRepositoryConnectionProvider
    {
    /// <summary>
    /// Created on the first GetInstance call and returned by every later one.
    /// </summary>
    private static InRoadsGeometryRepositoryConnectionProvider s_instance = null;
    private ECPluginIdentifier m_ecpluginIdentifier = new ECPluginIdentifier("Bentley.Civil.Geometry.Services.InRoads", "Bentley.Civil.Geometry.Services.InRoads");
    /// <summary>
    /// Returned as is by GetKnownGeometryRepositories; nothing in this class adds to it.
    /// </summary>
    List<GeometryRepositoryIdentifier> m_knownGeometrys = new List<GeometryRepositoryIdentifier>();
    /// <summary>
    /// Each connection is both key and value, so the dictionary serves as the set of open
    /// connections.
    /// </summary>
    Dictionary<GeometryRepositoryConnection, GeometryRepositoryConnection> m_openConnections = new Dictionary<GeometryRepositoryConnection, GeometryRepositoryConnection>();

    private InRoadsGeometryRepositoryConnectionProvider()
    {
    }

    // --------------------------------------------------------------------
    // GeometryRepositoryConnectionProvider class implementation
    // --------------------------------------------------------------------
    public override void Close(GeometryRepositoryConnection connection, Bentley.Collections.IExtendedParameters context)
    {
        GeometryRepositoryConnection storedConnection = null;

        Dictionary<GeometryRepositoryConnection, GeometryRepositoryConnection> openConnections = m_openConnections;
        if (openConnections == null)
        {
            throw ThrowingPolicy.Apply(new System.Exception("Attempting to Close a connection, but we have never opened one."));
        }

        storedConnection = null;
        // A connection that was never opened, or is already closed, leaves storedConnection null
        // and nothing happens.
        openConnections.TryGetValue(connection, out storedConnection);

        if (storedConnection != null)
        {
            // The cast holds because Open adds only InRoads connections; the wrapper is disposed
            // before the entry is removed.
            InRoadsGeometryRepositoryConnection inRoadsBackground = connection as InRoadsGeometryRepositoryConnection;
            inRoadsBackground.Dispose();

            m_openConnections.Remove(connection);
        }
    }

    public override GeometryRepositoryIdentifier Create(IECInstance propertiesInstance, Bentley.Collections.IExtendedParameters contextData)
    {
        // Creating a repository is not supported; callers get null.
        return null;
    }

    private GeometryRepositoryIdentifier CreateGeometryRepositoryIdentifier(string location)
    {
        // The plugin string matches the one GetGeometryPolicy tests, so identifiers built by Open
        // are marked openable there.
        GeometryRepositoryIdentifier identifier = new GeometryRepositoryIdentifier("Bentley.Civil.Geometry.Services.InRoads", location);

        return identifier;
    }

    public ICollection<GeometryRepositoryConnection> GetAllOpenConnections(Bentley.Collections.IExtendedParameters context)
    {
        // The list is a copy, so callers may change it without affecting the open set.
        List<GeometryRepositoryConnection> connectionsList = new List<GeometryRepositoryConnection>();

        Dictionary<GeometryRepositoryConnection, GeometryRepositoryConnection> openConnections = m_openConnections;
        if (openConnections != null)
        {
            connectionsList.AddRange(openConnections.Values);
        }

        return connectionsList;
    }

    public override ICollection<IECClass> GetCreationProperties(Bentley.Collections.IExtendedParameters contextData)
    {
        ICollection<IECClass> properties = new List<IECClass>();

        // One class is described with two string properties, Location and Seed.
        IECClass creationPropertyClass = new ECClass("DGNCreationProperties", true);

        IECProperty locationProp = new ECProperty("Location", Bentley.ECObjects.ECObjects.StringType);
        IECProperty seedProp = new ECProperty("Seed", Bentley.ECObjects.ECObjects.StringType);

        creationPropertyClass.Add(locationProp);
        creationPropertyClass.Add(seedProp);

        properties.Add(creationPropertyClass);

        return properties;
    }

    public override ECPluginIdentifier GetECPluginIdentifier()
    {
        return m_ecpluginIdentifier;
    }

    /// <summary>
    /// Returns the identifier of the first open connection whose location equals the argument
    /// exactly; null when the location is not open.
    /// </summary>
    public override GeometryRepositoryIdentifier GetIdentifier(string location, Bentley.Collections.IExtendedParameters context)
    {
        Dictionary<GeometryRepositoryConnection, GeometryRepositoryConnection> openConnections = m_openConnections;
        if (openConnections != null)
        {
            foreach (GeometryRepositoryConnection connection in openConnections.Values)
            {
                if (connection.GeometryRepositoryIdentifier.Location == location)
                {
                    return connection.GeometryRepositoryIdentifier;
                }
            }
        }

        return null;
    }

    public static InRoadsGeometryRepositoryConnectionProvider GetInstance()
    {
        if (s_instance == null)
            s_instance = new InRoadsGeometryRepositoryConnectionProvider();

        return s_instance;
    }

    public override ICollection<GeometryRepositoryIdentifier> GetKnownGeometryRepositories(Bentley.Collections.IExtendedParameters extendedParameters)
    {
        // The list itself is returned, so a caller's changes reach this provider.
        return m_knownGeometrys;
    }

    public override ICollection<GeometryRepositoryConnection> GetOpenConnections(Bentley.Collections.IExtendedParameters context)
    {
        // A null identifier means no filtering, so every open connection is returned.
        return GetOpenConnections(null, context);
    }

    public override ICollection<GeometryRepositoryConnection> GetOpenConnections(GeometryRepositoryIdentifier GeometryRepositoryIdentifier, Bentley.Collections.IExtendedParameters context)
    {
        IList<GeometryRepositoryConnection> retVal = new List<GeometryRepositoryConnection>();

        Dictionary<GeometryRepositoryConnection, GeometryRepositoryConnection> openConnections = m_openConnections;
        if (openConnections != null)
        {
            foreach (GeometryRepositoryConnection connection in openConnections.Values)
            {
                // With an identifier given, only connections whose identifier compares equal with
                // == are kept.
                if ((GeometryRepositoryIdentifier == null) || (connection.GeometryRepositoryIdentifier == GeometryRepositoryIdentifier))
                {
                    retVal.Add(connection);
                }
            }
        }

        return retVal;
    }

    public override void GetProviderPolicy(GeometryRepositoryConnectionServicePolicy policy, ICollection<string> policyAssertions, Bentley.Collections.IExtendedParameters contextData)
    {
        ECSystem.PolicyAssertion p = new ECSystem.PolicyAssertion();
        // The provider as a whole is marked openable whatever the arguments.
        policy.Openable = p;
    }

    public override void GetGeometryRepositoryConnectionPolicy(GeometryRepositoryConnectionServicePolicy policy, GeometryRepositoryConnection connection, ICollection<string> policyAssertions, Bentley.Collections.IExtendedParameters contextData)
    {
        // Connection policy is decided by the connection's identifier alone.
        GetGeometryPolicy(policy, connection.GeometryRepositoryIdentifier, policyAssertions, contextData);
    }

    public override void GetGeometryPolicy(GeometryRepositoryConnectionServicePolicy policy, GeometryRepositoryIdentifier GeometryRepositoryIdentifier, ICollection<string> policyAssertions, Bentley.Collections.IExtendedParameters contextData)
    {
        // Identifiers from other plugins leave the policy untouched.
        if (GeometryRepositoryIdentifier.PluginID == "Bentley.Civil.Geometry.Services.InRoads")
        {
            ECSystem.PolicyAssertion p = new ECSystem.PolicyAssertion();
            policy.Openable = p;
        }
    }

    public override GeometryRepositoryConnection Open(string location, Bentley.Collections.IExtendedParameters context)
    {
        GeometryConnectionOptions options = new GeometryConnectionOptions();
        // Uses the default connection information from a new GeometryConnectionOptions.
        return Open(location, options.ConnectionInfoObject, context);
    }

    public override GeometryRepositoryConnection Open(string location, ConnectionInfo connectionInfo, Bentley.Collections.IExtendedParameters context)
    {
        // A null location throws before anything is created or registered.
        if (null == location)
            throw new System.ArgumentNullException("location");

        GeometryRepositoryIdentifier identifier = CreateGeometryRepositoryIdentifier(location);

        GeometryConnectionOptions connectionOptions = new GeometryConnectionOptions(connectionInfo);

        InRoadsGeometryRepositoryConnection Geometry = new InRoadsGeometryRepositoryConnection(identifier);
        // Each Open builds a new connection and wrapper, even for a location already open; opening
        // one location twice leaves two entries, and GetIdentifier returns whichever it meets
        // first.
        Geometry.Initialize(new InRoadsGeometryWrapper(location));

        // Registration is what makes the connection visible to Close, GetIdentifier and the
        // GetOpenConnections methods.
        m_openConnections.Add(Geometry, Geometry);

        return Geometry;
    }
    }
}
