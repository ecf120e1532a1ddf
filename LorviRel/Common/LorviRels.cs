/*
 * Pairs one page of rows with the total row count of all pages.
 */
using System.Data;
namespace LorviRel.Common
{
	/// <summary>
	/// 一页数据与总记录数
	/// </summary>
	public class LorviRels
	{
		public DataSet Ds { get; set; }
		public int RecordCount { get; set; }
	}
}
