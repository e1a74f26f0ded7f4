// Stand-in for the application framework (not the real one): the application model, read from the
// .lsml fragments that the server assembly embeds, and the MEF attributes that name its parts.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Resources;
using System.Xml;
using System.Xml.Linq;
using Microsoft.LightSwitch.Model;

namespace Microsoft.LightSwitch.Model
{
    public interface IModuleDefinition
    {
        string Name { get; }
    }

    public interface IServiceApplicationDefinition
    {
        string Name { get; }
        IEnumerable<IModuleDefinition> Modules { get; }
        IEnumerable<string> Permissions { get; }
    }

    public interface IModuleDefinitionLoader
    {
        ResourceManager GetModelResourceManager();
        IEnumerable<Stream> LoadModelFragments();
    }

    /// <summary>Names the module whose model an exported loader reads (MEF metadata "Name").</summary>
    [MetadataAttribute, AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleDefinitionLoaderAttribute : Attribute
    {
        public ModuleDefinitionLoaderAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    /// <summary>Names the module that an exported module factory gives (MEF metadata "Name").</summary>
    [MetadataAttribute, AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string name) { Name = name; }
        public string Name { get; }
    }
}

namespace Microsoft.LightSwitch.Utilities
{
    /// <summary>Builds the application definition from a loader's model fragments.</summary>
    public static class ModelLoader
    {
        sealed class Module : IModuleDefinition { public string Name { get; set; } }

        sealed class Definition : IServiceApplicationDefinition
        {
            public string Name { get; set; }
            public IEnumerable<IModuleDefinition> Modules { get; set; }
            public IEnumerable<string> Permissions { get; set; }
        }

        /// <summary>Reads every fragment; a malformed one stops the load with an error naming it.</summary>
        public static IServiceApplicationDefinition Load(IModuleDefinitionLoader loader, string loaderName)
        {
            var fragments = new List<XDocument>();
            foreach (var stream in loader.LoadModelFragments())
            {
                using (stream)
                {
                    try { fragments.Add(XDocument.Load(stream)); }
                    catch (XmlException e)
                    {
                        throw new InvalidDataException($"Model fragment {fragments.Count + 1} of module '{loaderName}' is malformed: {e.Message}", e);
                    }
                }
            }
            var elements = fragments.SelectMany(f => f.Descendants()).ToList();
            string Named(XElement e) => (string)e.Attribute("Name");
            return new Definition
            {
                Name = elements.Where(e => e.Name == "Application").Select(Named).FirstOrDefault(),
                Modules = elements.Where(e => e.Name == "Module").Select(e => new Module { Name = Named(e) }).ToList(),
                Permissions = elements.Where(e => e.Name == "Permission").Select(Named).ToList(),
            };
        }
    }
}
