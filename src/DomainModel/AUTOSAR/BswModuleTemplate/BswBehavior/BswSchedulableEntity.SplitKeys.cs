namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using System.Collections.Generic;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using Autosar = torneTec.SystemDesk.DomainModel.AUTOSAR;

    public partial class BswSchedulableEntity : BswModuleEntity
    {
        /// <summary>
        /// Gets an <see cref="IEnumerable{T}"/> of <see cref="IBaseDescriptor"/> s always providing a complete unique split key of this instance. This property is used on split key change while the Identifiable instance is linked to.
        /// </summary>
   protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
   {
      // The cast assumes the base implementation returns a HashSet; any other collection type
      // throws InvalidCastException here.
      var result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
      if (this.VariationPoint.Value != null)
      {
         result.Add(this.VariationPoint.Value.ShortLabel);
      }

      return result;
   }

        /// <summary>
        /// Deletes all properties that do not belong to the split key of this instance.
        /// </summary>
   protected override void DeleteNonSplitPropertiesSpecialHandling()
   {
      base.DeleteNonSplitPropertiesSpecialHandling();

      // Only the variation point's non-split parts are deleted; its short label stays because it
      // is part of the split key.
      this.VariationPoint.Value?.DeleteNonSplitProperties();
   }

        /// <summary>
        /// Parse the split key specified by the inner xml of the specified <paramref name="node"/> and returns the result without writing it to the Splittable instance.
        /// </summary>
        /// <param name="owner">The owner of the Splittable instance the key may be parsed for.</param>
        /// <param name="node">The xml element whose inner xml contains the split key.</param>
        /// <returns>The string representation of the parsed split key.</returns>
  public static string ParseSplitKey(Autosar.GenericStructure.GeneralTemplateClasses.ARObject owner, XElement node)
  {
     var splitKey = string.Empty;

     var shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
     if (!string.IsNullOrEmpty(shortName))
     {
        splitKey = shortName;
     }

     // Both parts are optional: a missing SHORT-NAME with a label present yields a key starting
     // with a comma, and neither present yields an empty string.
     var shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
     if (!string.IsNullOrEmpty(shortLabel))
     {
        // Example: short name "Init" and label "A" give "Init,A"; this must match the format built
        // by SplitKey so parsed and in-memory keys compare equal.
        splitKey += "," + shortLabel;
     }

     return splitKey;
  }

        /// <summary>
        /// Gets this instance serialized to the split key string.
        /// </summary>
   public override string SplitKey()
   {
      var splitKey = string.Empty;

      string shortName;
      if (!string.IsNullOrEmpty(shortName = this.ShortName.Value))
      {
         splitKey = shortName;
      }

      string shortLabel;
      // The label is appended only when a variation point exists and its label is non-empty,
      // mirroring ParseSplitKey.
      if (!string.IsNullOrEmpty(shortLabel = this.VariationPoint.Value?.ShortLabel.Value))
      {
         splitKey += "," + shortLabel;
      }

      return splitKey;
   }
    }
}
