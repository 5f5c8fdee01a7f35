namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>
    /// The configuration class of a configuration element (CONFIG-CLASS): the latest point in the
    /// build at which its value may be set. <see cref="Undefined"/> stands for no CONFIG-CLASS
    /// element.
    /// </summary>
    public enum EcucConfigurationClassEnum
    {
        Undefined,
        Link,
        PostBuild,
        PreCompile,
        PublishedInformation,
    }
}
