/*
 * Keeps one AUTOSAR model as a tree of packages and links it to the other roots of its project.
 * ReadFromXml merges the AR-PACKAGE children of an AUTOSAR element into the existing packages by
 * split key; in import mode it then deletes packages the read did not touch. WriteToXml writes
 * either all packages or only those belonging to one project file. ResolvePath walks an absolute
 * path by short names through this root, and if nothing is found it tries the project's other
 * roots, so references can cross roots.
 */
namespace torneTec.SystemDesk.DomainModel.SoftwareSystems.AUTOSAR.ARRoot
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// An AUTOSAR root: the top of one AUTOSAR model, read from and written to the AUTOSAR
    /// element of ARXML files. It finds its elements by AUTOSAR path; references into the other
    /// roots of its project are found there.
    /// </summary>
    public class AutosarRoot : BaseElement, IAutosarRoot, IReferenceResolver
    {
        public const string AutosarNamespace = "http://autosar.org/schema/r4.0";
        /// <summary>
        /// The static part is shared by every root; the per-instance descriptor below is created on
        /// first use of ArPackages.
        /// </summary>
        private static readonly IListDescriptorStatic ArPackagesStatic = new ListDescriptorStatic("ArPackages");
        private CreateableListDescriptor<IARPackage, ARPackage> arPackagesDescriptor;

        public AutosarRoot(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Used only by CreateElementForCopy.
        /// </summary>
        protected AutosarRoot(AutosarRoot source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// This is null when the owner is not a Project; then ResolvePath searches only this root
        /// and GetElementsInScope covers only this root's own tree.
        /// </summary>
        public Project Project => Owner as Project;

        public ICreateableListDescriptor<IARPackage> ArPackages
        {
            get
            {
                // The descriptor is created and initialized lazily, and only once, because
                // IsInitialized is checked; the factory makes each new package owned by this root.
                arPackagesDescriptor = arPackagesDescriptor ?? new CreateableListDescriptor<IARPackage, ARPackage>();
                if (!arPackagesDescriptor.IsInitialized)
                {
                    arPackagesDescriptor.Initialize(this, ArPackagesStatic, () => new ARPackage(this), true, 0, byte.MaxValue, true);
                }

                return arPackagesDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new AutosarRoot(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Finds the element with the given absolute AUTOSAR path in this root, else in the other
        /// roots of the project.
        /// </summary>
        public BaseElement ResolvePath(string absolutePath)
        {
            // This root is searched first, so a path that exists here and in another root resolves
            // to the element here.
            BaseElement found = FindInRoot(absolutePath);
            if (found == null && Project != null)
            {
                // The search skips this root so it is not searched twice, and runs in list order.
                // Because Select is lazy, it stops at the first root that yields an element.
                found = Project.AutosarRoots.OfType<AutosarRoot>().Where(root => root != this).Select(root => root.FindInRoot(absolutePath)).FirstOrDefault(element => element != null);
            }

            return found;
        }

        public IEnumerable<BaseElement> GetElementsInScope()
        {
            // When the root belongs to a project, the scope is the whole project tree, so elements
            // of other roots are in scope as well.
            return Project != null ? Project.GetSelfAndDescendants() : GetSelfAndDescendants();
        }

        /// <summary>
        /// Reads the AR-PACKAGES of an AUTOSAR element into this root; packages and elements that
        /// exist already are merged by short name.
        /// </summary>
        public void ReadFromXml(XElement autosar, XmlReadProtocol protocol)
        {
            // The using block ends the suspension even when reading throws.
            using (Splittables.SuspendInitialization())
            {
                ReadPackages(autosar, protocol);
            }
        }

        /// <summary>
        /// Writes this root as an AUTOSAR element: everything, or what belongs to one AUTOSAR
        /// project file.
        /// </summary>
        public void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile)
        {
            writer.WriteStartElement("AUTOSAR", AutosarNamespace);
            // A null project file selects every package.
            List<IARPackage> packages = ArPackages.Where(package => autosarProjectFile == null || package.BelongsToAutosarProjectFile(autosarProjectFile)).ToList();
            // When no package qualifies, no empty AR-PACKAGES element is written, and AUTOSAR
            // stays empty.
            if (packages.Count > 0)
            {
                writer.WriteStartElement("AR-PACKAGES");
                foreach (IARPackage package in packages)
                {
                    XmlWriterHelper.WriteCreateable(writer, "AR-PACKAGE", package, autosarProjectFile, true);
                }

                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }

        private void ReadPackages(XElement autosar, XmlReadProtocol protocol)
        {
            // One element counter is passed by ref to every package, so the count runs on across
            // packages instead of restarting for each.
            uint atElement = 0;
            // The namespace is taken from the element being read, so the lookups below match
            // whatever namespace the file declares.
            XNamespace ns = autosar.Name.Namespace;
            // Existing packages are indexed by split key, so a package already present, for
            // example from an earlier file, is read into instead of being duplicated.
            ReferrablesDictionary packages = ReferrablesDictionary.InitializeSplittable(ArPackages);
            // A missing AR-PACKAGES element gives an empty sequence, so nothing is read. In import
            // mode the step below is then still reached.
            foreach (XElement child in autosar.Element(ns + "AR-PACKAGES")?.Elements(ns + "AR-PACKAGE") ?? Enumerable.Empty<XElement>())
            {
                ARObject package = packages.TryGetByKey(ARPackage.ParseSplitKey(null, child), out int index);
                if (package == null)
                {
                    package = (ARObject)ArPackages.AddNew();
                    // The new package is registered in the dictionary along with the packages that
                    // already existed.
                    packages.AddSplittable(package);
                }

                package.TouchedByXmlRead = true;
                package.ReadFromXml(child, ref atElement, protocol);
            }

            // Every package read above was marked as touched before it was read, so only packages
            // the file did not mention are left unmarked for DeleteUntouched.
            if (protocol.ImportMode())
            {
                XmlReaderHelper.DeleteUntouched(ArPackages);
            }
        }

        private BaseElement FindInRoot(string absolutePath)
        {
            // A path such as "/Pkg/Sub/Elem" gives Pkg, Sub and Elem. Empty segments are dropped,
            // so "//Pkg" acts like "/Pkg", and "/" gives no names.
            string[] names = absolutePath.Split(new[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries);
            BaseElement current = this;
            foreach (string name in names)
            {
                // Each name is searched below the element matched by the previous name.
                current = FindReferrableChild(current, name);
                if (current == null)
                {
                    return null;
                }
            }

            // An empty path yields null rather than the root itself.
            return names.Length == 0 ? null : current;
        }

        private static BaseElement FindReferrableChild(BaseElement parent, string name)
        {
            // The search is depth-first in child order. A referrable child either matches by short
            // name or is skipped without descending into it. A non-referrable child is searched
            // through, so holder elements between two referrables do not count as a path step.
            foreach (BaseElement child in parent.GetChildren())
            {
                if (child is IReferrable referrable)
                {
                    if (referrable.ShortName.Value == name)
                    {
                        return child;
                    }
                }
                else if (FindReferrableChild(child, name) is BaseElement below)
                {
                    return below;
                }
            }

            return null;
        }
    }
}
