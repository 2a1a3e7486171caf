/*
 * Marks a class as an MEF export of IModule, and publishes its three settable properties as export
 * metadata that match IModuleMetadata, at most once per class.
 */
using System;
using System.ComponentModel.Composition;

namespace SampleMEF.Contract
{
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ModuleMetadataAttribute : ExportAttribute, IModuleMetadata
    {
        public ModuleMetadataAttribute() : base(typeof(IModule)) { }

        public string StepName { get; set; }
        public string ApplicationName { get; set; }
        public string ModuleName { get; set; }
    }
}
