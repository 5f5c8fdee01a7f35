namespace torneTec.SystemDesk.DomainModel.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using Xunit;

    public class EcucDefinitionTests
    {
        [Fact]
        public void ModuleDef_BuildsContainersWithParameterAndReferenceDefinitions()
        {
            ARPackage package = TestModel.NewPackage();
            var module = (EcucModuleDef)package.Elements.AddNewEcucModuleDef();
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
            expression.ConfigElementDefLocalRef.Add(parameter);
            var formula = (EcucConditionFormula)condition.ConditionFormula.SetNew();
            formula.MixedContent.AddStringContent("count(");
            formula.EcucQueryRef.Add(query);
            formula.MixedContent.AddStringContent(") > 0");

            Assert.Same(parameter, expression.ConfigElementDefLocalRef.Single());
            Assert.Same(query, formula.EcucQueryRef.Single());
            Assert.Equal("count(/Pkg/EcucModuleDef/EcucParamConfContainerDef/EcucIntegerParamDef/EcucQuery) > 0", formula.GetFormulaText());
            Assert.True(formula.CheckCalculate(new List<RawMessage>()));
        }

        [Fact]
        public void DestinationUriPolicy_HoldsContainerParameterAndReferenceTemplates()
        {
            var uri = new EcucDestinationUriDef("CanIfUri", TestModel.NewPackage());
            var policy = (EcucDestinationUriPolicy)uri.DestinationUriPolicy.SetNew();
            policy.DestinationUriNestingContract.Set(EcucDestinationUriNestingContractEnum.TARGET_CONTAINER);
            IEcucParamConfContainerDef container = policy.Containers.AddNewEcucParamConfContainerDef();
            IEcucIntegerParamDef parameter = policy.Parameters.AddNewEcucIntegerParamDef();
            IEcucUriReferenceDef reference = policy.References.AddNewEcucUriReferenceDef();

            Assert.Same(uri, policy.Owner);
            Assert.Equal(EcucDestinationUriNestingContractEnum.TARGET_CONTAINER, policy.DestinationUriNestingContract.Value);
            Assert.Same(policy, container.Owner);
            Assert.Same(policy, parameter.Owner);
            Assert.Same(policy, reference.Owner);
        }
    }
}
