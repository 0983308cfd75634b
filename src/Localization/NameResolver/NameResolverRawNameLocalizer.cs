/*
 * Exposes one shared localizer whose Localize returns the Name of the given NameResolverInfo as
 * is, with no lookup or translation; a null argument throws when Name is read.
 */
using Quest.Schema.Common.Interfaces.Viewer.Template.NameResolver;
using Quest.Shared.Localization;

namespace Quest.Schema.MSSQL.Interfaces.Localization.NameResolver
{
    public sealed class NameResolverRawNameLocalizer : Localizer<NameResolverInfo, string> 
    { 
        public static readonly NameResolverRawNameLocalizer Instance = new NameResolverRawNameLocalizer();

        #region ctor

        private NameResolverRawNameLocalizer(){}
        
        #endregion

        public override string Localize(NameResolverInfo value)
        {
            return value.Name;
        }
    }
}
