/*
 * Checks the dimensioned shapes made by Sections: each factory's CloneScaled result, the section
 * API view each shape exposes, and the built-up data a double angle takes from one of its angles.
 */
using System;
using System.Linq;
using System.Reflection;
using SteelSectionsLibrary;
using Api = Bentley.Structural.SectionApi1;
using Xunit;

namespace Tests.SteelSectionsLibraryTests
{
    /// <summary>The shapes that hold dimensions: scaled copies, the section API view and the double angle's built-up data.</summary>
    public class StandardSectionTests
    {
        [Fact]
        public void EveryShapeScalesIntoItsOwnType()
        {
            // Every public static method of Sections is called by reflection, so a new factory is
            // covered without changing the test.
            foreach (MethodInfo create in typeof(Sections).GetMethods(BindingFlags.Public | BindingFlags.Static))
            {
                var parameters = create.GetParameters();
                // The name S comes first, then the second value of each enum, and for each double
                // its parameter index, so no two dimensions share a value.
                var section = (ISection)create.Invoke(null, parameters.Select((p, i) => i == 0 ? "S"
                    : p.ParameterType.IsEnum ? Enum.GetValues(p.ParameterType).GetValue(1) : (double)i).ToArray());
                // Unit properties make the scaling visible. Scaled by 2, area becomes 4, Irr 16,
                // Cw 64 and Rgc 2, each property following its power of length.
                section.Area = 1;
                section.Irr = 1;
                section.Cw = 1;
                section.Rgc = 1;
                var scaled = section.CloneScaled(2);
                Assert.Equal(section.GetType(), scaled.GetType());
                Assert.Equal((section.Shape, section.Name, 4.0, 16.0, 64.0, 2.0), (scaled.Shape, scaled.Name, scaled.Area, scaled.Irr, scaled.Cw, scaled.Rgc));
                // Only double and enum properties of the shape's own interfaces from the ISection
                // namespace are checked. Doubles must grow by 2, or by 4 for names starting with
                // Area, and enums must stay as they were.
                foreach (var dimension in section.GetType().GetInterfaces().Where(t => t != typeof(ISection) && t.Namespace == typeof(ISection).Namespace)
                    .SelectMany(t => t.GetProperties()).Where(p => p.PropertyType == typeof(double) || p.PropertyType.IsEnum))
                {
                    // Lengths double; the tub's bracing area grows four times.
                    object value = dimension.GetValue(section);
                    double factor = dimension.Name.StartsWith("Area") ? 4 : 2;
                    Assert.True(value is double d ? (double)dimension.GetValue(scaled) == factor * d : value.Equals(dimension.GetValue(scaled)), create.Name + " " + dimension.Name);
                }
                Assert.Throws<ArgumentException>(() => section.CloneScaled(0));
            }
            // Custom sections do not support scaling at all.
            Assert.Throws<NotSupportedException>(() => CustomSections.CreateSectionI("W", 300, 150, 8, 12).CloneScaled(2));
        }

        [Fact]
        public void SectionApiViewGivesKindsAndFilletRadii()
        {
            var i = Sections.CreateI("W", 12.2, 6.49, 0.23, 0.38, 0.68, 0.75);
            i.Rgc = 1.5;
            i.JrrP = 2;
            var api = (Api.IISection)i;
            // FlangeWebFilletRadius is k − tf = 0.68 − 0.38, Center_X is −Rgc, and with JrrP 2 the
            // monosymmetry coefficient is 4.
            Assert.Equal((Api.SectionType.I, 0.68 - 0.38, -1.5, 4.0), (api.Kind, api.FlangeWebFilletRadius, api.Center_X.Value, api.MonosymmetryCoefficient_UU.Value));
            Assert.Equal(Api.SectionType.Tee, ((Api.ITSection)Sections.CreateT("T", 6, 6.5, 0.23, 0.38, 0.68, 0.75)).Kind);
            var angle = (Api.ILSection)Sections.CreateL("L", 4, 3, 0.25, 0.625);
            // For the angle, Width is the short leg, 3, and the fillet radius is k − t = 0.625 −
            // 0.25 = 0.375.
            Assert.Equal((Api.SectionType.Angle, 3.0, 0.375), (angle.Kind, angle.Width, angle.LegLegFilletRadius));
            Assert.Equal(25, ((Api.ISolidCircleSection)Sections.CreateCircularBar("R", 25)).Diameter);
            var haunched = (Api.IBuiltUpIWithHaunchSection)Sections.CreateBuiltUpHaunchedI("H", 1200, 300, 400, 500, 12, 14, 20, 25);
            Assert.Equal((Api.SectionType.ApiSecBuiltUpHaunched, 1200.0, 500.0, 12.0, 300.0, 14.0),
                (haunched.Kind, haunched.Depth, haunched.BottomFlangeWidth, haunched.WebThickness, haunched.HaunchDepth, haunched.HaunchThickness));
            var channel = Sections.CreateC("C", 10, 2.6, 0.24, 0.44, 1, 0.6);
            // A channel has no section API view: the flag is false and reading its Kind throws.
            Assert.False(channel.SupportsSectionApi1);
            Assert.Throws<NotSupportedException>(() => ((Api.ISection)channel).Kind);
        }

        [Fact]
        public void DoubleAngleTakesItsBuiltUpDataFromOneAngle()
        {
            // L4x3x1/4, long legs back to back at 3/8: one angle's radius about its axis along the long leg.
            var longLegs = Sections.Create2Angles("2L", 4, 3, 0.25, 0.375, 0.625, ELegsBackToBack.eLLBB);
            Assert.Equal(EShape.DoubleAngle, longLegs.Shape);
            Assert.Equal(0.8953, longLegs.BuiltUpPropertiest.Rib, 4);
            Assert.Equal(0.6487, longLegs.BuiltUpPropertiest.Ri, 4);
            Assert.Equal(1.8495, longLegs.BuiltUpPropertiest.H, 4);
            var shortLegs = Sections.Create2Angles("2L", 4, 3, 0.25, 0.375, 0.625, ELegsBackToBack.eSLBB);
            // Ri is the same whichever legs are back to back; only H moves, by 1 here.
            Assert.Equal(longLegs.BuiltUpPropertiest.Ri, shortLegs.BuiltUpPropertiest.Ri, 9);
            Assert.Equal(2.8495, shortLegs.BuiltUpPropertiest.H, 4);
            // Only the properties about t are filled; those about r stay zero.
            Assert.Equal(0, longLegs.BuiltUpPropertiesr.Ri);
        }
    }
}
