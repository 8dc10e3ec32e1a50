/*
 * Runs the web app inside this process and checks the HTML its pages return. App copies this test
 * assembly into the app's bin folder, starts an ASP.NET domain there and keeps an AppHost proxy
 * into it. PageTests gets one App as a class fixture, so its tests share that running app. Each
 * test asks the proxy for a path and searches the markup it gets back.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using Xunit;

namespace SampleScripts.Tests
{
    /// <summary>
    /// Serves requests inside the app's own ASP.NET domain.
    /// </summary>
    public class AppHost : MarshalByRefObject
    {
        /// <summary>
        /// Runs the full request pipeline inside the app's domain. The page argument is a path
        /// relative to the app root, and the query string is empty. The response body builds up in
        /// the writer and comes back as text.
        /// </summary>
        public string Get(string page)
        {
            var writer = new StringWriter();
            HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, "", writer));
            return writer.ToString();
        }
    }

    /// <summary>
    /// Starts the app folder under ASP.NET in this process. The host class must load from the
    /// app's bin/, so this assembly is copied there while the tests run.
    /// </summary>
    public class App : IDisposable
    {
        static readonly string Built = new Uri(typeof(AppHost).Assembly.CodeBase).LocalPath;
        /// <summary>
        /// Goes four directories up from the folder that holds the built test assembly, then into
        /// the web project folder.
        /// </summary>
        static readonly string Folder = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Built), "../../../../SampleScripts"));
        static readonly string Copy = Path.Combine(Folder, "bin", Path.GetFileName(Built));
        public readonly AppHost Host;

        public App()
        {
            // Overwrite is on so that a copy left by an earlier run does not make the copy fail.
            File.Copy(Built, Copy, true);
            // This must follow the copy, because the new domain loads AppHost from the app's bin
            // folder.
            Host = (AppHost)ApplicationHost.CreateApplicationHost(typeof(AppHost), "/", Folder);
        }

        public void Dispose()
        {
            File.Delete(Copy);
        }
    }

    public class PageTests : IClassFixture<App>
    {
        readonly AppHost host;

        public PageTests(App app)
        {
            host = app.Host;
        }

        [Fact]
        public void EntryPageShowsTheAddressForm()
        {
            var html = host.Get("");
            Assert.Contains("<h2>Welcome to ASP.NET MVC!</h2>", html);
            // Each selected option must appear exactly twice, so the page has to render both the
            // country list and the state list twice, with US and CO preselected.
            Assert.Equal(2, Regex.Matches(html, "<option selected=\"selected\" value=\"US\">United States</option>").Count);
            Assert.Equal(2, Regex.Matches(html, "<option selected=\"selected\" value=\"CO\">Colarado</option>").Count);
            foreach (var option in new[] { "BR\">Brazil", "IE\">Ireland", "AK\">Alaska", "AZ\">Arizona" })
                Assert.Equal(2, Regex.Matches(html, "<option value=\"" + option + "</option>").Count);
            Assert.Matches("<input [^>]*id=\"BillingAddressSimilarToPrimary\"", html);
            // The checkbox must exist but must carry no checked attribute before its id, so it
            // starts unticked.
            Assert.DoesNotMatch("<input [^>]*checked[^>]*id=\"BillingAddressSimilarToPrimary\"", html);
            Assert.Matches("data-val-required=\" Name is a required field. Please enter the contact name\" id=\"Address_BillingAddress_Name\"", html);
        }

        [Fact]
        public void AboutPageOpens()
        {
            Assert.Contains("<h2>About</h2>", host.Get("Home/About"));
        }
    }
}
