/*
 * Contract that modules are exported under: a component exposing a load callback.
 */
using System.ComponentModel;

namespace SampleMEF.Contract
{
    public interface IModule:IComponent
    {
        void OnModuleLoad();
    }
}
