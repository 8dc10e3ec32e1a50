using System.Web.Mvc;
using System.Web.Routing;
namespace SampleScripts
{
    /// <summary>
    /// The application the host starts: maps the default route to Home/Index.
    /// </summary>
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute(
                "Default",
                "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
