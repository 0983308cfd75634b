// Stand-in for the host framework's resource extractors: named streams embedded in an assembly.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Quest.Shared.Resources
{
    public interface INamedStreamExtractor
    {
        IEnumerable<string> Names { get; }

        Stream GetStream(string name);
    }

    /// <summary>The resources of the calling assembly whose names hold a folder prefix.</summary>
    public sealed class ResourceFileExtractor
    {
        private readonly Assembly m_assembly;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResourceFileExtractor(string prefix)
        {
            m_assembly = Assembly.GetCallingAssembly();
            Prefix = prefix;
        }

        private ResourceFileExtractor(Assembly assembly, string prefix)
        {
            m_assembly = assembly;
            Prefix = prefix;
        }

        public string Prefix { get; private set; }

        /// <summary>The same assembly under another folder prefix.</summary>
        public ResourceFileExtractor WithPrefix(string prefix)
        {
            return new ResourceFileExtractor(m_assembly, prefix);
        }

        /// <summary>The file names under the prefix, sub-folders left out.</summary>
        public IEnumerable<string> FileNames
        {
            get
            {
                foreach (string resource in m_assembly.GetManifestResourceNames())
                {
                    int at = resource.IndexOf(Prefix, StringComparison.Ordinal);
                    if (at >= 0)
                        yield return resource.Substring(at + Prefix.Length);
                }
            }
        }

        public Stream GetStream(string fileName)
        {
            string resource = m_assembly.GetManifestResourceNames().FirstOrDefault(name => name.EndsWith(Prefix + fileName, StringComparison.Ordinal));
            if (resource == null)
                throw new FileNotFoundException("No embedded resource " + Prefix + fileName);
            return m_assembly.GetManifestResourceStream(resource);
        }
    }

    /// <summary>The resources of an extractor that have one extension.</summary>
    public sealed class ResourceStreamExtractor : INamedStreamExtractor
    {
        private readonly ResourceFileExtractor m_extractor;
        private readonly string m_extension;

        public ResourceStreamExtractor(ResourceFileExtractor extractor, string extension)
        {
            m_extractor = extractor;
            m_extension = extension;
        }

        public IEnumerable<string> Names
        {
            get { return m_extractor.FileNames.Where(name => name.EndsWith(m_extension, StringComparison.OrdinalIgnoreCase)); }
        }

        public Stream GetStream(string name)
        {
            return m_extractor.GetStream(name);
        }
    }
}
