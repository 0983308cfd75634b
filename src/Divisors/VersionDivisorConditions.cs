/*
 * Provides one shared set of fourteen version interval conditions. All of them are built from the
 * borders in VersionDivisorValues.Instance, and each one's code name equals its property name. The
 * More conditions use EqualOrMore from a single border. The Only conditions run from one border to
 * a later one. List keeps the conditions in a fixed order, and GetByCodeName looks one up by its
 * code name. The class also implements the common-conditions interface that the generic
 * VersionDivisorConditions accepts as its holder.
 */
using System.Collections.Generic;
using Quest.Schema.Common.Interfaces.Declarations;

namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
    internal sealed class VersionDivisorConditions : IVersionDivisorConditions<Common.Interfaces.IntervalDivisor<System.Version>>, IVersionDivisorCommonConditions<Condition<Common.Interfaces.IntervalDivisor<System.Version>>>
    {
        private readonly List<Condition<Common.Interfaces.IntervalDivisor<System.Version>>> m_list;

        #region Instance
        /// <summary>
        /// Built once, during type initialization. Because the constructor is private, this is the
        /// only instance.
        /// </summary>
        public static readonly VersionDivisorConditions Instance = new VersionDivisorConditions();
        #endregion

        #region Properties
        public Condition<Common.Interfaces.IntervalDivisor<System.Version>> More8 { get; private set; }
        public Condition<Common.Interfaces.IntervalDivisor<System.Version>> More9 { get; private set; }
        public Condition<Common.Interfaces.IntervalDivisor<System.Version>> More10 { get; private set; }
        public Condition<Common.Interfaces.IntervalDivisor<System.Version>> More10R2 { get; private set; }
        public Condition<Common.Interfaces.IntervalDivisor<System.Version>> More11 { get; private set; }
        public Condition<Common.Interfaces.IntervalDivisor<System.Version>> Only8 { get; private set; }
        public Condition<Common.Interfaces.IntervalDivisor<System.Version>> Only9 { get; private set; }
        public Condition<Common.Interfaces.IntervalDivisor<System.Version>> Only10 { get; private set; }
        public Condition<Common.Interfaces.IntervalDivisor<System.Version>> Only10R2 { get; private set; }
        public Condition<Common.Interfaces.IntervalDivisor<System.Version>> Only11 { get; private set; }
        public Condition<Common.Interfaces.IntervalDivisor<System.Version>> Only8To9 { get; private set; }
        public Condition<Common.Interfaces.IntervalDivisor<System.Version>> Only9To10 { get; private set; }
        public Condition<Common.Interfaces.IntervalDivisor<System.Version>> Only8To10 { get; private set; }
        public Condition<Common.Interfaces.IntervalDivisor<System.Version>> Only10To10R2 { get; private set; }
        #endregion

        #region Private Members
        /// <summary>
        /// For example, Only9 runs from border v9 to border v10, while Only8To10 runs from v8 to
        /// v11 and so covers Only8, Only9 and Only10 together. Only10To10R2 uses v10 and v11, the
        /// same span as Only10 followed by Only10R2. Only11 has no next version border, so it ends
        /// at VersionDivisorValues.RightBorder.
        /// </summary>
        private VersionDivisorConditions()
        {
            VersionDivisorValues conditionValues = VersionDivisorValues.Instance;
            this.More8 = IntervalCondition<Common.Interfaces.IntervalDivisor<System.Version>>.EqualOrMore("More8", conditionValues.v8);
            this.More9 = IntervalCondition<Common.Interfaces.IntervalDivisor<System.Version>>.EqualOrMore("More9", conditionValues.v9);
            this.More10 = IntervalCondition<Common.Interfaces.IntervalDivisor<System.Version>>.EqualOrMore("More10", conditionValues.v10);
            this.More10R2 = IntervalCondition<Common.Interfaces.IntervalDivisor<System.Version>>.EqualOrMore("More10R2", conditionValues.v10R2);
            this.More11 = IntervalCondition<Common.Interfaces.IntervalDivisor<System.Version>>.EqualOrMore("More11", conditionValues.v11);
            this.Only8 = IntervalCondition<Common.Interfaces.IntervalDivisor<System.Version>>.Only("Only8", conditionValues.v8, conditionValues.v9);
            this.Only9 = IntervalCondition<Common.Interfaces.IntervalDivisor<System.Version>>.Only("Only9", conditionValues.v9, conditionValues.v10);
            this.Only10 = IntervalCondition<Common.Interfaces.IntervalDivisor<System.Version>>.Only("Only10", conditionValues.v10, conditionValues.v10R2);
            this.Only10R2 = IntervalCondition<Common.Interfaces.IntervalDivisor<System.Version>>.Only("Only10R2", conditionValues.v10R2, conditionValues.v11);
            this.Only11 = IntervalCondition<Common.Interfaces.IntervalDivisor<System.Version>>.Only("Only11", conditionValues.v11, VersionDivisorValues.RightBorder);
            this.Only8To9 = IntervalCondition<Common.Interfaces.IntervalDivisor<System.Version>>.Only("Only8To9", conditionValues.v8, conditionValues.v10);
            this.Only9To10 = IntervalCondition<Common.Interfaces.IntervalDivisor<System.Version>>.Only("Only9To10", conditionValues.v9, conditionValues.v11);
            this.Only8To10 = IntervalCondition<Common.Interfaces.IntervalDivisor<System.Version>>.Only("Only8To10", conditionValues.v8, conditionValues.v11);
            this.Only10To10R2 = IntervalCondition<Common.Interfaces.IntervalDivisor<System.Version>>.Only("Only10To10R2", conditionValues.v10, conditionValues.v11);

            // The list receives the properties in declaration order. GetByCodeName and the generic
            // class's matching list both rely on this list holding all fourteen conditions.
            this.m_list = new List<Condition<Common.Interfaces.IntervalDivisor<System.Version>>>();
            this.m_list.Add(this.More8);
            this.m_list.Add(this.More9);
            this.m_list.Add(this.More10);
            this.m_list.Add(this.More10R2);
            this.m_list.Add(this.More11);
            this.m_list.Add(this.Only8);
            this.m_list.Add(this.Only9);
            this.m_list.Add(this.Only10);
            this.m_list.Add(this.Only10R2);
            this.m_list.Add(this.Only11);
            this.m_list.Add(this.Only8To9);
            this.m_list.Add(this.Only9To10);
            this.m_list.Add(this.Only8To10);
            this.m_list.Add(this.Only10To10R2);
        }
        #endregion

        #region IVersionDivisorConditions<Version> Members
        public IList<Condition<Common.Interfaces.IntervalDivisor<System.Version>>> List
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return this.m_list; }
        }

        /// <summary>
        /// Searches the list in order with an ordinal, case-sensitive string comparison. It returns
        /// the first match, or the type's default value when no code name matches. All fourteen
        /// code names are distinct, so at most one condition matches.
        /// </summary>
        public Condition<Common.Interfaces.IntervalDivisor<System.Version>> GetByCodeName(string codeName)
        {
            return this.m_list.Find(delegate(Condition<Common.Interfaces.IntervalDivisor<System.Version>> condition)
            {
                return condition.CodeName == codeName;
            });
        }
        #endregion
    }
}
