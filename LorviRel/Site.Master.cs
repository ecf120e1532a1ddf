/*
 * Master page declaring the shared layout controls for content pages to fill: head and main
 * content placeholders, a script manager, a login view and home and about links. Its load handler
 * does nothing.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LorviRel
{
    public class SiteMaster : System.Web.UI.MasterPage
    {
        protected System.Web.UI.WebControls.ContentPlaceHolder HeadContent;
        protected System.Web.UI.ScriptManager MasterPageScriptManager;
        protected System.Web.UI.WebControls.LoginView HeadLoginView;
        protected System.Web.UI.HtmlControls.HtmlAnchor HeadHomeLink;
        protected System.Web.UI.HtmlControls.HtmlAnchor HeadAboutLink;
        protected System.Web.UI.WebControls.ContentPlaceHolder MainContent;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
