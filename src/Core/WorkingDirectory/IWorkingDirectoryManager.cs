namespace torneTec.SystemDesk.Core.WorkingDirectory
{
    /// <summary>
    /// The host's knowledge of module-configuration working directories: their default
    /// expressions and how the macros in them are resolved.
    /// </summary>
    public interface IWorkingDirectoryManager
    {
        string ModuleConfigurationWorkingDirectory { get; }

        string CodeBasedVEcuModuleConfigurationWorkingDirectory { get; }

        string ResolveWorkingDirectory(string workingDirectoryExpression, string projectDirectory, string projectName, string sourceSystemName, string ecuInstanceName, string ecuConfigurationShortName, string moduleConfigurationCollectionName, string vEcuName);
    }
}
