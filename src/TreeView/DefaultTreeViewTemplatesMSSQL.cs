/*
 * Supplies the MSSQL tree-view templates from embedded resources through one shared instance. The
 * base class is given a resource extractor rooted at the TreeViewTemplates folder. Model and
 * PairModel read default.tvtx from the Single and SinglePair subfolders, while Depends passes only
 * a file name.
 */
using Quest.Schema.Common.Interfaces.Viewer;
using Quest.Shared;
using Quest.Shared.Resources;

namespace Quest.Schema.MSSQL.Interfaces.TreeView {
	public sealed class DefaultTreeViewTemplatesMSSQL : TreeViewTemplates {
		public static readonly TreeViewTemplates Templates = new DefaultTreeViewTemplatesMSSQL();

		/// <summary>
		/// The constructor is private, so Templates is the only instance.
		/// </summary>
		private DefaultTreeViewTemplatesMSSQL()
			: base(ProviderPlatforms.MSSQL,
				new ResourceFileExtractor(".Defaults.TreeViewTemplates.")
			)
		{}

		#region TreeViewTemplates Members

		public override Quest.Schema.Common.Interfaces.Viewer.Template.TreeViewTemplate Model { get { return GetTemplate(".Defaults.TreeViewTemplates.Single.", "default.tvtx"); } }
		public override Quest.Schema.Common.Interfaces.Viewer.Template.TreeViewTemplate PairModel { get { return GetTemplate(".Defaults.TreeViewTemplates.SinglePair.", "default.tvtx"); } }
		public override Quest.Schema.Common.Interfaces.Viewer.Template.TreeViewTemplate Depends { get { return GetTemplate("depends.tvtx"); } }

		/// <summary>
		/// Returns an extractor over .tvtx resources for the given view type. Quest uses the Single
		/// folder, and McKoi and PairModelViewer share the SinglePair folder. Any other value
		/// throws ApplicationException.
		/// </summary>
		public override INamedStreamExtractor GetPublicExtractor(ModelViewerType viewType) {
			switch(viewType) {
				case ModelViewerType.Quest:
					return new ResourceStreamExtractor(new ResourceFileExtractor(".Defaults.TreeViewTemplates.Single."), ".tvtx");

				case ModelViewerType.McKoi:
				case ModelViewerType.PairModelViewer:
					return new ResourceStreamExtractor(
						new ResourceFileExtractor(".Defaults.TreeViewTemplates.SinglePair."),
						".tvtx"
					);

				default:
					throw new System.ApplicationException("Wrong logical branch.");
			}
		}

		#endregion
	}
}
