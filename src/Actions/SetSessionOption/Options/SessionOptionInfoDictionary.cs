using System.IO;
using Quest.Shared;
using Quest.Shared.Decorators.Values;
using Quest.Shared.Dictionary;
using Quest.Shared.Serialization;

namespace Quest.Schema.MSSQL.Interfaces.Actions.SetSessionOption.Options
{
    #region Using Directives (5) 

    #endregion Using Directives 

    /// <summary>
    /// Dictionary of session options.
    /// </summary>
    public sealed class SessionOptionInfoDictionary : InfoDictionaryBase<int, SessionOptionInfo>
    {
        #region Constructors (1) 

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="name">Name of the dictionary.</param>
        public SessionOptionInfoDictionary(string name)
            : base(name)
        {
        }

        #endregion Constructors 
    }
}
