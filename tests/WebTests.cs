/*
 * Tests the file answers of GetFile.aspx and CalbeLia.aspx on the shared site. AddUpload writes a
 * .pdf and an .enpdf under one fresh id straight into the site's upload folder. AskForFile posts
 * the form fields that request a file by id, and adds pelbedex_encrypted only when asked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace CalbeLia.Tests
{
    [Collection("site")]
    public class WebTests
    {
        readonly Site site;
        public WebTests(Site site) { this.site = site; }

        Task<HttpResponseMessage> AskForFile(string page, string id, bool encrypted)
        {
            var form = new Dictionary<string, string> { { "pelbedex_getfile", "1" }, { "pelbedex_fileid", id } };
            if (encrypted) form["pelbedex_encrypted"] = "1";
            return site.Client.PostAsync(page, new FormUrlEncodedContent(form));
        }

        string AddUpload(byte[] pdf, byte[] enpdf)
        {
            string id = Guid.NewGuid().ToString("N");
            File.WriteAllBytes(Path.Combine(site.Root, "upload", id + ".pdf"), pdf);
            File.WriteAllBytes(Path.Combine(site.Root, "upload", id + ".enpdf"), enpdf);
            return id;
        }

        [Fact]
        public async Task GetFileAnswersTheViewerWithTheFileOrItsEncryptedCopy()
        {
            // Bytes such as 0, 255, 13 and 10 check that the body comes back byte for byte, with
            // no text conversion.
            byte[] pdf = { 37, 80, 68, 70, 45, 0, 255, 13, 10 };
            byte[] enpdf = { 83, 97, 108, 116, 101, 100, 95, 95, 1, 2, 0, 200 };
            string id = AddUpload(pdf, enpdf);

            Assert.Equal(pdf, await (await AskForFile("GetFile.aspx", id, false)).Content.ReadAsByteArrayAsync());
            Assert.Equal(enpdf, await (await AskForFile("GetFile.aspx", id, true)).Content.ReadAsByteArrayAsync());
            // An id that climbs out of the folder with ../ is expected to get 404.
            Assert.Equal(HttpStatusCode.NotFound, (await AskForFile("GetFile.aspx", "../x", false)).StatusCode);
        }

        [Fact]
        public async Task CalbeLiaShowsTheViewerAndAnswersItsPost()
        {
            byte[] pdf = { 37, 80, 68, 70, 45, 49, 46, 55, 0, 128 };
            // The .enpdf is a single byte, because this test asks only for the plain file.
            string id = AddUpload(pdf, new byte[] { 1 });

            Assert.Equal(pdf, await (await AskForFile("CalbeLia.aspx", id, false)).Content.ReadAsByteArrayAsync());
            string page = await site.Client.GetStringAsync("CalbeLia.aspx?file=x");
            // The page's object tag must name the same CLSID as AxCalbeLia's Clsid attribute, here
            // in upper case.
            Assert.Contains("classid=\"clsid:8C3D3705-1100-4D52-9D04-7E9A435CE220\"", page);
            Assert.Contains("LoadFromWeb(location.href)", page);
        }
    }
}
