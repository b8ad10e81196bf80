/*
 * Adapts an MX model to the generic geometry model: naming, iteration, lookup, creation, add and
 * delete, and unit conversion. Entities come from MXGeometricEntityFactory and receive this model.
 * Their Feature reads therefore call GetFeature, which loads the model's style set file on first
 * use. CreateEntityByName only builds detached wrappers around new strings, and AddToModel is what
 * puts them into the MX model. When a compound alignment is added, it is first written through
 * GeometryConverter into a blank geometry string plus a master string. The conversion factor is
 * stored as master-to-meter, and meter-to-master is its reciprocal.
 */
using System;

using Bentley.Civil.MX.ModelFile;
using Bentley.Civil.Geometry.Linear;
using Bentley.Geometry;
using Bentley.Collections;
using Bentley.Civil.MX.StyleSetReader;

namespace Bentley.Civil.Geometry.Services.MX
{
    public class MXGeometryModel : GeometryModel
    {
        MXModel m_model;
        MXStyleReader m_styleSetReader;
        /// <summary>
        /// Master-to-meter factor. It starts at 1.
        /// </summary>
        double m_conversion;

        public MXGeometryModel(MXModel model)
        {
            this.m_model = model;
            m_conversion = 1;
        }

        /// <summary>
        /// Returns the matching style header's name, or an empty string. When the model has no
        /// PSSFile, it returns empty without caching anything, so the check repeats on each call.
        /// </summary>
        public string GetFeature(string stringName, string subRefrence)
        {
            if(m_styleSetReader == null)
            {
                if(m_model.PSSFile == null)
                    return String.Empty;
                m_styleSetReader = MXStyleReader.LoadStyleSetFile(m_model.PSSFile);
            }

            MXStyleHeader mxStyle = m_styleSetReader.GetMXStyleHeaderForString(stringName, subRefrence);
            if (mxStyle != null)
                return mxStyle.Name;
            return String.Empty;
        }

        public override string Name
        {
            get { return m_model.ModelName; }
        }

        public override GeometricEntityIterator GetEntityIterator()
        {
            return new MXGeometricEntityIterator(m_model, this);
        }

        public override GeometricEntityIterator GetEntityIterator(GeometricEntityType type)
        {
            return new MXGeometricEntityIterator(m_model, this, type);
        }

        /// <summary>
        /// Builds a new wrapper on each call. A Profile request resolves to the alignment's default
        /// vertical. Any other type mismatch, or a name not in the model, returns null.
        /// </summary>
        public override GeometricEntity GetEntityByName(string name, GeometricEntityType type)
        {
            if (m_model.Contains(name))
            {
                GeometricEntity entity = MXGeometricEntityFactory.GetGeometricEntity(m_model[name], this);

                if (entity.GeometricType == type)
                    return entity;
                else if (type == GeometricEntityType.Profile)
                {
                    MXCompoundAlignment ca = entity as MXCompoundAlignment;

                    return ca == null ? null : ca.DefaultVertical;
                }
            }

            return null;
        }

        /// <summary>
        /// Compound alignment and plan linear requests share one path. The factory then decides the
        /// type from the new string, so a PlanLinear request named "G..." still yields a compound
        /// alignment. An empty name throws at name[0]. The new string belongs to no model until
        /// AddToModel.
        /// </summary>
        public override GeometricEntity CreateEntityByName(string name, GeometricEntityType type, IExtendedParameters parameters)
        {
            switch (type)
            {
                case (GeometricEntityType.CompoundAlignment):
                case (GeometricEntityType.PlanLinear):
                    {
                        MXString mxString = null;
                        string label = name;
                        if (name[0] == 'G')
                        {
                            mxString = new GeometryString();
                            label = m_model.GetNextStringLabel(name, 1);
                        }
                        else
                        {
                            mxString = new MXString();
                            label = m_model.GetNextStringLabel(name, 0);
                        }

                        mxString.StringName = label;
                        GeometricEntity PLEntity = MXGeometricEntityFactory.GetGeometricEntity(mxString, this);
                        
                        return PLEntity;
                    }
                // The wrapper is built directly, so it has no geometry model until AddToModel sets
                // one.
                case (GeometricEntityType.PointList):
                    {
                        MXString mxString = new MXString();
                        mxString.StringName = m_model.GetNextStringLabel(name);
                        return new MXPointListEntity(mxString);
                    }
                // Defined types without a case throw. Values outside the enum return null.
                default:
                    if (Enum.IsDefined(typeof(GeometricEntityType), type))
                        throw new Exception("The method or operation is not implemented.");
                    return null;
            }
        }

        public override GeometricEntity CreateEntityByFeature(string feature, GeometricEntityType type, IExtendedParameters parameters)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Erases the underlying string of MX wrappers. Other entities are ignored.
        /// </summary>
        public override void DeleteFromModel(GeometricEntity entity)
        {
            IMXEntity MxEntity = (entity as IMXEntity);
            if (MxEntity != null)
                MxEntity.MXString.Erase();

        }

        /// <summary>
        /// Accepts only MX wrappers whose string is in no model yet. Anything else, including
        /// non-MX entities, throws.
        /// </summary>
        public override void AddToModel(GeometricEntity entity)
        {
            IMXEntity MxEntity = (entity as IMXEntity);

            if (MxEntity != null &&  MxEntity.MXString.Model == null)
            {
                MXCompoundAlignment cAl = entity as MXCompoundAlignment;

                MxEntity.SetGeometryModel(this);
                if (cAl != null)
                {
                    // The profile is read before the write, so that it can be combined with the
                    // horizontal geometry.
                    VerticalAlignment vGeom = cAl.DefaultVertical;

                    MasterString ms = null;

                    GeometryString gs = this.m_model.GetBlankElement(BlankElements.CompoundAlignment) as GeometryString;

                    GeometryConverter.CreateFromGeometry(""
                                                         , MxEntity.MXString.StringName
                                                         , MxEntity.MXString.StringName
                                                         , cAl.StartStation
                                                         , cAl.StrokeIntervalLine
                                                         , cAl.StrokeIntervalArc
                                                         , cAl.StrokeIntervalTransition
                                                         , cAl.ChordToArc
                                                         , cAl.DesignSpeeds
                                                         , vGeom == null ? cAl.Geometry : new CompoundElement(cAl.Geometry, vGeom.Geometry)
                                                         , ref gs
                                                         , ref ms
                                                         );
                    // The wrapper's own string is added only if it holds points. The master string
                    // filled by the converter is always added.
                    if(MxEntity.MXString.Count > 0)
                        m_model.Add(MxEntity.MXString);

                    m_model.Add(ms);
                }
                else
                {
                    m_model.Add(MxEntity.MXString);
                }
            }
            else
                throw new Exception("The method or operation is not implemented.");
        }

        public override GeometricFeatures GetFeatures()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override object NativeObject
        {
            get { return m_model; }
        }

        /// <summary>
        /// Joins the parts with "::". For example, model "DESIGN", name "GA01" and
        /// CompoundAlignment give "DESIGN::GA01::CompoundAlignment".
        /// </summary>
        public override string GetApplicationIdentifyingName(string name, GeometricEntityType type)
        {
            return m_model.ModelName + "::" + name + "::" + type.ToString();
        }

        public override double MasterToMeterConversion
        {
            get { return m_conversion; }
            set { m_conversion = value; }
        }

        public override double MeterToMasterConversion
        {
            get { return (1.0 / m_conversion); }
            // Stores the reciprocal, so setting 2 here makes MasterToMeterConversion read 0.5. A
            // value of 0 stores infinity instead of throwing.
            set { m_conversion = (1.0 / value); }
        }
    }
}
