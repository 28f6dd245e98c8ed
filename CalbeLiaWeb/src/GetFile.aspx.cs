/*
 * Sends a stored PDF, or its encrypted ".enpdf" form, when a post sets pelbedex_getfile to "1".
 * GetUploadPath turns the posted id into a path and refuses anything that resolves outside the
 * upload folder. A refused path gets status 404.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;

namespace CalbeLiaWeb
{
    public partial class GetFile : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Request.Form["pelbedex_getfile"] == "1")
            {
                String filePath = GetUploadPath(Request.Form["pelbedex_fileid"],
                    Request.Form["pelbedex_encrypted"] == "1" ? ".enpdf" : ".pdf");
                if (filePath != null) {
                	Response.WriteFile(filePath);
                } else {
                	Response.StatusCode = 404;
                }
                // Ending here keeps page output from being added after the file.
                Response.End();
            }
        }

        private String GetUploadPath(String fileId, String extension)
        {
            String baseDir = Path.GetFullPath(Server.MapPath("upload/"));
            // The added separator keeps a folder like "upload2" from passing the prefix test.
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            // A rooted or ".."-laden id resolves outside the base folder and fails the check
            // below.
            String fullPath = Path.GetFullPath(Path.Combine(baseDir, (fileId ?? "") + extension));
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                return null;
            return fullPath;
        }
    }
}
