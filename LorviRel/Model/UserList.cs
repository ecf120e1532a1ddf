namespace LorviRel.Model
{
	/// <summary>
	/// 查询条件
	/// </summary>
	public class UserList
	{
	}
}
