/*
 * Declares an empty public class with no fields or methods.
 */
namespace acc_pgsql
{
	public class PGSqlQueries
	{
	}
}
