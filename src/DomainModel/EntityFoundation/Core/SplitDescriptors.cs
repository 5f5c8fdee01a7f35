namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The descriptors of an element's split state, taken from the most derived class that
    /// declares them: a generated class may declare its own instead of the inherited ones.
    /// </summary>
    internal static class SplitDescriptors
    {
        public static IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs(BaseElement element)
        {
            return element.GetDescriptor("AutosarProjectFileRefs", typeof(ORListDescriptor<IAutosarProjectFile>)) as IORListDescriptor<IAutosarProjectFile>;
        }

        public static IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef(BaseElement element)
        {
            return element.GetDescriptor("MainSplitCarrierRef", typeof(ORPropertyDescriptor<IAutosarProjectFile>)) as IORPropertyDescriptor<IAutosarProjectFile>;
        }

        public static IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef(BaseElement element)
        {
            return element.GetDescriptor("ActiveSplitCarrierRef", typeof(ORPropertyDescriptor<IAutosarProjectFile>)) as IORPropertyDescriptor<IAutosarProjectFile>;
        }
    }
}
