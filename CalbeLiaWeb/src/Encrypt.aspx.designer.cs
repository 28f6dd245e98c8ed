namespace CalbeLiaWeb
{
    public partial class Encrypt
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.FileUpload upload;

        protected global::System.Web.UI.WebControls.Button btnEncrypt;

        protected global::System.Web.UI.WebControls.Label lblInfo;
    }
}
