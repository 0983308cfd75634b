/*
 * Supplies MSSQL-specific localizers for message arguments, adding permission and native type
 * localizers to the common set of argument localizers. The constructor rejects null search-level,
 * property-name and permission localizers, and it stores the permission and native type ones. When
 * an argument is localized, GetLocalizedItem picks a localizer by the argument's index and wraps
 * it with that argument's descriptor. Any index it does not recognise is passed on to the base
 * class.
 */
using System;
using Quest.Schema.Common.Interfaces.Localization.Localizers.Messaging;
using Quest.Schema.Common.Interfaces.Localization.Localizers.Messaging.ArgLocalizers;
using Quest.Schema.Common.Interfaces.Messaging;
using Quest.Schema.Common.Interfaces.ObjectProperties;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.MSSQL.Interfaces.Enums;
using Quest.Shared;
using Quest.Shared.Decorators.Values;
using Quest.Shared.Localization;
using Quest.Shared.MSSQL.Types;

namespace Quest.Schema.MSSQL.Interfaces.Localization.Messaging
{
    #region Using Directives (1) 
    #endregion Using Directives 

    /// <summary>
    /// Composite argument localizers.
    /// </summary>
    public sealed class ArgumentLocalizersMSSQL : ArgumentLocalizers
    {
        #region Fields (2) 

        /// <summary>
        /// Used for the Permission argument; the constructor guarantees it is non-null.
        /// </summary>
        private readonly Localizer<PermissionTypes, string> m_permissionLocalizer;
        /// <summary>
        /// Used for the NativeType argument and stored as passed.
        /// </summary>
        private readonly Localizer<NativeTypes, string> m_nativeTypesLocalizer;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="searchLevelsLocalizer">Search levels localizer.</param>
        /// <param name="propertyNameLocalizer">Propertyn ame localizer.</param>
        /// <param name="permissionLocalizer">Permission localizer.</param>
        /// <param name="nativeTypesLocalizer">Native types localizer.</param>
        public ArgumentLocalizersMSSQL(Localizer<SearchLevels<string>, string> searchLevelsLocalizer, Localizer<PropertyInfo, string> propertyNameLocalizer, Localizer<PermissionTypes, string> permissionLocalizer, Localizer<NativeTypes, string> nativeTypesLocalizer)
            : base(searchLevelsLocalizer, propertyNameLocalizer)
        {
            // The first two checks cover localizers that have already been handed to the base
            // constructor, which runs before this body.
            if (ReferenceEquals(searchLevelsLocalizer, null))
            {
                throw new ArgumentNullException("searchLevelsLocalizer");
            }

            if (ReferenceEquals(propertyNameLocalizer, null))
            {
                throw new ArgumentNullException("propertyNameLocalizer");
            }

            if (ReferenceEquals(permissionLocalizer, null))
            {
                throw new ArgumentNullException("permissionLocalizer");
            }

            m_nativeTypesLocalizer = nativeTypesLocalizer;
            m_permissionLocalizer = permissionLocalizer;
        }

        #endregion Constructors 

        #region Methods (2) 

        // Public Methods (1) 

        /// <summary>
        /// Provider platform which this translator deals.
        /// </summary>
        public override ProviderPlatforms Platform
        {
            // Identifies this set as the MSSQL one by returning a constant.
            get { return ProviderPlatforms.MSSQL; }
        }

        // Protected Methods (1) 

        /// <summary>
        /// Gets localizer for an argument.
        /// </summary>
        /// <param name="value">Argument to localize.</param>
        /// <returns>Localizer.</returns>
        protected override Localizer<IValue, string> GetLocalizedItem(MessageArgumentInfo value)
        {
            // Each case pairs an argument descriptor with a localizer that fits its value type;
            // for example, an argument at MsgArguments.Indexes.Permission yields a ValueLocalizer
            // over the permission localizer, wrapped with MsgArguments.Permission.
            switch (value.Index)
            {
                case MsgArguments.Indexes.Type:
                    // Type is handled here through the search-levels localizer held by the base
                    // class.
                    return Wrap(MsgArguments.Type,
                                new ValueLocalizer<SearchLevels<string>>(
                                    SearchLevelsLocalizer));

                case MsgArguments.Indexes.Permission:
                    return Wrap(MsgArguments.Permission,
                                new ValueLocalizer<PermissionTypes>(
                                    m_permissionLocalizer));

                // The old and new data type arguments each get a TextLocalizer rather than a typed
                // value localizer.
                case MsgArguments.Indexes.DataTypeOld:
                    return Wrap(MsgArguments.DataTypeOld,
                                new TextLocalizer());

                case MsgArguments.Indexes.DataTypeNew:
                    return Wrap(MsgArguments.DataTypeNew,
                                new TextLocalizer());

                case MsgArguments.Indexes.NativeType:
                    return Wrap(MsgArguments.NativeType,
                                new ValueLocalizer<NativeTypes>(
                                    m_nativeTypesLocalizer));

                // Indexes not listed here are resolved by the common base implementation.
                default:
                    return base.GetLocalizedItem(value);

            }
        }

        #endregion Methods 
    }
}
