// Reads an ARXML file into a new model, prints each element it read (AUTOSAR path and
// meta-class) and writes the model back to a second file.
namespace Example
{
    using System;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
    using torneTec.SystemDesk.DomainModel.SoftwareSystems;
    using torneTec.SystemDesk.DomainModel.SoftwareSystems.AUTOSAR.ARRoot;

    public static class Program
    {
        public static int Main(string[] args)
        {
            // Exactly two paths are required; anything else prints usage to standard error and
            // exits with 2, while a full run exits with 0.
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: Example <input.arxml> <output.arxml>");
                return 2;
            }

            var project = new Project("Example", args[0]);
            // The cast throws InvalidCastException if the new root is not an AutosarRoot.
            var root = (AutosarRoot)project.AutosarRoots.AddNewAutosarRoot();
            var protocol = new XmlReadProtocol();
            // The input is loaded whole into memory and its root element is read into the new
            // root; the protocol collects the elements read, which the loop prints.
            root.ReadFromXml(XDocument.Load(args[0]).Root, protocol);
            foreach (var element in protocol.ReadElements)
            {
                Console.WriteLine("{0} {1}", ElementNameHelper.GetAutosarPath(element), XmlNames.FromClassName(element.GetType().Name));
            }

            // Disposing the writer at the end of the using block flushes and closes the output
            // file before the confirmation line is printed.
            using (XmlWriter writer = XmlWriter.Create(args[1], new XmlWriterSettings { Indent = true }))
            {
                root.WriteToXml(writer, null);
            }

            Console.WriteLine("written: {0}", args[1]);
            return 0;
        }
    }
}
