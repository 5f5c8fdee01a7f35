namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
    using torneTec.SystemDesk.DomainModel.SoftwareSystems;

    [DataContract(IsReference = true)]
    [ContextIDAttribute(Context.SoftwareModels, 1000, 138)]
    public abstract class EcucAbstractReferenceDef : EcucCommonAttributes, IEcucAbstractReferenceDef
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<bool?> withAutoDescriptor;

        [GeneratedCode("AR", "")]
        public EcucAbstractReferenceDef(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, EcucAbstractReferenceDef.DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "EcucAbstractReferenceDef";
            }
        }

        [GeneratedCode("AR", "")]
        public EcucAbstractReferenceDef(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected EcucAbstractReferenceDef(EcucAbstractReferenceDef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #region With Auto

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<bool?> WithAuto
        {
            get
            {
                this.withAutoDescriptor = this.withAutoDescriptor ?? new PrimitiveDescriptor<bool?>();
                if (!this.withAutoDescriptor.IsInitialized)
                {
                    this.withAutoDescriptor.Initialize(this, WithAutoStatic, true, false, null);
                }

                return this.withAutoDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic WithAutoStatic => EcucAbstractReferenceDefStatic.WithAuto ?? (EcucAbstractReferenceDefStatic.WithAuto = new PrimitiveDescriptorStatic("WithAuto"));

        #endregion

        #region XMLSerialization

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (node.Element(node.Name.Namespace + "WITH-AUTO") is { } xwithAuto)
            {
                this.WithAuto.Set((bool)xwithAuto);
            }
            else if (clearNonSplits)
            {
                this.WithAuto.Set(null);
            }
        }

        /// <inheritdoc/>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.WithAuto.Value is { } withAuto)
            {
                if (writeNonSplits)
                {
                    writer.WriteElementString("WITH-AUTO", withAuto ? "true" : "false");
                }
            }
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.WithAuto))
            {
                this.WithAuto.Set(null);
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("WITH-AUTO") && node.Element(node.Name.Namespace + "WITH-AUTO") != null)
            {
                return true;
            }

            return false;
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.WithAuto))
            {
                if (this.WithAuto.Value is not null)
                {
                    return true;
                }
            }

            return false;
        }
        #endregion
    }

    [DataContract(IsReference = true)]
    [ContextIDAttribute(Context.SoftwareModels, 1000, 141)]
    public abstract class EcucAbstractStringParamDef : EcucParameterDef, IEcucAbstractStringParamDef
    {
        [GeneratedCode("AR", "")]
        public EcucAbstractStringParamDef(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, EcucAbstractStringParamDef.DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "EcucAbstractStringParamDef";
            }
        }

        [GeneratedCode("AR", "")]
        public EcucAbstractStringParamDef(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected EcucAbstractStringParamDef(EcucAbstractStringParamDef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
    }
}
