/*
 * Lists the splittable children of a basic software module description as one lazily built
 * sequence. Nothing is produced when the element is not splittable. Otherwise the resolved split
 * children come first, followed by the members of each role collection in a fixed order. Because
 * it is an iterator, every step runs only as the caller enumerates, and each new enumeration reads
 * the collections afresh.
 */
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SoftwareComponentDocumentation;
using System.Collections.Generic;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
{
  /// <summary>
  /// <para>Specific attributes to describe a Basic Software Module.</para>
  /// </summary>
  public partial class BswModuleDescription : ARElement, IBswModuleDescription, ISupportsDependencyDeletion, IEntityId, IIdentifiable
  {
    /// <summary>
    /// <para>Returns a dynamically created enumerator allowing for iteration over all <see cref="ISplittable"/> children of a splittable element.</para>
    /// </summary>
    /// 
    /// <remarks>
    /// <para><strong>Supported Context:</strong></para>
    /// <para><strong>Context 101 Native</strong></para>
    /// </remarks>
    /// 
    public override IEnumerable<ISplittable> GetSplitChildren()
    {
      // The check runs on the first MoveNext rather than when GetSplitChildren is called, so a
      // change to IsSplitable between the call and the enumeration changes the result.
      if (!IsSplitable)
      {
        yield break;
      }
      // These resolved children are yielded before anything from the role collections below.
      IEnumerable<ISplittable> childrenIsResolved = GetResolvedSplitChildren();
      foreach (ISplittable child in childrenIsResolved)
      {
        yield return child;
      }
      // Each collection is walked in turn in this fixed order, and nothing is filtered or
      // deduplicated, so an object held in two collections is yielded twice.
      foreach (IBswModuleEntryRefConditional child in ExpectedEntrys)
      {
        yield return child;
      }
      foreach (IBswModuleEntryRefConditional child in ImplementedEntrys)
      {
        yield return child;
      }
      foreach (ISwComponentDocumentation child in BswModuleDocumentations)
      {
        yield return child;
      }
      foreach (IBswModuleDependency child in BswModuleDependencys)
      {
        yield return child;
      }
      // Provided and required groups share one element type and are emitted one after the other,
      // provided first; triggers, client-server entries and data below follow the same pairing.
      foreach (IModeDeclarationGroupPrototype child in ProvidedModeGroups)
      {
        yield return child;
      }
      foreach (IModeDeclarationGroupPrototype child in RequiredModeGroups)
      {
        yield return child;
      }
      foreach (ITrigger child in ReleasedTriggers)
      {
        yield return child;
      }
      foreach (ITrigger child in RequiredTriggers)
      {
        yield return child;
      }
      foreach (IBswModuleClientServerEntry child in ProvidedClientServerEntrys)
      {
        yield return child;
      }
      foreach (IBswModuleClientServerEntry child in RequiredClientServerEntrys)
      {
        yield return child;
      }
      foreach (IVariableDataPrototype child in ProvidedDatas)
      {
        yield return child;
      }
      foreach (IVariableDataPrototype child in RequiredDatas)
      {
        yield return child;
      }
      // Internal behaviors are yielded last, after every other collection.
      foreach (IBswInternalBehavior child in InternalBehaviors)
      {
        yield return child;
      }
    }

  }
}
