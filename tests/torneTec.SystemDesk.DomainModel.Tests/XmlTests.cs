/*
 * Checks the XML round trip of AUTOSAR models. A sample document is read, written and read again,
 * and models split across two project files are written per file and then read back into a single
 * root. TestModel.Read and Write move data between XElement and model. Canonical turns elements
 * into strings, so attribute order, namespace declarations, child order by name and surrounding
 * whitespace do not count as differences.
 */
namespace torneTec.SystemDesk.DomainModel.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.SoftwareSystems.AUTOSAR.ARRoot;
    using Xunit;

    public class XmlTests
    {
        [Fact]
        public void ReadThenWrite_KeepsEveryElementValueAndReference()
        {
            // The sample is loaded from a Data folder beside the test assembly, so it has to be
            // copied to the build output.
            XElement input = XElement.Load(Path.Combine(AppContext.BaseDirectory, "Data", "PackageElements.arxml"));

            XElement output = TestModel.Write(TestModel.Read(input));
            // The second read uses only the written output, so the lookups below check what the
            // writer produced, not the input.
            AutosarRoot again = TestModel.Read(output);

            Assert.Equal(Canonical(input), Canonical(output));
            var implementation = (BswImplementation)again.ResolvePath("/Can/CanImpl");
            // Paths join package, element and child short names, so /Can/Can/Behavior is the
            // behavior inside module Can in package Can.
            Assert.Same(again.ResolvePath("/Can/Can/Behavior"), implementation.BehaviorRef.Value);
            Assert.Equal("Vendor", implementation.VendorApiInfixBlueprintValue.Value);
            Assert.Equal("Can", ((EcucModuleDef)again.ResolvePath("/Can/CanDef")).ApiServicePrefixBlueprintValue.Value);
            Assert.Equal(new[] { "Hth", "PduInfo" }, ((BswModuleEntry)again.ResolvePath("/Can/Can_Write")).Arguments.Select(argument => argument.ShortName.Value));
            var mapping = (SwcBswMapping)again.ResolvePath("/Can/CanMapping");
            Assert.Same(again.ResolvePath("/Can/Can/Behavior/Can_Write"), mapping.RunnableMappings.Single().BswEntityRef.Value);
            var configuration = (EcucModuleConfigurationValues)again.ResolvePath("/Can/CanConfig");
            Assert.Same(implementation, configuration.ModuleDescriptionRef.Value);
            Assert.Equal("/Can/CanDef", configuration.DefinitionRef.AUTOSARReference.AbsolutePath());
        }

        [Fact]
        public void ModelSplitOverTwoFiles_IsReadBackAsOneElement()
        {
            ARPackage package = TestModel.NewPackage("Can");
            var module = (BswModuleDescription)package.Elements.AddNewBswModuleDescription();
            module.ModuleId.Set(80u);
            var main = new AutosarProjectFile("Can.arxml");
            var behaviorFile = new AutosarProjectFile("CanBehavior.arxml");
            package.MoveToThisAutosarProjectFileOnly(main);
            module.AddSplitToAutosarProjectFile(behaviorFile);
            module.ActiveSplitCarrierRef.Set(behaviorFile);
            module.InternalBehaviors.AddNew().ShortName.Set("Behavior");

            XElement mainXml = TestModel.Write((AutosarRoot)package.Owner, main);
            XElement behaviorXml = TestModel.Write((AutosarRoot)package.Owner, behaviorFile);
            // New file objects stand for the files on reading, so the later assertions compare
            // against these and not against the writing ones.
            var readMain = new AutosarProjectFile("Can.arxml");
            var readBehavior = new AutosarProjectFile("CanBehavior.arxml");
            // Main is read into a new root first, then the behavior file is read into that same
            // root, which joins both halves into one module.
            AutosarRoot root = TestModel.Read(behaviorXml, TestModel.Read(mainXml, null, readMain), readBehavior);

            Assert.Empty(mainXml.Descendants().Where(element => element.Name.LocalName == "INTERNAL-BEHAVIORS"));
            Assert.Empty(behaviorXml.Descendants().Where(element => element.Name.LocalName == "MODULE-ID"));
            // The module's short name is never set here, so the path uses whatever name the model
            // gave it.
            var read = (BswModuleDescription)root.ResolvePath("/Can/" + module.ShortName.Value);
            Assert.Equal(80u, read.ModuleId.Value);
            Assert.Equal("Behavior", read.InternalBehaviors.Single().ShortName.Value);
            // After reading, the module lists both files in reading order, has the first one as
            // its main carrier, and refuses a further split into a file it already lives in.
            Assert.Equal(new IAutosarProjectFile[] { readMain, readBehavior }, read.AutosarProjectFileRefs);
            Assert.Same(readMain, read.MainSplitCarrierRef.Value);
            Assert.False(read.CanAddSplitToAutosarProjectFile(readBehavior));
        }

        [Fact]
        public void SplitContainer_EachFileWritesItsOwnValuesWhole()
        {
            ARPackage package = TestModel.NewPackage("CanIf");
            var configuration = (EcucModuleConfigurationValues)package.Elements.AddNewEcucModuleConfigurationValues();
            var container = (EcucContainerValue)configuration.Containers.AddNew();
            var main = new AutosarProjectFile("CanIf.arxml");
            var part = new AutosarProjectFile("CanIfPart.arxml");
            package.MoveToThisAutosarProjectFileOnly(main);
            // Both the configuration and its container are split into part, and with part active
            // the new values are written there.
            configuration.AddSplitToAutosarProjectFile(part);
            container.AddSplitToAutosarProjectFile(part);
            container.ActiveSplitCarrierRef.Set(part);
            IEcucNumericalParamValue parameter = container.ParameterValues.AddNewEcucNumericalParamValue();
            // TrySet gives definitions only as paths and type strings; nothing in this model
            // defines them.
            parameter.DefinitionRef.TrySet("/Defs/CanIf/CanIfGeneral/CanIfCtrlId", "ECUC-INTEGER-PARAM-DEF", null);
            parameter.Value.Set("3");
            IEcucReferenceValue reference = container.ReferenceValues.AddNewEcucReferenceValue();
            reference.DefinitionRef.TrySet("/Defs/CanIf/CanIfGeneral/CanIfCtrlRef", "ECUC-REFERENCE-DEF", null);
            // The value points at its own container, so it is written as that container's absolute
            // path, /CanIf plus the generated short names.
            reference.ValueRef.Set(container);

            XElement partXml = TestModel.Write((AutosarRoot)package.Owner, part);

            XElement[] values = partXml.Descendants().Where(element => element.Name.LocalName is "ECUC-NUMERICAL-PARAM-VALUE" or "ECUC-REFERENCE-VALUE").ToArray();
            // For each value the last child holds the value and the first child is DEFINITION-REF,
            // which shows that part contains both values with their definitions.
            Assert.Equal(new[] { "3", "/CanIf/" + configuration.ShortName.Value + "/" + container.ShortName.Value }, values.Select(value => value.Elements().Last().Value));
            Assert.All(values, value => Assert.Equal("DEFINITION-REF", value.Elements().First().Name.LocalName));
        }

        /// <summary>
        /// Builds a comparable string by local names only. Attributes, minus namespace
        /// declarations, become sorted name=value pairs, children are sorted by name and rendered
        /// recursively, and a leaf adds its trimmed text. For example, &lt;A b="2" a="1"&gt; with
        /// children C then B gives "&lt;A a=1 b=2&gt;&lt;B &gt;&lt;/&gt;&lt;C
        /// &gt;&lt;/&gt;&lt;/&gt;".
        /// </summary>
        private static string Canonical(XElement element)
        {
            string attributes = string.Join(" ", element.Attributes().Where(attribute => !attribute.IsNamespaceDeclaration).Select(attribute => attribute.Name.LocalName + "=" + attribute.Value).OrderBy(text => text, StringComparer.Ordinal));
            // OrderBy is stable, so children sharing a name keep their document order, and that
            // order still has to match.
            string content = element.HasElements ? string.Join(string.Empty, element.Elements().OrderBy(child => child.Name.LocalName, StringComparer.Ordinal).Select(Canonical)) : element.Value.Trim();
            return "<" + element.Name.LocalName + " " + attributes + ">" + content + "</>";
        }
    }
}
