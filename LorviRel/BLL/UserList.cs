/*
 * Passes paged user searches, unchanged, to a data-layer object that each instance creates.
 */
using LorviRel.Common;
using LorviRel.DAL;
using LorviRel.Model;
namespace LorviRel.BLL
{
	/// <summary>
	/// UserList
	/// </summary>
	public class UserList
	{       
        /// <summary>
        /// Fully qualified because this class also has the name UserList.
        /// </summary>
        private readonly LorviRel.DAL.UserList dal = new LorviRel.DAL.UserList();

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public LorviRels GetSearch(LorviRel.Model.UserList UserList,int PageIndex,int PageSize)
        {
            return dal.GetSearch(UserList,PageIndex,PageSize);
        }
	}
}
