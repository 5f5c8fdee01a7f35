using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
{
    /// <summary>
    /// AR-Description: The BSW-ModuleDescription contains the information about a BSW-Module implementation that
    /// is leading the internal behavior of the BSW-Module. The internal behavior of BSW-Modules consists of BSW-Schedulable Entities (i.e. mapping BSW-
    /// Scheduled Functions to BSW-Events), event-based and process-oriented requirements of the BSW-Module, the data structure of BSW-Modules, the
    /// services provided and client-server relationships and other internal behavior information.
    /// AR-Implementation: Class, Persistent
    /// Namespace: Autosar.BswModuleTemplate.BswOverview
    /// </summary>
    public partial class BswModuleDescription : ARElement, ISupportsDependencyDeletion, IEntityId, IBswModuleDescription
    {
        #region properties

        #region Descriptors

        /// <summary>
        /// Required Triggers.
        /// List Type: Aggregated
        /// List Element Type: Autosar.CommonStructure.TriggerDeclaration.Trigger
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ITrigger> RequiredTriggers
        {
            get
            {
                this.requiredTriggersDescriptor = this.requiredTriggersDescriptor ?? new CreateableListDescriptor<ITrigger, Trigger>();
                if (!this.requiredTriggersDescriptor.IsInitialized)
                {
                    this.requiredTriggersDescriptor.Initialize(this,
                       RequiredTriggersStatic,
                       () => new Trigger(ElementNameHelper.CreateNewDefaultName(this, "RequiredTrigger", null), this),
                       true, 0, 255);
                }
                return this.requiredTriggersDescriptor;
            }
        }

        /// <summary>
        /// List descriptor static element for RequiredTriggers.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic RequiredTriggersStatic
        {
            get
            {
                IListDescriptorStatic staticDesc = BswModuleDescriptionStatic.RequiredTriggers;
                if (staticDesc == null)
                {
                    staticDesc = new ListDescriptorStatic("RequiredTriggers");
                    BswModuleDescriptionStatic.RequiredTriggers = staticDesc;
                }
                return staticDesc;
            }
        }

        /// <summary>
        /// Provided.
        /// List Type: Aggregated
        /// List Element Type: Autosar.BswModuleTemplate.BswInterfaces.BswModuleClientServerEntry
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IBswModuleClientServerEntry> ProvidedClientServerEntrys
        {
            get
            {
                this.providedClientServerEntrysDescriptor = this.providedClientServerEntrysDescriptor ?? new CreateableListDescriptor<IBswModuleClientServerEntry, BswModuleClientServerEntry>();
                if (!this.providedClientServerEntrysDescriptor.IsInitialized)
                {
                    this.providedClientServerEntrysDescriptor.Initialize(this,
                       ProvidedClientServerEntrysStatic,
                       () => new BswModuleClientServerEntry(ElementNameHelper.CreateNewDefaultName(this, "ProvidedClientServerEntry", null), this),
                       true, 0, 255);
                }
                return this.providedClientServerEntrysDescriptor;
            }
        }

        /// <summary>
        /// List descriptor static element for ProvidedClientServerEntrys.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ProvidedClientServerEntrysStatic
        {
            get
            {
                IListDescriptorStatic staticDesc = BswModuleDescriptionStatic.ProvidedClientServerEntrys;
                if (staticDesc == null)
                {
                    staticDesc = new ListDescriptorStatic("ProvidedClientServerEntrys");
                    BswModuleDescriptionStatic.ProvidedClientServerEntrys = staticDesc;
                }
                return staticDesc;
            }
        }

        /// <summary>
        /// Required.
        /// List Type: Aggregated
        /// List Element Type: Autosar.BswModuleTemplate.BswInterfaces.BswModuleClientServerEntry
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IBswModuleClientServerEntry> RequiredClientServerEntrys
        {
            get
            {
                this.requiredClientServerEntrysDescriptor = this.requiredClientServerEntrysDescriptor ?? new CreateableListDescriptor<IBswModuleClientServerEntry, BswModuleClientServerEntry>();
                if (!this.requiredClientServerEntrysDescriptor.IsInitialized)
                {
                    this.requiredClientServerEntrysDescriptor.Initialize(this,
                       RequiredClientServerEntrysStatic,
                       () => new BswModuleClientServerEntry(ElementNameHelper.CreateNewDefaultName(this, "RequiredClientServerEntry", null), this),
                       true, 0, 255);
                }
                return this.requiredClientServerEntrysDescriptor;
            }
        }

        /// <summary>
        /// List descriptor static element for RequiredClientServerEntrys.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic RequiredClientServerEntrysStatic
        {
            get
            {
                IListDescriptorStatic staticDesc = BswModuleDescriptionStatic.RequiredClientServerEntrys;
                if (staticDesc == null)
                {
                    staticDesc = new ListDescriptorStatic("RequiredClientServerEntrys");
                    BswModuleDescriptionStatic.RequiredClientServerEntrys = staticDesc;
                }
                return staticDesc;
            }
        }

        /// <summary>
        /// ProvidedData.
        /// List Type: Aggregated
        /// List Element Type: Autosar.SWComponentTemplate.Datatype.VariableDataPrototype
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IVariableDataPrototype> ProvidedDatas
        {
            get
            {
                this.providedDatasDescriptor = this.providedDatasDescriptor ?? new CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>();
                if (!this.providedDatasDescriptor.IsInitialized)
                {
                    this.providedDatasDescriptor.Initialize(this,
                       ProvidedDatasStatic,
                       () => new VariableDataPrototype(ElementNameHelper.CreateNewDefaultName(this, "ProvidedData", null), this),
                       true, 0, 255);
                }
                return this.providedDatasDescriptor;
            }
        }

        /// <summary>
        /// List descriptor static element for ProvidedDatas.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ProvidedDatasStatic
        {
            get
            {
                IListDescriptorStatic staticDesc = BswModuleDescriptionStatic.ProvidedDatas;
                if (staticDesc == null)
                {
                    staticDesc = new ListDescriptorStatic("ProvidedDatas");
                    BswModuleDescriptionStatic.ProvidedDatas = staticDesc;
                }
                return staticDesc;
            }
        }

        /// <summary>
        /// RequiredData.
        /// List Type: Aggregated
        /// List Element Type: Autosar.SWComponentTemplate.Datatype.VariableDataPrototype
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IVariableDataPrototype> RequiredDatas
        {
            get
            {
                this.requiredDatasDescriptor = this.requiredDatasDescriptor ?? new CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>();
                if (!this.requiredDatasDescriptor.IsInitialized)
                {
                    this.requiredDatasDescriptor.Initialize(this,
                       RequiredDatasStatic,
                       () => new VariableDataPrototype(ElementNameHelper.CreateNewDefaultName(this, "RequiredData", null), this),
                       true, 0, 255);
                }
                return this.requiredDatasDescriptor;
            }
        }

        /// <summary>
        /// List descriptor static element for RequiredDatas.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic RequiredDatasStatic
        {
            get
            {
                IListDescriptorStatic staticDesc = BswModuleDescriptionStatic.RequiredDatas;
                if (staticDesc == null)
                {
                    staticDesc = new ListDescriptorStatic("RequiredDatas");
                    BswModuleDescriptionStatic.RequiredDatas = staticDesc;
                }
                return staticDesc;
            }
        }

        /// <summary>
        /// Internal.
        /// List Type: Aggregated
        /// List Element Type: Autosar.BswModuleTemplate.BswBehavior.BswInternalBehavior
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IBswInternalBehavior> InternalBehaviors
        {
            get
            {
                this.internalBehaviorsDescriptor = this.internalBehaviorsDescriptor ?? new CreateableListDescriptor<IBswInternalBehavior, BswInternalBehavior>();
                if (!this.internalBehaviorsDescriptor.IsInitialized)
                {
                    this.internalBehaviorsDescriptor.Initialize(this,
                       InternalBehaviorsStatic,
                       () => new BswInternalBehavior(ElementNameHelper.CreateNewDefaultName(this, "InternalBehavior", null), this),
                       true, 0, 255);
                }
                return this.internalBehaviorsDescriptor;
            }
        }

        /// <summary>
        /// List descriptor static element for InternalBehaviors.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic InternalBehaviorsStatic
        {
            get
            {
                IListDescriptorStatic staticDesc = BswModuleDescriptionStatic.InternalBehaviors;
                if (staticDesc == null)
                {
                    staticDesc = new ListDescriptorStatic("InternalBehaviors");
                    BswModuleDescriptionStatic.InternalBehaviors = staticDesc;
                }
                return staticDesc;
            }
        }

        /// <summary>
        /// BlueprintPolicy.
        /// List Type: Aggregated
        /// List Element Type: Autosar.StandardizationTemplate.BlueprintPolicy
        /// </summary>
        [GeneratedCode("AR", "")]
        public IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                this.blueprintPolicysDescriptor = this.blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
                if (!this.blueprintPolicysDescriptor.IsInitialized)
                {
                    this.blueprintPolicysDescriptor.Initialize(this,
                       BlueprintPolicysStatic,
                       true, 0, 255);
                }
                return this.blueprintPolicysDescriptor;
            }
        }

        /// <summary>
        /// List descriptor static element for BlueprintPolicys.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
            get
            {
                IListDescriptorStatic staticDesc = BswModuleDescriptionStatic.BlueprintPolicys;
                if (staticDesc == null)
                {
                    staticDesc = new ListDescriptorStatic("BlueprintPolicys");
                    BswModuleDescriptionStatic.BlueprintPolicys = staticDesc;
                }
                return staticDesc;
            }
        }
        #endregion

        #endregion

        #region methods

        /// <summary>
        /// Collects all children owned by this Element that implements <see cref="ISplittable"/>.
        /// </summary>
        /// <returns>List of ISplittable objects.</returns>
        public override IEnumerable<ISplittable> GetSplittables()
        {
            foreach (var element in base.GetSplittables())
            {
                yield return element;
            }
            foreach (var element in this.RequiredTriggers)
            {
                yield return element;
            }
            foreach (var element in this.ProvidedClientServerEntrys)
            {
                yield return element;
            }
            foreach (var element in this.RequiredClientServerEntrys)
            {
                yield return element;
            }
            foreach (var element in this.ProvidedDatas)
            {
                yield return element;
            }
            foreach (var element in this.RequiredDatas)
            {
                yield return element;
            }
            foreach (var element in this.InternalBehaviors)
            {
                yield return element;
            }
        }

        /// <summary>
        /// Create an element for copy.
        /// </summary>
        /// <param name="newOwner">the new owner of this element</param>
        /// <param name="copyProtocol">the copy protocol</param>
        /// <returns>the created element</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswModuleDescription(this, newOwner, copyProtocol);
        }

        #endregion
    }
}
