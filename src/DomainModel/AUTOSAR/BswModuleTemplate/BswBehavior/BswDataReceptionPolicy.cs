using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using System.Xml;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// Abstract base class for all reception functions.
    /// </summary>
    [DataContract( IsReference = true )]
    [ContextIDAttribute( Context.SoftwareModels, 1000, 201 )]
    public abstract class BswDataReceptionPolicy : BswApiOptions, IBswDataReceptionPolicy
    {
        [DataMember( EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3 )]
        [GeneratedCodeAttribute( "AR", "" )]
        private ARPropertyDescriptor<IVariableDataPrototype> receivedDataRefDescriptor;

        [DataMember( EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCodeAttribute( "AR", "" )]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        [GeneratedCodeAttribute( "AR", "" )]
        public BswDataReceptionPolicy( BaseElement owner )
        : base( owner )
        {
        }

        [GeneratedCodeAttribute( "AR", "" )]
        protected BswDataReceptionPolicy( BswDataReceptionPolicy source, IBaseElement newOwner, ICopyProtocol copyProtocol )
            : base( source, newOwner, copyProtocol )
        {
        }

        /// <summary>
        /// Refers to a variable prototype which is used to store the received data or where the
        /// received data is stored.
        /// </summary>
        [GeneratedCodeAttribute( "AR", "" )]
        public IARPropertyDescriptor<IVariableDataPrototype> ReceivedDataRef
        {
            get
            {
                receivedDataRefDescriptor = receivedDataRefDescriptor ?? new ARPropertyDescriptor<IVariableDataPrototype>();
                if (!receivedDataRefDescriptor.IsInitialized)
                {
                    receivedDataRefDescriptor.Initialize( this, ReceivedDataRefStatic, true, false, false, false, null, null );
                }
                return receivedDataRefDescriptor;
            }
        }

        [GeneratedCodeAttribute( "AR", "" )]
        public static IPropertyDescriptorStatic ReceivedDataRefStatic
        {
            get
            {
                return BswDataReceptionPolicyStatic.ReceivedDataRef ?? (BswDataReceptionPolicyStatic.ReceivedDataRef = new PropertyDescriptorStatic( "ReceivedDataRef" ));
            }
        }

        [GeneratedCodeAttribute( "AR", "" )]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize( this, VariationPointStatic, () => new VariationPoint( this ), true, false, null, null );
                }
                return variationPointDescriptor;
            }
        }

        [GeneratedCodeAttribute( "AR", "" )]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return BswDataReceptionPolicyStatic.VariationPoint ?? (BswDataReceptionPolicyStatic.VariationPoint = new PropertyDescriptorStatic( "VariationPoint" ));
            }
        }

        public override void ReadFromXml( XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true )
        {
            base.ReadFromXml( node, ref atElement, protocol, clearNonSplits );
            var rdNode = node.Element( node.Name.Namespace + "RECEIVED-DATA-REF" );
            if (rdNode != null)
            {
                string path;
                string dest;
                uint? keyOrder;
                string id;
                var referenceBase = XmlReaderHelper.ReadObjectReferenceContent( rdNode, out path, out dest, out keyOrder, out id );
                ReceivedDataRef.Set( referenceBase, path, dest, keyOrder, id );
            }
            else if (clearNonSplits && ReceivedDataRef.Value != null)
            {
                ReceivedDataRef.Clear();
            }

            var vsNode = node.Element( node.Name.Namespace + "VARIATION-POINT" );
            if (vsNode != null)
            {
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew( false );
                }
                (VariationPoint.Value as ARObject).ReadFromXml( vsNode, ref atElement, protocol, true );
            }
            else if (clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }

        [GeneratedCodeAttribute( "ARXML", "" )]
        public override void WriteToXml( System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList )
        {
            base.WriteToXml( writer, autosarProjectFile, writeNonSplits, splitKeyList );
            if (!string.IsNullOrEmpty( ReceivedDataRef.AUTOSARReference.ExportInformation.Path ))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains( ReceivedDataRef )))
                {
                    XmlReaderHelper.WriteObjectReference( writer, ReceivedDataRef.AUTOSARReference, "RECEIVED-DATA-REF" );
                }
            }

            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains( VariationPoint )))
                {
                    writer.WriteStartElement( "VARIATION-POINT" );
                    ((IARObject)VariationPoint.Value).WriteToXml( writer, autosarProjectFile, writeNonSplits, null );
                    writer.WriteEndElement();
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties( HashSet<IBaseDescriptor> splitKeyList )
        {
            base.InternalDeleteNonSplitProperties( splitKeyList );
            if (!splitKeyList.Contains( ReceivedDataRef ))
            {
                ReceivedDataRef.Clear();
            }
            if (!splitKeyList.Contains( VariationPoint ))
            {
                VariationPoint.Clear();
            }
        }

        protected override bool HasNonSplits( XElement node, HashSet<string> splitKeyList )
        {
            if (base.HasNonSplits( node, splitKeyList ))
            {
                return true;
            }
            return (!splitKeyList.Contains( "RECEIVED-DATA-REF" ) && node.Element( node.Name.Namespace + "RECEIVED-DATA-REF" ) != null) ||
                (!splitKeyList.Contains( "VARIATION-POINT" ) && node.Element( node.Name.Namespace + "VARIATION-POINT" ) != null);
        }

        protected override bool HasNonSplits( HashSet<IBaseDescriptor> splitKeyList )
        {
            if (base.HasNonSplits( splitKeyList ))
            {
                return true;
            }
            return (!splitKeyList.Contains( ReceivedDataRef ) && ReceivedDataRef.Value != null) ||
                (!splitKeyList.Contains( VariationPoint ) && VariationPoint.Value != null);
        }
    }
}
