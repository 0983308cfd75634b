/*
 * Provides the MSSQL catalogue of searchable object types as one shared instance, through two
 * protected overrides for SearchObjectTypesBase to call. FillSet picks which types, and for
 * columns which parents, go into the standard filter set. FillTypes gives each type and parent
 * pair the constant 3, a Simple or Complex config and a condition from Divisors.Conditions. The
 * two lists are not the same: FillTypes also describes ExtendedProcedure, XmlSchemaCollection,
 * DtsPackage and triggers under tables and views, and FillSet adds none of these.
 */
using System.Collections.Generic;
using System.Linq;
using Quest.Schema.Common.Interfaces.Searching;
using Quest.Schema.MSSQL.Interfaces.Divisors;

namespace Quest.Schema.MSSQL.Interfaces.Searching
{
    public sealed class SearchObjectTypes : SearchObjectTypesBase
    {
        /// <summary>
        /// The constructor is private, so this is the only instance, and every caller that needs
        /// the MSSQL type catalogue shares it.
        /// </summary>
        public static readonly SearchObjectTypes Instance = new SearchObjectTypes();

        private SearchObjectTypes() : base(0)
        {
        }

        /// <summary>
        /// Builds the default filter selection. Most calls add a bare type; where a second argument
        /// is given, it names the parent the type is offered under.
        /// </summary>
        protected override void FillSet(SearchObjTypeFilterSet standardSet)
        {
            standardSet.Add(SearchObjType.Table);
            standardSet.Add(SearchObjType.View);
            standardSet.Add(SearchObjType.ScalarFunction);
            standardSet.Add(SearchObjType.TableValuedFunction);
            standardSet.Add(SearchObjType.Procedure);
            standardSet.Add(SearchObjType.Default);
            standardSet.Add(SearchObjType.Rule);
            standardSet.Add(SearchObjType.UserDefinedDataType);
            // Column is added once for Table and once for View, so table columns and view columns
            // are separate entries in the standard set. No Column entry without a parent is added.
            standardSet.Add(SearchObjType.Column, SearchObjType.Table);
            standardSet.Add(SearchObjType.Column, SearchObjType.View);
            // Trigger is added here without a parent, even though FillTypes also describes Trigger
            // under Table and View.
            standardSet.Add(SearchObjType.Trigger);
            standardSet.Add(SearchObjType.Login);
            standardSet.Add(SearchObjType.UserDefinedTableType);
            standardSet.Add(SearchObjType.Schema);
            standardSet.Add(SearchObjType.Index);
            standardSet.Add(SearchObjType.PrimaryKey);
            standardSet.Add(SearchObjType.Assembly);
            standardSet.Add(SearchObjType.ForeignKey);
            standardSet.Add(SearchObjType.Queue);
            standardSet.Add(SearchObjType.Synonym);
            standardSet.Add(SearchObjType.LinkedServer);
            standardSet.Add(SearchObjType.ServerRole);
            standardSet.Add(SearchObjType.Certificate);
            standardSet.Add(SearchObjType.SearchPropertyList);
            standardSet.Add(SearchObjType.User);
            standardSet.Add(SearchObjType.DatabaseRole);
            standardSet.Add(SearchObjType.ApplicationRole);
            standardSet.Add(SearchObjType.CheckConstraint);
            standardSet.Add(SearchObjType.XmlIndex);
            standardSet.Add(SearchObjType.FullTextCatalog);
            standardSet.Add(SearchObjType.ServerAudit);
            standardSet.Add(SearchObjType.Endpoint);
            standardSet.Add(SearchObjType.MessageType);
            standardSet.Add(SearchObjType.Sequence);
        }

        /// <summary>
        /// Records settings for each type and parent pair. Every entry passes 3 as the third
        /// argument. The config is Complex only for procedures, defaults, rules, user-defined data
        /// types, logins, user-defined table types, extended procedures and schemas; every other
        /// entry is Simple.
        /// </summary>
        protected override void FillTypes(Dictionary<SearchObjType, SearchObjTypeInfo> dictionary)
        {
            // Read once, so every entry takes its condition from the same object. Each condition
            // is picked as a group, All or ExceptAzure, and then a member of that group such as
            // More8.
            var conditions = Divisors.Divisors.Conditions;

            dictionary.Add(SearchObjType.Table, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.All.More8);
            dictionary.Add(SearchObjType.View, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.All.More8);
            dictionary.Add(SearchObjType.ScalarFunction, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.All.More8);
            dictionary.Add(SearchObjType.TableValuedFunction, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.All.More8);
            dictionary.Add(SearchObjType.Procedure, SearchObjType.None, 3, SearchObjTypeInfoConfig.Complex, conditions.All.More8);
            dictionary.Add(SearchObjType.Default, SearchObjType.None, 3, SearchObjTypeInfoConfig.Complex, conditions.All.More8);
            dictionary.Add(SearchObjType.Rule, SearchObjType.None, 3, SearchObjTypeInfoConfig.Complex, conditions.All.More8);
            dictionary.Add(SearchObjType.UserDefinedDataType, SearchObjType.None, 3, SearchObjTypeInfoConfig.Complex, conditions.All.More8);
            // These two Column entries match the Column pairs that FillSet adds under Table and
            // View.
            dictionary.Add(SearchObjType.Column, SearchObjType.Table, 3, SearchObjTypeInfoConfig.Simple, conditions.All.More8);
            dictionary.Add(SearchObjType.Column, SearchObjType.View, 3, SearchObjTypeInfoConfig.Simple, conditions.All.More8);
            // The three Trigger entries differ only in their parent (None, Table, View) and share
            // every other setting.
            dictionary.Add(SearchObjType.Trigger, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.All.More8);
            dictionary.Add(SearchObjType.Trigger, SearchObjType.Table, 3, SearchObjTypeInfoConfig.Simple, conditions.All.More8);
            dictionary.Add(SearchObjType.Trigger, SearchObjType.View, 3, SearchObjTypeInfoConfig.Simple, conditions.All.More8);
            // Login is the first entry to use the ExceptAzure group; the other entries in that
            // group are ExtendedProcedure, XmlSchemaCollection, Assembly, Queue, LinkedServer,
            // ServerRole, SearchPropertyList, ApplicationRole, FullTextCatalog, ServerAudit,
            // Endpoint and MessageType.
            dictionary.Add(SearchObjType.Login, SearchObjType.None, 3, SearchObjTypeInfoConfig.Complex, conditions.ExceptAzure.More8);
            // UserDefinedTableType and ServerAudit are the only entries that use More10. This one
            // takes it from All, and ServerAudit takes it from ExceptAzure.
            dictionary.Add(SearchObjType.UserDefinedTableType, SearchObjType.None, 3, SearchObjTypeInfoConfig.Complex, conditions.All.More10);
            // ExtendedProcedure has settings here, but FillSet does not add it to the default
            // selection. XmlSchemaCollection and DtsPackage are in the same position.
            dictionary.Add(SearchObjType.ExtendedProcedure, SearchObjType.None, 3, SearchObjTypeInfoConfig.Complex, conditions.ExceptAzure.More8);
            dictionary.Add(SearchObjType.Schema, SearchObjType.None, 3, SearchObjTypeInfoConfig.Complex, conditions.All.More8);
            dictionary.Add(SearchObjType.Index, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.All.More8);
            dictionary.Add(SearchObjType.XmlSchemaCollection, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.ExceptAzure.More9);
            dictionary.Add(SearchObjType.PrimaryKey, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.All.More8);
            dictionary.Add(SearchObjType.Assembly, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.ExceptAzure.More9);
            dictionary.Add(SearchObjType.ForeignKey, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.All.More8);
            dictionary.Add(SearchObjType.Queue, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.ExceptAzure.More9);
            dictionary.Add(SearchObjType.Synonym, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.All.More9);
            dictionary.Add(SearchObjType.LinkedServer, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.ExceptAzure.More8);
            dictionary.Add(SearchObjType.ServerRole, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.ExceptAzure.More8);
            dictionary.Add(SearchObjType.Certificate, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.All.More9);
            dictionary.Add(SearchObjType.SearchPropertyList, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.ExceptAzure.More11);
            // DtsPackage is the only entry that uses an Only member (Only8) instead of a More
            // member.
            dictionary.Add(SearchObjType.DtsPackage, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.All.Only8);
            dictionary.Add(SearchObjType.User, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.All.More8);
            dictionary.Add(SearchObjType.DatabaseRole, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.All.More8);
            dictionary.Add(SearchObjType.ApplicationRole, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.ExceptAzure.More8);
            dictionary.Add(SearchObjType.CheckConstraint, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.All.More8);
            dictionary.Add(SearchObjType.XmlIndex, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.All.More9);
            dictionary.Add(SearchObjType.FullTextCatalog, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.ExceptAzure.More8);
            dictionary.Add(SearchObjType.ServerAudit, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.ExceptAzure.More10);
            dictionary.Add(SearchObjType.Endpoint, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.ExceptAzure.More9);
            dictionary.Add(SearchObjType.MessageType, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.ExceptAzure.More9);
            // Sequence and SearchPropertyList are the only entries that use More11. Sequence takes
            // it from All, and SearchPropertyList takes it from ExceptAzure.
            dictionary.Add(SearchObjType.Sequence, SearchObjType.None, 3, SearchObjTypeInfoConfig.Simple, conditions.All.More11);
        }
    }
}
