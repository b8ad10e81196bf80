/*
 * Opens a geometry repository through the provider plug-in named by the first argument and prints
 * its models, entities and one alignment. The service lists the known plug-in ids and the chosen
 * provider's policy, then opens the location and hands the connection to a geometry handler. The
 * first horizontal alignment, or the first with the given name, is printed element by element with
 * stations and radii, followed by its default profile's end elevations, and the connection is then
 * closed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Bentley.Civil.Geometry.Linear;
using Bentley.Civil.Geometry.Services;
using Bentley.Geometry;

namespace Start.Commands
{
    /// <summary>
    /// 007 BentleyCivilGeometryServices with its providers (008 GEOPAK, 009 InRoads, 010 MX), each on its host
    /// stand-in: does the host's part (loads the provider plug-ins), gets the repository connection service, asks
    /// the provider's policy, opens the repository at the location through the service, lists the models of the
    /// connection's geometry handler with their entities, and converts one alignment to 006's linear geometry.
    /// </summary>
    public static class Part007
    {
        public const string Usage = "GEOPAK|InRoads|MX LOCATION [ALIGNMENT]   (open a repository through a provider, list its models and print an alignment's geometry), e.g. 007 GEOPAK 000_Start/examples/job.gpk";

        public static int Run(string[] args)
        {
            // The host loads its geometry provider plug-ins; the service finds their [ECExtension] providers.
            var plugins = new[]
            {
                typeof(Bentley.Civil.Geometry.Services.GEOPAK.GEOPAKGeometryRepositoryConnectionProvider).Assembly,
                typeof(Bentley.Civil.Geometry.Services.InRoads.InRoadsGeometryRepositoryConnectionProvider).Assembly,
                typeof(Bentley.Civil.Geometry.Services.MX.MXGeometryRepositoryConnectionProvider).Assembly,
            };
            // The plug-in id is the services namespace followed by the provider name as given, so
            // the name must match its case.
            string pluginId = "Bentley.Civil.Geometry.Services." + args[0];
            GeometryRepositoryConnectionService service = GeometryRepositoryConnectionServiceFactory.GetService();
            // The ids are sorted so the list prints in the same order on every run.
            Console.WriteLine("plug-ins: " + string.Join(", ", service.GetECPluginIdentifierCollection().Select(p => p.ECPluginID).OrderBy(p => p)));
            GeometryRepositoryConnectionServicePolicy policy = service.GetProviderPolicy(pluginId, null);
            Console.WriteLine("policy: creatable " + policy.Creatable + ", openable " + policy.Openable);

            // The host hands a repository file over by its full path.
            string location = File.Exists(args[1]) ? Path.GetFullPath(args[1]) : args[1];
            // An argument that names no existing file is passed on unchanged.
            GeometryRepositoryConnection connection = service.Open(pluginId, location, null);
            Console.WriteLine("opened " + args[1] + " through " + connection.GeometryRepositoryIdentifier.PluginID);
            GeometryHandler handler = GeometryHandlerServiceFactory.GetService().GetGeometryHandler(connection, null);
            PlanLinearEntity alignment = null;
            foreach (GeometryModel model in handler.GetGeometryModels())
            {
                // Null entries from the iterator are dropped before counting.
                List<GeometricEntity> entities = model.GetEntityIterator().Where(e => e != null).ToList();
                Console.WriteLine("model " + model.Name + ": " + entities.Count + " entities");
                foreach (GeometricEntity entity in entities)
                {
                    Console.WriteLine("  " + entity.GeometricType + " " + entity.Name);
                    // Without a third argument any horizontal alignment matches. Only the first
                    // match is kept, but every model and entity is still listed.
                    bool isAlignment = entity is HorizontalAlignment && (args.Length < 3 || entity.Name == args[2]);
                    if (alignment == null && isAlignment)
                        alignment = (PlanLinearEntity)entity;
                }
            }
            if (alignment == null)
            {
                Console.WriteLine("no alignment");
                // With no matching alignment the command ends with exit code 1.
                return 1;
            }
            Print(alignment);
            service.Close(connection, null);
            return 0;
        }

        static void Print(PlanLinearEntity alignment)
        {
            LinearElement geometry = alignment.Geometry;
            // Run keeps only HorizontalAlignment entities, so this cast holds for anything it
            // passes.
            Stationing stationing = ((HorizontalAlignment)alignment).Stationing;
            var complex = geometry as LinearComplex;
            // A complex alignment is listed element by element, and any other geometry is listed
            // as a single element.
            LinearElement[] elements = complex != null ? complex.GetSubLinearElements() : new[] { geometry };
            Console.WriteLine(F("alignment {0}: {1} elements, length {2:F3}", alignment.Name, elements.Length, geometry.Length));
            double distance = 0.0;
            foreach (LinearElement e in elements)
            {
                DPoint3d a = e.StartPoint.Coordinates, b = e.EndPoint.Coordinates;
                // The station shown is at each element's start, taken from the running distance.
                Console.WriteLine(F("  {0,-11} station {1,10:F3}  length {2,8:F3}  ({3:F3}, {4:F3}) to ({5:F3}, {6:F3}){7}", e.GetType().Name,
                    stationing.GetStationRegionFromAbsStation(distance).Station, e.Length, a.X, a.Y, b.X, b.Y, Radius(e)));
                distance += e.Length;
            }
            var compound = alignment as CompoundAlignment;
            VerticalAlignment vertical = compound == null ? null : compound.DefaultVertical;
            // Only a compound alignment can carry a profile here. A compound without a default
            // vertical or without its geometry prints "no profile", and a plain alignment prints
            // nothing about a profile. Elevations are read as the Y of the profile's end points.
            if (compound != null && (vertical == null || vertical.Geometry == null))
                Console.WriteLine("no profile");
            else if (vertical != null)
                Console.WriteLine(F("profile {0}: elevation {1:F3} at the start, {2:F3} at the end", vertical.Name,
                    vertical.Geometry.StartPoint.Coordinates.Y, vertical.Geometry.EndPoint.Coordinates.Y));
        }

        static string Radius(LinearElement e)
        {
            // An arc shows its radius, a spiral shows its start and end radii, and any other
            // element adds nothing.
            var arc = e as CircularArc;
            var spiral = e as Spiral;
            if (arc != null)
                return F("  radius {0:F3}", arc.Radius);
            return spiral == null ? "" : F("  radius {0:F3} to {1:F3}", spiral.StartRadius, spiral.EndRadius);
        }

        static string F(string format, params object[] args) { return string.Format(CultureInfo.InvariantCulture, format, args); }
    }
}
