/*
 * Saves an uploaded file into the upload folder under its base name with a ".pdf" extension. It
 * then runs CalbeLiaTools.exe on that file with the fixed password and reports the result in
 * lblInfo. A zero exit code deletes the saved source and shows a link to CalbeLia.aspx. Any other
 * exit code shows that code and the tool's captured output.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Diagnostics;
using System.IO;

namespace CalbeLiaWeb
{
    public partial class Encrypt : System.Web.UI.Page
    {
        private const String PASSWORD = "YOUR_PASSWORD";
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        protected void btnEncrypt_Click(object sender, EventArgs e)
        {
        	// An empty file input posts zero length, so nothing is saved or run.
        	if (Request.Files["upload"].ContentLength == 0) {
        		lblInfo.Text = "<font color='red'>请先上传文件</font>";
        		return;
        	}
        	
        	// GetFileName drops any client directory part from the posted name.
        	String srcName = Path.GetFileName(Request.Files["upload"].FileName);
        	// The extension is forced to .pdf whatever was sent, e.g. "report.docx" is saved as
        	// "report.pdf".
        	String srcFile = Server.MapPath("upload/" + Path.GetFileNameWithoutExtension(srcName) + ".pdf");
        	String execFile = Server.MapPath("CalbeLia/CalbeLiaTools.exe");
        	
        	Request.Files["upload"].SaveAs(srcFile);
        	
        	String arguments = String.Format("-input \"{0}\" -password {1}", srcFile, PASSWORD);
        	
        	Process p = new Process();
        	p.StartInfo.FileName = execFile;
        	p.StartInfo.Arguments = arguments;

        	// Shell execution must be off for standard output to be redirected.
        	p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.CreateNoWindow = true;

            p.Start();
            // Reading all output before WaitForExit keeps the tool from blocking on a full output
            // pipe.
            String output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            
            if (p.ExitCode == 0) {
            	File.Delete(srcFile);
            	// The link carries only the URL-encoded base name in the "file" query parameter.
            	lblInfo.Text = "加密成功，<a href='CalbeLia.aspx?file=" + Server.UrlEncode(Path.GetFileNameWithoutExtension(srcName)) + "'>点这里查看加密文件</a>";
            } else {
            	lblInfo.Text = "<font color='red'>加密失败，错误码：" + p.ExitCode + "<br>" + output + "</font>";
            }
            p.Dispose();
        }
    }
}
