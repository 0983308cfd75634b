/*
 * Names conditions by server edition group, such as all editions, Azure only, or everything except
 * Azure.
 */
namespace Quest.Schema.MSSQL.Interfaces.Divisors
{
	public interface IEditionDivisorCommonConditions<TCondition>
	{
		TCondition AllAzure { get; }
		TCondition SQLAzure { get; }
		TCondition SQLAzureFederation { get; }
		TCondition All { get; }
		TCondition ExceptAzureAndExpress { get; }
		TCondition ExceptAzure { get; }
	}
}
