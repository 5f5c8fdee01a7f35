namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;

    /// <summary>
    /// Values an element keeps in its ADMIN-DATA: each one is a special data group whose GID is the
    /// value's key and whose first SD holds the value.
    /// </summary>
    public static class DescriptorHelper
    {
        public static string GetAdminDataValue(IHasAdminData element, string key)
        {
            return GetAdminDataSdgContents(element, key)?.Sds.FirstOrDefault()?.Value.Value;
        }

        public static bool? GetAdminDataBoolValue(IHasAdminData element, string key)
        {
            string value = GetAdminDataValue(element, key);
            return bool.TryParse(value, out bool result) ? result : null;
        }

        public static int? GetAdminDataIntValue(IHasAdminData element, string key)
        {
            string value = GetAdminDataValue(element, key);
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int result) ? result : null;
        }

        /// <summary>
        /// Stores a value under its key; null removes the key. ADMIN-DATA is created when needed.
        /// </summary>
        public static void SetAdminDataValue<T>(IHasAdminData element, string key, T value)
        {
            string text = value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
            IAdminData adminData = element.GetAdminData();
            ISdg sdg = adminData?.Sdgs.FirstOrDefault(candidate => candidate.Gid.Value == key);
            if (text == null)
            {
                sdg?.Delete();
                return;
            }

            if (sdg == null)
            {
                adminData = adminData ?? element.SetNewAdminData();
                sdg = adminData.Sdgs.AddNew();
                sdg.Gid.Set(key);
            }

            ISdgContents contents = sdg.SdgContents.Value ?? sdg.SdgContents.SetNew();
            ISd sd = contents.Sds.FirstOrDefault() ?? contents.Sds.AddNew();
            sd.Value.Set(text);
        }

        /// <summary>
        /// Gets the descriptors whose changes change the value stored under a key.
        /// </summary>
        public static IEnumerable<IBaseDescriptor> AdminDataValueNotificationDescriptors(IHasAdminData element, string key)
        {
            var descriptors = new List<IBaseDescriptor>();
            if (element is AUTOSAR.GenericStructure.GeneralTemplateClasses.Identifiable identifiable)
            {
                descriptors.Add(identifiable.AdminData);
            }

            IAdminData adminData = element.GetAdminData();
            if (adminData == null)
            {
                return descriptors;
            }

            descriptors.Add(adminData.Sdgs);
            ISdg sdg = adminData.Sdgs.FirstOrDefault(candidate => candidate.Gid.Value == key);
            if (sdg != null)
            {
                descriptors.Add(sdg.SdgContents);
                ISdgContents contents = sdg.SdgContents.Value;
                if (contents != null)
                {
                    descriptors.Add(contents.Sds);
                    descriptors.AddRange(contents.Sds.Select(sd => sd.Value));
                }
            }

            return descriptors;
        }

        /// <summary>
        /// Gets the content of the special data group with the given GID in an element's ADMIN-DATA.
        /// </summary>
        public static ISdgContents GetAdminDataSdgContents(IHasAdminData element, string gid)
        {
            return element.GetAdminData()?.Sdgs.FirstOrDefault(sdg => sdg.Gid.Value == gid)?.SdgContents.Value;
        }
    }
}
