// Stand-in for the host framework's tree view: templates read from resources, and tree filters.
using System;
using System.Collections.Generic;
using System.IO;
using Quest.Schema.Common.Interfaces.Viewer.Template;
using Quest.Schema.Common.Interfaces.Viewer.Template.Editor;
using Quest.Shared;
using Quest.Shared.Resources;

namespace Quest.Schema.Common.Interfaces.Viewer.Template
{
    /// <summary>A tree view template: the name and text it was read from.</summary>
    public sealed class TreeViewTemplate
    {
        public TreeViewTemplate(string name, string text)
        {
            Name = name;
            Text = text;
        }

        public string Name { get; private set; }

        public string Text { get; private set; }
    }
}

namespace Quest.Schema.Common.Interfaces.Viewer
{
    public enum ModelViewerType
    {
        Quest,
        McKoi,
        PairModelViewer
    }

    public abstract class TreeViewTemplates
    {
        private readonly ResourceFileExtractor m_extractor;

        protected TreeViewTemplates(ProviderPlatforms platform, ResourceFileExtractor extractor)
        {
            Platform = platform;
            m_extractor = extractor;
        }

        public ProviderPlatforms Platform { get; private set; }

        public abstract TreeViewTemplate Model { get; }

        public abstract TreeViewTemplate PairModel { get; }

        public abstract TreeViewTemplate Depends { get; }

        public abstract INamedStreamExtractor GetPublicExtractor(ModelViewerType viewType);

        protected TreeViewTemplate GetTemplate(string folderPrefix, string fileName)
        {
            return Read(m_extractor.WithPrefix(folderPrefix), fileName);
        }

        protected TreeViewTemplate GetTemplate(string fileName)
        {
            return Read(m_extractor, fileName);
        }

        private static TreeViewTemplate Read(ResourceFileExtractor extractor, string fileName)
        {
            using (StreamReader reader = new StreamReader(extractor.GetStream(fileName)))
                return new TreeViewTemplate(extractor.Prefix + fileName, reader.ReadToEnd());
        }
    }
}

namespace Quest.Schema.Common.Interfaces.Viewer.Template.Editor
{
    /// <summary>A tree filter and the values it starts with.</summary>
    public sealed class TreeViewFilterInfo<T>
    {
        private readonly Func<Filters.TreeViewFilters, List<T>> m_defaultValues;
        private readonly Filters.TreeViewFilters m_owner;

        public TreeViewFilterInfo(int id, string name, Filters.TreeViewFilters owner, Func<Filters.TreeViewFilters, List<T>> defaultValues)
        {
            Id = id;
            Name = name;
            m_owner = owner;
            m_defaultValues = defaultValues;
        }

        public int Id { get; private set; }

        public string Name { get; private set; }

        public List<T> DefaultValues
        {
            get { return m_defaultValues(m_owner); }
        }
    }
}

namespace Quest.Schema.Common.Interfaces.Viewer.Template.Filters
{
    public abstract class TreeViewFilters
    {
        protected TreeViewFilters()
        {
            Fill();
        }

        protected virtual void Fill()
        {
        }

        protected TreeViewFilterInfo<T> GetInfo<T>(int id, string name, Func<TreeViewFilters, List<T>> defaultValues)
        {
            return new TreeViewFilterInfo<T>(id, name, this, defaultValues);
        }
    }
}
