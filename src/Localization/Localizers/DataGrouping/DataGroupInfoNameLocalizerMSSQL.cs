/*
 * Gives the two data groups whose Index is 1 or 2 names from the DataGrouping Names resources and
 * leaves every other DataGroupInfo to the naming inherited from DataGroupInfoNameLocalizer. The
 * two constants decide which groups this class overrides.
 */
namespace Quest.Schema.MSSQL.Interfaces.Localization.Localizers.DataGrouping
{
    #region Using Directives

    using System;

    using Quest.Schema.Common.Interfaces.DataGrouping;
    using Quest.Schema.Common.Interfaces.Localization.DataGrouping;
    using Quest.Schema.MSSQL.Interfaces.Localization.Resources.DataGrouping;

    #endregion Using Directives

    internal sealed class DataGroupInfoNameLocalizerMSSQL : DataGroupInfoNameLocalizer
    {
        #region Constants

        /// <summary>
        /// The switch compares DataGroupInfo.Index against these values. Changing a number moves
        /// the resource-backed name to a different group.
        /// </summary>
        private const short SchemaGroupIndex = 1;
        private const short DefineGroupIndex = 2;

        #endregion Constants

        #region Override

        public override String Localize(DataGroupInfo value)
        {
            switch(value.Index)
            {
                case SchemaGroupIndex:
                {
                    return Names.Schema;
                }

                case DefineGroupIndex:
                {
                    return Names.Define;
                }

                // Any other index, for example 3, returns whatever
                // DataGroupInfoNameLocalizer.Localize produces, so only the two cases above differ
                // from the base naming.
                default:
                {
                    return base.Localize(value);
                }
            }
        }

        #endregion Override

    }
}
