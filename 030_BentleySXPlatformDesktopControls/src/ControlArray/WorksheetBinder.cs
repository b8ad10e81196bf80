using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
{
    // a way to convert the collection to be inline with XSheet's build in serialization relies on reflection
    class WorksheetBinder : SerializationBinder
    {
        /// <summary>
        /// Matches only the simple assembly name, so a payload written by another version of the
        /// same assembly still binds to the loaded copy; returns null when no loaded assembly
        /// matches or the type is absent.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type typeToDeserialize = null;

            try
            {
                String currentAssembly = assemblyName.Split(',')[0];
                // Get the list of loaded assemblies in this domain
                Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
                // Get the type from the loaded assemblies
                foreach (Assembly assly in assemblies)
                {
                    if (assly.FullName.Split(',')[0] == currentAssembly)
                    {
                        // The first loaded assembly with that simple name wins, even if several
                        // versions are loaded side by side.
                        typeToDeserialize = assly.GetType(typeName);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(ex.Message);
            }

            return typeToDeserialize;
        }
    }
}
