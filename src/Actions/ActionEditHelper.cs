/*
 * Static pass-through helpers that each apply one edit to an action content object by forwarding
 * to that content's own method or property setter, with no checks of their own.
 */
using Quest.Schema.Common.Interfaces.Actions;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.MSSQL.Interfaces.Actions.AlterAuthorization;
using Quest.Schema.MSSQL.Interfaces.Actions.SetSessionOption;
using Quest.Schema.MSSQL.Interfaces.Actions.SetSessionOption.Options;
using Quest.Shared.Actions;
using Quest.Shared.Decorators.Values;

namespace Quest.Schema.MSSQL.Interfaces.Actions
{
    public abstract class ActionEditHelper : ActionEditCommonHelper
    {
        /// <summary>
        /// The private constructor stops any class outside this one from instantiating or deriving
        /// from it, so its members are only used statically.
        /// </summary>
        private ActionEditHelper()
        {
        }

        public static void SetTypeIndex(DropGroupActionContent content,int typeIndex)
        {
            content.SetTypeIndex(typeIndex);
        }
        
        public static void SetValue(SetSessionOptionActionContent content, IValue value)
        {
            content.SetValue(value);
        }
        
        public static void AddOption(SetSessionOptionActionContent content, SessionOptionInfo option)
        {
            content.AddOption(option);
        }

        /// <summary>
        /// Replaces the principal outright with the given levels.
        /// </summary>
        public static void SetAuthorizationPrincipal(AlterAuthorizationActionContent content, SearchLevels<string> levels)
        {
            content.Principal = levels;
        }
    }
}
