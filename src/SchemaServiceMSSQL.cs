/*
 * Supplies the SQL Server side of the schema service: the dictionaries of object types,
 * properties, messages and data groups, the name generators and escape resolvers, and the
 * localizers that turn type ids, divisors, dependency modifiers, tree levels and messages into
 * display text. Localizers owned by this class are built once in the constructor and returned by
 * read-only properties, while the dictionaries, name resolvers and property localizers come from
 * shared static instances. A new message localizer is assembled from those parts on each call,
 * according to the requested flags. Divisors come from a server version and engine edition, read
 * either from a live script runner or from snapshot header options.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.DataGrouping;
using Quest.Schema.Common.Interfaces.Messaging;
using Quest.Schema.Common.Interfaces.MessagingService;
using Quest.Schema.Common.Interfaces.Model;
using Quest.Schema.Common.Interfaces.ObjectProperties;
using Quest.Schema.Common.Interfaces.ObjectProperties.PropertyValues;
using Quest.Schema.Common.Interfaces.Options;
using Quest.Schema.Common.Interfaces.Types;
using Quest.Schema.Common.Interfaces.Utils;
using Quest.Schema.Common.Interfaces.Viewer;
using Quest.Schema.Common.Interfaces.Viewer.Localization;
using Quest.Schema.Common.Interfaces.Viewer.Template.NameResolver;
using Quest.Schema.MSSQL.Interfaces.Dependencies;
using Quest.Schema.MSSQL.Interfaces.Divisors;
using Quest.Schema.MSSQL.Interfaces.Localization.Converters;
using Quest.Schema.MSSQL.Interfaces.Localization.DependModifier;
using Quest.Schema.MSSQL.Interfaces.Localization.Enums;
using Quest.Schema.MSSQL.Interfaces.Localization.Levels;
using Quest.Schema.MSSQL.Interfaces.Localization.Messaging;
using Quest.Schema.MSSQL.Interfaces.Localization.NativeType;
using Quest.Schema.MSSQL.Interfaces.Localization.ObjectProperties;
using Quest.Schema.MSSQL.Interfaces.Localization.ObjectType;
using Quest.Schema.MSSQL.Interfaces.ObjectProperties;
using Quest.Schema.MSSQL.Interfaces.TreeView;
using Quest.Schema.MSSQL.Interfaces.TreeView.Localization;
using Quest.Schema.MSSQL.Interfaces.Utils;
using Quest.Shared;
using Quest.Shared.Data;
using Quest.Shared.Decorators.Values;
using Quest.Shared.Dictionary;
using Quest.Shared.Localization;
using Quest.Shared.MSSQL;
using Quest.Shared.MSSQL.Helper;

namespace Quest.Schema.MSSQL.Interfaces
{

	public class SchemaServiceMSSQL : SchemaService
	{
		#region MssqlSchemaService

		/// <summary>
		/// The private localizer and converter fields are hidden from debugger variable windows;
		/// each is assigned once in the constructor and never replaced, so every property call
		/// returns the same instance.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly Localization.Converters.MessageInfoToGridMessageTypeConverterMSSQL m_messageInfoToGridMessageTypeConverter;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly MappingService m_mappingService;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ILocalizer<int, string> m_typeRawNameLocalizer;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly ObjTypeResNameLocalizer m_typeNameLocalizer;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly ILocalizer<int, string> m_pluralTypeNameLocalizer;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly ILocalizer<uint, string> m_dependModifierNameLocalizer;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly ILocalizer<Divisor, string> m_divisorNameLocalizer;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
	    private readonly ILocalizer<byte, string> m_treeLevelsLocalizer;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ILocalizer<byte, string> m_treeLevelsDescLocalizer;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ILocalizer<DataGroupInfo, string> m_dataGroupLocalizer;

        /// <summary>
        /// Creates every owned localizer eagerly, so the properties below need no lazy setup; the
        /// type name localizer field keeps its concrete type while the others are stored by
        /// interface.
        /// </summary>
        public SchemaServiceMSSQL()
		{
			m_typeRawNameLocalizer         = new ObjTypeRawNameLocalizer();
			m_typeNameLocalizer            = new ObjTypeResNameLocalizer();
			m_pluralTypeNameLocalizer      = new ObjTypeResPluralNameLocalizer();
			m_divisorNameLocalizer         = new Common.Interfaces.Localization.Localizers.Divisors.DivisorNameLocalizer();
			m_dependModifierNameLocalizer  = new DependModifierToolStripNameLocalizerMSSQL();
			m_mappingService               = new MappingServiceMSSQL();
			m_messageInfoToGridMessageTypeConverter = new Localization.Converters.MessageInfoToGridMessageTypeConverterMSSQL();
            m_treeLevelsLocalizer            = new TreeLevelsResNameLocalizer();
            m_treeLevelsDescLocalizer        = new TreeLevelsResDescriptionLocalizer();
            m_dataGroupLocalizer = new Localization.Localizers.DataGrouping.DataGroupInfoNameLocalizerMSSQL();
        }

		/// <summary>
		/// Returns all depend values.
		/// </summary>
        public override uint[] DependTypeAllValues
        {
			get { return DependHelperMSSQL.AllValues; }
        }

		/// <summary>
		/// Dictionary of types.
		/// </summary>
		public override TypeInfoDictionary Types
        {
			// Types and properties are served from static dictionaries shared by every instance of
			// this service.
			get { return ObjType.Infos.Dictionary; }
        }

		public override MappingService MappingService
		{
			get { return m_mappingService; }
		}

		/// <summary>
		/// Dictionary of object properties.
		/// </summary>
		public override PropertyInfoDictionary Properties
        {
			get { return ObjProperty.Infos.Dictionary; }
        }

		/// <summary>
		/// Gets resolver of names escaping.
		/// </summary>
        /// <returns>Escaping resolver.</returns>
        public override NameEscapeResolver GetNameEscapeResolver(Divisor divisor)
        {
			// The divisor is not consulted: every server version gets the same bracket-style
			// escaping resolver.
			return SQLServerHelper.BrackedName;
        }

		/// <summary>
		/// Gets descriptor of names resolvers
		/// </summary>
		public override NameResolvers NameResolvers
		{
			get { return NameResolversMSSQL.Instance; }
		}

		public override NameGenerator NameGenerator
		{
			get { return NameMSSQL.Instance; }
		}

		/// <summary>
		/// Search level names come from the custom names localizer singleton rather than from a
		/// field built in the constructor.
		/// </summary>
		public override ISearchLevelsLocalizer SearchLevelsNameResolver
		{
			[DebuggerStepThrough]
			get { return CustomNamesLocalizerMSSQL.Instance; }
		}

		public override InfoDictionaryBase<int, MessageInfo> Messages
		{
			get { return Interfaces.Messages.Dictionary; }
		}

		/// <summary>
		/// Like the escape resolver, this ignores the divisor and returns the bracketing MSSQL name
		/// generator, which is why GetMessageLocalizer can pass null here.
		/// </summary>
		public override NameGenerator GetNameEscapeGenerator(Divisor divisor)
		{
			return NameMSSQL.InstanceNameBracked;
		}

		public override Localizer<MessageInfo, GridMessageTypes> MessageInfoToGridMessageTypeConverter
		{
			[DebuggerStepThrough]
			get { return m_messageInfoToGridMessageTypeConverter; }
		}

        public override ILocalizer<int, string> TypeRawNameLocalizer { get { return m_typeRawNameLocalizer; } }

		public override ILocalizer<Divisor, string> DivisorNameLocalizer
        {
			[DebuggerStepThrough]
			get { return m_divisorNameLocalizer; }
        }

		public override ILocalizer<int, string> TypeNameLocalizer
		{
			[DebuggerStepThrough]
			get { return m_typeNameLocalizer; }
		}

		public override ILocalizer<int, string> PluralTypeNameLocalizer
		{
			[DebuggerStepThrough]
			get { return m_pluralTypeNameLocalizer; }
		}

		public override ILocalizer<uint, string> DependModifierNameLocalizer
		{
			[DebuggerStepThrough]
			get { return m_dependModifierNameLocalizer; }
		}

        public override ILocalizer<byte, string> TreeLevelsLocalizer
        {
            get {return m_treeLevelsLocalizer; }
        }
        public override ILocalizer<byte, string> TreeLevelsDescriptionLocalizer
        {
            get { return m_treeLevelsDescLocalizer; }
        }

        public override ILocalizer<DataGroupInfo, string> DataGroupLocalizer 
        {
            get { return m_dataGroupLocalizer; }
        }

        public override InfoDictionaryBase<short, DataGroupInfo> DataGroups
        {
            get { return DataGrouping.DataGroups.Dictionary; }
        }

        public override Localizer<PropertyInfo, string> PropertyRawNameLocalizer
        {
            get { return Localization.ObjectProperties.PropertyRawNameLocalizer.Instance; }
        }

        public override Localizer<PropertyInfo, string> PropertyResNameLocalizer 
        {
            get { return Localization.ObjectProperties.PropertyResNameLocalizer.Instance; }
        }

        public override Localizer<Message, string> GetMessageLocalizer(LocalizerTypes type)
		{
			// Both flags are tested independently, so they combine: for example, Raw together with
			// ResolveTypes gives raw type and property names but bracketed object names and
			// resolved data type names.
			var resolveType = (type & LocalizerTypes.ResolveTypes) == LocalizerTypes.ResolveTypes;
			var raw = (type & LocalizerTypes.Raw) == LocalizerTypes.Raw;

			// Raw picks the raw type name localizer over the resource one; ResolveTypes picks the
			// bracketing name generator over the plain one, with null as the divisor because the
			// escape generator does not use it.
			var typeNameGenerator = new ObjectMessageNameConverterMSSQL(raw ? TypeRawNameLocalizer : TypeNameLocalizer, (resolveType ? GetNameEscapeGenerator(null) : NameGenerator));
			// Repeats the Raw test from above; raw and resource property names both come from
			// shared singleton localizers.
			var propertyLocalizer = (type & LocalizerTypes.Raw) == LocalizerTypes.Raw ? PropertyRawNameLocalizer : PropertyResNameLocalizer;
			// A new native type localizer is created on each call, given the ResolveTypes result.
			var dataTypesLocalizer = new NativeTypesNameLocalizer(resolveType);
			var permissionsLocalizer = EnumLocalizers.PermissionTypesLocalizer;
			// The permission localizer is the shared enum localizer whatever the flags; the four
			// argument localizers are bundled and wrapped in a fresh message localizer, so two
			// calls with the same flags return distinct objects.
			return new MessageLocalizerMSSQL(new ArgumentLocalizersMSSQL(typeNameGenerator, propertyLocalizer, permissionsLocalizer, dataTypesLocalizer));
		}

		/// <summary>
		/// Gets script execution messages from exception.
		/// </summary>
		/// <param name="exception">Exception.</param>
		/// <param name="lineShift">Line shift.</param>
		/// <returns>Script execution messages.</returns>
		public override IEnumerable<ExecutionMessage> GetScriptExecutionMessages(Exception exception, int lineShift)
		{
			return SQLServerHelper.GetScriptExecutionMessages(exception, lineShift);
		}

		/// <summary>
		/// Check that the exception was triggered during scripts execution.
		/// </summary>
		/// <returns>true if the exception is exception of scripts execution, false otherwise.</returns>
		public override bool IsScriptExecutionException(Exception exception)
		{
			return SQLServerHelper.IsScriptExecutionException(exception);
		}

		/// <summary>
		/// Gets divisor by script runner.
		/// </summary>
		/// <param name="runner">Script runner.</param>
		/// <returns>Divisor.</returns>
		public override Divisor GetDivisor(IScriptRunner runner)
		{
			// The runner must also implement IScriptEngine, since the version and edition are read
			// from that interface; any other runner makes this cast throw InvalidCastException.
			var mssqlRunner = (IScriptEngine)runner;
			var version = mssqlRunner.ServerVersion;
			var edition = mssqlRunner.ServerEngineEdition;

			// The divisor is chosen from version and edition together.
			return Divisors.Divisors.GetDivisor(version, edition);
		}

		public override Divisor GetDivisorFromSnapshotMetadata(OptionsStorage snapshotMetadata)
		{
			// Reads from the snapshot header options the same two inputs that GetDivisor reads
			// from a live engine, so both paths end in the same Divisors lookup.
			var version = snapshotMetadata.Get<Version>(Options.Snapshot.Header.ServerVersion);
			var edition = snapshotMetadata.Get<ServerEngineEditions>(Options.Snapshot.Header.ServerEdition);
			return Divisors.Divisors.GetDivisor(version,edition);
		}

        /// <summary>
        /// Resolve <see cref="IPropertyValue"/>.
        /// </summary>
        public override IPropertyValue ResolvePropertyValue(ISearchLevelsResolver model, IPropertyValue value)
        {

            // Only lists of index columns get extra handling here; any other value goes to the
            // base implementation unchanged.
            var indexColumns = value as IPropertyValue<List<IndexColumn>>;
            if (!ReferenceEquals(indexColumns, null))
            {
                // Builds a new list sized to the source instead of editing the original, so the
                // incoming property value is left as it was.
                var newList = new List<IndexColumn>(indexColumns.Value.Count);
                for (var i = 0; i < indexColumns.Value.Count; i++)
                {
                    var indexColumn = indexColumns.Value[i];
                    // Each column reference is passed through the model's level resolution with
                    // false as the second argument, while the sort direction is copied across as
                    // is.
                    var resolvedColumn = model.ResolveLevels(indexColumn.Column, false);
                    newList.Add(new IndexColumn { Column = resolvedColumn, SortDirection = indexColumn.SortDirection });
                }
                // The resolved list is put into a new property value, which the base call then
                // processes like any other value.
                value = new PropertyValue<List<IndexColumn>>(newList);
            }
            return base.ResolvePropertyValue(model, value);
        }

		#endregion MssqlSchemaService
	}
}
