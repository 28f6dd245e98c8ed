namespace CalbeLiaWeb
{
    public partial class GetFile
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
