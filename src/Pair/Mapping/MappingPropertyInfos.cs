/*
 * Defines the MSSQL mapping property descriptors for dataspace, LOB dataspace, filestream
 * dataspace and file groups, each linked to an object property and registered in one shared
 * dictionary. The static constructor creates the dictionary first and then the four infos, each
 * through a helper that fixes the platform to MSSQL. The numeric Indexes identify each info, and
 * the merge strategy switcher branches on them.
 */
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces.Model.Pair.Single.Mapping;
using Quest.Schema.Common.Interfaces.ObjectProperties;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Shared;

namespace Quest.Schema.MSSQL.Interfaces.Pair.Mapping
{
    #region Using Directives (1) 

    #endregion Using Directives 

    /// <summary>
    /// Static container for infos of mapping properties objects.
    /// </summary>
    public static class MappingPropertyInfos
    {
        #region  Nested Classes (1) 

        /// <summary>
        /// Mapping property indexes.
        /// </summary>
        public static class Indexes
        {
            #region Fields (4) 

            /// <summary>
            /// Indexes start at 1 and are passed as short; the helpers accept these int constants
            /// because constant values in range convert implicitly.
            /// </summary>
            public const int Dataspace = 1;
            public const int FileGroups = 2;
            public const int LOBDataSpace = 3;
            public const int FilestreamDataspace = 4;

            #endregion Fields 
        }

        #endregion Nested Classes 

        #region Fields (5) 

        /// <summary>
        /// MSSQL dictionary of mapping infos.
        /// </summary>
        public static readonly MappingPropertyInfoDictionary Dictionary;
        /// <summary>
        /// Info of Dataspace property.
        /// </summary>
        public static readonly MappingPropertyInfo<SearchLevels> Dataspace;
        /// <summary>
        /// Info of FileGroups property.
        /// </summary>
        public static readonly MappingPropertyInfo<List<SearchLevels>> FileGroups;
        /// <summary>
        /// Info of LOBDataspace property.
        /// </summary>
        public static readonly MappingPropertyInfo<SearchLevels> LOBDataspace;
        /// <summary>
        /// Info of Filestream property.
        /// </summary>
        public static readonly MappingPropertyInfo<SearchLevels> FilestreamDataspace;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Dictionary must be assigned first, because every info constructor receives it; moving
        /// this assignment later would hand them null.
        /// </summary>
        static MappingPropertyInfos()
        {
            Dictionary =
                new MappingPropertyInfoDictionary("MSMappingPropertyInfoDictionary");

            // The generic argument is inferred from the object property, so
            // ObjProperty.Infos.Dataspace has to be a PropertyInfo<SearchLevels> to match the
            // field type.
            Dataspace =
                GenerateMappingPropertyInfo("Dataspace",
                                            ObjProperty.Infos.Dataspace,
                                            Indexes.Dataspace);

            LOBDataspace =
                GenerateMappingPropertyInfo("LOBDataspace",
                                            ObjProperty.Infos.LOBDataspace,
                                            Indexes.LOBDataSpace);

            FilestreamDataspace =
                 GenerateMappingPropertyInfo("FilestreamDataspace",
                                            ObjProperty.Infos.FilestreamDataspace,
                                            Indexes.FilestreamDataspace);

            // FileGroups is the only info created with MappingPropertyTypes.PartitionScheme; the
            // other three take the Indexed default.
            FileGroups =
                GenerateMappingPropertyInfo("FileGroups",
                                            ObjProperty.Infos.FileGroups,
                                            Indexes.FileGroups,
                                            MappingPropertyTypes.PartitionScheme);
        }

        #endregion Constructors 

        #region Methods (2) 

        /// <summary>
        /// Overload that supplies MappingPropertyTypes.Indexed as the mapping type.
        /// </summary>
        private static MappingPropertyInfo<TValue> GenerateMappingPropertyInfo<TValue>(string name, PropertyInfo<TValue>
        property, short index)
        {
            return GenerateMappingPropertyInfo(name, property, index, MappingPropertyTypes.Indexed);
        }

        private static MappingPropertyInfo<TValue> GenerateMappingPropertyInfo<TValue>(string name, PropertyInfo<TValue>
        property, short index, MappingPropertyTypes type)
        {
            // Every info built here is tied to the shared Dictionary and to the MSSQL platform.
            return
                new MappingPropertyInfo<TValue>(name, index, Dictionary, property, type, ProviderPlatforms.MSSQL);
        }

        #endregion Methods 
    }
}
