/*
 * Read-only metadata that describes a module by step, application and module name.
 */
namespace SampleMEF.Contract
{
    public interface IModuleMetadata
    {
        string StepName { get; }
        string ApplicationName { get; }
        string ModuleName { get; }
    }
}
