/*
 * Picks and builds the MX entity wrapper for a string. A GeometryString always becomes a compound
 * alignment. Otherwise the name's first character decides: '*' is unsupported, 'P' is a point
 * list, and anything else is plan linear. The public overload also hands the geometry model to the
 * wrapper so that its Feature lookups work.
 */
using Bentley.Civil.MX.ModelFile;

namespace Bentley.Civil.Geometry.Services.MX
{
    class MXGeometricEntityFactory
    {
        public static GeometricEntity GetGeometricEntity(MXString mxString, MXGeometryModel model)
        {
            GeometricEntity entity = GetGeometricEntity(mxString);
            IMXEntity mxEntity = entity as IMXEntity;

            if (mxEntity != null)
                mxEntity.SetGeometryModel(model);

            return entity;
        }

        private static GeometricEntity GetGeometricEntity(MXString mxString)
        {
            GeometricEntityType type = GetGeometricEntityType(mxString);

            switch (type)
            {
                case GeometricEntityType.CompoundAlignment:
                    return new MXCompoundAlignment(mxString);
                case GeometricEntityType.PointList:
                    return new MXPointListEntity(mxString);
                case GeometricEntityType.Unsupported:
                    return new MXUnsupportedEntity(mxString);
            }

            // GetGeometricEntityType returns only four values, so the only case that reaches this
            // line is PlanLinear.
            return new MXPlanLinearEntity(mxString);
        }

        public static GeometricEntityType GetGeometricEntityType(MXString mxString)
        {
            // StringName[0] is read before the type check, so an empty name throws even for a
            // GeometryString.
            char first = mxString.StringName[0];

            // The GeometryString check runs before the name checks, so a GeometryString named
            // "P..." is still a compound alignment.
            if (mxString is GeometryString)
                return GeometricEntityType.CompoundAlignment;
            if (first == '*')
                return GeometricEntityType.Unsupported;
            else if (first == 'P')
                return GeometricEntityType.PointList;

            return GeometricEntityType.PlanLinear;
        }
    }
}
