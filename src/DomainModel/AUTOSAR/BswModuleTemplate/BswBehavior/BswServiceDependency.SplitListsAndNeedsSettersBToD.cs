namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
   using System.CodeDom.Compiler;
   using System.Collections.Generic;
   using System.Runtime.Serialization;
   using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
   using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
   using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
   using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign;
   using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds;
   using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
   using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
   using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
   using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;

   /// <summary>
   /// Describes a BSW service that a service SW component needs from the BSW module (e.g. Set a DTC). A service dependency can also be viewed as a client-server dependency on a BSW service.
   /// </summary>
   public partial class BswServiceDependency : ARObject, IBswServiceDependency
   {
      #region SpecialHandling

      /// <summary> do necessary work to support object deletion </summary>
      protected override void DeleteNonSplitPropertiesSpecialHandling()
      {
         base.DeleteNonSplitPropertiesSpecialHandling();
         (Ident.Value as ARObject)?.DeleteNonSplitProperties();
         (VariationPoint.Value as ARObject)?.DeleteNonSplitProperties();
      }

      /// <summary>
      /// Gets a collection of splittable descriptors of this entity. Includes those of the instance's type hierarchy. 
      /// </summary>
      public override IEnumerable<IBaseDescriptor> SplittableListDescriptors 
      {
         get 
         { 
            foreach(IBaseDescriptor desc in base.SplittableListDescriptors)
            {
               yield return desc;
            }
            yield return this.AssignedDataTypes;
            yield return this.AssignedDatas;
            yield return this.AssignedEntryRoles;
         } 
      }

      /// <summary> provides all specified potential cross-notifications; dynamic in terms of the element's current value </summary>
      protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
      {
         HashSet<IBaseDescriptor> allNotificationProvidingDescriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
         if(Ident.Value != null)
         {
            allNotificationProvidingDescriptors.Add(Ident.Value.ShortName);
         }
         if(VariationPoint.Value != null)
         {
            allNotificationProvidingDescriptors.Add(VariationPoint.Value.ShortLabel);
         }
         return allNotificationProvidingDescriptors;
      }

      #endregion
      
      #region ServiceNeeds

      /// <summary>
      /// Optionally useful to describe a bundle of needs. Can be e.g. used in the context of diagnostic services with multiple diagnostic instances. 
      /// </summary>
      [GeneratedCode("AR", "")]
      [DataContract]
      internal partial class ServiceNeedsDescriptor : PropertyDescriptor<IServiceNeeds, ServiceNeeds>, BswServiceDependencyDescriptors.IServiceNeedsDescriptor
      {
         /// <summary>
         /// Indicates the available subtypes for creation
         /// </summary>
         [GeneratedCode("AR", "")]
         public override IEnumerable<ICreationDelegate> CreateableTypes 
         { 
            get 
            { 
               foreach (ICreationDelegate creationDelegate in (IEnumerable<ICreationDelegate>)this)
               {
                  yield return creationDelegate;
               }
            }
         }
         
         #region Subtype Creation
         
         /// <summary>
         /// Adds a new element of type BswMgrNeeds to Value
         /// </summary>
         /// <remarks>Throws a FoundationException in case of an error.</remarks>
         [GeneratedCode("AR", "")]
         public IBswMgrNeeds SetNewBswMgrNeeds(bool configure = false)
         {
            IBswMgrNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewBswMgrNeeds(out value, configure));
            return value;
         }
         
         /// <summary>
         /// Adds a new element of type BswMgrNeeds to Value
         /// </summary>
         /// <remarks>Does not lead to an exception if unsuccessful. Returns an element check result that indicates if an error has occurred.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult TrySetNewBswMgrNeeds(out IBswMgrNeeds value, bool configure = false)
         {
            return TrySetNewGeneric(() => new BswMgrNeeds(Owner), null, out value, configure);
         }
         
         /// <summary>
         /// Check if adding an element of type BswMgrNeeds to Value is possible
         /// </summary>
         /// <remarks>Returns an element check result that indicates whether adding an element of that type is possible.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckSetNewBswMgrNeeds()
         {
            return CheckSetNewGeneric(null);
         }
         
         /// <summary>
         /// Adds a new element of type ComMgrUserNeeds to Value
         /// </summary>
         /// <remarks>Throws a FoundationException in case of an error.</remarks>
         [GeneratedCode("AR", "")]
         public IComMgrUserNeeds SetNewComMgrUserNeeds(bool configure = false)
         {
            IComMgrUserNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewComMgrUserNeeds(out value, configure));
            return value;
         }
         
         /// <summary>
         /// Adds a new element of type ComMgrUserNeeds to Value
         /// </summary>
         /// <remarks>Does not lead to an exception if unsuccessful. Returns an element check result that indicates if an error has occurred.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult TrySetNewComMgrUserNeeds(out IComMgrUserNeeds value, bool configure = false)
         {
            return TrySetNewGeneric(() => new ComMgrUserNeeds(Owner), null, out value, configure);
         }
         
         /// <summary>
         /// Check if adding an element of type ComMgrUserNeeds to Value is possible
         /// </summary>
         /// <remarks>Returns an element check result that indicates whether adding an element of that type is possible.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckSetNewComMgrUserNeeds()
         {
            return CheckSetNewGeneric(null);
         }
         
         /// <summary>
         /// Adds a new element of type CryptoCertificateKeySlotNeeds to Value
         /// </summary>
         /// <remarks>Throws a FoundationException in case of an error.</remarks>
         [GeneratedCode("AR", "")]
         public ICryptoCertificateKeySlotNeeds SetNewCryptoCertificateKeySlotNeeds(bool configure = false)
         {
            ICryptoCertificateKeySlotNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewCryptoCertificateKeySlotNeeds(out value, configure));
            return value;
         }
         
         /// <summary>
         /// Adds a new element of type CryptoCertificateKeySlotNeeds to Value
         /// </summary>
         /// <remarks>Does not lead to an exception if unsuccessful. Returns an element check result that indicates if an error has occurred.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult TrySetNewCryptoCertificateKeySlotNeeds(out ICryptoCertificateKeySlotNeeds value, bool configure = false)
         {
            return TrySetNewGeneric(() => new CryptoCertificateKeySlotNeeds(Owner), null, out value, configure);
         }
         
         /// <summary>
         /// Check if adding an element of type CryptoCertificateKeySlotNeeds to Value is possible
         /// </summary>
         /// <remarks>Returns an element check result that indicates whether adding an element of that type is possible.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckSetNewCryptoCertificateKeySlotNeeds()
         {
            return CheckSetNewGeneric(null);
         }
         
         /// <summary>
         /// Adds a new element of type CryptoKeyManagementNeeds to Value
         /// </summary>
         /// <remarks>Throws a FoundationException in case of an error.</remarks>
         [GeneratedCode("AR", "")]
         public ICryptoKeyManagementNeeds SetNewCryptoKeyManagementNeeds(bool configure = false)
         {
            ICryptoKeyManagementNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewCryptoKeyManagementNeeds(out value, configure));
            return value;
         }
         
         /// <summary>
         /// Adds a new element of type CryptoKeyManagementNeeds to Value
         /// </summary>
         /// <remarks>Does not lead to an exception if unsuccessful. Returns an element check result that indicates if an error has occurred.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult TrySetNewCryptoKeyManagementNeeds(out ICryptoKeyManagementNeeds value, bool configure = false)
         {
            return TrySetNewGeneric(() => new CryptoKeyManagementNeeds(Owner), null, out value, configure);
         }
         
         /// <summary>
         /// Check if adding an element of type CryptoKeyManagementNeeds to Value is possible
         /// </summary>
         /// <remarks>Returns an element check result that indicates whether adding an element of that type is possible.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckSetNewCryptoKeyManagementNeeds()
         {
            return CheckSetNewGeneric(null);
         }
         
         /// <summary>
         /// Adds a new element of type CryptoServiceJobNeeds to Value
         /// </summary>
         /// <remarks>Throws a FoundationException in case of an error.</remarks>
         [GeneratedCode("AR", "")]
         public ICryptoServiceJobNeeds SetNewCryptoServiceJobNeeds(bool configure = false)
         {
            ICryptoServiceJobNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewCryptoServiceJobNeeds(out value, configure));
            return value;
         }
         
         /// <summary>
         /// Adds a new element of type CryptoServiceJobNeeds to Value
         /// </summary>
         /// <remarks>Does not lead to an exception if unsuccessful. Returns an element check result that indicates if an error has occurred.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult TrySetNewCryptoServiceJobNeeds(out ICryptoServiceJobNeeds value, bool configure = false)
         {
            return TrySetNewGeneric(() => new CryptoServiceJobNeeds(Owner), null, out value, configure);
         }
         
         /// <summary>
         /// Check if adding an element of type CryptoServiceJobNeeds to Value is possible
         /// </summary>
         /// <remarks>Returns an element check result that indicates whether adding an element of that type is possible.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckSetNewCryptoServiceJobNeeds()
         {
            return CheckSetNewGeneric(null);
         }
         
         /// <summary>
         /// Adds a new element of type CryptoServiceNeeds to Value
         /// </summary>
         /// <remarks>Throws a FoundationException in case of an error.</remarks>
         [GeneratedCode("AR", "")]
         public ICryptoServiceNeeds SetNewCryptoServiceNeeds(bool configure = false)
         {
            ICryptoServiceNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewCryptoServiceNeeds(out value, configure));
            return value;
         }
         
         /// <summary>
         /// Adds a new element of type CryptoServiceNeeds to Value
         /// </summary>
         /// <remarks>Does not lead to an exception if unsuccessful. Returns an element check result that indicates if an error has occurred.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult TrySetNewCryptoServiceNeeds(out ICryptoServiceNeeds value, bool configure = false)
         {
            return TrySetNewGeneric(() => new CryptoServiceNeeds(Owner), null, out value, configure);
         }
         
         /// <summary>
         /// Check if adding an element of type CryptoServiceNeeds to Value is possible
         /// </summary>
         /// <remarks>Returns an element check result that indicates whether adding an element of that type is possible.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckSetNewCryptoServiceNeeds()
         {
            return CheckSetNewGeneric(null);
         }
         
         /// <summary>
         /// Adds a new element of type DiagnosticClearConditionNeeds to Value
         /// </summary>
         /// <remarks>Throws a FoundationException in case of an error.</remarks>
         [GeneratedCode("AR", "")]
         public IDiagnosticClearConditionNeeds SetNewDiagnosticClearConditionNeeds(bool configure = false)
         {
            IDiagnosticClearConditionNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticClearConditionNeeds(out value, configure));
            return value;
         }
         
         /// <summary>
         /// Adds a new element of type DiagnosticClearConditionNeeds to Value
         /// </summary>
         /// <remarks>Does not lead to an exception if unsuccessful. Returns an element check result that indicates if an error has occurred.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult TrySetNewDiagnosticClearConditionNeeds(out IDiagnosticClearConditionNeeds value, bool configure = false)
         {
            return TrySetNewGeneric(() => new DiagnosticClearConditionNeeds(Owner), null, out value, configure);
         }
         
         /// <summary>
         /// Check if adding an element of type DiagnosticClearConditionNeeds to Value is possible
         /// </summary>
         /// <remarks>Returns an element check result that indicates whether adding an element of that type is possible.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckSetNewDiagnosticClearConditionNeeds()
         {
            return CheckSetNewGeneric(null);
         }
         
         /// <summary>
         /// Adds a new element of type DiagnosticCommunicationManagerNeeds to Value
         /// </summary>
         /// <remarks>Throws a FoundationException in case of an error.</remarks>
         [GeneratedCode("AR", "")]
         public IDiagnosticCommunicationManagerNeeds SetNewDiagnosticCommunicationManagerNeeds(bool configure = false)
         {
            IDiagnosticCommunicationManagerNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticCommunicationManagerNeeds(out value, configure));
            return value;
         }
         
         /// <summary>
         /// Adds a new element of type DiagnosticCommunicationManagerNeeds to Value
         /// </summary>
         /// <remarks>Does not lead to an exception if unsuccessful. Returns an element check result that indicates if an error has occurred.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult TrySetNewDiagnosticCommunicationManagerNeeds(out IDiagnosticCommunicationManagerNeeds value, bool configure = false)
         {
            return TrySetNewGeneric(() => new DiagnosticCommunicationManagerNeeds(Owner), null, out value, configure);
         }
         
         /// <summary>
         /// Check if adding an element of type DiagnosticCommunicationManagerNeeds to Value is possible
         /// </summary>
         /// <remarks>Returns an element check result that indicates whether adding an element of that type is possible.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckSetNewDiagnosticCommunicationManagerNeeds()
         {
            return CheckSetNewGeneric(null);
         }
         
         /// <summary>
         /// Adds a new element of type DiagnosticComponentNeeds to Value
         /// </summary>
         /// <remarks>Throws a FoundationException in case of an error.</remarks>
         [GeneratedCode("AR", "")]
         public IDiagnosticComponentNeeds SetNewDiagnosticComponentNeeds(bool configure = false)
         {
            IDiagnosticComponentNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticComponentNeeds(out value, configure));
            return value;
         }
         
         /// <summary>
         /// Adds a new element of type DiagnosticComponentNeeds to Value
         /// </summary>
         /// <remarks>Does not lead to an exception if unsuccessful. Returns an element check result that indicates if an error has occurred.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult TrySetNewDiagnosticComponentNeeds(out IDiagnosticComponentNeeds value, bool configure = false)
         {
            return TrySetNewGeneric(() => new DiagnosticComponentNeeds(Owner), null, out value, configure);
         }
         
         /// <summary>
         /// Check if adding an element of type DiagnosticComponentNeeds to Value is possible
         /// </summary>
         /// <remarks>Returns an element check result that indicates whether adding an element of that type is possible.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckSetNewDiagnosticComponentNeeds()
         {
            return CheckSetNewGeneric(null);
         }
         
         /// <summary>
         /// Adds a new element of type DiagnosticControlNeeds to Value
         /// </summary>
         /// <remarks>Throws a FoundationException in case of an error.</remarks>
         [GeneratedCode("AR", "")]
         public IDiagnosticControlNeeds SetNewDiagnosticControlNeeds(bool configure = false)
         {
            IDiagnosticControlNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticControlNeeds(out value, configure));
            return value;
         }
         
         /// <summary>
         /// Adds a new element of type DiagnosticControlNeeds to Value
         /// </summary>
         /// <remarks>Does not lead to an exception if unsuccessful. Returns an element check result that indicates if an error has occurred.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult TrySetNewDiagnosticControlNeeds(out IDiagnosticControlNeeds value, bool configure = false)
         {
            return TrySetNewGeneric(() => new DiagnosticControlNeeds(Owner), null, out value, configure);
         }
         
         /// <summary>
         /// Check if adding an element of type DiagnosticControlNeeds to Value is possible
         /// </summary>
         /// <remarks>Returns an element check result that indicates whether adding an element of that type is possible.</remarks>
         [GeneratedCode("AR", "")]
         public ElementCheckResult CheckSetNewDiagnosticControlNeeds()
         {
            return CheckSetNewGeneric(null);
         }
         
         /// <summary>
         /// Adds a new element of type DiagnosticEnableConditionNeeds to Value
         /// </summary>
         /// <remarks>Throws a FoundationException in case of an error.</remarks>
         [GeneratedCode("AR", "")]
         public IDiagnosticEnableConditionNeeds SetNewDiagnosticEnableConditionNeeds(bool configure = false)
         {
            IDiagnosticEnableConditionNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticEnableConditionNeeds(out value, configure));
            return value;
         }
         
         #endregion
      }
      
      #endregion
   }
}
