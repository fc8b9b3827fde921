/*
 * Numbers its members in declaration order, from Title at 0 to End at 10.
 */
namespace Iso
{
	public enum EPrint
	{
		Title=0,
		Description,
		DataPartitionInfo,	
		DataFrsi,
		DataCondensation,
		DataCondensationTable,
		DataCondensationGraph,
		DataMonth,
		SummaryReport,
		ListOfContent,		
		End
	};
}
