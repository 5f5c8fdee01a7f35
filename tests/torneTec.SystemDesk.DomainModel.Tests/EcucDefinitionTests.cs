/*
 * Tests for ECUC parameter definitions. They build module definitions with containers, parameters
 * and references, and formulas whose text mixes plain strings with query references. They also
 * cover destination URI policies with their template elements, identifier checks on strings, and
 * the default-value proxy. Two ARXML round trips are included: one writes and reads a whole
 * AUTOSAR root through TestModel, the other calls WriteToXml and ReadFromXml on a single
 * destination URI definition. A shared helper checks that each list's creatable types produce one
 * owned item of every kind.
 */
namespace torneTec.SystemDesk.DomainModel.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
    using torneTec.SystemDesk.DomainModel.SoftwareSystems.AUTOSAR.ARRoot;
    using Xunit;

    public class EcucDefinitionTests
    {
        [Fact]
        public void ModuleDef_BuildsContainersWithParameterAndReferenceDefinitions()
        {
            ARPackage package = TestModel.NewPackage();
            var module = (EcucModuleDef)package.Elements.AddNewEcucModuleDef();
            // module.Containers holds both container kinds in call order. Parameters, references
            // and sub-containers added to general report general as their owner.
            var general = (EcucParamConfContainerDef)module.Containers.AddNewEcucParamConfContainerDef();
            IEcucChoiceContainerDef choice = module.Containers.AddNewEcucChoiceContainerDef();
            IEcucIntegerParamDef timeout = general.Parameters.AddNewEcucIntegerParamDef();
            IEcucIntegerParamDef size = general.Parameters.AddNewEcucIntegerParamDef();
            IEcucReferenceDef reference = general.References.AddNewEcucReferenceDef();
            IEcucParamConfContainerDef sub = general.SubContainers.AddNewEcucParamConfContainerDef();

            Assert.Equal(new object[] { general, choice }, module.Containers.ToArray());
            Assert.Equal(new object[] { timeout, size }, general.Parameters.ToArray());
            Assert.Same(general, reference.Owner);
            Assert.Same(general, sub.Owner);
            // The first integer parameter takes its type name as short name, and the second gets a
            // different one.
            Assert.Equal("EcucIntegerParamDef", timeout.ShortName.Value);
            Assert.NotEqual(timeout.ShortName.Value, size.ShortName.Value);
        }

        [Fact]
        public void ConditionSpecification_HoldsFormulaWithQueryReferences()
        {
            var module = (EcucModuleDef)TestModel.NewPackage().Elements.AddNewEcucModuleDef();
            var container = (EcucParamConfContainerDef)module.Containers.AddNewEcucParamConfContainerDef();
            var parameter = (EcucIntegerParamDef)container.Parameters.AddNewEcucIntegerParamDef();
            var condition = (EcucConditionSpecification)parameter.EcucCond.SetNew();
            var query = (EcucQuery)condition.EcucQuerys.AddNew();
            var expression = (EcucQueryExpression)query.EcucQueryExpression.SetNew();
            // The query expression points back at the parameter that owns the condition.
            expression.ConfigElementDefLocalRef.Add(parameter);
            var formula = (EcucConditionFormula)condition.ConditionFormula.SetNew();
            // Text and query reference are appended in this order, so the formula text is the
            // opening string, then the query's path, then the closing string.
            formula.MixedContent.AddStringContent("count(");
            formula.EcucQueryRef.Add(query);
            formula.MixedContent.AddStringContent(") > 0");

            Assert.Same(parameter, expression.ConfigElementDefLocalRef.Single());
            Assert.Same(query, formula.EcucQueryRef.Single());
            // The query renders as its absolute path: package Pkg, then the default short names of
            // module, container, parameter and query. The condition specification adds no segment.
            Assert.Equal("count(/Pkg/EcucModuleDef/EcucParamConfContainerDef/EcucIntegerParamDef/EcucQuery) > 0", formula.GetFormulaText());
            // CheckCalculate accepts this text when given an empty message list.
            Assert.True(formula.CheckCalculate(new List<RawMessage>()));
        }

        [Fact]
        public void DestinationUriPolicy_HoldsContainerParameterAndReferenceTemplates()
        {
            // A destination URI definition is created directly from a short name and a package,
            // not through AddNew.
            var uri = new EcucDestinationUriDef("CanIfUri", TestModel.NewPackage());
            var policy = (EcucDestinationUriPolicy)uri.DestinationUriPolicy.SetNew();
            policy.DestinationUriNestingContract.Set(EcucDestinationUriNestingContractEnum.TARGET_CONTAINER);
            IEcucParamConfContainerDef container = policy.Containers.AddNewEcucParamConfContainerDef();
            IEcucIntegerParamDef parameter = policy.Parameters.AddNewEcucIntegerParamDef();
            IEcucUriReferenceDef reference = policy.References.AddNewEcucUriReferenceDef();

            // The policy is owned by the URI definition, and its template elements are owned by
            // the policy.
            Assert.Same(uri, policy.Owner);
            Assert.Equal(EcucDestinationUriNestingContractEnum.TARGET_CONTAINER, policy.DestinationUriNestingContract.Value);
            Assert.Same(policy, container.Owner);
            Assert.Same(policy, parameter.Owner);
            Assert.Same(policy, reference.Owner);
        }

        [Fact]
        public void CreateableTypes_CreateEveryContainerParameterAndReferenceKind()
        {
            var module = (EcucModuleDef)TestModel.NewPackage().Elements.AddNewEcucModuleDef();
            var policy = (EcucDestinationUriPolicy)new EcucDestinationUriDef("CanIfUri", TestModel.NewPackage()).DestinationUriPolicy.SetNew();

            // Each call passes the owner expected for created items and the number of kinds: 2
            // container kinds, 9 parameter kinds and 5 reference kinds.
            AssertCreatesEveryKind<IEcucContainerDef, EcucContainerDef>(module.Containers, module, 2);
            // Filling the module list created one item of each kind, so exactly one
            // parameter-config container exists; it serves as parent for the nested lists.
            EcucParamConfContainerDef container = module.Containers.OfType<EcucParamConfContainerDef>().Single();
            AssertCreatesEveryKind<IEcucContainerDef, EcucContainerDef>(container.SubContainers, container, 2);
            AssertCreatesEveryKind<IEcucParameterDef, EcucParameterDef>(container.Parameters, container, 9);
            AssertCreatesEveryKind<IEcucAbstractReferenceDef, EcucAbstractReferenceDef>(container.References, container, 5);
            AssertCreatesEveryKind<IEcucContainerDef, EcucContainerDef>(policy.Containers, policy, 2);
            AssertCreatesEveryKind<IEcucParameterDef, EcucParameterDef>(policy.Parameters, policy, 9);
            AssertCreatesEveryKind<IEcucAbstractReferenceDef, EcucAbstractReferenceDef>(policy.References, policy, 5);
        }

        [Fact]
        public void RefinedModuleDefRef_StaysAPathWhenTheModuleExists()
        {
            ARPackage package = TestModel.NewPackage();
            var standard = (EcucModuleDef)package.Elements.AddNewEcucModuleDef();
            standard.ShortName.Set("Can");
            var vendor = (EcucModuleDef)package.Elements.AddNewEcucModuleDef();

            // TrySet with a path and a destination type returns true, but it does not resolve the
            // object, even though a module named Can sits at /Pkg/Can. The path is kept and
            // AbsolutePath returns it, and only Set with the object fills Value.
            Assert.True(vendor.RefinedModuleDefRef.TrySet("/Pkg/Can", "ECUC-MODULE-DEF", null));
            Assert.Null(vendor.RefinedModuleDefRef.Value);
            Assert.Equal("/Pkg/Can", vendor.RefinedModuleDefRef.AUTOSARReference.AbsolutePath());
            vendor.RefinedModuleDefRef.Set(standard);
            Assert.Same(standard, vendor.RefinedModuleDefRef.Value);
        }

        [Fact]
        public void CheckedStrings_RefuseWhatIsNoIdentifier()
        {
            var module = (EcucModuleDef)TestModel.NewPackage().Elements.AddNewEcucModuleDef();
            var container = (EcucParamConfContainerDef)module.Containers.AddNewEcucParamConfContainerDef();
            var enumeration = (EcucEnumerationParamDef)container.Parameters.AddNewEcucEnumerationParamDef();

            // ApiServicePrefix refuses a leading digit, a hyphen and a space, with Set throwing on
            // the space. A leading underscore followed by a digit later on is accepted.
            Assert.False(module.ApiServicePrefix.TrySet("1x"));
            Assert.False(module.ApiServicePrefix.TrySet("Can-If"));
            Assert.Throws<ArgumentException>(() => module.ApiServicePrefix.Set("Can If"));
            module.ApiServicePrefix.Set("_Can1");
            Assert.Equal("_Can1", module.ApiServicePrefix.Value);
            // An enumeration's DefaultValue refuses a leading underscore or digit and limits
            // length: "S" plus 127 characters is 128 long and refused, while "S" plus 126 is 127
            // long and accepted.
            Assert.False(enumeration.DefaultValue.TrySet("_ON"));
            Assert.False(enumeration.DefaultValue.TrySet("1ON"));
            Assert.False(enumeration.DefaultValue.TrySet("S" + new string('x', 127)));
            enumeration.DefaultValue.Set("S" + new string('x', 126));
            enumeration.DefaultValue.Set("STD_ON");
            Assert.Equal("STD_ON", enumeration.DefaultValue.Value);
            // Set accepts both an empty string and null, and after null the value reads null.
            enumeration.DefaultValue.Set(string.Empty);
            enumeration.DefaultValue.Set(null);
            Assert.Null(enumeration.DefaultValue.Value);
        }

        [Fact]
        public void DefaultValueProxy_ReadsAndWritesTheDefaultValueVariationPoint()
        {
            var module = (EcucModuleDef)TestModel.NewPackage().Elements.AddNewEcucModuleDef();
            var container = (EcucParamConfContainerDef)module.Containers.AddNewEcucParamConfContainerDef();
            var floatDef = (EcucFloatParamDef)container.Parameters.AddNewEcucFloatParamDef();
            var integerDef = (EcucIntegerParamDef)container.Parameters.AddNewEcucIntegerParamDef();

            // The proxy reads through the DefaultValue variation point, which stays null until
            // something is set.
            Assert.Null(floatDef.DefaultValueProxy.Value);
            Assert.Null(integerDef.DefaultValue.Value);
            // Setting the proxy's Value or Formula creates the variation point: the float
            // definition gets 2.5 as its numeric value, the integer definition a formula.
            floatDef.DefaultValueProxy.Value = 2.5;
            integerDef.DefaultValueProxy.Formula = "CanMax + 1";
            Assert.Equal(2.5, floatDef.DefaultValue.Value.Value.Value);
            Assert.Equal("CanMax + 1", integerDef.DefaultValue.Value.Formula.Value);
            // With only a formula present, the proxy's Value reads null.
            Assert.Null(integerDef.DefaultValueProxy.Value);
            integerDef.DefaultValue.Clear();
            // A variation point built directly with 7L is visible through the proxy.
            integerDef.DefaultValue.SetNew().Value.Set(7L);
            Assert.Equal(7L, integerDef.DefaultValueProxy.Value);
            // After Clear, setting Formula on the float proxy creates a fresh variation point that
            // holds it.
            floatDef.DefaultValue.Clear();
            floatDef.DefaultValueProxy.Formula = "x";
            Assert.Equal("x", floatDef.DefaultValue.Value.Formula.Value);
        }

        [Fact]
        public void FormulaText_ReplacesContentAndDropsQueryReferences()
        {
            var module = (EcucModuleDef)TestModel.NewPackage().Elements.AddNewEcucModuleDef();
            var container = (EcucParamConfContainerDef)module.Containers.AddNewEcucParamConfContainerDef();
            var parameter = (EcucIntegerParamDef)container.Parameters.AddNewEcucIntegerParamDef();
            var derivation = (EcucDerivationSpecification)parameter.Derivation.SetNew();
            IEcucQuery query = derivation.EcucQuerys.AddNew();
            var calculation = (EcucParameterDerivationFormula)derivation.CalculationFormula.SetNew();
            // The calculation formula gets the query as both a query reference and a query-string
            // reference. The validation formula gets string content plus a query-string reference
            // to a second query.
            calculation.EcucQueryRef.Add(query);
            calculation.EcucQueryStringRef.Add(query);
            var validation = (EcucValidationCondition)module.EcucValidationConds.AddNew();
            var check = (EcucConditionFormula)validation.ValidationFormula.SetNew();
            check.MixedContent.AddStringContent("a");
            check.EcucQueryStringRef.Add(validation.EcucQuerys.AddNew());

            // SetFormulaText replaces the whole content: both kinds of query reference are
            // dropped, and GetFormulaText returns just the new text.
            calculation.SetFormulaText("2 * 3");
            check.SetFormulaText("b > 1");
            // Adding and then removing the query confirms that the reference list returns to
            // empty.
            calculation.EcucQueryRef.Add(query);
            calculation.EcucQueryRef.Remove(query);

            Assert.Empty(calculation.EcucQueryRef);
            Assert.Empty(calculation.EcucQueryStringRef);
            Assert.Equal("2 * 3", calculation.GetFormulaText());
            Assert.Empty(check.EcucQueryStringRef);
            Assert.Equal("b > 1", check.GetFormulaText());
            // CheckCalculate accepts the plain arithmetic text when given an empty message list.
            Assert.True(calculation.CheckCalculate(new List<RawMessage>()));
        }

        [Fact]
        public void ConditionFormula_KeepsTextAndQueryReferencesThroughArxml()
        {
            ARPackage package = TestModel.NewPackage();
            var module = (EcucModuleDef)package.Elements.AddNewEcucModuleDef();
            module.ShortName.Set("Can");
            var validation = (EcucValidationCondition)module.EcucValidationConds.AddNew();
            var query = (EcucQuery)validation.EcucQuerys.AddNew();
            query.ShortName.Set("Q");
            var formula = (EcucConditionFormula)validation.ValidationFormula.SetNew();
            // The content alternates string, query reference, string, query-string reference, and
            // both references point to query Q.
            formula.MixedContent.AddStringContent("count(");
            formula.EcucQueryRef.Add(query);
            formula.MixedContent.AddStringContent(") > ");
            formula.EcucQueryStringRef.Add(query);

            // The whole AUTOSAR root is written to ARXML and read back as a separate model.
            XElement arxml = TestModel.Write(package.RootAutosar as AutosarRoot);
            AutosarRoot read = TestModel.Read(arxml);
            var readModule = (EcucModuleDef)((ARPackage)read.ArPackages.Single()).Elements.Single();
            var readValidation = (EcucValidationCondition)readModule.EcucValidationConds.Single();
            var readFormula = (EcucConditionFormula)readValidation.ValidationFormula.Value;

            // Both references render as the query's path. After reading, they resolve to the query
            // object of the read model.
            Assert.Equal("count(/Pkg/Can/EcucValidationCond/Q) > /Pkg/Can/EcucValidationCond/Q", readFormula.GetFormulaText());
            Assert.Same(readValidation.EcucQuerys.Single(), readFormula.EcucQueryRef.Single());
            Assert.Same(readValidation.EcucQuerys.Single(), readFormula.EcucQueryStringRef.Single());
            // The order of the mixed-content elements survives the round trip, each tagged with
            // its attribute name.
            Assert.Equal(new[] { "MixedContent", "EcucQueryRef", "MixedContent", "EcucQueryStringRef" }, readFormula.MixedContent.MixedContentElements.Select(element => element.ArAttribute));
        }

        [Fact]
        public void DestinationUriTemplates_AreNeverSplittableUnlikeModuleDefinitions()
        {
            var module = (EcucModuleDef)TestModel.NewPackage().Elements.AddNewEcucModuleDef();
            var container = (EcucParamConfContainerDef)module.Containers.AddNewEcucParamConfContainerDef();
            var uri = new EcucDestinationUriDef("CanIfUri", TestModel.NewPackage());
            var policy = (EcucDestinationUriPolicy)uri.DestinationUriPolicy.SetNew();
            var template = (EcucParamConfContainerDef)policy.Containers.AddNewEcucParamConfContainerDef();

            // The policy is splittable, as are module containers with their parameters, references
            // and sub-containers. Nothing created inside the policy is splittable, down to the
            // children of its container template.
            Assert.True(policy.IsSplitable);
            Assert.True(container.IsSplitable);
            Assert.True(((ARObject)container.Parameters.AddNewEcucIntegerParamDef()).IsSplitable);
            Assert.True(((ARObject)container.References.AddNewEcucUriReferenceDef()).IsSplitable);
            Assert.True(((ARObject)container.SubContainers.AddNewEcucChoiceContainerDef()).IsSplitable);
            Assert.False(template.IsSplitable);
            Assert.False(((ARObject)policy.Containers.AddNewEcucChoiceContainerDef()).IsSplitable);
            Assert.False(((ARObject)policy.Parameters.AddNewEcucIntegerParamDef()).IsSplitable);
            Assert.False(((ARObject)policy.References.AddNewEcucUriReferenceDef()).IsSplitable);
            Assert.False(((ARObject)template.Parameters.AddNewEcucStringParamDef()).IsSplitable);
            Assert.False(((ARObject)template.SubContainers.AddNewEcucParamConfContainerDef()).IsSplitable);
        }

        [Fact]
        public void DestinationUriPolicy_KeepsNestingContractAndTemplatesThroughArxml()
        {
            var uri = new EcucDestinationUriDef("CanIfUri", TestModel.NewPackage());
            var policy = (EcucDestinationUriPolicy)uri.DestinationUriPolicy.SetNew();
            policy.DestinationUriNestingContract.Set(EcucDestinationUriNestingContractEnum.VERTEX_OF_TARGET_CONTAINER);
            var container = (EcucParamConfContainerDef)policy.Containers.AddNewEcucParamConfContainerDef();
            container.ShortName.Set("Tx");
            policy.Parameters.AddNewEcucBooleanParamDef().ShortName.Set("On");
            policy.References.AddNewEcucUriReferenceDef().ShortName.Set("Dest");

            var text = new StringBuilder();
            // uri.WriteToXml writes inside an element opened here in the AUTOSAR namespace, so the
            // text parses into a single root element for ReadFromXml.
            using (XmlWriter writer = XmlWriter.Create(text))
            {
                writer.WriteStartElement("ECUC-DESTINATION-URI-DEF", AutosarRoot.AutosarNamespace);
                uri.WriteToXml(writer, null, true, new HashSet<IBaseDescriptor>());
                writer.WriteEndElement();
            }

            // Reading goes into a separate definition with a different name, so every value
            // asserted below must come from the XML.
            var read = new EcucDestinationUriDef("Read", TestModel.NewPackage());
            // atElement is passed by ref to ReadFromXml, starting at 0.
            uint atElement = 0;
            read.ReadFromXml(XElement.Parse(text.ToString()), ref atElement, new XmlReadProtocol(null));
            var readPolicy = (EcucDestinationUriPolicy)read.DestinationUriPolicy.Value;

            Assert.Equal(EcucDestinationUriNestingContractEnum.VERTEX_OF_TARGET_CONTAINER, readPolicy.DestinationUriNestingContract.Value);
            var readContainer = (EcucParamConfContainerDef)readPolicy.Containers.Single();
            Assert.Equal("Tx", readContainer.ShortName.Value);
            Assert.Equal("On", ((EcucBooleanParamDef)readPolicy.Parameters.Single()).ShortName.Value);
            Assert.Equal("Dest", ((EcucUriReferenceDef)readPolicy.References.Single()).ShortName.Value);
        }

        /// <summary>
        /// The list arrives as object and is cast to its ListDescriptor, so callers need not name
        /// the descriptor type. Every creatable type must pass CheckCreate, produce an instance of
        /// its declared Type, and give that instance the expected owner.
        /// </summary>
        private static void AssertCreatesEveryKind<TI, T>(object list, BaseElement owner, int kinds)
            where T : BaseElement, TI
        {
            var descriptor = (ListDescriptor<TI, T>)list;
            foreach (ICreationDelegate creation in descriptor.CreateableTypes)
            {
                Assert.True(creation.CheckCreate());
                object created = creation.Create();
                Assert.IsAssignableFrom(creation.Type, created);
                Assert.Same(owner, ((BaseElement)created).Owner);
            }

            // Both counts equal kinds only if the list was empty on entry and every creatable type
            // produced a different runtime type; for example, 9 parameter delegates must yield 9
            // items of 9 distinct types.
            Assert.Equal(kinds, descriptor.Select(item => item.GetType()).Distinct().Count());
            Assert.Equal(kinds, descriptor.Count);
        }
    }
}
