/*
 * Tests for copying, moving and sorting ECUC container values within module configurations. Each
 * test builds a fresh module through NewModule, so no state is shared between tests. The sorting
 * test uses the AddContainer, AddText and AddReference helpers to give values definition paths,
 * indices and targets. The move tests check both the non-throwing CheckMoveContainerTo result and
 * the throwing MoveContainerTo, and confirm that a refused move leaves owners and lists unchanged.
 */
namespace torneTec.SystemDesk.DomainModel.Tests
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.InterfaceLayer.Exceptions;
    using torneTec.SystemDesk.DomainModel.SoftwareSystems.AUTOSAR.ARRoot;
    using Xunit;

    /// <summary>
    /// Copy, move and sorting of ECUC values.
    /// </summary>
    public class EcucStructureTests
    {
        /// <summary>
        /// The copies are made before the parameter and reference are moved out of source. That is
        /// why copy and subCopy still hold the "5" parameter and one reference; with the order
        /// reversed, both copies would be empty.
        /// </summary>
        [Fact]
        public void AddContainerCopyAndMove_CopyAndMoveValues()
        {
            EcucModuleConfigurationValues module = NewModule();
            var source = (EcucContainerValue)module.Containers.AddNew();
            source.ShortName.Set("General");
            IEcucNumericalParamValue parameter = source.ParameterValues.AddNewEcucNumericalParamValue();
            parameter.Value.Set("5");
            IEcucReferenceValue reference = source.ReferenceValues.AddNewEcucReferenceValue();
            var target = (EcucContainerValue)module.Containers.AddNew();

            // The module-level copy sits beside source, which is already named "General", and the
            // test expects it to get a different short name. The copy made under target has no
            // such sibling and keeps "General".
            var copy = (EcucContainerValue)module.AddContainerCopy(source);
            var subCopy = (EcucContainerValue)target.AddContainerCopy(source);
            source.MoveParameterTo(parameter, target);
            source.MoveReferenceTo(reference, target);
            // Moving copy appends it after subCopy in target.SubContainers and makes target its
            // owner, so only source and target stay at module level.
            module.MoveContainerTo(copy, target);

            Assert.Equal(new IEcucContainerValue[] { source, target }, module.Containers);
            Assert.Equal(new IEcucContainerValue[] { subCopy, copy }, target.SubContainers);
            Assert.Same(target, copy.Owner);
            Assert.NotEqual("General", copy.ShortName.Value);
            Assert.Equal("General", subCopy.ShortName.Value);
            Assert.Equal("5", ((IEcucNumericalParamValue)copy.ParameterValues.Single()).Value.Value);
            Assert.Single(subCopy.ReferenceValues);
            Assert.Empty(source.ParameterValues);
            Assert.Empty(source.ReferenceValues);
            Assert.Equal(new IEcucParameterValue[] { parameter }, target.ParameterValues);
            Assert.Same(target, ((EcucNumericalParamValue)parameter).Owner);
            Assert.Equal(new IEcucAbstractReferenceValue[] { reference }, target.ReferenceValues);
        }

        /// <summary>
        /// Containers are expected grouped by definition (CanA before CanB). Within CanA they are
        /// ordered by index: 1, then 2, then the unindexed one. So aNone, named "A", still lands
        /// after a1 ("Y") and a2 ("Z").
        /// </summary>
        [Fact]
        public void SortValuesAccordingToAutosarSpecification_OrdersByDefinitionIndexAndName()
        {
            EcucModuleConfigurationValues module = NewModule();
            EcucContainerValue b = AddContainer(module, "/Defs/Can/CanB", "X", null);
            EcucContainerValue a2 = AddContainer(module, "/Defs/Can/CanA", "Z", 2);
            EcucContainerValue aNone = AddContainer(module, "/Defs/Can/CanA", "A", null);
            EcucContainerValue a1 = AddContainer(module, "/Defs/Can/CanA", "Y", 1);
            // Parameters with definition O come before those with P. Among the P values, indexed
            // (index 0) leads, and the two unindexed ones come out as first ("a"), then second
            // ("b"), the reverse of the order they were added.
            IEcucTextualParamValue second = AddText(a1, "/Defs/Can/CanA/P", "b");
            IEcucTextualParamValue first = AddText(a1, "/Defs/Can/CanA/P", "a");
            IEcucTextualParamValue other = AddText(a1, "/Defs/Can/CanA/O", "z");
            IEcucTextualParamValue indexed = AddText(a1, "/Defs/Can/CanA/P", "c");
            indexed.Index.Set(0);
            // Both references share one definition, so only their targets differ; "/x/A" is
            // expected before "/x/B". Sub-containers are expected by short name, S1 before S2.
            IEcucReferenceValue toB = AddReference(a1, "/x/B");
            IEcucReferenceValue toA = AddReference(a1, "/x/A");
            var inner2 = (EcucContainerValue)a1.SubContainers.AddNew();
            inner2.ShortName.Set("S2");
            var inner1 = (EcucContainerValue)a1.SubContainers.AddNew();
            inner1.ShortName.Set("S1");

            module.SortValuesAccordingToAutosarSpecification();

            Assert.Equal(new IEcucContainerValue[] { a1, a2, aNone, b }, module.Containers);
            Assert.Equal(new IEcucParameterValue[] { other, indexed, first, second }, a1.ParameterValues);
            Assert.Equal(new IEcucAbstractReferenceValue[] { toA, toB }, a1.ReferenceValues);
            Assert.Equal(new IEcucContainerValue[] { inner1, inner2 }, a1.SubContainers);
        }

        [Fact]
        public void MoveContainerTo_IntoItselfOrDescendant_IsRefused()
        {
            EcucModuleConfigurationValues module = NewModule();
            var top = (EcucContainerValue)module.Containers.AddNew();
            var moved = (EcucContainerValue)top.SubContainers.AddNew();
            var below = (EcucContainerValue)moved.SubContainers.AddNew();

            // The same message id is expected whether the destination is a descendant of the moved
            // container or the container itself.
            Assert.Equal(1013, top.CheckMoveContainerTo(moved, below).Message.MessageId);
            Assert.Equal(1013, top.CheckMoveContainerTo(moved, moved).Message.MessageId);
            Assert.Throws<CannotMoveElementToDestinationlistException>(() => top.MoveContainerTo(moved, below));
            Assert.Same(top, moved.Owner);
            Assert.Equal(new IEcucContainerValue[] { moved }, top.SubContainers);
        }

        [Fact]
        public void MoveContainerTo_OtherRefusals()
        {
            EcucModuleConfigurationValues module = NewModule();
            var top = (EcucContainerValue)module.Containers.AddNew();
            var sub = (EcucContainerValue)top.SubContainers.AddNew();
            var sibling = (EcucContainerValue)module.Containers.AddNew();
            var foreign = (EcucContainerValue)NewModule().Containers.AddNew();

            // Moving top into its own sub-container through the module throws rather than
            // returning a refusal.
            Assert.ThrowsAny<InvalidOperationException>(() => module.MoveContainerTo(top, sub));
            // The check is refused both when asked of the module and when asked of the destination
            // sibling, because sub is not a direct child of either.
            Assert.Equal(1013, module.CheckMoveContainerTo(sub, sibling).Message.MessageId);
            Assert.Equal(1013, sibling.CheckMoveContainerTo(sub, sibling).Message.MessageId);
            // The destination belongs to a different module, and the check result is expected to
            // evaluate to false.
            Assert.False(top.CheckMoveContainerTo(sub, foreign));
            Assert.Equal(new IEcucContainerValue[] { top, sibling }, module.Containers);
            Assert.Same(module, top.Owner);
            Assert.Equal(new IEcucContainerValue[] { sub }, top.SubContainers);
        }

        [Fact]
        public void AddContainerCopy_OfReadContainer_PointsInnerReferenceToTheCopy()
        {
            // The ARXML builds package P, module M and container C, whose reference value points
            // at "/P/M/C", the container itself.
            XNamespace ns = AutosarRoot.AutosarNamespace;
            var autosar = new XElement(ns + "AUTOSAR", new XElement(ns + "AR-PACKAGES", new XElement(ns + "AR-PACKAGE",
                new XElement(ns + "SHORT-NAME", "P"),
                new XElement(ns + "ELEMENTS", new XElement(ns + "ECUC-MODULE-CONFIGURATION-VALUES",
                    new XElement(ns + "SHORT-NAME", "M"),
                    new XElement(ns + "CONTAINERS", new XElement(ns + "ECUC-CONTAINER-VALUE",
                        new XElement(ns + "SHORT-NAME", "C"),
                        new XElement(ns + "REFERENCE-VALUES", new XElement(ns + "ECUC-REFERENCE-VALUE",
                            new XElement(ns + "VALUE-REF", new XAttribute("DEST", "ECUC-CONTAINER-VALUE"), "/P/M/C"))))))))));
            var package = (ARPackage)TestModel.Read(autosar).ArPackages.Single();
            var module = (EcucModuleConfigurationValues)package.Elements.Single();

            var copy = (EcucContainerValue)module.AddContainerCopy(module.Containers.Single());

            // The copied reference is expected to point at the copy rather than at the original C,
            // so references inside the copied subtree follow the copy.
            Assert.Same(copy, ((IEcucReferenceValue)copy.ReferenceValues.Single()).ValueRef.Value);
        }

        private static EcucModuleConfigurationValues NewModule()
        {
            ARPackage package = TestModel.NewPackage();
            return (EcucModuleConfigurationValues)package.Elements.AddNewEcucModuleConfigurationValues();
        }

        /// <summary>
        /// Every container gets a definition of the same container kind; a null index leaves the
        /// container unindexed for sorting.
        /// </summary>
        private static EcucContainerValue AddContainer(EcucModuleConfigurationValues module, string definition, string name, uint? index)
        {
            var container = (EcucContainerValue)module.Containers.AddNew();
            container.DefinitionRef.Set(null, definition, "ECUC-PARAM-CONF-CONTAINER-DEF", null, null);
            container.ShortName.Set(name);
            container.Index.Set(index);
            return container;
        }

        /// <summary>
        /// All references share the definition "/Defs/Can/CanA/R" and differ only in their target
        /// path.
        /// </summary>
        private static IEcucReferenceValue AddReference(EcucContainerValue container, string target)
        {
            IEcucReferenceValue reference = container.ReferenceValues.AddNewEcucReferenceValue();
            reference.DefinitionRef.Set(null, "/Defs/Can/CanA/R", "ECUC-REFERENCE-DEF", null, null);
            reference.ValueRef.Set(null, target, "ECUC-CONTAINER-VALUE", null, null);
            return reference;
        }

        /// <summary>
        /// The definition path decides which group a parameter sorts into, and the value is the
        /// text compared inside the group.
        /// </summary>
        private static IEcucTextualParamValue AddText(EcucContainerValue container, string definition, string value)
        {
            IEcucTextualParamValue parameter = container.ParameterValues.AddNewEcucTextualParamValue();
            parameter.DefinitionRef.Set(null, definition, "ECUC-STRING-PARAM-DEF", null, null);
            parameter.Value.Set(value);
            return parameter;
        }
    }
}
