/*
 * Shows records one page at a time in a Repeater. The first request starts the pager at index 0
 * and binds, and each pager page change stores the new index and binds again. Binding queries the
 * business layer with the shared model and the current page, then hands the total record count
 * back to the pager.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorviRel
{
    public partial class LorvirelList : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.Repeater rptList;
        protected LorviRel.Common.Pager Pager1;

        LorviRel.BLL.UserList bll = new LorviRel.BLL.UserList();
        LorviRel.Model.UserList model = new LorviRel.Model.UserList();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack) //判断是否是第一次加载页面，第一次加载为false，取反！
            {
                Pager1.PageIndex = 0;
                BindDataSource();
            }
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindDataSource()
        {
            Pager1.PageSize = 10;
            // The pager index is zero-based but the query takes a one-based page number, so index
            // 0 asks for page 1.
            LorviRel.Common.LorviRels result = bll.GetSearch(model, Pager1.PageIndex + 1, Pager1.PageSize);
            rptList.DataSource = result.Ds;
            rptList.DataBind();
            Pager1.RecordCount = result.RecordCount;
        }

        /// <summary>
        /// 分页 确定按钮触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Pager1_PageIndexChanging(object sender, LorviRel.Common.Pager.PageIndexChangingArgs e)
        {
            Pager1.PageIndex = e.NewPageIndex; //将获取的页面数赋值
            BindDataSource(); //查询，并从数据库中取得当前页记录
        }
    }
}
