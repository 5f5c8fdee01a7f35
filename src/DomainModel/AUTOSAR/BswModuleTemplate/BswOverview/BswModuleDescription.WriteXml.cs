/*
 * Serializes a BSW module description into XML, adding its own properties after the base class has
 * written the inherited content. WriteToXml first decides whether non-split content belongs in
 * this output. It then builds a fresh split-key set and passes both to the base implementation.
 * Next it emits each non-empty collection as a wrapper element holding one typed child per item.
 * When the model is split over project files, collection items are filtered one by one by the file
 * they belong to, while blueprint policies and the module id go only to the file that carries
 * non-split content.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SoftwareComponentDocumentation;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
{
    public partial class BswModuleDescription : ARElement, IBswModuleDescription
    {
        #region Public API

        #region Public API BaseObjectImplementation
        #region XmlWriting

        /// <summary>
        /// Writes only content. Each child's start and end tags are written here around that
        /// child's own WriteToXml call, so the child writes just what goes inside them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(global::System.Xml.XmlWriter writer, global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, global::System.Collections.Generic.HashSet<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            // The incoming flag is ignored and recomputed. Non-split content is written when no
            // project file is given, when this element's main split carrier is the file being
            // written, or when the element cannot be split. For example, for a splittable element
            // whose carrier is file A, writing file B yields false, so only the per-item filtered
            // collections below can appear in B.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // A new set replaces whatever the caller passed, so the keys always come from this
            // element's own FillSplitKeyList. The assignment inside the argument keeps the
            // parameter pointing at that set for the base call.
            FillSplitKeyList(splitKeyList = new global::System.Collections.Generic.HashSet<global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor>());
            // The base class writes first, so inherited elements come before everything written
            // below. It receives the recomputed flag and the freshly filled key set.
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Blueprint policies count as non-split content: they appear only when the recomputed
            // flag is true and are never filtered per item like the collections below.
            if ((BlueprintPolicys.Count > 0) & writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (IBlueprintPolicy o_ in BlueprintPolicys)
                {
                    // The element name is chosen by exact runtime type using ==, so a type derived
                    // from one of these three classes would not match any branch.
                    if (o_.GetType() == typeof(BlueprintPolicyList))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if (o_.GetType() == typeof(BlueprintPolicyNotModifiable))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (o_.GetType() == typeof(BlueprintPolicySingle))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }

                    // The policy writes its content inside the start tag opened just above, and
                    // the end call below closes that tag before the next policy.
                    o_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                // Closes the wrapper, which is opened only when at least one policy exists.
                writer.WriteEndElement();
            }

            // Each collection from here on follows one pattern: skip it if empty, write the
            // wrapper only if at least one item qualifies, then write each qualifying item in list
            // order.
            if (ExpectedEntrys.Count > 0)
            {
                // This check mirrors the per-item test inside the loop, so an empty wrapper is
                // never written. For example, if one of three entries belongs to file A, writing A
                // gives a wrapper with one child, and writing a file that owns none of them writes
                // nothing for this property.
                if ((!IsSplitable || autosarProjectFile == null || ExpectedEntrys.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                {
                    writer.WriteStartElement("EXPECTED-ENTRYS");
                    foreach (IBswModuleEntryRefConditional i_ in ExpectedEntrys)
                    {
                        // Items are filtered only for a splittable element written to a specific
                        // file; whole-model output or an unsplittable element writes every entry.
                        if (!IsSplitable || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL");
                            // Children receive null for the split-key set; only the base call gets
                            // the set built for this element. The recomputed flag is passed on
                            // unchanged.
                            i_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }

                    writer.WriteEndElement();
                }
            }

            // Implemented entries use the same child element name as expected entries, so only the
            // wrapper name tells the two lists apart in the output.
            if (ImplementedEntrys.Count > 0)
            {
                if ((!IsSplitable || autosarProjectFile == null || ImplementedEntrys.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                {
                    writer.WriteStartElement("IMPLEMENTED-ENTRYS");
                    foreach (IBswModuleEntryRefConditional i_ in ImplementedEntrys)
                    {
                        if (!IsSplitable || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL");
                            i_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }

                    writer.WriteEndElement();
                }
            }

            {
                // A null module id writes nothing. Like the blueprint policies, the id is
                // non-split content and goes only into output where the recomputed flag is true.
                if ((ModuleId.Value != null) & writeNonSplits)
                {
                    // The value is cast to uint and formatted with invariant number info, so the
                    // text does not depend on the machine's culture; an id of 4096 is written as
                    // 4096.
                    writer.WriteElementString("MODULE-ID", ((uint)ModuleId.Value).ToString(global::System.Globalization.NumberFormatInfo.InvariantInfo));
                }

                if (BswModuleDocumentations.Count > 0)
                {
                    // Documentation entries are filtered per project file like the entry lists
                    // above, so a split model can spread them over several files.
                    if ((!IsSplitable || autosarProjectFile == null || BswModuleDocumentations.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                    {
                        writer.WriteStartElement("BSW-MODULE-DOCUMENTATIONS");
                        foreach (ISwComponentDocumentation i_ in BswModuleDocumentations)
                        {
                            if (!IsSplitable || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                writer.WriteStartElement("SW-COMPONENT-DOCUMENTATION");
                                i_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                                writer.WriteEndElement();
                            }
                        }

                        writer.WriteEndElement();
                    }
                }

                // Dependencies follow the same rule: the wrapper appears only if at least one
                // dependency qualifies for the file being written.
                if (BswModuleDependencys.Count > 0)
                {
                    if ((!IsSplitable || autosarProjectFile == null || BswModuleDependencys.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                    {
                        writer.WriteStartElement("BSW-MODULE-DEPENDENCYS");
                        foreach (IBswModuleDependency i_ in BswModuleDependencys)
                        {
                            if (!IsSplitable || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                writer.WriteStartElement("BSW-MODULE-DEPENDENCY");
                                i_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                                writer.WriteEndElement();
                            }
                        }

                        writer.WriteEndElement();
                    }
                }

                // Provided and required mode groups write the same child element name; their roles
                // differ only in the enclosing wrapper, so the wrapper names must stay distinct.
                if (ProvidedModeGroups.Count > 0)
                {
                    if ((!IsSplitable || autosarProjectFile == null || ProvidedModeGroups.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                    {
                        writer.WriteStartElement("PROVIDED-MODE-GROUPS");
                        foreach (IModeDeclarationGroupPrototype i_ in ProvidedModeGroups)
                        {
                            if (!IsSplitable || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                writer.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE");
                                i_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                                writer.WriteEndElement();
                            }
                        }

                        writer.WriteEndElement();
                    }
                }

                // Required mode groups use the same per-file filter as provided ones, so the two
                // lists may end up in different files of a split model.
                if (RequiredModeGroups.Count > 0)
                {
                    if ((!IsSplitable || autosarProjectFile == null || RequiredModeGroups.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                    {
                        writer.WriteStartElement("REQUIRED-MODE-GROUPS");
                        foreach (IModeDeclarationGroupPrototype i_ in RequiredModeGroups)
                        {
                            if (!IsSplitable || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                writer.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE");
                                i_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                                writer.WriteEndElement();
                            }
                        }

                        writer.WriteEndElement();
                    }
                }

                // Released and required triggers both write TRIGGER children; as with mode groups,
                // only the wrapper distinguishes them.
                if (ReleasedTriggers.Count > 0)
                {
                    if ((!IsSplitable || autosarProjectFile == null || ReleasedTriggers.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                    {
                        writer.WriteStartElement("RELEASED-TRIGGERS");
                        foreach (ITrigger i_ in ReleasedTriggers)
                        {
                            if (!IsSplitable || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                writer.WriteStartElement("TRIGGER");
                                i_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                                writer.WriteEndElement();
                            }
                        }

                        writer.WriteEndElement();
                    }
                }

                // Required triggers are checked separately, so a file can contain released
                // triggers without required ones, or the reverse.
                if (RequiredTriggers.Count > 0)
                {
                    if ((!IsSplitable || autosarProjectFile == null || RequiredTriggers.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                    {
                        writer.WriteStartElement("REQUIRED-TRIGGERS");
                        foreach (ITrigger i_ in RequiredTriggers)
                        {
                            if (!IsSplitable || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                writer.WriteStartElement("TRIGGER");
                                i_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                                writer.WriteEndElement();
                            }
                        }

                        writer.WriteEndElement();
                    }
                }

                // Provided and required client-server entries share the child element name and
                // differ only in their wrapper.
                if (ProvidedClientServerEntrys.Count > 0)
                {
                    if ((!IsSplitable || autosarProjectFile == null || ProvidedClientServerEntrys.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                    {
                        writer.WriteStartElement("PROVIDED-CLIENT-SERVER-ENTRYS");
                        foreach (IBswModuleClientServerEntry i_ in ProvidedClientServerEntrys)
                        {
                            if (!IsSplitable || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                writer.WriteStartElement("BSW-MODULE-CLIENT-SERVER-ENTRY");
                                i_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                                writer.WriteEndElement();
                            }
                        }

                        writer.WriteEndElement();
                    }
                }

                // The filter is evaluated twice for each entry, once in the Any check and once in
                // the loop, so BelongsToAutosarProjectFile must give the same answer both times
                // for the wrapper to hold at least one child.
                if (RequiredClientServerEntrys.Count > 0)
                {
                    if ((!IsSplitable || autosarProjectFile == null || RequiredClientServerEntrys.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                    {
                        writer.WriteStartElement("REQUIRED-CLIENT-SERVER-ENTRYS");
                        foreach (IBswModuleClientServerEntry i_ in RequiredClientServerEntrys)
                        {
                            if (!IsSplitable || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                writer.WriteStartElement("BSW-MODULE-CLIENT-SERVER-ENTRY");
                                i_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                                writer.WriteEndElement();
                            }
                        }

                        writer.WriteEndElement();
                    }
                }

                // Provided and required data prototypes share the child element name
                // VARIABLE-DATA-PROTOTYPE and are told apart by their wrappers.
                if (ProvidedDatas.Count > 0)
                {
                    if ((!IsSplitable || autosarProjectFile == null || ProvidedDatas.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                    {
                        writer.WriteStartElement("PROVIDED-DATAS");
                        foreach (IVariableDataPrototype i_ in ProvidedDatas)
                        {
                            if (!IsSplitable || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                writer.WriteStartElement("VARIABLE-DATA-PROTOTYPE");
                                i_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                                writer.WriteEndElement();
                            }
                        }

                        writer.WriteEndElement();
                    }
                }

                // Required data prototypes are filtered separately from provided ones, so either
                // list can be absent from a given file.
                if (RequiredDatas.Count > 0)
                {
                    if ((!IsSplitable || autosarProjectFile == null || RequiredDatas.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                    {
                        writer.WriteStartElement("REQUIRED-DATAS");
                        foreach (IVariableDataPrototype i_ in RequiredDatas)
                        {
                            if (!IsSplitable || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                writer.WriteStartElement("VARIABLE-DATA-PROTOTYPE");
                                i_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                                writer.WriteEndElement();
                            }
                        }

                        writer.WriteEndElement();
                    }
                }

                // Internal behaviors are written last, so they are the final child elements of
                // this description's content.
                if (InternalBehaviors.Count > 0)
                {
                    if ((!IsSplitable || autosarProjectFile == null || InternalBehaviors.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                    {
                        writer.WriteStartElement("INTERNAL-BEHAVIORS");
                        foreach (IBswInternalBehavior i_ in InternalBehaviors)
                        {
                            if (!IsSplitable || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                writer.WriteStartElement("BSW-INTERNAL-BEHAVIOR");
                                // Each behavior writes its own nested content. It receives the
                                // same project file and flag, so its own split filtering uses this
                                // method's settings.
                                i_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                                writer.WriteEndElement();
                            }
                        }

                        // Closes the wrapper opened above after all qualifying behaviors; the
                        // caller then closes this description's own element.
                        writer.WriteEndElement();
                    }
                }
            }
        }
        #endregion
        #endregion

        #endregion
    }
}
