namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Xml
{
    /// <summary>
    /// How a reference is written to ARXML: the target's path, its DEST and the reference base
    /// the path is relative to.
    /// </summary>
    public class ARPathExportInformation
    {
        public ARPathExportInformation(string path, string dest, string referenceBase)
        {
            Path = path;
            Dest = dest;
            Base = referenceBase;
        }

        public string Path { get; }

        public string Dest { get; }

        public string Base { get; }
    }
}
