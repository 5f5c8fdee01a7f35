/*
 * Models an AUTOSAR condition specification with three children: an optional condition formula, a
 * list of named queries and an optional informal formula. Each child sits in a descriptor that its
 * property getter creates and binds on first use. ReadFromXml merges the CONDITION-FORMULA,
 * ECUC-QUERYS and INFORMAL-FORMULA elements into the objects already present, matching queries by
 * SHORT-NAME. With clearNonSplits set, it also removes whatever the XML lacks. WriteToXml emits
 * the children in the same order, each gated by writeNonSplits or the split key list, and the
 * HasNonSplits and InternalDeleteNonSplitProperties overrides apply that same split test to XML
 * and to the model.
 */
using System;
using System.Xml.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.BlockElements;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>
    /// AUTOSAR implementation of <see cref="torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucConditionSpecification" />.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101U, 1000U, 134U)]
    public class EcucConditionSpecification : ARObject, IEcucConditionSpecification
    {
        #region Polymorphy declarations

        #region Attributes
        #endregion

        #region Properties

        /// <summary>
        /// Stays null until ConditionFormula is first read, so other code should use the property
        /// rather than this field; EmitDefaultValue=false leaves a null field out of data contract
        /// output.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IEcucConditionFormula, EcucConditionFormula> conditionFormulaDescriptor;

        /// <summary>
        /// Backing field for EcucQuerys; like the formula fields, it is created and bound only by
        /// its property getter.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private CreateableListDescriptor<IEcucQuery, EcucQuery> ecucQuerysDescriptor;

        /// <summary>
        /// Backing field for InformalFormula, created and bound lazily by its getter.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IMlFormula, MlFormula> informalFormulaDescriptor;

        #endregion

        #region opers

        #endregion

        #endregion

        #region Constructor and Destructor, Clone

        /// <summary>
        /// Creates none of the three descriptors; they appear on first property access.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public EcucConditionSpecification(BaseElement owner)
            : base(owner)
        {}

        /// <summary>
        /// Reached from CreateElementForCopy; it only forwards to the base copy constructor and
        /// leaves the descriptor fields to be built lazily.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected EcucConditionSpecification(EcucConditionSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            :base(source, newOwner, copyProtocol)
        {}

        #endregion

        #region Properties

        /// <summary>
        /// Property descriptor for the property <see cref="DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucConditionSpecification.ConditionFormula"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IEcucConditionFormula> ConditionFormula
        {
            get
            {
                // The ?? handles a field that is still null, and the IsInitialized check below
                // also handles a descriptor that exists but has not yet been bound.
                conditionFormulaDescriptor = conditionFormulaDescriptor ??
                    new CreateablePropertyDescriptor<IEcucConditionFormula, EcucConditionFormula>();
                if (!conditionFormulaDescriptor.IsInitialized)
                {
                    // Binds the descriptor to this owner and the ConditionFormula static key, and
                    // supplies a factory that builds a formula owned by this element.
                    conditionFormulaDescriptor.Initialize(this, ConditionFormulaStatic, () => new EcucConditionFormula(this), true);
                }
                return conditionFormulaDescriptor;
            }
        }

        /// <summary>
        /// Gets the static representation for the property <see cref="DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucConditionSpecification.ConditionFormula" /> to access values, which do not depend on a created instance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ConditionFormulaStatic => EcucConditionSpecificationStatic.ConditionFormula ?? (EcucConditionSpecificationStatic.ConditionFormula = new PropertyDescriptorStatic("ConditionFormula"));

        /// <summary>
        /// Property descriptor for the property <see cref="DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucConditionSpecification.EcucQuerys"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IEcucQuery> EcucQuerys
        {
            get
            {
                ecucQuerysDescriptor = ecucQuerysDescriptor ??
                    new CreateableListDescriptor<IEcucQuery, EcucQuery>();
                if (!ecucQuerysDescriptor.IsInitialized)
                {
                    // The factory gives each new query a default name derived from "EcucQuery" for
                    // this owner. Queries are matched by short name on read, so an unnamed entry
                    // could not be found again.
                    ecucQuerysDescriptor.Initialize(this, EcucQuerysStatic, () => new EcucQuery(ElementNameHelper.CreateNewDefaultName(this, @"EcucQuery"), this), true,0U,255U,false);
                }
                return ecucQuerysDescriptor;
            }
        }

        /// <summary>
        /// Gets the static representation for the property <see cref="DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucConditionSpecification.EcucQuerys" /> to access values, which do not depend on a created instance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic EcucQuerysStatic => EcucConditionSpecificationStatic.EcucQuerys ?? (EcucConditionSpecificationStatic.EcucQuerys = new ListDescriptorStatic("EcucQuerys"));

        /// <summary>
        /// Property descriptor for the property <see cref="DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucConditionSpecification.InformalFormula"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IMlFormula> InformalFormula
        {
            get
            {
                informalFormulaDescriptor = informalFormulaDescriptor ??
                    new CreateablePropertyDescriptor<IMlFormula, MlFormula>();
                if (!informalFormulaDescriptor.IsInitialized)
                {
                    informalFormulaDescriptor.Initialize(this, InformalFormulaStatic, () => new MlFormula(this), true);
                }
                return informalFormulaDescriptor;
            }
        }

        /// <summary>
        /// Gets the static representation for the property <see cref="DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucConditionSpecification.InformalFormula" /> to access values, which do not depend on a created instance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic InformalFormulaStatic => EcucConditionSpecificationStatic.InformalFormula ?? (EcucConditionSpecificationStatic.InformalFormula = new PropertyDescriptorStatic("InformalFormula"));

        #endregion

        #region Overrides

        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Only allocates the copy through the protected copy constructor; the base receives
            // the new owner and copy protocol.
            return new EcucConditionSpecification(this, newOwner,copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The base reads its own content first and advances the shared atElement counter
            // before the children below are read.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            {
                XElement nodeChild;
                // The existing formula object is reused and only created when none is present. Its
                // identity is kept and its content is overwritten by the nested read.
                if (null != (nodeChild = node.Element(node.Name.Namespace + "CONDITION-FORMULA")))
                {
                    if (null == ConditionFormula.Value)
                    {
                        ConditionFormula.SetNew(false);
                    }
                    ((ARObject)ConditionFormula.Value).ReadFromXml(nodeChild, ref atElement, protocol);
                }
                else if (clearNonSplits && null != ConditionFormula.Value)
                {
                    // The formula is cleared only in a full read (clearNonSplits); a split read
                    // keeps a formula that lives in another file.
                    ConditionFormula.Clear();
                }
            }
            {
                // Indexes the current queries by short name with their list positions, so XML
                // entries update existing objects instead of duplicating them.
                ReferrablesDictionary arReferrablesDictionary1 = ReferrablesDictionary.InitializeReferrable(EcucQuerys);
                int atListIndex = 0;
                IEnumerable<XElement> nodeChildren;
                // With no ECUC-QUERYS wrapper, ?. yields null and the loop is skipped, so no query
                // is marked as touched in this pass.
                if (null != (nodeChildren = node.Element(node.Name.Namespace + "ECUC-QUERYS")?.Elements(node.Name.Namespace + "ECUC-QUERY")))
                {
                    foreach (XElement nodeChild in nodeChildren)
                    {
                        int oldIndex;
                        string key = nodeChild.Element(node.Name.Namespace + "SHORT-NAME").Value;
                        // oldIndex is the matched query's current list position and is compared
                        // with its XML position below.
                        EcucQuery value = (EcucQuery)arReferrablesDictionary1.TryGetByKey(key, out oldIndex);
                        if (null == value)
                        {
                            // An unmatched name appends a new query and clears its Uuid before the
                            // read, then registers it so a later XML entry with the same name
                            // finds it.
                            value = (EcucQuery)EcucQuerys.AddNew(false);
                            value.Uuid.Set(null);
                            arReferrablesDictionary1.AddReferrable(value);
                        }
                        // Marks the query as seen in this read, which is what DeleteUntouched uses
                        // to decide what stays.
                        value.TouchedByXmlRead = true;
                        value.ReadFromXml(nodeChild, ref atElement, protocol);
                        // Reorders only when the list is not default-sorted, the position differs
                        // and the move succeeds. For existing [A,B] and XML [B,A], B moves from 1
                        // to 0 and the dictionary follows, so A then sits at 1 and needs no move.
                        if (!EcucQuerys.IsDefaultSorting
                            && atListIndex != oldIndex
                            && EcucQuerys.TryMove(value, atListIndex))
                        {
                            arReferrablesDictionary1.Move(oldIndex, atListIndex);
                        }
                        // Counts XML order, including newly added queries, so it is the target
                        // index for the next entry.
                        atListIndex++;
                    }
                }
                if (clearNonSplits)
                {
                    // Removes queries that the XML no longer lists; skipped in a split read so
                    // queries from other files survive.
                    XmlReaderHelper.DeleteUntouched(EcucQuerys);
                }
            }
            {
                XElement nodeChild;
                // Handled the same way as CONDITION-FORMULA: an existing object is reused, and it
                // is cleared only in a full read when the element is absent.
                if (null != (nodeChild = node.Element(node.Name.Namespace + "INFORMAL-FORMULA")))
                {
                    if (null == InformalFormula.Value)
                    {
                        InformalFormula.SetNew(false);
                    }
                    ((ARObject)InformalFormula.Value).ReadFromXml(nodeChild, ref atElement, protocol);
                }
                else if (clearNonSplits && null != InformalFormula.Value)
                {
                    InformalFormula.Clear();
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // The base is written first and the children follow in read order. A null formula
            // writes nothing, even when ConditionFormula is in splitKeyList.
            if (null != ConditionFormula.Value
                && (writeNonSplits
                    || (null != splitKeyList
                        && splitKeyList.Contains(ConditionFormula)
                    )
                )
            )
            {
                writer.WriteStartElement("CONDITION-FORMULA");
                ConditionFormula.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                writer.WriteEndElement();
            }
            // Like the two formulas, queries are written with writeNonSplits or when EcucQuerys
            // is in splitKeyList; an empty list writes no ECUC-QUERYS wrapper at all.
            if (EcucQuerys.Count > 0
                && (writeNonSplits
                    || (null != splitKeyList
                        && splitKeyList.Contains(EcucQuerys)
                    )
                )
            )
            {
                // ECUC-QUERYS is the wrapper, and each list entry gets its own ECUC-QUERY element,
                // the structure ReadFromXml expects.
                writer.WriteStartElement("ECUC-QUERYS");
                foreach (var element in EcucQuerys)
                {
                    writer.WriteStartElement("ECUC-QUERY");
                    element.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // The same gate as the condition formula applies: the value must be present and either
            // writeNonSplits or a split key match must hold.
            if (null != InformalFormula.Value
                && (writeNonSplits
                    || (null != splitKeyList
                        && splitKeyList.Contains(InformalFormula)
                    )
                )
            )
            {
                writer.WriteStartElement("INFORMAL-FORMULA");
                InformalFormula.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                writer.WriteEndElement();
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// The base clears its own non-split content first, then each of the three properties
        /// missing from splitKeyList is cleared, leaving only split-owned data.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ConditionFormula))
            {
                ConditionFormula.Clear();
            }
            if (!splitKeyList.Contains(EcucQuerys))
            {
                EcucQuerys.Clear();
            }
            if (!splitKeyList.Contains(InformalFormula))
            {
                InformalFormula.Clear();
            }
        }

        /// <summary>
        /// XML-side test: any child element whose tag is not a split key means non-split content.
        /// An ECUC-QUERYS element with no content, such as a self-closing one, does not count.
        /// </summary>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            var result = base.HasNonSplits(node, splitKeyList);
            if (result)
            {
                return true;
            }
            else if (!splitKeyList.Contains("CONDITION-FORMULA") && node.Element(node.Name.Namespace + "CONDITION-FORMULA") != null)
            {
                return true;
            }
            else if (!splitKeyList.Contains("ECUC-QUERYS") && node.Element(node.Name.Namespace + "ECUC-QUERYS") is { } variableEcucquerys && !variableEcucquerys.IsEmpty)
            {
                return true;
            }
            else if (!splitKeyList.Contains("INFORMAL-FORMULA") && node.Element(node.Name.Namespace + "INFORMAL-FORMULA") != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Model-side test: a property counts when it is not split-keyed and holds data. For
        /// example, two queries with EcucQuerys absent from splitKeyList return true, while an
        /// empty list or a null formula never does.
        /// </summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            var result = base.HasNonSplits(splitKeyList);
            if (result)
            {
                return true;
            }
            if (!(splitKeyList.Contains(ConditionFormula) || ConditionFormula.Value == null))
            {
                return true;
            }
            if (!(splitKeyList.Contains(EcucQuerys) || !EcucQuerys.Any()))
            {
                return true;
            }
            if (!(splitKeyList.Contains(InformalFormula) || InformalFormula.Value == null))
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
