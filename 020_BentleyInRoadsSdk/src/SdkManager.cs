/*
 * Static entry point to the SDK. Initialize calls native initialization and checks its status.
 * Projects, CrossSections and Profiles return shared single instances, while Surfaces and
 * FeatureFilters construct a new collection on every read.
 */
using Bentley.InRoads.Sdk.Common;
using Bentley.InRoads.Sdk.Profile;
using Bentley.InRoads.Sdk.CrossSection;
using Bentley.InRoads.Sdk.Dtm;
using Bentley.InRoads.Sdk.Cogo;


namespace Bentley.InRoads.Sdk
{
    public class SdkManager
    {
        public static void Initialize()
        {
            Error.CheckStandard(Module1.scadSDK_initialize());
        }

        public static Cogo.ProjectCollection Projects
        {
            get
            {
                return Cogo.ProjectCollection.Instance;
            }
        }

        public static CrossSectionSetCollection CrossSections
        {
            get
            {
                return CrossSectionSetCollection.Instance;
            }
        }

        public static ProfileSetCollection Profiles
        {
            get
            {
                return ProfileSetCollection.Instance;
            }
        }

        public static SurfaceCollection Surfaces
        {
            get
            {
                // Every access builds a SurfaceCollection whose constructor refills its list, so
                // keep the result when iterating more than once.
                return new SurfaceCollection();
            }
        }

        public static FeatureFilterCollection FeatureFilters
        {
            get
            {
                return new FeatureFilterCollection();
            }
        }
    }
}
