/*
 * Maps server versions onto a fixed set of five version intervals. The private constructor builds
 * one interval divisor per starting version and keeps them in ascending order in List. GetDivisor
 * picks an interval by major and minor version number, and Normalize and the divisor overload use
 * that same lookup through the single shared Instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using Quest.Schema.Common.Interfaces;
using Quest.Shared;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    internal sealed class VersionDivisorValues : IVersionDivisorValues<IntervalDivisor<Version>>
    {
        public static readonly VersionDivisorValues Instance = new VersionDivisorValues();

        private VersionDivisorValues()
        {
            v8 = IntervalDivisor<Version>.Create("v8", new Version("8.0.0.0"), ProviderPlatforms.MSSQL);
            v9 = IntervalDivisor<Version>.Create("v9", new Version("9.0.0.0"), ProviderPlatforms.MSSQL);
            v10 = IntervalDivisor<Version>.Create("v10", new Version("10.0.0.0"), ProviderPlatforms.MSSQL);
            v10R2 = IntervalDivisor<Version>.Create("v10R2", new Version("10.50.0.0"), ProviderPlatforms.MSSQL);
            v11 = IntervalDivisor<Version>.Create("v11", new Version("11.0.0.0"), ProviderPlatforms.MSSQL);

            m_list = new List<IntervalDivisor<Version>>(5) { v8, v9, v10, v10R2, v11 };
        }

        internal static readonly IntervalDivisor<Version> RightBorder = IntervalDivisor<Version>.Create("RightBorder", new Version("100.0.0.0"), ProviderPlatforms.MSSQL);

        public IntervalDivisor<Version> v8 { get; private set; }
        public IntervalDivisor<Version> v9 { get; private set; }
        public IntervalDivisor<Version> v10 { get; private set; }
        public IntervalDivisor<Version> v10R2 { get; private set; }
        public IntervalDivisor<Version> v11 { get; private set; }

        private readonly List<IntervalDivisor<Version>> m_list;
        public IList<IntervalDivisor<Version>> List
        {
            [DebuggerStepThrough]
            get { return m_list; }
        }

        public IntervalDivisor<Version> Normalize(IntervalDivisor<Version> divisor)
        {
            // Normalizing looks up the interval that contains divisor.Value. For example, a
            // divisor with value 10.50.2500.0 normalizes to v10R2.
            if (divisor == null) { throw new ArgumentNullException("divisor"); }
            return GetDivisor(divisor.Value);
        }

        public IntervalDivisor<Version> GetDivisor(IntervalDivisor<Version> divisor)
        {
            return GetDivisor(divisor.Value);
        }

        public IntervalDivisor<Version> GetDivisor(Version version)
        {
            if (version == null) { throw new ArgumentNullException("version"); }

            switch (version.Major)
            {
                case 8: return v8;
                case 9: return v9;
                case 10: if (version.Minor < 50) { return v10; } return v10R2;
                case 11: return v11;
            }
            // Any major above 11, such as 12.0.2000.0, falls back to the newest interval, v11.
            // Majors below 8 reach the exception below.
            if (version.Major > 11) { return v11; }

            throw new ApplicationException("Unsupported low version detected!");
        }
    }
}
