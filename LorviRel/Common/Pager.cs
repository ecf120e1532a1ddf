/*
 * Renders a paging summary, a page-number box and a go button, keeping its numbers in ViewState; a
 * valid typed page raises PageIndexChanging with a zero-based index, and the handler must set
 * PageIndex and rebind itself.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace LorviRel.Common
{
	/// <summary>
	/// 分页控件，页码从 0 开始
	/// </summary>
	public class Pager : CompositeControl
	{
		public class PageIndexChangingArgs : EventArgs
		{
			public int NewPageIndex { get; set; }
		}

		public event EventHandler<PageIndexChangingArgs> PageIndexChanging;

		TextBox txtPage = new TextBox { ID = "txtPage" };

		public int PageIndex { get { return Get("PageIndex"); } set { ViewState["PageIndex"] = value; } }
		public int PageSize { get { return Get("PageSize"); } set { ViewState["PageSize"] = value; } }
		public int RecordCount { get { return Get("RecordCount"); } set { ViewState["RecordCount"] = value; } }

		int Get(string key)
		{
			// Unset keys read as 0.
			return (int)(ViewState[key] ?? 0);
		}

		/// <summary>
		/// Ceiling division: 25 records at size 10 give (25 + 9) / 10 = 3 pages; PageSize must be
		/// set non-zero first or this divides by zero.
		/// </summary>
		int PageCount { get { return (RecordCount + PageSize - 1) / PageSize; } }

		protected override void CreateChildControls()
		{
			Button btnGo = new Button { ID = "btnGo", Text = "确定" };
			btnGo.Click += delegate
			{
				// 只接受 1 到总页数的页码，否则不翻页
				int page;
				if (int.TryParse(txtPage.Text, out page) && page >= 1 && page <= PageCount)
					PageIndexChanging?.Invoke(this, new PageIndexChangingArgs { NewPageIndex = page - 1 });
			};
			Controls.Add(txtPage);
			Controls.Add(btnGo);
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			// PageIndex is zero-based, so it is shown plus one; this text comes before the child
			// controls.
			writer.Write("共{0}条 第{1}/{2}页 ", RecordCount, PageIndex + 1, PageCount);
			base.RenderContents(writer);
		}
	}
}
