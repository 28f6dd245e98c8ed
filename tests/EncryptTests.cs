/*
 * Drives Encrypt.aspx on the shared site through real HTTP posts. PostEncrypt rebuilds the form
 * from a fresh GET each time, then adds the file field and the button. The tests check that a PDF
 * becomes an .enpdf in the upload folder and is linked to CalbeLia.aspx. They also check that an
 * empty post and a non-PDF are refused, and that no .enpdf or .aspx file is left behind.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace CalbeLia.Tests
{
    [Collection("site")]
    public class EncryptTests
    {
        readonly Site site;
        public EncryptTests(Site site) { this.site = site; }

        // Posts Encrypt.aspx's form as a browser does: its hidden fields, the file field and the button.
        async Task<string> PostEncrypt(string fileName, byte[] file)
        {
            string page = await site.Client.GetStringAsync("Encrypt.aspx");
            var form = new MultipartFormDataContent();
            // Matches only hidden inputs whose attributes appear in the order type, name, id,
            // value; group 1 is the field name and group 2 its value, which is posted back as
            // written.
            foreach (Match hidden in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form.Add(new StringContent(hidden.Groups[2].Value), hidden.Groups[1].Value);
            var upload = new ByteArrayContent(file);
            // Name and file name are quoted by hand so the header reads name="upload"; an empty
            // fileName gives an empty quoted file name.
            upload.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "\"upload\"", FileName = "\"" + fileName + "\"" };
            upload.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
            form.Add(upload);
            form.Add(new StringContent("Encrypt"), "btnEncrypt");
            var response = await site.Client.PostAsync("Encrypt.aspx", form);
            // The body is decoded as UTF-8 whatever the response declares, so the non-ASCII texts
            // asserted below compare as written.
            return Encoding.UTF8.GetString(await response.Content.ReadAsByteArrayAsync());
        }

        [Fact]
        public async Task APdfIsEncryptedAndLinkedToTheViewer()
        {
            // A fresh 32-hex-digit name for each test keeps its files apart in the shared upload
            // folder.
            string name = Guid.NewGuid().ToString("N");
            string page = await PostEncrypt(name + ".pdf", Encoding.ASCII.GetBytes("%PDF-1.4\n1 0 obj\n<<>>\nendobj\n%%EOF\n"));

            Assert.Contains("加密成功", page);
            Assert.Contains("<a href='CalbeLia.aspx?file=" + name + "'>", page);
            Assert.True(File.Exists(Path.Combine(site.Root, "upload", name + ".enpdf")));
            Assert.False(File.Exists(Path.Combine(site.Root, "upload", name + ".pdf")));
        }

        [Fact]
        public async Task AnEmptyFieldOrAFileThatIsNotAPdfIsRefused()
        {
            Assert.Contains("<font color='red'>请先上传文件</font>", await PostEncrypt("", new byte[0]));

            string name = Guid.NewGuid().ToString("N");
            string page = await PostEncrypt(name + ".pdf", Encoding.ASCII.GetBytes("plain text"));
            // The page is expected to show exit code 3 and CalbeLiaTools' own message, which the
            // tool gives for input without the %PDF- header.
            Assert.Contains("加密失败，错误码：3<br>input is not a PDF", page);
            Assert.False(File.Exists(Path.Combine(site.Root, "upload", name + ".enpdf")));

            // The upload is kept as a .pdf, not under a name that the server would run.
            Assert.Contains("错误码：3", await PostEncrypt(name + ".aspx", Encoding.ASCII.GetBytes("plain text")));
            Assert.False(File.Exists(Path.Combine(site.Root, "upload", name + ".aspx")));
        }
    }
}
