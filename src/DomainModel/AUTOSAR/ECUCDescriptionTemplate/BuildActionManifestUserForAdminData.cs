using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

#nullable disable

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    /// <summary>
    /// Provides static methods providing the functionality to create, remove or enumerate build action manifests
    /// stored as SDG for any element with <see cref="IHasAdminData">administrative data</see>.
    /// </summary>
    public static class BuildActionManifestUserForAdminData
    {
        /// <summary>
        /// The gid of the SDG.
        /// </summary>
        internal const string BamfsGid = "BUILD_ACTION_MANIFESTS";

        /// <summary>
        /// Returns null when any level is missing and never creates anything.
        /// </summary>
        private static ISdgContents GetBuildActionManifestsSdg(IHasAdminData currentOwner)
        {
            var adminData = currentOwner.GetAdminData();
            if (adminData == null)
            {
                return null;
            }

            // Only the first SDG whose gid matches is used. Any later SDG with the same gid is
            // neither listed nor changed.
            var sdg = adminData.Sdgs.FirstOrDefault((ISdg sdg) => sdg.Gid.Value == BuildActionManifestUserForAdminData.BamfsGid);
            return sdg?.SdgContents.Value;
        }

        private static ISdgContents GetOrCreateBuildActionManifestsSdg(IHasAdminData currentOwner)
        {
            ISdgContents sdgContents = BuildActionManifestUserForAdminData.GetBuildActionManifestsSdg(currentOwner);
            if (sdgContents != null)
            {
                return sdgContents;
            }

            var adminData = currentOwner.GetAdminData();
            if (adminData == null)
            {
                // Only the add path creates ADMIN-DATA. Reading and removing leave an element
                // without it untouched.
                adminData = currentOwner.SetNewAdminData();
            }

            // Looked up again instead of reusing the first lookup, which only returns contents. An
            // SDG with the gid but without contents must be reused, not duplicated.
            var sdg = adminData.Sdgs.FirstOrDefault((ISdg sdg) => sdg.Gid.Value == BuildActionManifestUserForAdminData.BamfsGid);
            if (sdg == null)
            {
                sdg = adminData.Sdgs.AddNew(true);
                sdg.Gid.Set(BamfsGid);
            }

            sdgContents = sdg.SdgContents.Value;
            if (sdgContents == null)
            {
                sdgContents = sdg.SdgContents.SetNew(true);
            }

            return sdgContents;
        }

        /// <summary>
        /// Provides a list getter functionality for BuildActionManifests.
        /// </summary>
        /// <remarks>Such a method is needed for R list descriptors (R on user).</remarks>
        public static IEnumerable<IBuildActionManifest> ListGetter(IBaseElement baseElement)
        {
            var sdgContents = BuildActionManifestUserForAdminData.GetBuildActionManifestsSdg((IHasAdminData)baseElement);
            if (sdgContents == null)
            {
                // A missing ADMIN-DATA, SDG or contents all read as an empty list, never null.
                return Enumerable.Empty<IBuildActionManifest>();
            }

            // Only SdxRef entries that are build action manifests are returned. Other references
            // in the same SDG are skipped.
            return sdgContents.SdxRef.OfType<IBuildActionManifest>();
        }

        /// <summary>
        /// Removes the build action manifest from the given element's ADMIN-DATA in an SDG with gid
        /// "BUILD_ACTION_MANIFESTS".
        /// </summary>
        /// <param name="baseElement">The element whose BamfsList is to be modified.</param>
        /// <param name="buildActionManifest">The build action manifest to be removed from the ADMIN-DATA.</param>
        /// <returns>True if the BAMF was removed successfully, false otherwise.</returns>
        public static bool Remove(IBaseElement baseElement, IBuildActionManifest buildActionManifest)
        {
            if (!BuildActionManifestUserForAdminData.ListGetter(baseElement).Contains(buildActionManifest))
            {
                return false;
            }

            var currentOwner = (IHasAdminData)baseElement;
            // Cannot be null here: the Contains check above only passes when this SDG exists and
            // lists the manifest. Removal goes through the SdxRef list, so a manifest present only
            // as an ISdxRef entry is matched.
            return BuildActionManifestUserForAdminData.GetBuildActionManifestsSdg(currentOwner).SdxRef.Remove(buildActionManifest);
        }

        /// <summary>
        /// Adds a build action manifest to the given element's ADMIN-DATA in an SDG with gid "BUILD_ACTION_MANIFESTS".
        /// </summary>
        /// <param name="baseElement">The element whose BamfsList is to be modified.</param>
        /// <param name="buildActionManifest">The build action manifest to be stored in the ADMIN-DATA.</param>
        public static void Add(IBaseElement baseElement, IBuildActionManifest buildActionManifest)
        {
            // Duplicate adds are ignored, so each manifest appears at most once in the SDG. The
            // check comes before any creation, so adding an existing manifest never creates
            // ADMIN-DATA or an SDG as a side effect.
            if (BuildActionManifestUserForAdminData.ListGetter(baseElement).Contains(buildActionManifest))
            {
                return;
            }

            IHasAdminData currentOwner = (IHasAdminData)baseElement;
            ISdgContents sdgContents = BuildActionManifestUserForAdminData.GetOrCreateBuildActionManifestsSdg(currentOwner);
            sdgContents.SdxRef.Add(buildActionManifest);
        }
    }
}
