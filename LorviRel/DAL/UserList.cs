/*
 * Reads one page of users from the SQLite database named by the LorviRel connection string,
 * returning the rows and the table's total count.
 */
using System.Configuration;
using System.Data;
using LorviRel.Common;
using Mono.Data.Sqlite;
namespace LorviRel.DAL
{
	/// <summary>
	/// UserList
	/// </summary>
	public class UserList
	{
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public LorviRels GetSearch(LorviRel.Model.UserList UserList,int PageIndex,int PageSize)
		{
			LorviRels result = new LorviRels { Ds = new DataSet() };
			using (SqliteConnection conn = new SqliteConnection(ConfigurationManager.ConnectionStrings["LorviRel"].ConnectionString))
			{
				conn.Open();
				// Counts every row without any filter, giving the total the pager uses.
				result.RecordCount = System.Convert.ToInt32(new SqliteCommand("select count(*) from UserList", conn).ExecuteScalar());
				SqliteCommand cmd = new SqliteCommand("select Id, UserName from UserList order by Id limit @size offset @skip", conn);
				cmd.Parameters.AddWithValue("@size", PageSize);
				// PageIndex 1 starts at row 0; PageIndex 3 with size 10 skips 20 rows.
				cmd.Parameters.AddWithValue("@skip", (PageIndex - 1) * PageSize);
				new SqliteDataAdapter(cmd).Fill(result.Ds);
			}
			return result;
		}
	}
}
