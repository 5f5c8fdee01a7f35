/*
 * Sets up the models the tests work on and moves a root to XML and back. NewPackage builds on
 * NewRoot, and Read falls back to a fresh root when none is given, so passing an earlier result
 * into Read merges a second document into the same root.
 */
namespace torneTec.SystemDesk.DomainModel.Tests
{
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
    using torneTec.SystemDesk.DomainModel.SoftwareSystems;
    using torneTec.SystemDesk.DomainModel.SoftwareSystems.AUTOSAR.ARRoot;

    /// <summary>
    /// Builds the models the tests work on: a project with one AUTOSAR root, as a host creates it.
    /// </summary>
    internal static class TestModel
    {
        public static AutosarRoot NewRoot()
        {
            return (AutosarRoot)new Project("Test", "Test.sdp").AutosarRoots.AddNewAutosarRoot();
        }

        public static ARPackage NewPackage(string name = "Pkg")
        {
            var package = (ARPackage)NewRoot().ArPackages.AddNew();
            package.ShortName.Set(name);
            return package;
        }

        public static AutosarRoot Read(XElement autosar, AutosarRoot root = null, IAutosarProjectFile file = null)
        {
            root = root ?? NewRoot();
            // Any given project file goes to the read protocol, so the elements read are tied to
            // that file.
            root.ReadFromXml(autosar, new XmlReadProtocol(file));
            return root;
        }

        public static XElement Write(AutosarRoot root, IAutosarProjectFile file = null)
        {
            var text = new StringBuilder();
            // The writer must be disposed before the text is taken, since disposing it flushes
            // whatever is still buffered.
            using (XmlWriter writer = XmlWriter.Create(text))
            {
                root.WriteToXml(writer, file);
            }

            // Parsing the written text again gives callers an XElement they can query and compare
            // independently of the writer.
            return XElement.Load(new StringReader(text.ToString()));
        }
    }
}
