/*
 * Chooses and builds an assignment strategy for steel frame connection templates from the
 * connector types that are actually present. Each public Create method names the connector types
 * the caller accepts. Filter then keeps only templates whose class attribute is a
 * SteelFrameConnectionClassAttribute and whose type, given by the supplied delegate, is one of
 * them, and it records the distinct types found. If no type is found an exception is thrown.
 * Otherwise AssignerGroupTypeCreator maps the exact set of found types to an assigner kind, and
 * that assigner receives the accepted templates in their original order.
 */
namespace ConnectionDesignFramework.Model
{
    using System.Collections.Generic;

    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Registry;

    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Design;

    /// <summary>
    /// Gives the connector type of a steel frame connection class.
    /// </summary>
    public delegate ConnectorType ConnectorTypeDelegate(IConnectionClassData ClassData);

    internal class ConnectionAssignerFactory
    {
        /// <summary>
        /// Called for each steel frame template in Filter, and passed on to the assigners that sort
        /// candidates by connector type.
        /// </summary>
        private readonly ConnectorTypeDelegate mGetConnectorType;
        private readonly ConnectionClassTemplate[] mConnectionClassTemplates;

        /// <summary>
        /// Strategy kinds chosen from the exact set of connector types found; Invalid means the set
        /// matched none of the rules.
        /// </summary>
        private enum AssignerType
        {
            Invalid,
            FirstGoodOfAnyType,
            OneOfEachType,
            ShearMomentCombined
        }

        private AssignerType GetAssignerGroupType(HashSet<ConnectorType> CollectedConnectorTypes)
        {
            var creator = new AssignerGroupTypeCreator(CollectedConnectorTypes);

            return creator.Execute();
        }

        /// <summary>
        /// When the set matches no rule the result is null, whereas an empty set already threw in
        /// CreateAssignerByConnectorTypes.
        /// </summary>
        private IAssigner CreateAssigner(HashSet<ConnectorType> ConnectorTypes, ConnectionClassTemplate[] Templates)
        {
            var types = this.GetAssignerGroupType(ConnectorTypes);

            switch (types)
            {
                case AssignerType.FirstGoodOfAnyType:
                    return new FirstGoodOfAnyTypeAssigner(Templates);

                case AssignerType.OneOfEachType:
                    // OneOfEachTypeAssigner receives the number of distinct connector types found,
                    // not the number of templates.
                    return new OneOfEachTypeAssigner(Templates, ConnectorTypes.Count, this.mGetConnectorType);

                case AssignerType.ShearMomentCombined:
                    return new ShearMomentCombinedAssigner(ConnectorTypes, Templates, this.mGetConnectorType);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Example: CreateShearMomentCombinedAssigner asks for Shear, Moment and Combined. If the
        /// templates hold only Shear and Combined classes, the set {Shear, Combined} selects
        /// FirstGoodOfAnyType, and only the Shear and Combined templates are passed on.
        /// </summary>
        private IAssigner CreateAssignerByConnectorTypes(global::SteelFrameConnectionElements.ConnectorType [] ValidConnectorTypes)
        {
            HashSet<ConnectorType> connectorTypes;
            ConnectionClassTemplate[] acceptedTemplates;

            this.Filter(ValidConnectorTypes, out connectorTypes, out acceptedTemplates);

            // An empty set means no template matched any requested type; this is reported as an
            // exception instead of returning an assigner.
            if (connectorTypes.Count == 0)
                throw new NoTemplateMatchesRequiredModelJointConnectorTypes();

            return this.CreateAssigner(connectorTypes, acceptedTemplates);
        }

        /// <summary>
        /// Classifies a set of connector types by exact equality with fixed lists: the one-of-each
        /// rules first, then first-good-of-any, then the three-type rule.
        /// </summary>
        private class AssignerGroupTypeCreator
        {
            private readonly HashSet<ConnectorType> mConnectorTypes;

            public AssignerGroupTypeCreator(HashSet<ConnectorType> ConnectorTypes)
            {
                this.mConnectorTypes = ConnectorTypes;
            }

            /// <summary>
            /// Tests exact set equality: equal counts, plus every listed type being present, which
            /// is enough because none of the lists here repeats a type. {Shear, Moment} compared
            /// with {Shear, Combined} fails on Moment.
            /// </summary>
            private bool AreTemplatesOfTypes(ConnectorType[] AlowableConnectors)
            {
                if (this.mConnectorTypes.Count != AlowableConnectors.Length)
                    return false;

                foreach (var ct in AlowableConnectors)
                {
                    if (!this.mConnectorTypes.Contains(ct))
                        return false;
                }

                return true;
            }

            /// <summary>
            /// A lone type, or Shear together with Moment, gets one slot per type.
            /// </summary>
            private bool CheckIfMatchesOneOfEachTypeAssigner()
            {
                if (this.AreTemplatesOfTypes(new[] { ConnectorType.Shear }))
                    return true;

                if (this.AreTemplatesOfTypes(new[] { ConnectorType.Moment }))
                    return true;

                if (this.AreTemplatesOfTypes(new[] { ConnectorType.Shear, ConnectorType.Moment }))
                    return true;

                if (this.AreTemplatesOfTypes(new[] { ConnectorType.Combined }))
                    return true;

                if (this.AreTemplatesOfTypes(new[] { ConnectorType.Gusset }))
                    return true;

                return false;
            }

            /// <summary>
            /// Combined paired with exactly one other type selects keeping the single best design
            /// of any type.
            /// </summary>
            private bool CheckIfMatchesFirstGoodOfAnyTypeAssigner()
            {
                if (this.AreTemplatesOfTypes(new[] { ConnectorType.Shear, ConnectorType.Combined }))
                    return true;

                if (this.AreTemplatesOfTypes(new[] { ConnectorType.Moment, ConnectorType.Combined }))
                    return true;

                if (this.AreTemplatesOfTypes(new[] { ConnectorType.Gusset, ConnectorType.Combined }))
                    return true;

                return false;
            }

            private bool CheckIfMatchesShearMomentCombinedAssigner()
            {
                return this.AreTemplatesOfTypes(new[] {ConnectorType.Shear, ConnectorType.Moment, ConnectorType.Combined});
            }

            /// <summary>
            /// No set appears in more than one rule list, so the check order does not change the
            /// outcome; a set missing from every list returns Invalid.
            /// </summary>
            public AssignerType Execute()
            {
                if (this.CheckIfMatchesOneOfEachTypeAssigner())
                    return AssignerType.OneOfEachType;

                if (this.CheckIfMatchesFirstGoodOfAnyTypeAssigner())
                    return AssignerType.FirstGoodOfAnyType;

                if (this.CheckIfMatchesShearMomentCombinedAssigner())
                    return AssignerType.ShearMomentCombined;

                return AssignerType.Invalid;
            }
        }

        /// <summary>
        /// Templates whose class attribute is not a SteelFrameConnectionClassAttribute are skipped
        /// without calling the delegate. Accepted templates keep their input order, and each
        /// distinct accepted type is recorded once in ConnectorTypes.
        /// </summary>
        private void Filter(ConnectorType[] ValidConnectorTypes, out HashSet<ConnectorType> ConnectorTypes, out ConnectionClassTemplate[] AcceptedTemplates)
        {
            var connectorTypes = new HashSet<ConnectorType>(ValidConnectorTypes);

            ConnectorTypes = new HashSet<ConnectorType>();

            var validTemplates = new List<ConnectionClassTemplate>(this.mConnectionClassTemplates.Length);

            foreach (var t in this.mConnectionClassTemplates)
            {
                if (t.ClassData.ConnectionClass is SteelFrameConnectionClassAttribute)
                {
                    var conType = this.mGetConnectorType(t.ClassData);

                    if (connectorTypes.Contains(conType))
                    {
                        validTemplates.Add(t);

                        if (!ConnectorTypes.Contains(conType))
                            ConnectorTypes.Add(conType);
                    }
                }
            }

            AcceptedTemplates = validTemplates.ToArray();
        }

        /// <summary>
        /// The array is stored by reference, and Filter reads it again on every Create call.
        /// </summary>
        public ConnectionAssignerFactory(ConnectionClassTemplate[] ConnectionClassTemplates, ConnectorTypeDelegate GetConnectorType)
        {
            this.mConnectionClassTemplates = ConnectionClassTemplates;
            this.mGetConnectorType = GetConnectorType;

        }

        public IAssigner CreateShearMomentCombinedAssigner()
        {
            return this.CreateAssignerByConnectorTypes(new []{ ConnectorType.Shear, ConnectorType.Moment, ConnectorType.Combined });
        }

        /// <summary>
        /// Only Gusset is requested; if matching templates exist, the set {Gusset} selects
        /// OneOfEachType.
        /// </summary>
        public IAssigner CreateGussetAssigner()
        {
            return this.CreateAssignerByConnectorTypes(new[] { ConnectorType.Gusset });
        }

        /// <summary>
        /// If only Gusset or only Combined templates exist, the one-type set selects OneOfEachType;
        /// with both present it selects FirstGoodOfAnyType.
        /// </summary>
        public IAssigner CreateGussetCombinedAssigner()
        {
            return this.CreateAssignerByConnectorTypes(new[] { ConnectorType.Gusset, ConnectorType.Combined });
        }
    }
}
