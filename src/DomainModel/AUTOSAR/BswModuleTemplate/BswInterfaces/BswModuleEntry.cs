namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
    using torneTec.SystemDesk.DomainModel.EcuConfiguration.Messages;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// IBswModuleEntry (atptype  BswModuleEntry).
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(Context.SoftwareModels, 1000, 103)]
    public class BswModuleEntry : ARElement, IBswModuleEntry
    {
        #region Fields

        [DataMember(EmitDefaultValue = false, IsRequired = false)]        
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> roleBlueprintValueDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]        
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> roleNamePatternDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]        
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> functionPrototypeEmitterDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]        
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<System.Nullable<uint>> serviceIdDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]        
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> roleDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]        
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<System.Nullable<bool>> isReentrantDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]        
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<System.Nullable<bool>> isSynchronousDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]        
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<BswCallTypeEnum> callTypeDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]        
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<BswExecutionContextEnum> executionContextDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]        
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<SwServiceImplPolicyEnum> swServiceImplPolicyDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]        
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<BswEntryKindEnum> bswEntryKindDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]        
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<ISwServiceArg, SwServiceArg> returnTypeDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]        
        [GeneratedCode("AR", "")]
        private CreateableListDescriptor<ISwServiceArg, SwServiceArg> argumentsDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]        
        [GeneratedCode("AR", "")]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

        #endregion

        #region Delegations

        /// <summary>
        /// Checks compatibility between the reference string and the complete element.
        /// </summary>
        /// <param name="other">The object to be checked for compatibility with.</param>
        /// <param name="result">The list of messages to be read.</param>
        /// <returns>true if everything is fine, false otherwise.</returns>
        public bool CheckIsCompatible(IBswModuleEntry other, IList<RawMessage> result)
        {
            if (ReferenceEquals(other, this))
            {
                return result == null || result.Count == 0;
            }
            if (!CheckIsCompatibleSignature(other, result))
            {
                if (result is null)
                {
                    return false;
                }
            }
            if (BswEntryKind.Value != other.BswEntryKind.Value)
            {
                if (result is null)
                {
                    return false;
                }
                else
                {
                    result.Add(DomainModelEcuConfigurationMessages.DifferentBswEntryKindMessage(this, other));
                }
            }
            if (CallType.Value != other.CallType.Value)
            {
                if (result is null)
                {
                    return false;
                }
                else
                {
                    result.Add(DomainModelEcuConfigurationMessages.DifferentCallTypeMessage(this, other));
                }
            }
            if (ExecutionContext.Value != other.ExecutionContext.Value)
            {
                if (result is null)
                {
                    return false;
                }
                else
                {
                    result.Add(DomainModelEcuConfigurationMessages.DifferentExecutionContextMessage(this, other));
                }
            }
            if (!System.String.Equals(FunctionPrototypeEmitter.Value, other.FunctionPrototypeEmitter.Value, System.StringComparison.InvariantCulture))
            {
                if (result is null)
                {
                    return false;
                }
                else
                {
                    result.Add(DomainModelEcuConfigurationMessages.DifferentFunctionPrototypeEmitterMessage(this, other));
                }
            }
            if (IsReentrant.Value != other.IsReentrant.Value)
            {
                if (result is null)
                {
                    return false;
                }
                else
                {
                    result.Add(DomainModelEcuConfigurationMessages.DifferentIsReentrantMessage(this, other));
                }
            }
            if (IsSynchronous.Value != other.IsSynchronous.Value)
            {
                if (result is null)
                {
                    return false;
                }
                else
                {
                    result.Add(DomainModelEcuConfigurationMessages.DifferentIsSynchronousMessage(this, other));
                }
            }
            if (!System.String.Equals(Role.Value, other.Role.Value, System.StringComparison.InvariantCulture))
            {
                if (result is null)
                {
                    return false;
                }
                else
                {
                    result.Add(DomainModelEcuConfigurationMessages.DifferentRoleMessage(this, other));
                }
            }
            if (ServiceId.Value != other.ServiceId.Value)
            {
                if (result is null)
                {
                    return false;
                }
                else
                {
                    result.Add(DomainModelEcuConfigurationMessages.DifferentServiceIdMessage(this, other));
                }
            }
            if (SwServiceImplPolicy.Value != other.SwServiceImplPolicy.Value)
            {
                if (result is null)
                {
                    return false;
                }
                else
                {
                    result.Add(DomainModelEcuConfigurationMessages.DifferentSwServiceImplPolicyMessage(this, other));
                }
            }   
            return result == null || result.Count == 0;
        }
        /// <summary>
        /// Checks compatibility of the signature (non complete check!) with the signature of the other element.
        /// </summary>
        /// <param name="other">The object to be checked for compatibility with.</param>
        /// <param name="result">The list of messages to be read.</param>
        /// <returns>true if everything is fine, false otherwise.</returns>
        public bool CheckIsCompatibleSignature(IBswModuleEntry other, IList<RawMessage> result)
        {
            if (ReferenceEquals(other, this))
            {
                return result == null || result.Count == 0;
            }
            if (Arguments.Count != other.Arguments.Count)
            {
                if (result is null)
                {
                    return false;
                }
                else
                {
                    result.Add(DomainModelEcuConfigurationMessages.ArgumentCountNotEqualMessage(this.Owner, this, other.Owner, other));
                }
            }
            else
            {
                for (int i = 0; i < other.Arguments.Count; ++i)
                {
                    if (!Arguments.ElementAt(i).CheckIsCompatibleArgument(other.Arguments.ElementAt(i), result))
                    {
                        if (result is null)
                        {
                            return false;
                        }
                    }
                }
            }
            if (ReturnType.Value != null && other.ReturnType.Value != null)
            {
                if (!ReturnType.Value.CheckIsCompatibleArgument(other.ReturnType.Value, result))
                {
                    if (result is null)
                    {
                        return false;
                    }
                }
            }
            else if ((ReturnType.Value == null) != (other.ReturnType.Value == null))
            {
                if (result is null)
                {
                    return false;
                }
                else
                {
                    result.Add(DomainModelEcuConfigurationMessages.ResultTypeNotEqualMessage(this.Owner, this, other.Owner, other));
                }
            }   
            return result == null || result.Count == 0;
        }
        #endregion

        #region Constructors and Init Methods

        [GeneratedCode("AR", "")]
        public BswModuleEntry(BaseElement owner) :
            this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "BswModuleEntry"; }
        }

        [GeneratedCode("AR", "")]
        public BswModuleEntry(string name, BaseElement owner) :
            base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected BswModuleEntry(BswModuleEntry source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
          base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Descriptors

        // ----------------------------------------------------------- 

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.String> RoleBlueprintValue
        {
           get
           {
              roleBlueprintValueDescriptor = roleBlueprintValueDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.String>();
              if (!roleBlueprintValueDescriptor.IsInitialized)
              {
                 roleBlueprintValueDescriptor.Initialize(this, RoleBlueprintValueStatic, true, false, null);

              }
              return roleBlueprintValueDescriptor;
           }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RoleBlueprintValueStatic
        {
           get
           {
              return BswModuleEntryStatic.RoleBlueprintValue ?? (BswModuleEntryStatic.RoleBlueprintValue = new PrimitiveDescriptorStatic("RoleBlueprintValue"));
           }
        }

        // ----------------------------------------------------------- 

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.String> RoleNamePattern
        {
           get
           {
              roleNamePatternDescriptor = roleNamePatternDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.String>();
              if (!roleNamePatternDescriptor.IsInitialized)
              {
                 roleNamePatternDescriptor.Initialize(this, RoleNamePatternStatic, true, false, null);

              }
              return roleNamePatternDescriptor;
           }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RoleNamePatternStatic
        {
           get
           {
              return BswModuleEntryStatic.RoleNamePattern ?? (BswModuleEntryStatic.RoleNamePattern = new PrimitiveDescriptorStatic("RoleNamePattern"));
           }
        }

        // ----------------------------------------------------------- 

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.String> FunctionPrototypeEmitter
        {
           get
           {
              functionPrototypeEmitterDescriptor = functionPrototypeEmitterDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.String>();
              if (!functionPrototypeEmitterDescriptor.IsInitialized)
              {
                 functionPrototypeEmitterDescriptor.Initialize(this, FunctionPrototypeEmitterStatic, true, false, value => value.StringConfirmsPattern(@"([a-zA-Z0-9._:-]+)?"));

              }
              return functionPrototypeEmitterDescriptor;
           }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic FunctionPrototypeEmitterStatic
        {
           get
           {
              return BswModuleEntryStatic.FunctionPrototypeEmitter ?? (BswModuleEntryStatic.FunctionPrototypeEmitter = new PrimitiveDescriptorStatic("FunctionPrototypeEmitter"));
           }
        }

        // ----------------------------------------------------------- 

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<System.UInt32>> ServiceId
        {
           get
           {
              serviceIdDescriptor = serviceIdDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<System.UInt32>>();
              if (!serviceIdDescriptor.IsInitialized)
              {
                 serviceIdDescriptor.Initialize(this, ServiceIdStatic, true, false, null);

              }
              return serviceIdDescriptor;
           }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ServiceIdStatic
        {
           get
           {
              return BswModuleEntryStatic.ServiceId ?? (BswModuleEntryStatic.ServiceId = new PrimitiveDescriptorStatic("ServiceId"));
           }
        }

        // ----------------------------------------------------------- 

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.String> Role
        {
           get
           {
              roleDescriptor = roleDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.String>();
              if (!roleDescriptor.IsInitialized)
              {
                 roleDescriptor.Initialize(this, RoleStatic, true, false, value => value.StringConfirmsPattern(@"([a-zA-Z][a-zA-Z0-9_]*)?") && value.IsStringShorterThanSpecificLimit(128));

              }
              return roleDescriptor;
           }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RoleStatic
        {
           get
           {
              return BswModuleEntryStatic.Role ?? (BswModuleEntryStatic.Role = new PrimitiveDescriptorStatic("Role"));
           }
        }

        // ----------------------------------------------------------- 

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<System.Boolean>> IsReentrant
        {
           get
           {
              isReentrantDescriptor = isReentrantDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<System.Boolean>>();
              if (!isReentrantDescriptor.IsInitialized)
              {
                 isReentrantDescriptor.Initialize(this, IsReentrantStatic, true, false, null);

              }
              return isReentrantDescriptor;
           }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic IsReentrantStatic
        {
           get
           {
              return BswModuleEntryStatic.IsReentrant ?? (BswModuleEntryStatic.IsReentrant = new PrimitiveDescriptorStatic("IsReentrant"));
           }
        }

        // ----------------------------------------------------------- 

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<System.Boolean>> IsSynchronous
        {
           get
           {
              isSynchronousDescriptor = isSynchronousDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<System.Boolean>>();
              if (!isSynchronousDescriptor.IsInitialized)
              {
                 isSynchronousDescriptor.Initialize(this, IsSynchronousStatic, true, false, null);

              }
              return isSynchronousDescriptor;
           }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic IsSynchronousStatic
        {
           get
           {
              return BswModuleEntryStatic.IsSynchronous ?? (BswModuleEntryStatic.IsSynchronous = new PrimitiveDescriptorStatic("IsSynchronous"));
           }
        }

        // ----------------------------------------------------------- 

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<BswCallTypeEnum> CallType
        {
           get
           {
              callTypeDescriptor = callTypeDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<BswCallTypeEnum>();
              if (!callTypeDescriptor.IsInitialized)
              {
                 callTypeDescriptor.Initialize(this, CallTypeStatic, true, false, null);

              }
              return callTypeDescriptor;
           }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic CallTypeStatic
        {
           get
           {
              return BswModuleEntryStatic.CallType ?? (BswModuleEntryStatic.CallType = new PrimitiveDescriptorStatic("CallType"));
           }
        }

        // ----------------------------------------------------------- 

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<BswExecutionContextEnum> ExecutionContext
        {
           get
           {
              executionContextDescriptor = executionContextDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<BswExecutionContextEnum>();
              if (!executionContextDescriptor.IsInitialized)
              {
                 executionContextDescriptor.Initialize(this, ExecutionContextStatic, true, false, null);

              }
              return executionContextDescriptor;
           }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ExecutionContextStatic
        {
           get
           {
              return BswModuleEntryStatic.ExecutionContext ?? (BswModuleEntryStatic.ExecutionContext = new PrimitiveDescriptorStatic("ExecutionContext"));
           }
        }

        // ----------------------------------------------------------- 

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<SwServiceImplPolicyEnum> SwServiceImplPolicy
        {
           get
           {
              swServiceImplPolicyDescriptor = swServiceImplPolicyDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<SwServiceImplPolicyEnum>();
              if (!swServiceImplPolicyDescriptor.IsInitialized)
              {
                 swServiceImplPolicyDescriptor.Initialize(this, SwServiceImplPolicyStatic, true, false, null);

              }
              return swServiceImplPolicyDescriptor;
           }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SwServiceImplPolicyStatic
        {
           get
           {
              return BswModuleEntryStatic.SwServiceImplPolicy ?? (BswModuleEntryStatic.SwServiceImplPolicy = new PrimitiveDescriptorStatic("SwServiceImplPolicy"));
           }
        }

        // ----------------------------------------------------------- 

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<BswEntryKindEnum> BswEntryKind
        {
           get
           {
              bswEntryKindDescriptor = bswEntryKindDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<BswEntryKindEnum>();
              if (!bswEntryKindDescriptor.IsInitialized)
              {
                 bswEntryKindDescriptor.Initialize(this, BswEntryKindStatic, true, false, null);

              }
              return bswEntryKindDescriptor;
           }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic BswEntryKindStatic
        {
           get
           {
              return BswModuleEntryStatic.BswEntryKind ?? (BswModuleEntryStatic.BswEntryKind = new PrimitiveDescriptorStatic("BswEntryKind"));
           }
        }

        // ----------------------------------------------------------- 

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ISwServiceArg> ReturnType
        {
           get
           {
              returnTypeDescriptor = returnTypeDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ISwServiceArg, SwServiceArg>();  
              if (!returnTypeDescriptor.IsInitialized)
              {
                 returnTypeDescriptor.Initialize(this, ReturnTypeStatic, () => new SwServiceArg(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(this, "ReturnType", null), this), true, false, null, null);
              }
              return returnTypeDescriptor;
           }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ReturnTypeStatic
        {
           get
           {
              return BswModuleEntryStatic.ReturnType ?? (BswModuleEntryStatic.ReturnType = new PropertyDescriptorStatic("ReturnType"));
           }
        }

        // ----------------------------------------------------------- 

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ISwServiceArg> Arguments
        {
           get
           {
              argumentsDescriptor = argumentsDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<ISwServiceArg, SwServiceArg>();  
              if (!argumentsDescriptor.IsInitialized)
              {
                 argumentsDescriptor.Initialize(this, ArgumentsStatic, () => new SwServiceArg(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(this, "Argument", null), this), true, 0, 255, true);
              }
              return argumentsDescriptor;
           }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ArgumentsStatic
        {
           get
           {
              return BswModuleEntryStatic.Arguments ?? (BswModuleEntryStatic.Arguments = new ListDescriptorStatic("Arguments"));
           }
        }
        // ----------------------------------------------------------- 

        [GeneratedCode("AR", "")]
        public IBlueprintPolicysDescriptor BlueprintPolicys
        {
		   get
		   {
		      blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
		      if (!blueprintPolicysDescriptor.IsInitialized)
		      {
                 blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, 255, false);
		      }
		      return blueprintPolicysDescriptor;
		   }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
           get
           {
              return BswModuleEntryStatic.BlueprintPolicys ?? (BswModuleEntryStatic.BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys"));
           }
        }
        #endregion

        #region Splitable
        public override System.Collections.Generic.IEnumerable<ISplittable> GetSplittables()
        {
            if (this.IsSplitable)
            {
                foreach (ISplittable splittable in base.GetSplittables())
                {
                    yield return splittable;
                }
                foreach (ISplittable i_ in this.Arguments)
                {
                    yield return i_;
                }   
            }    
        }
        #endregion

        #region Copy
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswModuleEntry(this, newOwner, copyProtocol);
        }
        #endregion

        #region Serialization
                
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            ++atElement;	
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XAttribute attribute;
            if ((attribute = node.Element(node.Name.Namespace + "ROLE")?.Attribute("BLUEPRINT-VALUE")) != null)
            {
                RoleBlueprintValue.Set((System.String)attribute);
            }
		    else if (clearNonSplits)
		    {
			    RoleBlueprintValue.Set(null);
		    }

            if ((attribute = node.Element(node.Name.Namespace + "ROLE")?.Attribute("NAME-PATTERN")) != null)
            {
                RoleNamePattern.Set((System.String)attribute);
            }
		    else if (clearNonSplits)
		    {
			    RoleNamePattern.Set(null);
		    }

            if (clearNonSplits)
            {
                BlueprintPolicys.Clear();
            }
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
            {
                foreach (var singleElement in element.Elements())
                {
                    switch(singleElement.Name.LocalName)
                    {
                        case "BLUEPRINT-POLICY-LIST":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(singleElement, ref atElement, protocol, true);
                            break;
                        case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(singleElement, ref atElement, protocol, true);
                            break;
                        case "BLUEPRINT-POLICY-SINGLE":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(singleElement, ref atElement, protocol, true);
                            break;
                    }
                }
            }

            if ((element = node.Element(node.Name.Namespace + "FUNCTION-PROTOTYPE-EMITTER")) != null)
            {
                FunctionPrototypeEmitter.Set(element.Value == string.Empty ? null : element.Value);
            }
		    else if (clearNonSplits)
		    {
			    FunctionPrototypeEmitter.Set(null);
		    }

            if ((element = node.Element(node.Name.Namespace + "SERVICE-ID")) != null)
            {
                ServiceId.Set(element.ReadCustomUInt(this));
            }
		    else if (clearNonSplits)
		    {
			    ServiceId.Set(null);
		    }

            if ((element = node.Element(node.Name.Namespace + "ROLE")) != null)
            {
                if ((attribute = element.Attribute("BLUEPRINT-VALUE")) != null)
                {
                    RoleBlueprintValue.Set((System.String)attribute);
                }
		        else if (clearNonSplits)
		        {
			        RoleBlueprintValue.Set(null);
		        }

                if ((attribute = element.Attribute("NAME-PATTERN")) != null)
                {
                    RoleNamePattern.Set((System.String)attribute);
                }
		        else if (clearNonSplits)
		        {
			        RoleNamePattern.Set(null);
		        }
                Role.Set(element.Value == string.Empty ? null : element.Value);
            }
		    else if (clearNonSplits)
		    {
			    Role.Set(null);
		    }

            if ((element = node.Element(node.Name.Namespace + "IS-REENTRANT")) != null)
            {
                IsReentrant.Set((System.Boolean?)element);
            }
		    else if (clearNonSplits)
		    {
			    IsReentrant.Set(null);
		    }

            if ((element = node.Element(node.Name.Namespace + "IS-SYNCHRONOUS")) != null)
            {
                IsSynchronous.Set((System.Boolean?)element);
            }
		    else if (clearNonSplits)
		    {
			    IsSynchronous.Set(null);
		    }

            if ((element = node.Element(node.Name.Namespace + "CALL-TYPE")) != null)
            {
                switch (element.Value)
                {
                    case "CALLBACK":
                        CallType.Set(BswCallTypeEnum.CALLBACK);
                        break;
                    case "CALLOUT":
                        CallType.Set(BswCallTypeEnum.CALLOUT);
                        break;
                    case "INTERRUPT":
                        CallType.Set(BswCallTypeEnum.INTERRUPT);
                        break;
                    case "REGULAR":
                        CallType.Set(BswCallTypeEnum.REGULAR);
                        break;
                    case "SCHEDULED":
                        CallType.Set(BswCallTypeEnum.SCHEDULED);
                        break;
                }
            }
		    else if (clearNonSplits)
		    {
			    CallType.Set(BswCallTypeEnum.UNDEFINED);
		    }

            if ((element = node.Element(node.Name.Namespace + "EXECUTION-CONTEXT")) != null)
            {
                switch (element.Value)
                {
                    case "HOOK":
                        ExecutionContext.Set(BswExecutionContextEnum.HOOK);
                        break;
                    case "INTERRUPT-CAT-1":
                        ExecutionContext.Set(BswExecutionContextEnum.INTERRUPT_CAT_1);
                        break;
                    case "INTERRUPT-CAT-2":
                        ExecutionContext.Set(BswExecutionContextEnum.INTERRUPT_CAT_2);
                        break;
                    case "TASK":
                        ExecutionContext.Set(BswExecutionContextEnum.TASK);
                        break;
                    case "UNSPECIFIED":
                        ExecutionContext.Set(BswExecutionContextEnum.UNSPECIFIED);
                        break;
                }
            }
		    else if (clearNonSplits)
		    {
			    ExecutionContext.Set(BswExecutionContextEnum.UNDEFINED);
		    }

            if ((element = node.Element(node.Name.Namespace + "SW-SERVICE-IMPL-POLICY")) != null)
            {
                switch (element.Value)
                {
                    case "INLINE":
                        SwServiceImplPolicy.Set(SwServiceImplPolicyEnum.INLINE);
                        break;
                    case "INLINE-CONDITIONAL":
                        SwServiceImplPolicy.Set(SwServiceImplPolicyEnum.INLINE_CONDITIONAL);
                        break;
                    case "MACRO":
                        SwServiceImplPolicy.Set(SwServiceImplPolicyEnum.MACRO);
                        break;
                    case "STANDARD":
                        SwServiceImplPolicy.Set(SwServiceImplPolicyEnum.STANDARD);
                        break;
                }
            }
		    else if (clearNonSplits)
		    {
			    SwServiceImplPolicy.Set(SwServiceImplPolicyEnum.UNDEFINED);
		    }

            if ((element = node.Element(node.Name.Namespace + "BSW-ENTRY-KIND")) != null)
            {
                switch (element.Value)
                {
                    case "ABSTRACT":
                        BswEntryKind.Set(BswEntryKindEnum.ABSTRACT);
                        break;
                    case "CONCRETE":
                        BswEntryKind.Set(BswEntryKindEnum.CONCRETE);
                        break;
                }
            }
		    else if (clearNonSplits)
		    {
			    BswEntryKind.Set(BswEntryKindEnum.UNDEFINED);
		    }

            if ((element = node.Element(node.Name.Namespace + "RETURN-TYPE")) != null)
            {
                if (ReturnType.Value == null)
                {
                    ReturnType.SetNew(false);
                    ReturnType.Value.Uuid.Set(null);
                }

                ((ARObject)ReturnType.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
		    else if (clearNonSplits && ReturnType.Value != null)
		    {
			    ReturnType.Clear();
		    }

            if ((element = node.Element(node.Name.Namespace + "ARGUMENTS")) != null)
            {
                var list = ReferrablesDictionary.InitializeSplittable(Arguments);
                int i = 0;
                int splitKeyIndex = 0;
                foreach (var el in element.Elements(element.Name.Namespace + "SW-SERVICE-ARG"))
                {
                    // create first, then read to find reference for references
                    var obj = list.TryGetByKey(SwServiceArg.ParseSplitKey(this, el), ref splitKeyIndex);

                    if (obj == null)
                    {
                        obj = (ARObject)Arguments.AddNew();
                        ((IIdentifiable)obj).Uuid.Set(null);
                        list.AddSplittable((ISplitCarrier)obj);
                    }

                    obj.TouchedByXmlRead = true;
                    obj.ReadFromXml(el, ref atElement, protocol, true);
                    if (!this.Arguments.IsDefaultSorting)
                    {
                        if (i != splitKeyIndex)
                        {
                            if (this.Arguments.TryMove((SwServiceArg)obj, i))
                            {
                                list.Move(splitKeyIndex, i);
                            }
                        }
                    }
                    i++;
                }
            }
            if (protocol.ImportMode() || !this.IsSplitable)
            {
                this.Arguments.DeleteUntouched(true);
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            
            if (BlueprintPolicys.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (var x in BlueprintPolicys)
                {
                    switch(x.GetType().ToString())
                    {
                        case "torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyList":
                            writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                            break;
                        case "torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable":
                            writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                            break;
                        case "torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicySingle":
                            writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                            break;
                    }
                    ((IARObject)x).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            
            if (!string.IsNullOrEmpty(FunctionPrototypeEmitter.Value))
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(FunctionPrototypeEmitter))
                {
                    writer.WriteElementString("FUNCTION-PROTOTYPE-EMITTER", FunctionPrototypeEmitter.Value);
                }
            }
            
            if ((ServiceId.Value != null) & writeNonSplits)
            {
                writer.WriteElementString("SERVICE-ID", ServiceId.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
            
            if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Role))
            {
                if (!string.IsNullOrEmpty(RoleBlueprintValue.Value) || !string.IsNullOrEmpty(RoleNamePattern.Value))
                {
                    if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(this.Role, @"[a-zA-Z][a-zA-Z0-9_]*", RoleBlueprintValue, RoleNamePattern))
                    {
                        writer.WriteStartElement("ROLE");
                        if (!string.IsNullOrEmpty(RoleBlueprintValue.Value))
                        {
                            writer.WriteAttributeString("BLUEPRINT-VALUE", RoleBlueprintValue.Value);
                        }
                        if (!string.IsNullOrEmpty(RoleNamePattern.Value))
                        {
                            writer.WriteAttributeString("NAME-PATTERN", RoleNamePattern.Value);
                        }
                        writer.WriteString(Role.Value);
                        writer.WriteEndElement();
                    }

                }
                else if (!string.IsNullOrEmpty(Role.Value))
                {
                    writer.WriteElementString("ROLE", Role.Value);
                }
            }
            if ((IsReentrant.Value != null) & writeNonSplits)
            {
                writer.WriteElementString("IS-REENTRANT", IsReentrant.Value.Value ? "true" : "false");
            }
            
            if ((IsSynchronous.Value != null) & writeNonSplits)
            {
                writer.WriteElementString("IS-SYNCHRONOUS", IsSynchronous.Value.Value ? "true" : "false");
            }
            
            if (writeNonSplits)
            {
                switch (CallType.Value)
                {
                    case BswCallTypeEnum.CALLBACK:
                        writer.WriteElementString("CALL-TYPE", "CALLBACK");
                        break;
                    case BswCallTypeEnum.CALLOUT:
                        writer.WriteElementString("CALL-TYPE", "CALLOUT");
                        break;
                    case BswCallTypeEnum.INTERRUPT:
                        writer.WriteElementString("CALL-TYPE", "INTERRUPT");
                        break;
                    case BswCallTypeEnum.REGULAR:
                        writer.WriteElementString("CALL-TYPE", "REGULAR");
                        break;
                    case BswCallTypeEnum.SCHEDULED:
                        writer.WriteElementString("CALL-TYPE", "SCHEDULED");
                        break;
                }
            }
            if (writeNonSplits)
            {
                switch (ExecutionContext.Value)
                {
                    case BswExecutionContextEnum.HOOK:
                        writer.WriteElementString("EXECUTION-CONTEXT", "HOOK");
                        break;
                    case BswExecutionContextEnum.INTERRUPT_CAT_1:
                        writer.WriteElementString("EXECUTION-CONTEXT", "INTERRUPT-CAT-1");
                        break;
                    case BswExecutionContextEnum.INTERRUPT_CAT_2:
                        writer.WriteElementString("EXECUTION-CONTEXT", "INTERRUPT-CAT-2");
                        break;
                    case BswExecutionContextEnum.TASK:
                        writer.WriteElementString("EXECUTION-CONTEXT", "TASK");
                        break;
                    case BswExecutionContextEnum.UNSPECIFIED:
                        writer.WriteElementString("EXECUTION-CONTEXT", "UNSPECIFIED");
                        break;
                }
            }
            if (writeNonSplits)
            {
                switch (SwServiceImplPolicy.Value)
                {
                    case SwServiceImplPolicyEnum.INLINE:
                        writer.WriteElementString("SW-SERVICE-IMPL-POLICY", "INLINE");
                        break;
                    case SwServiceImplPolicyEnum.INLINE_CONDITIONAL:
                        writer.WriteElementString("SW-SERVICE-IMPL-POLICY", "INLINE-CONDITIONAL");
                        break;
                    case SwServiceImplPolicyEnum.MACRO:
                        writer.WriteElementString("SW-SERVICE-IMPL-POLICY", "MACRO");
                        break;
                    case SwServiceImplPolicyEnum.STANDARD:
                        writer.WriteElementString("SW-SERVICE-IMPL-POLICY", "STANDARD");
                        break;
                }
            }
            if (writeNonSplits)
            {
                switch (BswEntryKind.Value)
                {
                    case BswEntryKindEnum.ABSTRACT:
                        writer.WriteElementString("BSW-ENTRY-KIND", "ABSTRACT");
                        break;
                    case BswEntryKindEnum.CONCRETE:
                        writer.WriteElementString("BSW-ENTRY-KIND", "CONCRETE");
                        break;
                }
            }
            
            if (ReturnType.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(ReturnType))
                {
                    writer.WriteStartElement("RETURN-TYPE");
                    ((IARObject)ReturnType.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }   
            }
            
            if (Arguments.Count > 0)
            {
                if (!this.IsSplitable || autosarProjectFile == null || Arguments.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("ARGUMENTS");
                    foreach(var x in this.Arguments)
                    {
                        if (!this.IsSplitable || autosarProjectFile == null || x.BelongsToAutosarProjectFile(autosarProjectFile))
                        {   
                            writer.WriteStartElement("SW-SERVICE-ARG");
                            ((IARObject)x).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
        }
        #endregion

        #region Informal Interface methods
		protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, System.Collections.Specialized.NotifyCollectionChangedAction action, object item)
		{
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            
            if (action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset && descriptor == this.Arguments)
            {
                InternalFireStructureChangedToAutosarProjectFiles();
            }
		}

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
           splitKeyList.Add(ShortName);
           splitKeyList.Add(VariationPoint);
        }
        #endregion

        #region DeleteNonSplitProperties and HasNonSplits
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(BlueprintPolicys))
            {
                BlueprintPolicys.Clear();
            }
            if (!splitKeyList.Contains(FunctionPrototypeEmitter))
            {
		        this.FunctionPrototypeEmitter.Set(null);
            }
            if (!splitKeyList.Contains(ServiceId))
            {
		        this.ServiceId.Set(null);
            }
            if (!splitKeyList.Contains(Role))
            {
		        this.Role.Set(null);
            }
            if (!splitKeyList.Contains(IsReentrant))
            {
		        this.IsReentrant.Set(null);
            }
            if (!splitKeyList.Contains(IsSynchronous))
            {
		        this.IsSynchronous.Set(null);
            }
            if (!splitKeyList.Contains(CallType))
            {
		        this.CallType.Set(BswCallTypeEnum.UNDEFINED);
            }
            if (!splitKeyList.Contains(ExecutionContext))
            {
		        this.ExecutionContext.Set(BswExecutionContextEnum.UNDEFINED);
            }
            if (!splitKeyList.Contains(SwServiceImplPolicy))
            {
		        this.SwServiceImplPolicy.Set(SwServiceImplPolicyEnum.UNDEFINED);
            }
            if (!splitKeyList.Contains(BswEntryKind))
            {
		        this.BswEntryKind.Set(BswEntryKindEnum.UNDEFINED);
            }
            if (!splitKeyList.Contains(ReturnType))
            {
		        this.ReturnType.Clear();
            }
        }
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("BLUEPRINT-POLICYS"))
            {
                if ((node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS") is XElement splitElement && !splitElement.IsEmpty))
                {
                    return true;
                }
            }
            if (!splitKeyList.Contains("FUNCTION-PROTOTYPE-EMITTER") && node.Element(node.Name.Namespace + "FUNCTION-PROTOTYPE-EMITTER") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("SERVICE-ID") && node.Element(node.Name.Namespace + "SERVICE-ID") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("ROLE") && node.Element(node.Name.Namespace + "ROLE") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("IS-REENTRANT") && node.Element(node.Name.Namespace + "IS-REENTRANT") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("IS-SYNCHRONOUS") && node.Element(node.Name.Namespace + "IS-SYNCHRONOUS") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("CALL-TYPE") && node.Element(node.Name.Namespace + "CALL-TYPE") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("EXECUTION-CONTEXT") && node.Element(node.Name.Namespace + "EXECUTION-CONTEXT") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("SW-SERVICE-IMPL-POLICY") && node.Element(node.Name.Namespace + "SW-SERVICE-IMPL-POLICY") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("BSW-ENTRY-KIND") && node.Element(node.Name.Namespace + "BSW-ENTRY-KIND") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("RETURN-TYPE") && node.Element(node.Name.Namespace + "RETURN-TYPE") != null)
            {
                return true;
            }
            return false;
        }
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(BlueprintPolicys) && BlueprintPolicys.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(FunctionPrototypeEmitter) && this.FunctionPrototypeEmitter.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(ServiceId) && this.ServiceId.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(Role) && this.Role.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(IsReentrant) && this.IsReentrant.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(IsSynchronous) && this.IsSynchronous.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(CallType) && this.CallType.Value != BswCallTypeEnum.UNDEFINED)
            {
                return true;
            }
            if (!splitKeyList.Contains(ExecutionContext) && this.ExecutionContext.Value != BswExecutionContextEnum.UNDEFINED)
            {
                return true;
            }
            if (!splitKeyList.Contains(SwServiceImplPolicy) && this.SwServiceImplPolicy.Value != SwServiceImplPolicyEnum.UNDEFINED)
            {
                return true;
            }
            if (!splitKeyList.Contains(BswEntryKind) && this.BswEntryKind.Value != BswEntryKindEnum.UNDEFINED)
            {
                return true;
            }
            if (!splitKeyList.Contains(ReturnType) && this.ReturnType.Value != null)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region SplitableDescriptors and SplittableListDescriptors
        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach(var x in base.SplittableListDescriptors)
                    yield return x;
                yield return Arguments;
            }
        }
        #endregion

        #region Split Key Handling
        new public static string ParseSplitKey(ARObject owner, XElement node)
        {
            var key = string.Empty;
            string name;
            name = (string)node.Element(node.Name.Namespace + "SHORT-NAME");
            if (!string.IsNullOrEmpty(name))
            {
                key = name;
            }
            name = (string)node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL");
            if (!string.IsNullOrEmpty(name))
            {
                key = key + "," + name;
            }
            return key;
        }

        override public string SplitKey()
        {
            var key = string.Empty;
            string name;
            name = this.ShortName.Value;
            if (!string.IsNullOrEmpty(name))
            {
                key = name;
            }
            name = this.VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(name))
            {
                key = key + "," + name;
            }
            return key;
        }
        #endregion

        #region Splittable methods
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
			((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var originalList = base.InternalReadableSplitKeyNotificationDescriptors() as HashSet<IBaseDescriptor>;
			if (this.VariationPoint.Value != null)
            {
                originalList.Add(this.VariationPoint.Value.ShortLabel);
            }
            return originalList;
        }
        #endregion

        #region Descriptor Classes
		[GeneratedCode("AR", "")]
        [DataContract]
        internal class BlueprintPolicysDescriptor : torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
        {
		   [GeneratedCode("AR", "")]
		   public override IEnumerable<ICreationDelegate> CreateableTypes
		   {
		      get
		      {
                  yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => AddNewBlueprintPolicyList(), CheckAddNewBlueprintPolicyList);
                  yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(), CheckAddNewBlueprintPolicyNotModifiable);
                  yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => AddNewBlueprintPolicySingle(), CheckAddNewBlueprintPolicySingle);
		      }
		   }

		   [GeneratedCode("AR", "")]
           public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
           {
	          IBlueprintPolicyList value;
	          BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out value, configure));
              return value;
           }

           [GeneratedCode("AR", "")]
		   public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
		   {
		      return TryAddNewGeneric(() => new BlueprintPolicyList(((BswModuleEntry)Owner)), null, out value, configure);
		   }

		   [GeneratedCode("AR", "")]
		   public ElementCheckResult CheckAddNewBlueprintPolicyList()
		   {
		      return CheckAddNewGeneric(null);
		   }
		   [GeneratedCode("AR", "")]
           public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
           {
	          IBlueprintPolicyNotModifiable value;
	          BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out value, configure));
              return value;
           }

           [GeneratedCode("AR", "")]
		   public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
		   {
		      return TryAddNewGeneric(() => new BlueprintPolicyNotModifiable(((BswModuleEntry)Owner)), null, out value, configure);
		   }

		   [GeneratedCode("AR", "")]
		   public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
		   {
		      return CheckAddNewGeneric(null);
		   }
		   [GeneratedCode("AR", "")]
           public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
           {
	          IBlueprintPolicySingle value;
	          BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out value, configure));
              return value;
           }

           [GeneratedCode("AR", "")]
		   public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
		   {
		      return TryAddNewGeneric(() => new BlueprintPolicySingle(((BswModuleEntry)Owner)), null, out value, configure);
		   }

		   [GeneratedCode("AR", "")]
		   public ElementCheckResult CheckAddNewBlueprintPolicySingle()
		   {
		      return CheckAddNewGeneric(null);
		   }

        }

        #endregion
    }
}
