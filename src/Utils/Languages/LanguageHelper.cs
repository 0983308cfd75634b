/*
 * Keeps a fixed registry of language descriptors keyed by LanguageLCID, filled once by the static
 * constructor. Two further lookups, by numeric id and by alias, are held in ThreadSafeObjectHolder
 * instances. Their contents come from factory methods that derive them from the LCID dictionary.
 * The GetDescriptor overloads read from one of the three maps and return the default value when no
 * key matches, so callers must check the result.
 */
using System;
using System.Collections.Generic;

using Quest.Shared.Memorizing;

namespace Quest.Schema.MSSQL.Interfaces.Utils.Languages
{
    public static class LanguageHelper
    {
        #region Fields

        /// <summary>
        /// Id given to languages registered without a numeric id, through the two-argument
        /// CreateInstance.
        /// </summary>
        private const Int32 NoIndex = -1;

        /// <summary>
        /// Primary registry; it is filled only during the static constructor and is the single
        /// source for the other two lookups.
        /// </summary>
        private static readonly Dictionary<LanguageLCID, LanguageDescriptor> ms_dictByLCID;
        /// <summary>
        /// Contains only descriptors whose IsSystemLanguage is true, as selected by CreateDictById.
        /// </summary>
        private static readonly ThreadSafeObjectHolder<Dictionary<Int32, LanguageDescriptor>> ms_dictById;
        /// <summary>
        /// Keyed by alias with the default comparer, so lookups are case-sensitive and must match
        /// the alias text exactly.
        /// </summary>
        private static readonly ThreadSafeObjectHolder<Dictionary<String, LanguageDescriptor>> ms_dictByAlias;

        #endregion

        static LanguageHelper()
        {
            // Sized to the number of LanguageLCID enum values, since each value is expected to be
            // registered at most once.
            ms_dictByLCID = new Dictionary<LanguageLCID, LanguageDescriptor>(Enum.GetValues(typeof(LanguageLCID)).Length);
            ms_dictById = new ThreadSafeObjectHolder<Dictionary<Int32, LanguageDescriptor>>(CreateDictById);
            ms_dictByAlias = new ThreadSafeObjectHolder<Dictionary<String, LanguageDescriptor>>(CreateDictByAlias);

            #region System Languages

            // These entries pass the SystemCS configuration explicitly; the numbered entries that
            // follow get Full. The explicit ids across both sets cover 0 through 32 with no gaps.
            CreateInstance(4, LanguageLCID.Danish, "Danish", LanguageDescriptorConfig.SystemCS);
            CreateInstance(8, LanguageLCID.Norwegian, "Norwegian", LanguageDescriptorConfig.SystemCS);
            CreateInstance(10, LanguageLCID.Finnish, "Finnish", LanguageDescriptorConfig.SystemCS);
            CreateInstance(12, LanguageLCID.Czech, "Czech", LanguageDescriptorConfig.SystemCS);
            CreateInstance(13, LanguageLCID.Hungarian, "Hungarian", LanguageDescriptorConfig.SystemCS);
            CreateInstance(14, LanguageLCID.Polish, "Polish", LanguageDescriptorConfig.SystemCS);
            CreateInstance(19, LanguageLCID.Greek, "Greek", LanguageDescriptorConfig.SystemCS);
            CreateInstance(22, LanguageLCID.Turkish, "Turkish", LanguageDescriptorConfig.SystemCS);
            CreateInstance(24, LanguageLCID.Estonian, "Estonian", LanguageDescriptorConfig.SystemCS);
            CreateInstance(0, LanguageLCID.English, "English");
            CreateInstance(1, LanguageLCID.German, "German");
            CreateInstance(2, LanguageLCID.French, "French");
            CreateInstance(3, LanguageLCID.Japanese, "Japanese");
            CreateInstance(5, LanguageLCID.Spanish, "Spanish");
            CreateInstance(6, LanguageLCID.Italian, "Italian");
            CreateInstance(7, LanguageLCID.Dutch, "Dutch");
            CreateInstance(9, LanguageLCID.Portuguese, "Portuguese");
            CreateInstance(11, LanguageLCID.Swedish, "Swedish");
            CreateInstance(15, LanguageLCID.Romanian, "Romanian");
            CreateInstance(16, LanguageLCID.Croatian, "Croatian");
            CreateInstance(17, LanguageLCID.Slovak, "Slovak");
            CreateInstance(18, LanguageLCID.Slovenian, "Slovenian");
            CreateInstance(20, LanguageLCID.Bulgarian, "Bulgarian");
            CreateInstance(21, LanguageLCID.Russian, "Russian");
            CreateInstance(23, LanguageLCID.British_English, "British English");
            CreateInstance(25, LanguageLCID.Latvian, "Latvian");
            CreateInstance(26, LanguageLCID.Lithuanian, "Lithuanian");
            CreateInstance(27, LanguageLCID.Brazilian, "Brazilian");
            CreateInstance(28, LanguageLCID.Traditional_Chinese, "Traditional Chinese");
            CreateInstance(29, LanguageLCID.Korean, "Korean");
            CreateInstance(30, LanguageLCID.Simplified_Chinese, "Simplified Chinese");
            CreateInstance(31, LanguageLCID.Arabic, "Arabic");
            CreateInstance(32, LanguageLCID.Thai, "Thai");

            // Entries without an id are registered with NoIndex and the Actual configuration.
            CreateInstance(LanguageLCID.Neutral, "Neutral");
            CreateInstance(LanguageLCID.Bengali_India, "Bengali (India)");
            CreateInstance(LanguageLCID.Catalan, "Catalan");
            CreateInstance(LanguageLCID.Chinese_HongKongSAR_PRC, "Chinese (Hong Kong SAR, PRC)");
            CreateInstance(LanguageLCID.Chinese_MacauSAR, "Chinese (Macau SAR)");
            CreateInstance(LanguageLCID.Chinese_Singapore, "Chinese (Singapore)");
            CreateInstance(LanguageLCID.Gujarati, "Gujarati");
            CreateInstance(LanguageLCID.Hebrew, "Hebrew");
            CreateInstance(LanguageLCID.Hindi, "Hindi");
            CreateInstance(LanguageLCID.Icelandic, "Icelandic");
            CreateInstance(LanguageLCID.Indonesian, "Indonesian");
            CreateInstance(LanguageLCID.Kannada, "Kannada");
            CreateInstance(LanguageLCID.Malay_Malaysia, "Malay - Malaysia");
            CreateInstance(LanguageLCID.Malayalam, "Malayalam");
            CreateInstance(LanguageLCID.Marathi, "Marathi");
            CreateInstance(LanguageLCID.Norwegian_Bokmal, "Norwegian (Bokmål)");
            CreateInstance(LanguageLCID.Punjabi, "Punjabi");
            CreateInstance(LanguageLCID.Serbian_Cyrillic, "Serbian (Cyrillic)");
            CreateInstance(LanguageLCID.Serbian_Latin, "Serbian (Latin)");
            CreateInstance(LanguageLCID.Tamil, "Tamil");
            CreateInstance(LanguageLCID.Telugu, "Telugu");
            CreateInstance(LanguageLCID.Ukrainian, "Ukrainian");
            CreateInstance(LanguageLCID.Urdu, "Urdu");
            CreateInstance(LanguageLCID.Vietnamese, "Vietnamese");

            #endregion
        }


        public static LanguageDescriptor GetDescriptor(Int32 id)
        {
            LanguageDescriptor retValue;
            // Reading Value gives the id map built by CreateDictById, so ids of descriptors that
            // are not system languages are never found here.
            ms_dictById.Value.TryGetValue(id, out retValue);
            return retValue;
        }

        public static LanguageDescriptor GetDescriptor(String alias)
        {
            LanguageDescriptor retValue;
            // A null alias makes Dictionary.TryGetValue throw ArgumentNullException rather than
            // return the default.
            ms_dictByAlias.Value.TryGetValue(alias, out retValue);
            return retValue;
        }

        public static LanguageDescriptor GetDescriptor(LanguageLCID lcid)
        {
            LanguageDescriptor retValue;
            ms_dictByLCID.TryGetValue(lcid, out retValue);
            return retValue;
        }


        /// <summary>
        /// The initial capacity is the full descriptor count, even though only the system-language
        /// entries are added.
        /// </summary>
        private static Dictionary<Int32, LanguageDescriptor> CreateDictById()
        {
            var retValue = new Dictionary<Int32, LanguageDescriptor>(ms_dictByLCID.Count);
            foreach (var descriptor in ms_dictByLCID.Values)
            {
                if (descriptor.IsSystemLanguage)
                    retValue.Add(descriptor.Id, descriptor);
            }

            return retValue;
        }

        private static Dictionary<String, LanguageDescriptor> CreateDictByAlias()
        {
            var retValue = new Dictionary<String, LanguageDescriptor>(ms_dictByLCID.Count);
            // Every registered descriptor is added, so two descriptors with the same alias would
            // make Add throw ArgumentException while this map is built.
            foreach (var descriptor in ms_dictByLCID.Values)
                retValue.Add(descriptor.Alias, descriptor);

            return retValue;
        }

        private static void CreateInstance(LanguageLCID lcid, String alias)
        {
            CreateInstance(NoIndex, lcid, alias, LanguageDescriptorConfig.Actual);
        }

        private static void CreateInstance(Int32 id, LanguageLCID lcid, String alias)
        {
            CreateInstance(id, lcid, alias, LanguageDescriptorConfig.Full);
        }

        private static void CreateInstance(Int32 id, LanguageLCID lcid, String alias, LanguageDescriptorConfig config)
        {
            var descriptor = new LanguageDescriptor(id, lcid, alias, config);
            // Add throws ArgumentException if the same LCID is registered twice, which would fail
            // the static constructor and make the class unusable.
            ms_dictByLCID.Add(descriptor.Lcid, descriptor);
        }
    }
}
