// The in-memory model of the InRoads host stand-in (src/ScadSdk.cs): projects hold horizontal alignments and a
// buffer of cogo points; an alignment (horizontal, vertical, cant, station equations, events) is a list of
// elements; an element keeps its kind, its names and texts, its points and its values by name.
using System.Collections.Generic;

namespace InRoadsHost
{
    sealed class Project
    {
        public string Name;
        public readonly List<Alignment> Horizontals = new List<Alignment>();
        public readonly Alignment CogoPoints = new Alignment();
        public Alignment ActiveHorizontal;
    }

    sealed class Alignment
    {
        public string Name = "", Description = "", Style = "";
        public double FirstStation;
        public Project Project;
        public readonly List<Element> Elements = new List<Element>();
        public readonly List<Alignment> Verticals = new List<Alignment>();
        public readonly List<Alignment> Cants = new List<Alignment>();
        public Alignment ActiveVertical, ActiveCant, Equations, Events;
    }

    sealed class Element
    {
        public int Type;
        public string Name = "", Feature = "", Description = "";
        public Alignment Owner;
        public readonly Dictionary<string, double> Values = new Dictionary<string, double>();
        public readonly Dictionary<string, string> Texts = new Dictionary<string, string>();
        /// <summary>Plan points (x, y, z) by role: start, end, center, pi.</summary>
        public readonly Dictionary<int, double[]> Points = new Dictionary<int, double[]>();
        /// <summary>Profile points (station, elevation) by role: start, end, pi.</summary>
        public readonly Dictionary<int, double[]> ProfilePoints = new Dictionary<int, double[]>();
    }

    /// <summary>A point of an element, as the handle of a horizontal or vertical point refers to it.</summary>
    sealed class PointRef
    {
        public double[] Values;
    }
}
