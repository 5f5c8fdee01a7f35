using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Linq;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SoftwareComponentDocumentation;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
{
	/// <summary>
	/// Describes an implemented basic software module or a software cluster. Its attributes mainly correspond to the capabilities described in clause 7 of [1]. BswModuleDescription is used as an input to place a BSW module into a BSW scheduler.
	/// These descriptions are used by the following dimensions of the generation process model (Figure 22):
	/// - Resource management: BswModuleDescription visits ModuleResource to specify the data accessed by a BSW module. This enables the automated generation of a resource management for partitions and schedule tables.
	/// - BSW configuration: Several attributes can be forwared into the BSW configuration and compiler abstraction stages see global configuration file.
	/// - Module implementation: Description of the generated BSW scheduler and all ports can be transferred into header files.
	/// - Integrator: To integrate a BSW module on a certain ECU an RTE will be generated. The RTE generation job uses all BswModuleDescriptions mapped to this ECU and the connection via the RootSoftwareComponents stored in the system. (Figure 22)
	/// </summary>
	public partial class BswModuleDescription : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARElement, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISupportsDependencyDeletion, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IEntityId, torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview.IBswModuleDescription, torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData.IHasAdminData, torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.IAtpBlueprint, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IDerivedFromBlueprintRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes.IBlueprintRef, torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.IAtpBlueprintable, torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes.IDerivedObjectRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpClassifier, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpFeature, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.IContextElementRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpStructureElement, torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes.IRequiredArElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes.IContainedArElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef
	{
		#region Methods
		
		
		/// <summary>
		/// Overridden read method that reads xml.
		/// </summary>
		/// <param name="node">The node to read from.</param>
		/// <param name="atElement">The attribute containing version information count.</param>
		/// <param name="protocol">The protocol information to determine how to read xml.</param>
		/// <param name="clearNonSplits"><c>true</c> to clear the non split attributes.</param>
		/// <exception cref="System.NullReferenceException">
		/// If the given <paramref name="protocol"/> is null.
		/// </exception>
		public override void ReadFromXml(XElement node, [NotNull][DisallowNull] ref uint atElement, [NotNull][DisallowNull] XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			// The caller's clearNonSplits value is replaced here, so whether non-split attributes
			// get cleared is decided only by the protocol's handling of this node as a split
			// carrier.
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			
			// atElement is shared through ref by every nested ReadFromXml call below, so it keeps
			// counting across the whole subtree. It is incremented before the base read so that
			// this element is counted ahead of its children.
			atElement += 1;
			// The base class reads the inherited attributes first and gets the same clearNonSplits
			// decision, so inherited and own attributes are reset under one rule.
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			// Blueprint policies are not matched by split key the way the collections below are.
			// If they were not cleared, a repeated read with clearNonSplits true would append
			// duplicates to the policies already present.
			if (clearNonSplits)
			{
				this.BlueprintPolicys.Clear();
			}
			// read reference BlueprintPolicys
			XElement childElement;
			// When BLUEPRINT-POLICYS is absent, the policies stay as they are, or stay empty if
			// they were cleared just above.
			if ((childElement = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
			{
				// read candidate: BLUEPRINT-POLICY-LIST contained as required BlueprintPolicy by BlueprintPolicys
				foreach (XElement elem in childElement.Elements())
				{
					// The concrete policy type comes from the child's local name. A child with any
					// other name is skipped silently and does not move atElement.
					switch (elem.Name.LocalName)
					{
						case "BLUEPRINT-POLICY-LIST":
						{
							(this.BlueprintPolicys.AddNewBlueprintPolicyList(false) as ARObject).ReadFromXml(elem, ref atElement, protocol);
							break;
						}
						case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
						{
							(this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable(false) as ARObject).ReadFromXml(elem, ref atElement, protocol);
							break;
						}
						case "BLUEPRINT-POLICY-SINGLE":
						{
							(this.BlueprintPolicys.AddNewBlueprintPolicySingle(false) as ARObject).ReadFromXml(elem, ref atElement, protocol);
							break;
						}
					}
				}
			}
			// read reference ExpectedEntrys
			if ((childElement = node.Element(node.Name.Namespace + "EXPECTED-ENTRYS")) != null)
			{
				// Existing entries are indexed by split key so that an element read again updates
				// the matching entry instead of adding a second one.
				ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(this.ExpectedEntrys);
				// index is the position the next matching element takes in document order. Only
				// elements with the expected name are counted, so other children do not shift it.
				int index = 0;
				int count = 0;
				// read candidate: BSW-MODULE-ENTRY-REF-CONDITIONAL contained as required BswModuleEntryRefConditional by ExpectedEntrys
				foreach (XElement elem in childElement.Elements(childElement.Name.Namespace + "BSW-MODULE-ENTRY-REF-CONDITIONAL"))
				{
					// find out whether an entity with the same split key already exists
					BswModuleEntryRefConditional referrable;
					// The lookup also updates count through ref. Comparing count with index below
					// decides whether the entry has to be moved to follow document order.
					referrable = referrables.TryGetByKey(BswModuleEntryRefConditional.ParseSplitKey(this, elem), ref count) as BswModuleEntryRefConditional;
					// A null result means no entry with this split key exists yet, so a new one is
					// created.
					if (referrable == null)
					{
						// create a new entity to read the provided xml portion
						referrable = this.ExpectedEntrys.AddNew(false) as BswModuleEntryRefConditional;
						// The new entry is registered so that a later element with the same split
						// key in this read finds it instead of creating another one.
						referrables.AddSplittable(referrable);
					}
					// The flag is set before the read. DeleteUntouched below keeps only entries
					// flagged this way, so an entry that matched but was not flagged would be
					// deleted.
					referrable.TouchedByXmlRead = true;
					// The nested read takes no clearNonSplits argument, so it uses the parameter's
					// default value of true.
					referrable.ReadFromXml(elem, ref atElement, protocol);
					// move the referrable to respect the order
					if (!this.ExpectedEntrys.IsDefaultSorting && index != count)
					{
						// The dictionary is moved only when the collection move succeeds. This
						// keeps the dictionary's positions in step with the collection for the
						// lookups that follow.
						if (this.ExpectedEntrys.TryMove(referrable, index))
						{
							referrables.Move(count, index);
						}
					}
					// index advances for every matching element, whether it was matched or newly
					// created. Example: with three elements the target positions are 0, 1 and 2.
					index++;
				}
			}
			// Clear not touched splits in import mode or if 'this' is not splittable
			if (protocol.ImportMode() || !this.IsSplitable)
			{
				// This check sits outside the container check. In import mode, or when this object
				// is not splittable, a missing EXPECTED-ENTRYS element therefore deletes every
				// entry not flagged as touched.
				XmlReaderHelper.DeleteUntouched(this.ExpectedEntrys);
			}
			// read reference ImplementedEntrys
			if ((childElement = node.Element(node.Name.Namespace + "IMPLEMENTED-ENTRYS")) != null)
			{
				// Same split-key merge as for ExpectedEntrys, applied to the implemented entries.
				ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(this.ImplementedEntrys);
				int index = 0;
				int count = 0;
				// read candidate: BSW-MODULE-ENTRY-REF-CONDITIONAL contained as required BswModuleEntryRefConditional by ImplementedEntrys
				foreach (XElement elem in childElement.Elements(childElement.Name.Namespace + "BSW-MODULE-ENTRY-REF-CONDITIONAL"))
				{
					// find out whether an entity with the same split key already exists
					BswModuleEntryRefConditional referrable;
					referrable = referrables.TryGetByKey(BswModuleEntryRefConditional.ParseSplitKey(this, elem), ref count) as BswModuleEntryRefConditional;
					if (referrable == null)
					{
						// create a new entity to read the provided xml portion
						referrable = this.ImplementedEntrys.AddNew(false) as BswModuleEntryRefConditional;
						referrables.AddSplittable(referrable);
					}
					referrable.TouchedByXmlRead = true;
					referrable.ReadFromXml(elem, ref atElement, protocol);
					// move the referrable to respect the order
					if (!this.ImplementedEntrys.IsDefaultSorting && index != count)
					{
						if (this.ImplementedEntrys.TryMove(referrable, index))
						{
							referrables.Move(count, index);
						}
					}
					index++;
				}
			}
			// Clear not touched splits in import mode or if 'this' is not splittable
			if (protocol.ImportMode() || !this.IsSplitable)
			{
				// When the IMPLEMENTED-ENTRYS element is missing, the entries are still deleted
				// under the same conditions as above.
				XmlReaderHelper.DeleteUntouched(this.ImplementedEntrys);
			}
			// read cst attribute ModuleId
			if ((childElement = node.Element(node.Name.Namespace + "MODULE-ID")) != null)
			{
				// The value is read with the project's custom unsigned-integer reader, and this
				// object is passed in as context.
				this.ModuleId.Set(XmlReaderHelper.ReadCustomUInt(childElement, this));
			}
			else if (clearNonSplits)
			{
				this.ModuleId.Set(null);
			}
			// read reference BswModuleDocumentations
			if ((childElement = node.Element(node.Name.Namespace + "BSW-MODULE-DOCUMENTATIONS")) != null)
			{
				// Documentations are merged by split key in the same way, with
				// SwComponentDocumentation as the element type.
				ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(this.BswModuleDocumentations);
				int index = 0;
				int count = 0;
				// read candidate: SW-COMPONENT-DOCUMENTATION contained as required SwComponentDocumentation by BswModuleDocumentations
				foreach (XElement elem in childElement.Elements(childElement.Name.Namespace + "SW-COMPONENT-DOCUMENTATION"))
				{
					// find out whether an entity with the same split key already exists
					SwComponentDocumentation referrable;
					referrable = referrables.TryGetByKey(SwComponentDocumentation.ParseSplitKey(this, elem), ref count) as SwComponentDocumentation;
					if (referrable == null)
					{
						// create a new entity to read the provided xml portion
						referrable = this.BswModuleDocumentations.AddNew(false) as SwComponentDocumentation;
						referrables.AddSplittable(referrable);
					}
					referrable.TouchedByXmlRead = true;
					referrable.ReadFromXml(elem, ref atElement, protocol);
					// move the referrable to respect the order
					if (!this.BswModuleDocumentations.IsDefaultSorting && index != count)
					{
						if (this.BswModuleDocumentations.TryMove(referrable, index))
						{
							referrables.Move(count, index);
						}
					}
					index++;
				}
			}
			// Clear not touched splits in import mode or if 'this' is not splittable
			if (protocol.ImportMode() || !this.IsSplitable)
			{
				// When clearing applies, the documentations are pruned to the entries touched by
				// this read.
				XmlReaderHelper.DeleteUntouched(this.BswModuleDocumentations);
			}
			// read reference BswModuleDependencys
			if ((childElement = node.Element(node.Name.Namespace + "BSW-MODULE-DEPENDENCYS")) != null)
			{
				// Dependencies are merged by split key. Unlike the entry-reference collections,
				// newly created dependencies get their Uuid cleared.
				ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(this.BswModuleDependencys);
				int index = 0;
				int count = 0;
				// read candidate: BSW-MODULE-DEPENDENCY contained as required BswModuleDependency by BswModuleDependencys
				foreach (XElement elem in childElement.Elements(childElement.Name.Namespace + "BSW-MODULE-DEPENDENCY"))
				{
					// find out whether an entity with the same split key already exists
					BswModuleDependency referrable;
					referrable = referrables.TryGetByKey(BswModuleDependency.ParseSplitKey(this, elem), ref count) as BswModuleDependency;
					if (referrable == null)
					{
						// create a new entity to read the provided xml portion
						referrable = this.BswModuleDependencys.AddNew(false) as BswModuleDependency;
						// The Uuid of a newly created entity is cleared before the read, so any
						// Uuid it ends with comes from the XML element. Matched existing entities
						// keep theirs unless the read overwrites it.
						referrable.Uuid.Set(null);
						referrables.AddSplittable(referrable);
					}
					referrable.TouchedByXmlRead = true;
					referrable.ReadFromXml(elem, ref atElement, protocol);
					// move the referrable to respect the order
					if (!this.BswModuleDependencys.IsDefaultSorting && index != count)
					{
						if (this.BswModuleDependencys.TryMove(referrable, index))
						{
							referrables.Move(count, index);
						}
					}
					index++;
				}
			}
			// Clear not touched splits in import mode or if 'this' is not splittable
			if (protocol.ImportMode() || !this.IsSplitable)
			{
				XmlReaderHelper.DeleteUntouched(this.BswModuleDependencys);
			}
			// read reference ProvidedModeGroups
			if ((childElement = node.Element(node.Name.Namespace + "PROVIDED-MODE-GROUPS")) != null)
			{
				// Provided and required mode groups share the element name
				// MODE-DECLARATION-GROUP-PROTOTYPE. They are kept apart only by which container
				// they are read from and which collection they are added to.
				ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(this.ProvidedModeGroups);
				int index = 0;
				int count = 0;
				// read candidate: MODE-DECLARATION-GROUP-PROTOTYPE contained as required ModeDeclarationGroupPrototype by ProvidedModeGroups
				foreach (XElement elem in childElement.Elements(childElement.Name.Namespace + "MODE-DECLARATION-GROUP-PROTOTYPE"))
				{
					// find out whether an entity with the same split key already exists
					ModeDeclarationGroupPrototype referrable;
					referrable = referrables.TryGetByKey(ModeDeclarationGroupPrototype.ParseSplitKey(this, elem), ref count) as ModeDeclarationGroupPrototype;
					if (referrable == null)
					{
						// create a new entity to read the provided xml portion
						referrable = this.ProvidedModeGroups.AddNew(false) as ModeDeclarationGroupPrototype;
						// The new prototype's Uuid is cleared so it is not kept unless the XML
						// sets one.
						referrable.Uuid.Set(null);
						referrables.AddSplittable(referrable);
					}
					referrable.TouchedByXmlRead = true;
					referrable.ReadFromXml(elem, ref atElement, protocol);
					// move the referrable to respect the order
					if (!this.ProvidedModeGroups.IsDefaultSorting && index != count)
					{
						if (this.ProvidedModeGroups.TryMove(referrable, index))
						{
							referrables.Move(count, index);
						}
					}
					index++;
				}
			}
			// Clear not touched splits in import mode or if 'this' is not splittable
			if (protocol.ImportMode() || !this.IsSplitable)
			{
				XmlReaderHelper.DeleteUntouched(this.ProvidedModeGroups);
			}
			// read reference RequiredModeGroups
			if ((childElement = node.Element(node.Name.Namespace + "REQUIRED-MODE-GROUPS")) != null)
			{
				// Each container gets its own dictionary, so a prototype with the same split key
				// in both the provided and required lists becomes two separate entities.
				ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(this.RequiredModeGroups);
				int index = 0;
				int count = 0;
				// read candidate: MODE-DECLARATION-GROUP-PROTOTYPE contained as required ModeDeclarationGroupPrototype by RequiredModeGroups
				foreach (XElement elem in childElement.Elements(childElement.Name.Namespace + "MODE-DECLARATION-GROUP-PROTOTYPE"))
				{
					// find out whether an entity with the same split key already exists
					ModeDeclarationGroupPrototype referrable;
					referrable = referrables.TryGetByKey(ModeDeclarationGroupPrototype.ParseSplitKey(this, elem), ref count) as ModeDeclarationGroupPrototype;
					if (referrable == null)
					{
						// create a new entity to read the provided xml portion
						referrable = this.RequiredModeGroups.AddNew(false) as ModeDeclarationGroupPrototype;
						referrable.Uuid.Set(null);
						referrables.AddSplittable(referrable);
					}
					referrable.TouchedByXmlRead = true;
					referrable.ReadFromXml(elem, ref atElement, protocol);
					// move the referrable to respect the order
					if (!this.RequiredModeGroups.IsDefaultSorting && index != count)
					{
						if (this.RequiredModeGroups.TryMove(referrable, index))
						{
							referrables.Move(count, index);
						}
					}
					index++;
				}
			}
			// Clear not touched splits in import mode or if 'this' is not splittable
			if (protocol.ImportMode() || !this.IsSplitable)
			{
				XmlReaderHelper.DeleteUntouched(this.RequiredModeGroups);
			}
			// read reference ReleasedTriggers
			if ((childElement = node.Element(node.Name.Namespace + "RELEASED-TRIGGERS")) != null)
			{
				// Released and required triggers both read TRIGGER children. Each list is merged
				// against its own collection only.
				ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(this.ReleasedTriggers);
				int index = 0;
				int count = 0;
				// read candidate: TRIGGER contained as required Trigger by ReleasedTriggers
				foreach (XElement elem in childElement.Elements(childElement.Name.Namespace + "TRIGGER"))
				{
					// find out whether an entity with the same split key already exists
					Trigger referrable;
					referrable = referrables.TryGetByKey(Trigger.ParseSplitKey(this, elem), ref count) as Trigger;
					if (referrable == null)
					{
						// create a new entity to read the provided xml portion
						referrable = this.ReleasedTriggers.AddNew(false) as Trigger;
						// As with the other prototypes, a new trigger starts with no Uuid before
						// the read.
						referrable.Uuid.Set(null);
						referrables.AddSplittable(referrable);
					}
					referrable.TouchedByXmlRead = true;
					referrable.ReadFromXml(elem, ref atElement, protocol);
					// move the referrable to respect the order
					if (!this.ReleasedTriggers.IsDefaultSorting && index != count)
					{
						if (this.ReleasedTriggers.TryMove(referrable, index))
						{
							referrables.Move(count, index);
						}
					}
					index++;
				}
			}
			// Clear not touched splits in import mode or if 'this' is not splittable
			if (protocol.ImportMode() || !this.IsSplitable)
			{
				XmlReaderHelper.DeleteUntouched(this.ReleasedTriggers);
			}
			// read reference RequiredTriggers
			if ((childElement = node.Element(node.Name.Namespace + "REQUIRED-TRIGGERS")) != null)
			{
				ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(this.RequiredTriggers);
				int index = 0;
				int count = 0;
				// read candidate: TRIGGER contained as required Trigger by RequiredTriggers
				foreach (XElement elem in childElement.Elements(childElement.Name.Namespace + "TRIGGER"))
				{
					// find out whether an entity with the same split key already exists
					Trigger referrable;
					referrable = referrables.TryGetByKey(Trigger.ParseSplitKey(this, elem), ref count) as Trigger;
					if (referrable == null)
					{
						// create a new entity to read the provided xml portion
						referrable = this.RequiredTriggers.AddNew(false) as Trigger;
						referrable.Uuid.Set(null);
						referrables.AddSplittable(referrable);
					}
					referrable.TouchedByXmlRead = true;
					referrable.ReadFromXml(elem, ref atElement, protocol);
					// move the referrable to respect the order
					if (!this.RequiredTriggers.IsDefaultSorting && index != count)
					{
						if (this.RequiredTriggers.TryMove(referrable, index))
						{
							referrables.Move(count, index);
						}
					}
					index++;
				}
			}
			// Clear not touched splits in import mode or if 'this' is not splittable
			if (protocol.ImportMode() || !this.IsSplitable)
			{
				XmlReaderHelper.DeleteUntouched(this.RequiredTriggers);
			}
			// read reference ProvidedClientServerEntrys
			if ((childElement = node.Element(node.Name.Namespace + "PROVIDED-CLIENT-SERVER-ENTRYS")) != null)
			{
				// Client-server entries are created without clearing a Uuid, the same as the
				// entry-reference collections.
				ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(this.ProvidedClientServerEntrys);
				int index = 0;
				int count = 0;
				// read candidate: BSW-MODULE-CLIENT-SERVER-ENTRY contained as required BswModuleClientServerEntry by ProvidedClientServerEntrys
				foreach (XElement elem in childElement.Elements(childElement.Name.Namespace + "BSW-MODULE-CLIENT-SERVER-ENTRY"))
				{
					// find out whether an entity with the same split key already exists
					BswModuleClientServerEntry referrable;
					referrable = referrables.TryGetByKey(BswModuleClientServerEntry.ParseSplitKey(this, elem), ref count) as BswModuleClientServerEntry;
					if (referrable == null)
					{
						// create a new entity to read the provided xml portion
						referrable = this.ProvidedClientServerEntrys.AddNew(false) as BswModuleClientServerEntry;
						referrables.AddSplittable(referrable);
					}
					referrable.TouchedByXmlRead = true;
					referrable.ReadFromXml(elem, ref atElement, protocol);
					// move the referrable to respect the order
					if (!this.ProvidedClientServerEntrys.IsDefaultSorting && index != count)
					{
						if (this.ProvidedClientServerEntrys.TryMove(referrable, index))
						{
							referrables.Move(count, index);
						}
					}
					index++;
				}
			}
			// Clear not touched splits in import mode or if 'this' is not splittable
			if (protocol.ImportMode() || !this.IsSplitable)
			{
				XmlReaderHelper.DeleteUntouched(this.ProvidedClientServerEntrys);
			}
			// read reference RequiredClientServerEntrys
			if ((childElement = node.Element(node.Name.Namespace + "REQUIRED-CLIENT-SERVER-ENTRYS")) != null)
			{
				// Required client-server entries are merged independently of the provided ones,
				// even when the element name and split key are the same.
				ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(this.RequiredClientServerEntrys);
				int index = 0;
				int count = 0;
				// read candidate: BSW-MODULE-CLIENT-SERVER-ENTRY contained as required BswModuleClientServerEntry by RequiredClientServerEntrys
				foreach (XElement elem in childElement.Elements(childElement.Name.Namespace + "BSW-MODULE-CLIENT-SERVER-ENTRY"))
				{
					// find out whether an entity with the same split key already exists
					BswModuleClientServerEntry referrable;
					referrable = referrables.TryGetByKey(BswModuleClientServerEntry.ParseSplitKey(this, elem), ref count) as BswModuleClientServerEntry;
					if (referrable == null)
					{
						// create a new entity to read the provided xml portion
						referrable = this.RequiredClientServerEntrys.AddNew(false) as BswModuleClientServerEntry;
						referrables.AddSplittable(referrable);
					}
					referrable.TouchedByXmlRead = true;
					referrable.ReadFromXml(elem, ref atElement, protocol);
					// move the referrable to respect the order
					if (!this.RequiredClientServerEntrys.IsDefaultSorting && index != count)
					{
						if (this.RequiredClientServerEntrys.TryMove(referrable, index))
						{
							referrables.Move(count, index);
						}
					}
					index++;
				}
			}
			// Clear not touched splits in import mode or if 'this' is not splittable
			if (protocol.ImportMode() || !this.IsSplitable)
			{
				XmlReaderHelper.DeleteUntouched(this.RequiredClientServerEntrys);
			}
			// read reference ProvidedDatas
			if ((childElement = node.Element(node.Name.Namespace + "PROVIDED-DATAS")) != null)
			{
				// Provided and required data both read VARIABLE-DATA-PROTOTYPE children, each into
				// its own collection.
				ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(this.ProvidedDatas);
				int index = 0;
				int count = 0;
				// read candidate: VARIABLE-DATA-PROTOTYPE contained as required VariableDataPrototype by ProvidedDatas
				foreach (XElement elem in childElement.Elements(childElement.Name.Namespace + "VARIABLE-DATA-PROTOTYPE"))
				{
					// find out whether an entity with the same split key already exists
					VariableDataPrototype referrable;
					referrable = referrables.TryGetByKey(VariableDataPrototype.ParseSplitKey(this, elem), ref count) as VariableDataPrototype;
					if (referrable == null)
					{
						// create a new entity to read the provided xml portion
						referrable = this.ProvidedDatas.AddNew(false) as VariableDataPrototype;
						// The Uuid of a new data prototype is cleared before it is read from XML.
						referrable.Uuid.Set(null);
						referrables.AddSplittable(referrable);
					}
					referrable.TouchedByXmlRead = true;
					referrable.ReadFromXml(elem, ref atElement, protocol);
					// move the referrable to respect the order
					if (!this.ProvidedDatas.IsDefaultSorting && index != count)
					{
						if (this.ProvidedDatas.TryMove(referrable, index))
						{
							referrables.Move(count, index);
						}
					}
					index++;
				}
			}
			// Clear not touched splits in import mode or if 'this' is not splittable
			if (protocol.ImportMode() || !this.IsSplitable)
			{
				XmlReaderHelper.DeleteUntouched(this.ProvidedDatas);
			}
			// read reference RequiredDatas
			if ((childElement = node.Element(node.Name.Namespace + "REQUIRED-DATAS")) != null)
			{
				ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(this.RequiredDatas);
				int index = 0;
				int count = 0;
				// read candidate: VARIABLE-DATA-PROTOTYPE contained as required VariableDataPrototype by RequiredDatas
				foreach (XElement elem in childElement.Elements(childElement.Name.Namespace + "VARIABLE-DATA-PROTOTYPE"))
				{
					// find out whether an entity with the same split key already exists
					VariableDataPrototype referrable;
					referrable = referrables.TryGetByKey(VariableDataPrototype.ParseSplitKey(this, elem), ref count) as VariableDataPrototype;
					if (referrable == null)
					{
						// create a new entity to read the provided xml portion
						referrable = this.RequiredDatas.AddNew(false) as VariableDataPrototype;
						referrable.Uuid.Set(null);
						referrables.AddSplittable(referrable);
					}
					referrable.TouchedByXmlRead = true;
					referrable.ReadFromXml(elem, ref atElement, protocol);
					// move the referrable to respect the order
					if (!this.RequiredDatas.IsDefaultSorting && index != count)
					{
						if (this.RequiredDatas.TryMove(referrable, index))
						{
							referrables.Move(count, index);
						}
					}
					index++;
				}
			}
			// Clear not touched splits in import mode or if 'this' is not splittable
			if (protocol.ImportMode() || !this.IsSplitable)
			{
				XmlReaderHelper.DeleteUntouched(this.RequiredDatas);
			}
			// read reference InternalBehaviors
			if ((childElement = node.Element(node.Name.Namespace + "INTERNAL-BEHAVIORS")) != null)
			{
				// Internal behaviors are read last, after every other collection of this module
				// has been merged.
				ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(this.InternalBehaviors);
				int index = 0;
				int count = 0;
				// read candidate: BSW-INTERNAL-BEHAVIOR contained as required BswInternalBehavior by InternalBehaviors
				foreach (XElement elem in childElement.Elements(childElement.Name.Namespace + "BSW-INTERNAL-BEHAVIOR"))
				{
					// find out whether an entity with the same split key already exists
					BswInternalBehavior referrable;
					referrable = referrables.TryGetByKey(BswInternalBehavior.ParseSplitKey(this, elem), ref count) as BswInternalBehavior;
					if (referrable == null)
					{
						// create a new entity to read the provided xml portion
						referrable = this.InternalBehaviors.AddNew(false) as BswInternalBehavior;
						// The Uuid of a new behavior is cleared before it is read from XML.
						referrable.Uuid.Set(null);
						referrables.AddSplittable(referrable);
					}
					referrable.TouchedByXmlRead = true;
					referrable.ReadFromXml(elem, ref atElement, protocol);
					// move the referrable to respect the order
					if (!this.InternalBehaviors.IsDefaultSorting && index != count)
					{
						if (this.InternalBehaviors.TryMove(referrable, index))
						{
							referrables.Move(count, index);
						}
					}
					index++;
				}
			}
			// Clear not touched splits in import mode or if 'this' is not splittable
			if (protocol.ImportMode() || !this.IsSplitable)
			{
				// This is the last prune. After this point, in import mode or when not splittable,
				// each split collection holds only the entries named by this XML node.
				XmlReaderHelper.DeleteUntouched(this.InternalBehaviors);
			}
		}
		#endregion
	}
}
